/*
 * Shows a searchable list of freight rates and exports it to an Excel workbook. On load, the four
 * filter combos are bound first, then an always-false condition fetches an empty table so the grid
 * gets its columns before any search. The query button builds a WHERE clause from the combos and
 * replaces dsList with the result. LoadUGList rebinds the grid after every change to dsList.
 * Export copies the current rows into a copy of a template workbook. Refresh swaps a single row by
 * FreightID. dsList is the state that all of these share.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using NPOI;
using NPOI.HSSF;
using NPOI.HSSF.UserModel;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using C1.Win.C1Sizer;
using Infragistics.Win.UltraWinDataSource;

using RENRILIA.Base.Base;
using RENRILIA.Base.Common;
using RENRILIA.OA.Common;
using RENRILIA.Cargo.Base;
using System.IO;


namespace RENRILIA.OA.WinFreight
{
    public class frmFreightList : RENRILIA.Base.Base.frmBase
    {
        /// <summary>
        /// Passed as the second argument of every WCFLayer.GetDataSetBySPCondition call in this
        /// form, together with a WHERE-style condition string.
        /// </summary>
        private const string sp = "EAFOA..frmFreightList";

        #region-dsMain-
        /// <summary>
        /// Holds the latest result. All code here reads only Tables[0], and each query replaces the
        /// whole DataSet, while Refresh edits that table in place.
        /// </summary>
        private DataSet dsList = new DataSet();
        #endregion

        #region-control-
        private UltraGroupBox ultraGroupBox5;
        protected UltraButton UBQuery;
        protected UltraButton UBSet;
        protected UltraButton UBExport;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public LHHComLib.ComboBoxHz2Py UCCarrier;
        public LHHComLib.ComboBoxHz2Py UCPOL;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public LHHComLib.ComboBoxHz2Py UCRegion;
        public LHHComLib.ComboBoxHz2Py UCPOD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected UltraButton UTBClose;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        #endregion

        #region-resize-
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public frmFreightList()
        {
            InitializeComponent();
        }

        #region-frmLoad-
        /// <summary>
        /// 加载函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmFreightList_Load(object sender, System.EventArgs e)
        {
            isLoading = true;

            // Combos are bound before SetDefaultValue fetches the empty table, so the controls are
            // populated before the grid is first bound.
            InitControl();
            SetDefaultValue();

            isLoading = false;
        }
        #endregion

        #region-初始化-
        //初始化控件
        private void InitControl()
        {
            RENRILIA.Base.Base.Helper.InitUltraGrid(this.UGList, "运价列表");
            RENRILIA.Cargo.Base.BHelper.BindUCPort(this.UCPOD);
            RENRILIA.Cargo.Base.BHelper.BindUCPort(this.UCPOL);
            // The carrier combo gets the "IsCarrier" argument, and the region combo is bound with
            // the code group "Line", which GetWhereString later compares to LineID.
            RENRILIA.Cargo.Base.BHelper.BindUCCoagent(this.UCCarrier, "IsCarrier");
            RENRILIA.Base.Base.Helper.BindUCCode(this.UCRegion, "Line");
        }

        //设定默认值
        private void SetDefaultValue()
        {
            //初始化数据集
            string whereString = " where 1=2 ";
            // The condition 1=2 matches no row, so this returns only the column structure;
            // LoadUGList can then build bands and the FreightID summary before the user searches.
            dsList = WCFLayer.GetDataSetBySPCondition(whereString, sp);
            LoadUGList();
        }
        #endregion

        #region-private-
        /// <summary>
        /// 转义查询条件中的单引号
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string EscapeSql(object value)
        {
            // Doubles each single quote so a value can sit inside a quoted SQL literal, e.g.
            // O'Brien becomes O''Brien; Convert.ToString turns null into an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// 获取查询语句
        /// </summary>
        /// <returns></returns>
        private string GetWhereString()
        {
            string strPOD = string.Empty;
            string strPOL = string.Empty;
            string strCarrier = string.Empty;
            string strRegion = string.Empty;

            // Each empty filter becomes the always-true 1=1 so the fixed AND chain in the return
            // statement stays valid whichever combos are left blank.
            if (GHelper.GetDBString(UCPOD.Value) == "")
            {
                strPOD = "1=1";
            }
            else
            {
                strPOD = string.Format("f.{0}='{1}'", "POD", EscapeSql(this.UCPOD.Value));
            }
            if (GHelper.GetDBString(UCPOL.Value) == "")
            {
                strPOL = "1=1";
            }
            else
            {
                strPOL = string.Format("f.{0}='{1}'", "POL", EscapeSql(this.UCPOL.Value));
            }
            if (GHelper.GetDBString(UCCarrier.Value) == "")
            {
                strCarrier = "1=1";
            }
            else
            {
                strCarrier = string.Format("f.{0}='{1}'", "CarrierID", EscapeSql(this.UCCarrier.Value));
            }
            if (GHelper.GetDBString(UCRegion.Value) == "")
            {
                strRegion = "1=1";
            }
            else
            {
                // The region filter is compared against the LineID column, unlike the other three
                // which use a column named after the filter.
                strRegion = string.Format("f.LineID='{0}'", EscapeSql(this.UCRegion.Value));
            }

            // With only POD set to X and system time T this yields WHERE (f.POD='X') AND (1=1) AND
            // (1=1) AND (1=1) AND (f.CheckDate>'T') AND (f.ExpDate>'T'); the same time fills both
            // {4} slots, so only rows whose both dates are later than it are returned.
            return string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3}) AND (f.CheckDate>'{4}') AND (f.ExpDate>'{4}')", strPOD, strPOL, strCarrier, strRegion, Helper.GetSysTime());
        }

        /// <summary>
        /// 加载UGList
        /// </summary>
        private void LoadUGList()
        {
            // Binding to the table's DefaultView lets the grid reflect later in-place edits such
            // as the row swap in Refresh.
            this.UGList.DataSource = dsList.Tables[0].DefaultView;
            this.UGList.DataBind();

            //自定义合计依赖某列
            CustomSummaryCount count = new CustomSummaryCount("Memo");

            //定义依赖列的统计
            foreach (UltraGridBand band in UGList.DisplayLayout.Bands)
            {
                // LoadUGList runs after every query and refresh; checking for an existing summary
                // keeps a band from getting a second one, and a band without FreightID gets none.
                if (band.Summaries.Count == 0)
                {
                    if (band.Columns.Exists("FreightID"))
                    {
                        // The custom summary is attached to the FreightID column; Summaries[0] is
                        // the one just added, and {0} in the format receives its result.
                        band.Summaries.Add(SummaryType.Custom, count, band.Columns["FreightID"], SummaryPosition.Default, null);
                        band.Summaries[0].DisplayFormat = "运价合计:{0}";
                    }
                }
            }
        }
        #endregion

        #region-操作按钮-
        //关闭
        private void UTBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        //查询方案
        private void UBQuery_Click(object sender, System.EventArgs e)
        {
            string whereString = GetWhereString();
            dsList = WCFLayer.GetDataSetBySPCondition(whereString, sp);
            LoadUGList();
        }

        //设置方案
        private void UBSet_Click(object sender, System.EventArgs e)
        {
            Hashtable ht = new Hashtable();
            // DoUGSet receives the grid together with an empty Hashtable.
            Helper.DoUGSet(UGList, ht);
        }
        //导出方案
        private void UBExport_Click(object sender, System.EventArgs e)
        {
            // Nothing is exported when the last result has no rows.
            if (dsList == null || dsList.Tables[0].Rows.Count == 0)
            {
                Helper.MsgInformation("运价列表没有任何数据！");
                return;
            }

            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Title = "请指定保存的运价文件名";
            // The suggested file name is the local date as eight digits in yyyyMMdd form.
            sfd.FileName = string.Format("{0:yyyyMMdd}", DateTime.Today);
            sfd.DefaultExt = ".xls";
            // Starts the dialog at the root of the drive holding the system directory.
            sfd.InitialDirectory = Path.GetPathRoot(Environment.SystemDirectory + Path.DirectorySeparatorChar);
            sfd.OverwritePrompt = true;
            sfd.AddExtension = true;
            sfd.Filter = "Excel格式(*.xls)|*.xls";

            if (sfd.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string FileName = sfd.FileName;

            FileStream fs = null;
            FileStream newFs = null;

            // The template is opened read-only; the workbook is built in memory from it and
            // written only to the chosen file, so the template itself is not changed.
            fs = new FileStream(System.Windows.Forms.Application.StartupPath + @"\Templates\Template.xls", FileMode.Open, FileAccess.Read);

            HSSFWorkbook wk = new HSSFWorkbook(fs);
            HSSFSheet sheetRate = (HSSFSheet)wk.GetSheet("运价");
            // irow is incremented before each use, so the first data row goes to zero-based sheet
            // row 9 (the tenth row) and rows 0 to 8 keep the template's header.
            int irow = 8;

            // The date stamped into the sheet comes from WCFLayer.GetSysTime, formatted
            // yyyy-MM-dd.
            DateTime dCur = WCFLayer.GetSysTime();

            string effect = dCur.ToString("yyyy-MM-dd");

            foreach (DataRow dr in dsList.Tables[0].Rows)
            {
                irow = irow + 1;
                string POL, POD, LCL20, LINE40, HC40, LINE45, SURCHARGES, CARRIER, ClossingDate, ETD, TransitTime, EffectedDate, InvalidDate, Memo;
                POL = "";
                POD = "";
                LCL20 = "";
                LINE40 = "";
                HC40 = "";
                LINE45 = "";
                SURCHARGES = "";
                CARRIER = "";
                ClossingDate = "";
                ETD = "";
                TransitTime = "";
                EffectedDate = "";
                InvalidDate = "";
                Memo = "";
                // Text columns are copied as they are, and an empty database value becomes an
                // empty cell string.
                if (GHelper.GetDBString(dr["POL"]) == "")
                {
                    POL = "";
                }
                else
                {
                    POL = Convert.ToString(dr["POL"]);
                }

                if (GHelper.GetDBString(dr["POD"]) == "")
                {
                    POD = "";
                }
                else
                {
                    POD = Convert.ToString(dr["POD"]);
                }

                // Price columns print blank for zero instead of "0", e.g. a 20GP of 0 leaves the
                // cell empty while 1200 is written as "1200"; LCL20 holds the 20GP column despite
                // its name.
                if (GHelper.GetDBDecimal(dr["20GP"]) == 0)
                {
                    LCL20 = "";
                }
                else
                {
                    LCL20 = Convert.ToString(dr["20GP"]);
                }

                if (GHelper.GetDBDecimal(dr["40GP"]) == 0)
                {
                    LINE40 = "";
                }
                else
                {
                    LINE40 = Convert.ToString(dr["40GP"]);
                }

                if (GHelper.GetDBDecimal(dr["40HQ"]) == 0)
                {
                    HC40 = "";
                }
                else
                {
                    HC40 = Convert.ToString(dr["40HQ"]);
                }

                if (GHelper.GetDBDecimal(dr["45GP"]) == 0)
                {
                    LINE45 = "";
                }
                else
                {
                    LINE45 = Convert.ToString(dr["45GP"]);
                }

                if (GHelper.GetDBString(dr["SURCHARGES"]) == "")
                {
                    SURCHARGES = "";
                }
                else
                {
                    SURCHARGES = Convert.ToString(dr["SURCHARGES"]);
                }

                if (GHelper.GetDBString(dr["CARRIER"]) == "")
                {
                    CARRIER = "";
                }
                else
                {
                    CARRIER = Convert.ToString(dr["CARRIER"]);
                }

                if (GHelper.GetDBString(dr["ClossingDate"]) == "")
                {
                    ClossingDate = "";
                }
                else
                {
                    ClossingDate = Convert.ToString(dr["ClossingDate"]);
                }

                if (GHelper.GetDBString(dr["TransitTime"]) == "")
                {
                    TransitTime = "";
                }
                else
                {
                    TransitTime = Convert.ToString(dr["TransitTime"]);
                }

                if (GHelper.GetDBString(dr["ETD"]) == "")
                {
                    ETD = "";
                }
                else
                {
                    ETD = Convert.ToString(dr["ETD"]);
                }

                // Both date columns are reformatted to yyyy-MM-dd, which drops any time part.
                if (GHelper.GetDBString(dr["EFFECTEDDATE"]) == "")
                {
                    EffectedDate = "";
                }
                else
                {
                    DateTime dd = Convert.ToDateTime(dr["EFFECTEDDATE"]);
                    EffectedDate = dd.ToString("yyyy-MM-dd");
                }

                if (GHelper.GetDBString(dr["INVALIDDATE"]) == "")
                {
                    InvalidDate = "";
                }
                else
                {
                    DateTime dInvalid = Convert.ToDateTime(dr["INVALIDDATE"]);
                    InvalidDate = dInvalid.ToString("yyyy-MM-dd");
                }

                if (GHelper.GetDBString(dr["REMARK"]) == "")
                {
                    Memo = "";
                }
                else
                {
                    Memo = Convert.ToString(dr["REMARK"]);
                }

                // Every cell is written as a string, so prices land in the sheet as text; cells
                // must line up with the template's header columns.
                var row = sheetRate.CreateRow(irow);
                row.CreateCell(0).SetCellValue(POL);
                row.CreateCell(1).SetCellValue(POD);
                // The sheet order is POL, POD, carrier, the four container prices, surcharges,
                // closing date, ETD, transit time, effective date, invalid date, remark, which
                // differs from the order the fields are read.
                row.CreateCell(2).SetCellValue(CARRIER);

                row.CreateCell(3).SetCellValue(LCL20);
                row.CreateCell(4).SetCellValue(LINE40);
                row.CreateCell(5).SetCellValue(HC40);
                row.CreateCell(6).SetCellValue(LINE45);

                row.CreateCell(7).SetCellValue(SURCHARGES);

                row.CreateCell(8).SetCellValue(ClossingDate);
                row.CreateCell(9).SetCellValue(ETD);
                row.CreateCell(10).SetCellValue(TransitTime);
                row.CreateCell(11).SetCellValue(EffectedDate);
                row.CreateCell(12).SetCellValue(InvalidDate);
                row.CreateCell(13).SetCellValue(Memo);
            }

            // Writes the stamp into row index 3, cell index 14; the template must already contain
            // that row and cell, since GetRow and GetCell do not create them. Forcing
            // recalculation makes any template formulas update when the file is opened.
            sheetRate.GetRow(3).GetCell(14).SetCellValue(effect);
            sheetRate.ForceFormulaRecalculation = true;

            // FileMode.Create replaces an existing file; the dialog's OverwritePrompt has already
            // asked the user.
            newFs = new FileStream(FileName, FileMode.Create);
            try
            {
                wk.Write(newFs);
            }
            finally
            {
                // Both the template stream and the output stream are closed once writing ends,
                // whether it succeeded or threw.
                fs.Close();
                newFs.Close();
            }
        }
        #endregion

        #region-UG事件处理-
        /// <summary>
        /// InitializeRow事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UGList_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
        }

        /// <summary>
        /// InitializeLayout事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // The grid's saved layout is restored when its layout initializes, and it is saved
            // again when the grid loses focus.
            Helper.DoUGLayoutLoad(this.UGList);
        }

        /// <summary>
        /// Leave事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UGList_Leave(object sender, System.EventArgs e)
        {
            Helper.DoUGLayoutSave(this.UGList);
        }
        #endregion

        #region-刷新记录-
        /// <summary>
        /// 用新Database刷新ID
        /// </summary>
        /// <param name="id"></param>
        public void Refresh(string id)
        {
            try
            {
                // The row with this FreightID is marked deleted and then fetched again alone; if
                // the server no longer returns it, for example because its dates fail the server's
                // condition, it simply disappears.
                DataRow[] drs = dsList.Tables[0].Select("FreightID='" + EscapeSql(id) + "'");
                if (drs.Length > 0)
                {
                    drs[0].Delete();
                }
                DataSet dset = WCFLayer.GetDataSetBySPCondition(" WHERE FreightID='" + EscapeSql(id) + "'", sp);
                if (dset != null && dset.Tables[0].Rows.Count > 0)
                {
                    // An imported row is appended at the end of the table, so a refreshed row
                    // moves to the bottom of the list.
                    dsList.Tables[0].ImportRow(dset.Tables[0].Rows[0]);
                }
                // AcceptChanges removes the deleted row from the table for good and marks the
                // imported row unchanged before the grid is rebound.
                dsList.AcceptChanges();
                LoadUGList();
            }
            catch (Exception errE)
            {
                // The failure is reported together with the current operator ID, then thrown again
                // to the caller.
                WCFLayer.ReportException("Operator:" + RENRILIA.Base.Base.Helper.operatorID + errE.ToString());
                throw errE;
            }
        }
        #endregion

        #region// 清理所有正在使用的资源
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container (data source and sizer) before the base
            // form's own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFreightList));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6911 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn691011 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn691112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69111214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69111313 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6911121415 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn761 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7611 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn761111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6911122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69110112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn691111123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69111114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6911132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69111153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreightID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClossingDate", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn710412 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyType", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7104124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitTime", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71041234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UTBClose = new Infragistics.Win.Misc.UltraButton();
            this.UBQuery = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.UBExport = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.UCCarrier = new LHHComLib.ComboBoxHz2Py();
            this.UCPOL = new LHHComLib.ComboBoxHz2Py();
            this.UCRegion = new LHHComLib.ComboBoxHz2Py();
            this.UCPOD = new LHHComLib.ComboBoxHz2Py();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.UGList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.Controls.Add(this.UTBClose);
            this.ultraGroupBox5.Controls.Add(this.UBQuery);
            this.ultraGroupBox5.Controls.Add(this.UBSet);
            this.ultraGroupBox5.Controls.Add(this.UBExport);
            this.ultraGroupBox5.Location = new System.Drawing.Point(650, -2);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(363, 54);
            this.ultraGroupBox5.TabIndex = 1;
            this.ultraGroupBox5.Text = "操作区";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // UTBClose
            // 
            this.UTBClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.Image = ((object)(resources.GetObject("appearance14.Image")));
            appearance14.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UTBClose.Appearance = appearance14;
            this.UTBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UTBClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UTBClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UTBClose.Location = new System.Drawing.Point(273, 19);
            this.UTBClose.Name = "UTBClose";
            this.UTBClose.Size = new System.Drawing.Size(81, 24);
            this.UTBClose.TabIndex = 3;
            this.UTBClose.Text = "关闭";
            this.UTBClose.Click += new System.EventHandler(this.UTBClose_Click);
            // 
            // UBQuery
            // 
            appearance6.Image = ((object)(resources.GetObject("appearance6.Image")));
            appearance6.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance6;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBQuery.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBQuery.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBQuery.Location = new System.Drawing.Point(12, 19);
            this.UBQuery.Name = "UBQuery";
            this.UBQuery.Size = new System.Drawing.Size(81, 24);
            this.UBQuery.TabIndex = 0;
            this.UBQuery.Text = "查询";
            this.UBQuery.Click += new System.EventHandler(this.UBQuery_Click);
            // 
            // UBSet
            // 
            appearance8.Image = ((object)(resources.GetObject("appearance8.Image")));
            appearance8.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance8;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(99, 19);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(81, 24);
            this.UBSet.TabIndex = 1;
            this.UBSet.Text = "设置";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // UBExport
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance5.Image")));
            appearance5.ImageAlpha = Infragistics.Win.Alpha.UseAlphaLevel;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance5;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.FlatBorderless;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(186, 19);
            this.UBExport.Name = "UBExport";
            this.UBExport.Size = new System.Drawing.Size(81, 24);
            this.UBExport.TabIndex = 2;
            this.UBExport.Text = "导出";
            this.UBExport.Click += new System.EventHandler(this.UBExport_Click);
            // 
            // ultraGroupBox3
            // 
            this.ultraGroupBox3.Controls.Add(this.UCCarrier);
            this.ultraGroupBox3.Controls.Add(this.UCPOL);
            this.ultraGroupBox3.Controls.Add(this.UCRegion);
            this.ultraGroupBox3.Controls.Add(this.UCPOD);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox3.Controls.Add(this.ultraLabel6);
            this.ultraGroupBox3.Location = new System.Drawing.Point(5, -2);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(639, 54);
            this.ultraGroupBox3.TabIndex = 0;
            this.ultraGroupBox3.Text = "查询区";
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // UCCarrier
            // 
            appearance19.FontData.Name = "Microsoft Sans Serif";
            this.UCCarrier.Appearance = appearance19;
            this.UCCarrier.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn60.Header.VisiblePosition = 0;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.Caption = "简称";
            ultraGridColumn61.Header.VisiblePosition = 1;
            ultraGridColumn61.Width = 150;
            ultraGridColumn61113.Header.Caption = "全称";
            ultraGridColumn61113.Header.VisiblePosition = 2;
            ultraGridColumn61113.Width = 250;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn61113});
            ultraGridBand15.SummaryFooterCaption = "Grand Summaries";
            this.UCCarrier.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.UCCarrier.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ListItem;
            this.UCCarrier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UCCarrier.Location = new System.Drawing.Point(503, 20);
            this.UCCarrier.Name = "UCCarrier";
            this.UCCarrier.Size = new System.Drawing.Size(128, 22);
            this.UCCarrier.TabIndex = 3;
            this.UCCarrier.ValueMember = "CoagentID";
            // 
            // UCPOL
            // 
            this.UCPOL.CheckedListSettings.CheckStateMember = "";
            ultraGridBand16.ColHeadersVisible = false;
            ultraGridColumn6911.Header.VisiblePosition = 0;
            ultraGridColumn6911.Hidden = true;
            ultraGridColumn691011.Header.VisiblePosition = 1;
            ultraGridColumn691011.Hidden = true;
            ultraGridColumn691112.Header.VisiblePosition = 2;
            ultraGridColumn691112.Width = 132;
            ultraGridColumn69111214.Header.VisiblePosition = 3;
            ultraGridColumn69111214.Hidden = true;
            ultraGridColumn69111313.Header.VisiblePosition = 4;
            ultraGridColumn69111313.Hidden = true;
            ultraGridColumn6911121415.Header.VisiblePosition = 5;
            ultraGridColumn6911121415.Hidden = true;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn6911,
            ultraGridColumn691011,
            ultraGridColumn691112,
            ultraGridColumn69111214,
            ultraGridColumn69111313,
            ultraGridColumn6911121415});
            ultraGridBand16.SummaryFooterCaption = "Grand Summaries";
            this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ListItem;
            this.UCPOL.Location = new System.Drawing.Point(192, 20);
            this.UCPOL.Name = "UCPOL";
            this.UCPOL.Size = new System.Drawing.Size(100, 22);
            this.UCPOL.TabIndex = 1;
            // 
            // UCRegion
            // 
            this.UCRegion.CheckedListSettings.CheckStateMember = "";
            ultraGridBand17.ColHeadersVisible = false;
            ultraGridColumn70.Header.VisiblePosition = 0;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn70.Width = 110;
            ultraGridColumn761.Header.VisiblePosition = 1;
            ultraGridColumn761.Hidden = true;
            ultraGridColumn7611.Header.VisiblePosition = 2;
            ultraGridColumn7611.Width = 132;
            ultraGridColumn76111.Header.VisiblePosition = 3;
            ultraGridColumn76111.Hidden = true;
            ultraGridColumn761111.Header.VisiblePosition = 4;
            ultraGridColumn761111.Hidden = true;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn70,
            ultraGridColumn761,
            ultraGridColumn7611,
            ultraGridColumn76111,
            ultraGridColumn761111});
            ultraGridBand17.SummaryFooterCaption = "Grand Summaries";
            this.UCRegion.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.UCRegion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ListItem;
            this.UCRegion.Location = new System.Drawing.Point(346, 20);
            this.UCRegion.Name = "UCRegion";
            this.UCRegion.Size = new System.Drawing.Size(99, 22);
            this.UCRegion.TabIndex = 4;
            // 
            // UCPOD
            // 
            this.UCPOD.CheckedListSettings.CheckStateMember = "";
            ultraGridBand18.ColHeadersVisible = false;
            ultraGridColumn6911122.Header.VisiblePosition = 0;
            ultraGridColumn6911122.Hidden = true;
            ultraGridColumn69110112.Header.VisiblePosition = 1;
            ultraGridColumn69110112.Hidden = true;
            ultraGridColumn691111123.Header.VisiblePosition = 2;
            ultraGridColumn691111123.Width = 132;
            ultraGridColumn69111114.Header.VisiblePosition = 3;
            ultraGridColumn69111114.Hidden = true;
            ultraGridColumn6911132.Header.VisiblePosition = 4;
            ultraGridColumn6911132.Hidden = true;
            ultraGridColumn69111153.Header.VisiblePosition = 5;
            ultraGridColumn69111153.Hidden = true;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn6911122,
            ultraGridColumn69110112,
            ultraGridColumn691111123,
            ultraGridColumn69111114,
            ultraGridColumn6911132,
            ultraGridColumn69111153});
            ultraGridBand18.SummaryFooterCaption = "Grand Summaries";
            this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ListItem;
            this.UCPOD.Location = new System.Drawing.Point(49, 20);
            this.UCPOD.Name = "UCPOD";
            this.UCPOD.Size = new System.Drawing.Size(100, 22);
            this.UCPOD.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance1;
            this.ultraLabel4.Location = new System.Drawing.Point(280, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "航线区域";
            // 
            // ultraLabel3
            // 
            appearance11.TextHAlignAsString = "Right";
            appearance11.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance11;
            this.ultraLabel3.Location = new System.Drawing.Point(149, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 21);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "起运港";
            // 
            // ultraLabel2
            // 
            appearance18.TextHAlignAsString = "Right";
            appearance18.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance18;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 21);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "目的港";
            // 
            // ultraLabel6
            // 
            appearance16.TextHAlignAsString = "Right";
            appearance16.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance16;
            this.ultraLabel6.Location = new System.Drawing.Point(435, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel6.TabIndex = 60;
            this.ultraLabel6.Text = "船  公  司";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn2});
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // UGList
            // 
            this.UGList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn79.Header.VisiblePosition = 0;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn7104.DataType = typeof(System.DateTime);
            ultraGridColumn7104.Header.VisiblePosition = 1;
            ultraGridColumn7104.Hidden = true;
            ultraGridColumn710412.Header.VisiblePosition = 2;
            ultraGridColumn710412.Hidden = true;
            ultraGridColumn7104124.Header.VisiblePosition = 3;
            ultraGridColumn7104124.Hidden = true;
            ultraGridColumn71041234.Header.VisiblePosition = 4;
            ultraGridColumn71041234.Hidden = true;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn79,
            ultraGridColumn7104,
            ultraGridColumn710412,
            ultraGridColumn7104124,
            ultraGridColumn71041234});
            ultraGridBand19.SummaryFooterCaption = "Grand Summaries";
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.UGList.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.UGList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.Color.LightYellow;
            appearance9.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedCellAppearance = appearance9;
            this.UGList.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance7.BackColor = System.Drawing.Color.LightYellow;
            appearance7.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedHeaderAppearance = appearance7;
            this.UGList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance20.BackColor = System.Drawing.Color.LightCyan;
            this.UGList.DisplayLayout.Override.RowAlternateAppearance = appearance20;
            this.UGList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.RowIndex;
            this.UGList.DisplayLayout.Override.RowSelectorWidth = 30;
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance10.TextHAlignAsString = "Right";
            this.UGList.DisplayLayout.Override.SummaryValueAppearance = appearance10;
            this.UGList.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGList.DisplayLayout.UseFixedHeaders = true;
            this.UGList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGList.Location = new System.Drawing.Point(6, 56);
            this.UGList.Name = "UGList";
            this.UGList.Size = new System.Drawing.Size(1007, 606);
            this.UGList.TabIndex = 6;
            this.UGList.Text = "运价列表";
            this.UGList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGList_InitializeLayout);
            this.UGList.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGList_InitializeRow);
            this.UGList.Leave += new System.EventHandler(this.UGList_Leave);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            // 
            // frmFreightList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 666);
            this.Controls.Add(this.UGList);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "frmFreightList";
            this.Text = "运价查询";
            this.Load += new System.EventHandler(this.frmFreightList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.ultraGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UCCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UCPOD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGList)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }

}
