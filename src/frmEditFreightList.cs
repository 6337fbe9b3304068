/*
 * Shows a grid of freight rates that the user filters by destination port, loading port, line
 * region and carrier, and moves rates to and from Excel .xls files. Startup, Query and Refresh all
 * fetch rows through WCFLayer.GetDataSetBySPCondition with the procedure name in sp plus a WHERE
 * text, and put the result in the shared dsList. LoadUGList then rebinds the grid from dsList.
 * Export writes dsList into a copy of a template workbook with NPOI. Import reads a sheet through
 * the Jet OLEDB provider and updates existing freight records one by one, matched on FreightID.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RENRILIA.OA.WinFreight
{
    public class frmEditFreightList : RENRILIA.Base.Base.frmBase
    {
        /// <summary>
        /// Procedure name passed with every fetch. Startup, Query and Refresh all use it, so rows
        /// added by Refresh have the same columns as the list they join.
        /// </summary>
        private const string sp = "EAFOA..frmEditFreightList";

        public frmEditFreightList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// isLoading is held true while the combos are bound and the first empty list is loaded,
        /// and is cleared only after both steps finish.
        /// </summary>
        private void frmEditFreightList_Load(object sender, System.EventArgs e)
        {
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
        }

        /// <summary>
        /// UCCarrier's ValueMember is CoagentID, so its Value is a coagent ID. GetWhereString
        /// compares that ID with f.CarrierID.
        /// </summary>
        private void InitControl()
        {
            RENRILIA.Base.Base.Helper.InitUltraGrid(UGList, "运价列表");
            RENRILIA.Cargo.Base.BHelper.BindUCPort(UCPOD);
            RENRILIA.Cargo.Base.BHelper.BindUCPort(UCPOL);
            RENRILIA.Cargo.Base.BHelper.BindUCCoagent(UCCarrier, "IsCarrier");
            RENRILIA.Base.Base.Helper.BindUCCode(UCRegion, "Line");
        }

        private void SetDefaultValue()
        {
            // 1=2 is never true, so this asks for no freight rows. The fetch is still needed
            // because LoadUGList reads dsList.Tables[0], which must exist.
            string wherestr = " where 1=2 ";

            dsList = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition(wherestr, sp);
            LoadUGList();
        }

        /// <summary>
        /// Each empty combo adds the always-true term 1=1, so the WHERE clause always has four
        /// parenthesised terms joined by AND. Example: with POD "SHA" and the others empty, the
        /// result is "WHERE (f.POD='SHA') AND (1=1) AND (1=1) AND (1=1)". Every term is qualified
        /// with f., so the condition only fits a query that names its freight table f.
        /// </summary>
        private string GetWhereString()
        {
            string pod = string.Empty;
            string pol = string.Empty;
            string cr = string.Empty;
            string area = string.Empty;
            string rg = string.Empty;
            string md = string.Empty;
            string wherestr = string.Empty;
            if (RENRILIA.Base.Common.GHelper.GetDBString(UCPOD.Value) == "")
            {
                pod = "1=1";
            }
            else
            {
                // Single quotes are doubled to keep the value inside its SQL literal, so O'K
                // becomes 'O''K'.
                pod = string.Format("f.{0}='{1}'", "POD", RENRILIA.Base.Common.GHelper.GetDBString(UCPOD.Value).Replace("'", "''"));
            }
            if (RENRILIA.Base.Common.GHelper.GetDBString(UCPOL.Value) == "")
            {
                pol = "1=1";
            }
            else
            {
                pol = string.Format("f.{0}='{1}'", "POL", RENRILIA.Base.Common.GHelper.GetDBString(UCPOL.Value).Replace("'", "''"));
            }
            if (RENRILIA.Base.Common.GHelper.GetDBString(UCCarrier.Value) == "")
            {
                cr = "1=1";
            }
            else
            {
                cr = string.Format("f.{0}='{1}'", "CarrierID", RENRILIA.Base.Common.GHelper.GetDBString(UCCarrier.Value).Replace("'", "''"));
            }
            if (RENRILIA.Base.Common.GHelper.GetDBString(UCRegion.Value) == "")
            {
                area = "1=1";
            }
            else
            {
                // The region combo is compared with the LineID column, not a column named after
                // the region.
                area = string.Format("f.LineID='{0}'", RENRILIA.Base.Common.GHelper.GetDBString(UCRegion.Value).Replace("'", "''"));
            }
           
            wherestr = string.Format("WHERE ({0}) AND ({1}) AND ({2}) AND ({3})",
                   pod, pol, cr, area);

            return wherestr;
        }

        /// <summary>
        /// Shared by Query, Refresh and Export. Query replaces the whole DataSet. Refresh edits its
        /// first table in place.
        /// </summary>
        DataSet dsList = new DataSet();

        #region 加载UGList

        /// <summary>
        /// Called after every fetch, so the grid always shows the current dsList.Tables[0] through
        /// its DefaultView.
        /// </summary>
        private void LoadUGList()
        {
            UGList.DataSource = dsList.Tables[0].DefaultView;
            UGList.DataBind();

            // 增加合计行
            RENRILIA.Base.Base.CustomSummaryCount summaryCount = new RENRILIA.Base.Base.CustomSummaryCount("Memo");

            foreach (Infragistics.Win.UltraWinGrid.UltraGridBand band in UGList.DisplayLayout.Bands)
            {
                // Bands keep their summaries across rebinds. Without this check, each Query or
                // Refresh would add another summary to the band.
                if (band.Summaries.Count == 0)
                {
                    // Bands without a FreightID column get no summary.
                    if (band.Columns.Exists("FreightID"))
                    {
                        band.Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Custom, summaryCount, band.Columns["FreightID"], Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, null);
                        // Summaries[0] is the summary added on the line above, because the band
                        // had none before.
                        band.Summaries[0].DisplayFormat = "运价合计:{0}";
                    }
                }
            }
        }

        #endregion

        #region 点击事件

        private void UTBClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Each query replaces dsList with a new DataSet, so rows from earlier Refresh calls are
        /// dropped.
        /// </summary>
        private void UBQuery_Click(object sender, EventArgs e)
        {
            string wherestr = GetWhereString();

            dsList = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition(wherestr, sp);
            LoadUGList();
        }

        /// <summary>
        /// Import only updates freight records that already exist. For each sheet row it loads the
        /// record by FreightID, overwrites the fields, and saves it with the branch ID. Rows whose
        /// ID finds no record are skipped. Example: 10 sheet rows, 2 unknown IDs and 1 failed save
        /// report 7 imported. The sheet must contain every column named below, because DataRow's
        /// string indexer throws on a missing column. The list is not re-queried afterwards.
        /// </summary>
        private void UBSet_Click(object sender, EventArgs e)
        {
            frmCKSFreightImport frm = new frmCKSFreightImport();
          
            if (DialogResult.OK == frm.ShowDialog())
            {
                //获取路径
                string path = frm.UTEFileName.Text;
                string b_commpanyid = RENRILIA.Base.Common.GHelper.GetDBString(frm.UCBranch.Value);
                //导入DataSet
                DataSet ds = ExcelToDS(path);
                DateTime checkDate = RENRILIA.Base.Common.GHelper.GetDBDateTime(frm.UDTECheckDate.Value);
                if (ds != null && ds.Tables.Count > 0)
                {
                    RENRILIA.OA.Common.Data.FreightData data = new RENRILIA.OA.Common.Data.FreightData();
                    int z = 0;
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        string id = RENRILIA.Base.Common.GHelper.GetDBString(row["FreightID"]);
                        // The fetched record replaces data on every row, so no values from the
                        // previous row carry over.
                        data = RENRILIA.OA.Base.WCFLayer.GetFreightByFreightID(id);
                        if (data != null && data.Tables.Count > 0)
                        {
                            if (data.Tables[0].Rows.Count > 0)
                            {
                                // Branch and check date come from the import dialog and are the
                                // same for every row. The money type is USD, the currency of the
                                // sheet's rate columns.
                                data.Tables[0].Rows[0]["BranchID"] = b_commpanyid;
                                data.Tables[0].Rows[0]["MoneyTypeID"] = "USD";
                                data.Tables[0].Rows[0]["Freight20"] = row["20GP(USD)"];
                                data.Tables[0].Rows[0]["Freight40"] = row["40GP(USD)"];
                                data.Tables[0].Rows[0]["FreightHQ"] = row["40HQ(USD)"];
                                data.Tables[0].Rows[0]["Freight45"] = row["45GP(USD)"];
                                data.Tables[0].Rows[0]["AddOnFee"] = row["SURCHARGES"];
                                data.Tables[0].Rows[0]["ClosingDate"] = row["CYClosingdate"];
                                data.Tables[0].Rows[0]["ETD"] = row["ETD"];
                                data.Tables[0].Rows[0]["TransitTime"] = row["Transittime"];
                                data.Tables[0].Rows[0]["EffDate"] = row["EFFECTEDDATE"];
                                data.Tables[0].Rows[0]["ExpDate"] = row["INVALIDDATE"];
                                data.Tables[0].Rows[0]["FreightDesc"] = row["REMARK"];
                                data.Tables[0].Rows[0]["CheckDate"] = checkDate;
                                // Only saves that return true are counted.
                                if (RENRILIA.OA.Base.WCFLayer.SaveFreight(data, b_commpanyid))
                                {
                                    z++;
                                }
                            }
                        }
                    }
                    RENRILIA.Base.Base.Helper.MsgInformation(string.Format("导入成功！共导入{0}条记录！",z));
                }
            }

        }
        #region Excel导出运价列表
        /// <summary>
        /// Export copies dsList into a copy of Templates\ExcelTemplate.xls. Data starts at sheet
        /// row 1, because row_num is incremented before CreateRow, and it fills columns 0 to 15 in
        /// a fixed order. The column names read here, such as 20GP, CARRIER and ClossingDate,
        /// differ from the names the import expects.
        /// </summary>
        private void UBExport_Click(object sender, EventArgs e)
        {
            if (dsList == null || dsList.Tables[0].Rows.Count == 0)
            {
                RENRILIA.Base.Base.Helper.MsgInformation("运价列表没有任何数据！");
                return;
            }

            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "请指定保存的运价文件名";
            // The suggested file name is today's date in yyyyMMdd form. AddExtension appends .xls
            // to it.
            dialog.FileName = string.Format("{0:yyyyMMdd}", DateTime.Today);
            dialog.DefaultExt = ".xls";
            // GetPathRoot on the system directory plus a separator gives that drive's root, for
            // example C:\.
            dialog.InitialDirectory = System.IO.Path.GetPathRoot(Environment.SystemDirectory + System.IO.Path.DirectorySeparatorChar);
            dialog.OverwritePrompt = true;
            dialog.AddExtension = true;
            dialog.Filter = "Excel格式(*.xls)|*.xls";

            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            string filename = dialog.FileName;

            System.IO.FileStream excelBase = null;
            System.IO.FileStream fileRecord = null;

            // The template is opened read-only. The workbook is built in memory and written to the
            // chosen file, so the template itself is never changed.
            excelBase = new System.IO.FileStream(Application.StartupPath + "\\Templates\\ExcelTemplate.xls", System.IO.FileMode.Open, System.IO.FileAccess.Read);

            NPOI.HSSF.UserModel.HSSFWorkbook hssfworkbook = new NPOI.HSSF.UserModel.HSSFWorkbook(excelBase);

            // The template must contain a sheet named Sheet1.
            NPOI.HSSF.UserModel.HSSFSheet sheet = (NPOI.HSSF.UserModel.HSSFSheet)hssfworkbook.GetSheet("Sheet1");
            int row_num = 0;

            DateTime now = RENRILIA.Base.Base.WCFLayer.GetSysTime();
            string s_now = now.ToString("yyyy-MM-dd");

            foreach (DataRow row in dsList.Tables[0].Rows)
            {
                row_num++;
                string FreightID;
                string POL;
                string POD;
                string Line;
                
                string Carrier;

                double s_GP20;
                double s_GP40;
                double s_HQ40;
                double s_GP45;

                string Surcharges;
                string ClosingDate;
                string TransitTime;
                string ETD;
                DateTime EFFECTEDDATE;
                DateTime? INVALIDDATE;
                string Remark;

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["FreightID"]) == "")
                {
                    FreightID = "";
                }
                else
                {
                    FreightID = Convert.ToString(row["FreightID"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["POL"]) == "")
                {
                    POL = "";
                }
                else
                {
                    POL = Convert.ToString(row["POL"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["POD"]) == "")
                {
                    POD = "";
                }
                else
                {
                    POD = Convert.ToString(row["POD"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["Line"]) == "")
                {
                    Line = "";
                }
                else
                {
                    Line = Convert.ToString(row["Line"]);
                }

                // A rate that is empty or that GetDBDecimal reads as 0 is written as the number 0,
                // so every rate cell holds a number.
                if (RENRILIA.Base.Common.GHelper.GetDBDecimal(row["20GP"]) == 0)
                {
                    s_GP20 = 0;
                }
                else
                {
                    s_GP20 = Convert.ToDouble(row["20GP"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBDecimal(row["40GP"]) == 0)
                {
                    s_GP40 = 0;
                }
                else
                {
                    s_GP40 = Convert.ToDouble(row["40GP"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBDecimal(row["40HQ"]) == 0)
                {
                    s_HQ40 = 0;
                }
                else
                {
                    s_HQ40 = Convert.ToDouble(row["40HQ"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBDecimal(row["45GP"]) == 0)
                {
                    s_GP45 = 0;
                }
                else
                {
                    s_GP45 = Convert.ToDouble(row["45GP"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["SURCHARGES"]) == "")
                {
                    Surcharges = "";
                }
                else
                {
                    Surcharges = Convert.ToString(row["SURCHARGES"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["CARRIER"]) == "")
                {
                    Carrier = "";
                }
                else
                {
                    Carrier = Convert.ToString(row["CARRIER"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["ClossingDate"]) == "")
                {
                    ClosingDate = "";
                }
                else
                {
                    ClosingDate = Convert.ToString(row["ClossingDate"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["TransitTime"]) == "")
                {
                    TransitTime = "";
                }
                else
                {
                    TransitTime = Convert.ToString(row["TransitTime"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["ETD"]) == "")
                {
                    ETD = "";
                }
                else
                {
                    ETD = Convert.ToString(row["ETD"]);
                }

                if (RENRILIA.Base.Common.GHelper.GetDBString(row["EFFECTEDDATE"]) == "")
                {
                    // A row with no effective date is exported with the current time from
                    // Helper.GetSysTime.
                    EFFECTEDDATE = RENRILIA.Base.Base.Helper.GetSysTime();
                }
                else
                {
                    EFFECTEDDATE = Convert.ToDateTime(row["EFFECTEDDATE"]);
                }

                // An empty expiry date is exported as an empty cell.
                if (RENRILIA.Base.Common.GHelper.GetDBString(row["INVALIDDATE"]) == "")
                {
                    INVALIDDATE = null;
                }
                else
                {
                    INVALIDDATE = Convert.ToDateTime(row["INVALIDDATE"]);
                }
                if (RENRILIA.Base.Common.GHelper.GetDBString(row["REMARK"]) == "")
                {
                    Remark = "";
                }
                else
                {
                    Remark = Convert.ToString(row["REMARK"]);
                }


                //导出
                var excelRow = sheet.CreateRow(row_num);
                excelRow.CreateCell(0).SetCellValue(FreightID);
                excelRow.CreateCell(1).SetCellValue(POL);
                excelRow.CreateCell(2).SetCellValue(POD);
                excelRow.CreateCell(3).SetCellValue(Line);
                excelRow.CreateCell(4).SetCellValue(Carrier);
                excelRow.CreateCell(5).SetCellValue(s_GP20);
                excelRow.CreateCell(6).SetCellValue(s_GP40);
                excelRow.CreateCell(7).SetCellValue(s_HQ40);
                excelRow.CreateCell(8).SetCellValue(s_GP45);
                excelRow.CreateCell(9).SetCellValue(Surcharges);
                excelRow.CreateCell(10).SetCellValue(ClosingDate);
                excelRow.CreateCell(11).SetCellValue(ETD);
                excelRow.CreateCell(12).SetCellValue(TransitTime);
                excelRow.CreateCell(13).SetCellValue(EFFECTEDDATE);
                if (INVALIDDATE != null)
                {
                    excelRow.CreateCell(14).SetCellValue(INVALIDDATE.Value);
                }
                excelRow.CreateCell(15).SetCellValue(Remark);
            }

            // Makes Excel recalculate any formulas in the template when it opens the file.
            sheet.ForceFormulaRecalculation = true;
            // FileMode.Create overwrites an existing file. The save dialog has already asked the
            // user to confirm that.
            fileRecord = new System.IO.FileStream(filename, System.IO.FileMode.Create);
            try
            {
                hssfworkbook.Write(fileRecord);
            }
            finally
            {
                excelBase.Close();
                fileRecord.Close();
            }
        }
        #endregion
        #endregion

        #region UGList样式相关事件

        private void UGList_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {

        }

        #endregion

        #region UGList保存

        /// <summary>
        /// Loads the grid's saved layout when the layout is initialised. UGList_Leave saves it when
        /// focus leaves the grid, so column changes persist between uses.
        /// </summary>
        private void UGList_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            RENRILIA.Base.Base.Helper.DoUGLayoutLoad(UGList);
        }

        private void UGList_Leave(object sender, EventArgs e)
        {
            RENRILIA.Base.Base.Helper.DoUGLayoutSave(UGList);
        }

        #endregion

        #region 刷新工作

        /// <summary>
        /// Replaces the grid row for one freight ID with a fresh copy from the server. If the ID no
        /// longer matches any row, the old row is only removed. AcceptChanges makes the delete
        /// final and marks the imported row unchanged before the grid is rebound. Failures are
        /// reported with the operator ID and then rethrown.
        /// </summary>
        public void Refresh(string id)
        {
            try
            {
                // A null ID is treated as empty. Quotes are doubled for both the DataTable.Select
                // filter and the SQL condition.
                string safeId = (id ?? string.Empty).Replace("'", "''");

                //先删除当前行
                DataRow[] rows = dsList.Tables[0].Select("FreightID='" + safeId + "'");
                if (rows.Length > 0)
                {
                    // Only the first matching row is deleted.
                    rows[0].Delete();
                }

                //加当前行
                DataSet ds = RENRILIA.Base.Base.WCFLayer.GetDataSetBySPCondition(" WHERE FreightID='" + safeId + "'", sp);
                if (ds != null && ds.Tables[0].Rows.Count > 0)
                {
                    dsList.Tables[0].ImportRow(ds.Tables[0].Rows[0]);
                }

                dsList.AcceptChanges();
                LoadUGList();
            }
            catch (Exception e)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + RENRILIA.Base.Base.Helper.operatorID + e.ToString());
                throw e;
            }
        }

        #endregion
        #region Excel导入运价列表
        /// <summary>
        /// Reads the sheet named sheet1 of an .xls file through the Jet 4.0 provider with Excel 8.0
        /// properties. By the provider's default, the first row supplies the column names that the
        /// import looks up. The rows come back as one table named table1, which callers reach as
        /// Tables[0].
        /// </summary>
        public DataSet ExcelToDS(string Path)
        {
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path + ";Extended Properties=Excel 8.0;";
            System.Data.DataSet ds = null;
            using (System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection(strConn))
            {
                conn.Open();
                string strExcel = "";
                System.Data.OleDb.OleDbDataAdapter myCommand = null;
                strExcel = "select * from [sheet1$]";
                // The adapter is given the connection string rather than conn, so it opens and
                // closes its own connection for Fill.
                myCommand = new System.Data.OleDb.OleDbDataAdapter(strExcel, strConn);
                ds = new DataSet();
                myCommand.Fill(ds, "table1");
                conn.Close();
            }
            return ds;
        } 
        #endregion

        #region 窗体设计器生成的代码

        /// <summary>
        /// The four combos are public, so other code can read or set the filter values.
        /// </summary>
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        protected Infragistics.Win.Misc.UltraButton UBQuery;
        protected Infragistics.Win.Misc.UltraButton UBSet;
        protected Infragistics.Win.Misc.UltraButton UBExport;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public LHHComLib.ComboBoxHz2Py UCCarrier;
        public LHHComLib.ComboBoxHz2Py UCPOL;
        private Infragistics.Win.Misc.UltraLabel ultraLabel6;
        public LHHComLib.ComboBoxHz2Py UCRegion;
        public LHHComLib.ComboBoxHz2Py UCPOD;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        protected Infragistics.Win.Misc.UltraButton UTBClose;
        private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGList;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the components container, which holds ultraDataSource1 and c1SizerLight1, then
        /// lets the base form dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the query box (four combos with labels), the action box (Query, Export, Import,
        /// Close), and the grid. Its predefined band hides FreightID, ClossingDate, MoneyType,
        /// TransitTime and Memo. It also wires the click, load and grid layout handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditFreightList));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentShort", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CoagentNameCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefCN", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefEN", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DefBIG", 4);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PortName", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsBase", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegionID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 5);
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Column 0");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreightID", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClossingDate", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyType", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitTime", 3);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 4);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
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
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance14.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UTBClose.Appearance = appearance14;
            this.UTBClose.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance6.Image = resources.GetObject("appearance6.Image");
            appearance6.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBQuery.Appearance = appearance6;
            this.UBQuery.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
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
            appearance8.Image = resources.GetObject("appearance8.Image");
            appearance8.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBSet.Appearance = appearance8;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.UBSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(186, 19);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(81, 24);
            this.UBSet.TabIndex = 1;
            this.UBSet.Text = "导入";
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // UBExport
            // 
            appearance5.Image = resources.GetObject("appearance5.Image");
            appearance5.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this.UBExport.Appearance = appearance5;
            this.UBExport.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2007RibbonButton;
            this.UBExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.UBExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExport.Location = new System.Drawing.Point(99, 19);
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
            appearance1.FontData.Name = "Microsoft Sans Serif";
            this.UCCarrier.Appearance = appearance1;
            this.UCCarrier.CheckedListSettings.CheckStateMember = "";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.Caption = "简称";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 150;
            ultraGridColumn3.Header.Caption = "全称";
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 250;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UCCarrier.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UCCarrier.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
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
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridColumn6.Width = 132;
            ultraGridColumn7.Header.VisiblePosition = 3;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 4;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Hidden = true;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            ultraGridBand2.SummaryFooterCaption = "Grand Summaries";
            this.UCPOL.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.UCPOL.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCPOL.Location = new System.Drawing.Point(192, 20);
            this.UCPOL.Name = "UCPOL";
            this.UCPOL.Size = new System.Drawing.Size(100, 22);
            this.UCPOL.TabIndex = 1;
            // 
            // UCRegion
            // 
            this.UCRegion.CheckedListSettings.CheckStateMember = "";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridColumn10.Header.VisiblePosition = 0;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.Width = 110;
            ultraGridColumn11.Header.VisiblePosition = 1;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 2;
            ultraGridColumn12.Width = 132;
            ultraGridColumn13.Header.VisiblePosition = 3;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 4;
            ultraGridColumn14.Hidden = true;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            ultraGridBand3.SummaryFooterCaption = "Grand Summaries";
            this.UCRegion.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.UCRegion.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCRegion.Location = new System.Drawing.Point(346, 20);
            this.UCRegion.Name = "UCRegion";
            this.UCRegion.Size = new System.Drawing.Size(99, 22);
            this.UCRegion.TabIndex = 4;
            // 
            // UCPOD
            // 
            this.UCPOD.CheckedListSettings.CheckStateMember = "";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.Width = 132;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn20.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20});
            ultraGridBand4.SummaryFooterCaption = "Grand Summaries";
            this.UCPOD.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.UCPOD.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
            this.UCPOD.Location = new System.Drawing.Point(49, 20);
            this.UCPOD.Name = "UCPOD";
            this.UCPOD.Size = new System.Drawing.Size(100, 22);
            this.UCPOD.TabIndex = 0;
            // 
            // ultraLabel4
            // 
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance2;
            this.ultraLabel4.Location = new System.Drawing.Point(280, 20);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel4.TabIndex = 55;
            this.ultraLabel4.Text = "航线区域";
            // 
            // ultraLabel3
            // 
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.Location = new System.Drawing.Point(149, 20);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(43, 21);
            this.ultraLabel3.TabIndex = 54;
            this.ultraLabel3.Text = "起运港";
            // 
            // ultraLabel2
            // 
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 20);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(43, 21);
            this.ultraLabel2.TabIndex = 53;
            this.ultraLabel2.Text = "目的港";
            // 
            // ultraLabel6
            // 
            appearance7.TextHAlignAsString = "Right";
            appearance7.TextVAlignAsString = "Middle";
            this.ultraLabel6.Appearance = appearance7;
            this.ultraLabel6.Location = new System.Drawing.Point(435, 20);
            this.ultraLabel6.Name = "ultraLabel6";
            this.ultraLabel6.Size = new System.Drawing.Size(68, 21);
            this.ultraLabel6.TabIndex = 60;
            this.ultraLabel6.Text = "船  公  司";
            // 
            // ultraDataSource1
            // 
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1});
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
            ultraGridColumn21.Header.VisiblePosition = 0;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.DataType = typeof(System.DateTime);
            ultraGridColumn22.Header.VisiblePosition = 1;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 2;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 3;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 4;
            ultraGridColumn25.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand5.SummaryFooterCaption = "Grand Summaries";
            this.UGList.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.UGList.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGList.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.WithinGroup;
            this.UGList.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGList.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGList.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance9.BackColor = System.Drawing.Color.LightYellow;
            appearance9.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedCellAppearance = appearance9;
            this.UGList.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance10.BackColor = System.Drawing.Color.LightYellow;
            appearance10.ForeColor = System.Drawing.Color.Blue;
            this.UGList.DisplayLayout.Override.FixedHeaderAppearance = appearance10;
            this.UGList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.LightCyan;
            this.UGList.DisplayLayout.Override.RowAlternateAppearance = appearance11;
            this.UGList.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.UGList.DisplayLayout.Override.RowSelectorWidth = 30;
            this.UGList.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance12.TextHAlignAsString = "Right";
            this.UGList.DisplayLayout.Override.SummaryValueAppearance = appearance12;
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
            // frmEditFreightList
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 666);
            this.Controls.Add(this.UGList);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox3);
            this.Name = "frmEditFreightList";
            this.Text = "Excel导入导出编辑运价";
            this.Load += new System.EventHandler(this.frmEditFreightList_Load);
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
