/*
 * Maintains freight rates in an editable grid. On load it builds port, line and carrier dropdown
 * lists from in-memory tables, queries rates through WCFLayer with a permission filter, and binds
 * the first result table to the grid. Grid edits flow into the shared dsFreight; saving sends it
 * to the service, then reloads, which replaces dsFreight. Editing an effective date fills the
 * row's check date with a following Friday, and rows whose expiry is before server time are
 * greyed. Deletion calls the service once per checked row, then reloads.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using RENRILIA.Cargo.Base;
using RENRILIA.Cargo.Common;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using RENRILIA.Base.Base;
using RENRILIA.Base.Common;
using RENRILIA.OA.Base;
using RENRILIA.OA.Common;
using RENRILIA.OA.Common.Data;

namespace RENRILIA.OA.WinFreight
{
	/// <summary>
	/// UBSave and UBClose come from frmBaseMng; InitializeComponent positions them and attaches
	/// this form's click handlers to them.
	/// </summary>
	public class frmFreightMng : RENRILIA.Base.Base.frmBaseMng
	{
		private C1.Win.C1Sizer.C1SizerLight c1SizerLight1;
        private System.ComponentModel.IContainer components;

		//系统时间
		private DateTime dtToday = new DateTime();

        private Infragistics.Win.Misc.UltraButton UBRefeash;
        private Infragistics.Win.Misc.UltraButton UBSet;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinGrid.UltraGrid UGFeeIncome;
        private Infragistics.Win.Misc.UltraButton UBExcel;
        private Infragistics.Win.Misc.UltraButton UBFreightDelete;

        //运价数据
        private FreightData dsFreight = new FreightData();

        #region 静态变量		
        public frmFreightMng()
		{
			// Only builds controls; value lists and data are loaded in the Load handler, so
			// nothing is queried before the form is shown.
			InitializeComponent();
		}
        #endregion

        //资源释放
		protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }		
        /// <summary>
        /// The designer band declares 25 columns, hides the ID, audit, memo, check-date and branch
        /// columns, and puts the LineID column fourth in view order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFreightMng));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Checked", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreightID", 1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POL", 2);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("POD", 3, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MoneyTypeID", 4);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CarrierID", 5);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Creator", 6);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreateDate", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreightDesc", 8);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Freight20", 9);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Freight40", 10);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FreightHQ", 11);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Freight45", 12);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AddOnFee", 13);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClosingDate", 14);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ETD", 15);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TransitTime", 16);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EffDate", 17);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ExpDate", 18);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateID", 19);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UpdateDate", 20);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Memo", 21);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckDate", 22);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LineID", 23);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BranchID", 24);
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.c1SizerLight1 = new C1.Win.C1Sizer.C1SizerLight(this.components);
            this.UBRefeash = new Infragistics.Win.Misc.UltraButton();
            this.UBSet = new Infragistics.Win.Misc.UltraButton();
            this.label1 = new System.Windows.Forms.Label();
            this.UGFeeIncome = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.UBExcel = new Infragistics.Win.Misc.UltraButton();
            this.UBFreightDelete = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFeeIncome)).BeginInit();
            this.SuspendLayout();
            // 
            // UBSave
            // 
            this.UBSave.Location = new System.Drawing.Point(863, 10);
            this.UBSave.Size = new System.Drawing.Size(67, 26);
            this.UBSave.Click += new System.EventHandler(this.UBSave_Click);
            // 
            // UBClose
            // 
            this.UBClose.Location = new System.Drawing.Point(947, 10);
            this.UBClose.Size = new System.Drawing.Size(67, 26);
            this.UBClose.Click += new System.EventHandler(this.UBClose_Click);
            // 
            // c1SizerLight1
            // 
            this.c1SizerLight1.ResizeFonts = false;
            // 
            // UBRefeash
            // 
            appearance9.Image = ((object)(resources.GetObject("appearance10.Image")));
            this.UBRefeash.Appearance = appearance9;
            this.UBRefeash.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBRefeash.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBRefeash.Location = new System.Drawing.Point(779, 10);
            this.UBRefeash.Name = "UBRefeash";
            this.UBRefeash.Size = new System.Drawing.Size(67, 26);
            this.UBRefeash.TabIndex = 123;
            this.UBRefeash.Text = "刷新";
            this.UBRefeash.Click += new System.EventHandler(this.UBRefeash_Click);
            // 
            // UBSet
            // 
            appearance2.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.UBSet.Appearance = appearance2;
            this.UBSet.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBSet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBSet.Location = new System.Drawing.Point(427, 8);
            this.UBSet.Name = "UBSet";
            this.UBSet.Size = new System.Drawing.Size(67, 26);
            this.UBSet.TabIndex = 122;
            this.UBSet.Text = "设置";
            this.UBSet.Visible = false;
            this.UBSet.Click += new System.EventHandler(this.UBSet_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.OrangeRed;
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(197, 12);
            this.label1.TabIndex = 124;
            this.label1.Text = "说明：列表中灰色代表：失效运价！";
            // 
            // UGFeeIncome
            // 
            this.UGFeeIncome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            ultraGridColumn1.DataType = typeof(bool);
            ultraGridColumn1.Header.Caption = "选中";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 36;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.Caption = "CARRIER";
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.Caption = "REMARK";
            ultraGridColumn9.Header.VisiblePosition = 19;
            ultraGridColumn10.Header.Caption = "20GP(USD)";
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Width = 79;
            ultraGridColumn11.Header.Caption = "40GP(USD)";
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Width = 78;
            ultraGridColumn12.Header.Caption = "40HQ(USD)";
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Width = 82;
            ultraGridColumn13.Header.Caption = "45GP(USD)";
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Width = 77;
            ultraGridColumn14.Header.Caption = "SURCHARGES";
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Width = 91;
            ultraGridColumn15.Header.Caption = "CY Closing DATE";
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Width = 100;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn17.Header.Caption = "TRANSIT TIME";
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn18.Header.Caption = "EFFCTED DATE";
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn19.Header.Caption = "INVALID DATE";
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Width = 100;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Line";
            ultraGridColumn24.Header.VisiblePosition = 4;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25});
            ultraGridBand1.SummaryFooterCaption = "Grand Summaries";
            this.UGFeeIncome.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.UGFeeIncome.DisplayLayout.GroupByBox.Prompt = "将列标题拖动到该处以对该列进行分组！";
            this.UGFeeIncome.DisplayLayout.Override.AllowColMoving = Infragistics.Win.UltraWinGrid.AllowColMoving.NotAllowed;
            this.UGFeeIncome.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
            this.UGFeeIncome.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.UGFeeIncome.DisplayLayout.Override.AllowGroupBy = Infragistics.Win.DefaultableBoolean.True;
            appearance1.BackColor = System.Drawing.Color.LightYellow;
            appearance1.ForeColor = System.Drawing.Color.Blue;
            this.UGFeeIncome.DisplayLayout.Override.FixedCellAppearance = appearance1;
            this.UGFeeIncome.DisplayLayout.Override.FixedCellSeparatorColor = System.Drawing.Color.Blue;
            appearance3.BackColor = System.Drawing.Color.LightYellow;
            appearance3.ForeColor = System.Drawing.Color.Blue;
            this.UGFeeIncome.DisplayLayout.Override.FixedHeaderAppearance = appearance3;
            this.UGFeeIncome.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.LightCyan;
            this.UGFeeIncome.DisplayLayout.Override.RowAlternateAppearance = appearance8;
            this.UGFeeIncome.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            this.UGFeeIncome.DisplayLayout.Override.RowSelectorWidth = 30;
            this.UGFeeIncome.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.TextHAlignAsString = "Right";
            this.UGFeeIncome.DisplayLayout.Override.SummaryValueAppearance = appearance4;
            this.UGFeeIncome.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.UGFeeIncome.DisplayLayout.UseFixedHeaders = true;
            this.UGFeeIncome.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.UGFeeIncome.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.UGFeeIncome.Location = new System.Drawing.Point(7, 40);
            this.UGFeeIncome.Name = "UGFeeIncome";
            this.UGFeeIncome.Size = new System.Drawing.Size(1005, 625);
            this.UGFeeIncome.TabIndex = 125;
            this.UGFeeIncome.Text = "运价列表";
            this.UGFeeIncome.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.UGFeeIncome_InitializeLayout);
            this.UGFeeIncome.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.UGFeeIncome_AfterCellUpdate);
            this.UGFeeIncome.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.UGFeeIncome_InitializeRow);
            // 
            // UBExcel
            // 
            appearance5.Image = ((object)(resources.GetObject("appearance7.Image")));
            this.UBExcel.Appearance = appearance5;
            this.UBExcel.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBExcel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBExcel.Location = new System.Drawing.Point(663, 10);
            this.UBExcel.Name = "UBExcel";
            this.UBExcel.Size = new System.Drawing.Size(99, 26);
            this.UBExcel.TabIndex = 122;
            this.UBExcel.Text = "Excel编辑";
            this.UBExcel.Click += new System.EventHandler(this.UBExcel_Click);
            // 
            // UBFreightDelete
            // 
            appearance7.Image = ((object)(resources.GetObject("appearance5.Image")));
            this.UBFreightDelete.Appearance = appearance7;
            this.UBFreightDelete.ButtonStyle = Infragistics.Win.UIElementButtonStyle.WindowsVistaButton;
            this.UBFreightDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.UBFreightDelete.Location = new System.Drawing.Point(579, 10);
            this.UBFreightDelete.Name = "UBFreightDelete";
            this.UBFreightDelete.Size = new System.Drawing.Size(67, 26);
            this.UBFreightDelete.TabIndex = 122;
            this.UBFreightDelete.Text = "删除";
            this.UBFreightDelete.Click += new System.EventHandler(this.UBFreightDelete_Click);
            // 
            // frmFreightMng
            // 
            this.c1SizerLight1.SetAutoResize(this, true);
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(1018, 668);
            this.Controls.Add(this.UGFeeIncome);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.UBRefeash);
            this.Controls.Add(this.UBFreightDelete);
            this.Controls.Add(this.UBExcel);
            this.Controls.Add(this.UBSet);
            this.Name = "frmFreightMng";
            this.Text = "运价维护";
            this.Load += new System.EventHandler(this.frmFreightMng_Load);
            this.Controls.SetChildIndex(this.UBSave, 0);
            this.Controls.SetChildIndex(this.UBClose, 0);
            this.Controls.SetChildIndex(this.UBSet, 0);
            this.Controls.SetChildIndex(this.UBExcel, 0);
            this.Controls.SetChildIndex(this.UBFreightDelete, 0);
            this.Controls.SetChildIndex(this.UBRefeash, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.UGFeeIncome, 0);
            ((System.ComponentModel.ISupportInitialize)(this.c1SizerLight1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UGFeeIncome)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #region Function

        /// <summary>
        /// 窗体默认加载的方法
        /// </summary>
        private void frmFreightMng_Load(object sender, System.EventArgs e)
        {
            //控件初始化
            this.InitControl();

            //页面默认值设定
            this.SetDefaultValue();

        }

        /// <summary>
        /// 控件初始化
        /// </summary>
        private void InitControl()
        {
            this.Text = "运价维护";

            //初始化Grid
            InitUGFee();
        }

        /// <summary>
        /// 默认值处理
        /// </summary>
        private void SetDefaultValue()
        {
            //查询的权限规则
            string str = Helper.GetSecuString(this.Name);
            // With no permission filter the method returns before querying, so the grid keeps
            // whatever dsFreight was bound before, for example the pre-save data when called from
            // UBSave_Click.
            if (str == "")
            {
                Helper.MsgInformation("没有配置查询权限，请在角色管理中检查是否配置了运价维护的权限！");
                return;
            }

            //根据条件查询运价
            string strwhere = " Where (" + str + ")";
            //查询运价
            dsFreight = RENRILIA.OA.Base.WCFLayer.GetFreightByCondition(strwhere);

            //将运价在列表中显示
            LoadUGFee();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void UBClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        private void UBSave_Click(object sender, System.EventArgs e)
        {
            //更新grid
            this.UGFeeIncome.UpdateData();

            //更新进数据库
            if (RENRILIA.OA.Base.WCFLayer.SaveFreight(dsFreight, Helper.branchID))
            {
                // Marks every row unchanged before the reload replaces dsFreight, so the data set
                // holds no pending changes even if the reload stops early.
                dsFreight.AcceptChanges();
                this.SetDefaultValue();
                Helper.MsgInformation("保存成功！");
            }
            else
            {
                Helper.MsgInformation("保存失败！");
            }
        }
        /// <summary>
        /// 初始化Grid
        /// </summary>
        public void InitUGFee()
        {
            // Builds the value lists keyed "Port", "Line" and "Coagent". This must run before
            // LoadUGFee, because the DataBind there raises InitializeLayout, which looks these
            // lists up by key.
            try
            {
                //将用户有read权限的field都调入grid
                Helper.InitUltraGridWithEdit(this.UGFeeIncome, "运价列表");

                ValueListsCollection valuelists = this.UGFeeIncome.DisplayLayout.ValueLists;
                ValueList vlPort;
                ValueList vlLine;
                DataView dvShip;

                //Port为内存数据表，注意其中没有初始数据，Port为下拉框需要的数据源
                //bugfix
                //内存未连接时会出错
                vlPort = valuelists.Add("Port");
                DataView dv = new DataView();
                dv.Table = Helper.memoryDB.Tables["Port"];
                dv.Sort = "PortName";
                foreach (DataRowView r in dv)
                {
                    // The stored value is the port ID and the shown text is the port name; the
                    // view's sort makes the dropdown alphabetical by name.
                    vlPort.ValueListItems.Add(r["PortID"].ToString(), r["PortName"].ToString());
                }


                vlLine = valuelists.Add("Line");
                DataView dvLine = new DataView();
                dvLine.Table = Helper.memoryDB.Tables["Line"];
                dvLine.Sort = "DefCN";
                foreach (DataRowView r in dvLine)
                {
                    // Same pattern as ports: stores the line ID and shows DefCN, sorted by DefCN.
                    vlLine.ValueListItems.Add(r["ID"].ToString(), r["DefCN"].ToString());
                }


                //内存中有承运人数据表，提取出承运人作为grid的下拉列表项
                //bugfix 23051 只调取承运人列表
                dvShip = new DataView(Helper.memoryDB.Tables["Coagent"], " ISNULL(IsCarrier,0) = 1 ", "CoagentID", DataViewRowState.CurrentRows);
                ValueList vlCoagent = valuelists.Add("Coagent");
                // The view filter treats a null IsCarrier as 0, so only rows flagged 1 become
                // carriers; items are ordered by CoagentID, not by short name.
                foreach (DataRowView r in dvShip)
                {
                    vlCoagent.ValueListItems.Add(r["CoagentID"].ToString(), r["CoagentShort"].ToString());
                }

            }
            catch (Exception theException)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + Helper.operatorID + theException.ToString());
                // Reports the failure with the operator ID and rethrows it, so the Load handler
                // fails instead of leaving a grid without dropdowns.
                throw theException;
            }
        }
        /// <summary>
        /// 将PC运价显示在grid中
        /// </summary>
        public void LoadUGFee()
        {
            try
            {
                // Binds the default view of the first table. DataBind raises InitializeLayout once
                // and InitializeRow once per row.
                this.UGFeeIncome.DataSource = dsFreight.Tables[0].DefaultView;
                this.UGFeeIncome.DataBind();
            }
            catch (Exception theException)
            {
                RENRILIA.Base.Base.WCFLayer.ReportException("Operator:" + Helper.operatorID + theException.ToString());
                throw theException;
            }
        }
        /// <summary>
        ///为granid设置下拉选项
        /// </summary>
        private void UGFeeIncome_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs on every DataBind. The default cell values set below are evaluated here, so
            // rows added later carry the operator and the system time of the last bind, not the
            // time of entry.
            Helper.DoUGLayoutLoad(UGFeeIncome);
            //Port为下拉框需要的数据源
            e.Layout.Bands[0].Columns["POL"].ValueList = e.Layout.ValueLists["Port"];
            // POL and POD share one port list, so both columns offer the same ports.
            e.Layout.Bands[0].Columns["POD"].ValueList = e.Layout.ValueLists["Port"];
            e.Layout.Bands[0].Columns["CarrierID"].ValueList = e.Layout.ValueLists["Coagent"];
            e.Layout.Bands[0].Columns["LineID"].ValueList = e.Layout.ValueLists["Line"];

            //设定下拉框可选 
            e.Layout.Bands[0].Columns["POL"].Style = ColumnStyle.DropDownValidate;
            // DropDownValidate keeps typed values to items of the column's value list.
            e.Layout.Bands[0].Columns["POD"].Style = ColumnStyle.DropDownValidate;
            e.Layout.Bands[0].Columns["LineID"].Style = ColumnStyle.DropDownValidate;
            e.Layout.Bands[0].Columns["CarrierID"].Style = ColumnStyle.DropDownValidate;
            //新建运价的默认值设置

            //创建者
            e.Layout.Bands[0].Columns["Creator"].DefaultCellValue = Helper.operatorID;
            //创建日期
            e.Layout.Bands[0].Columns["CreateDate"].DefaultCellValue = Helper.GetSysTime();

            //更新者
            e.Layout.Bands[0].Columns["UpdateID"].DefaultCellValue = Helper.operatorID;
            //更新日期
            e.Layout.Bands[0].Columns["UpdateDate"].DefaultCellValue = Helper.GetSysTime();

            //选中框初始为FALSE
            e.Layout.Bands[0].Columns["Checked"].DefaultCellValue = false;
        }


        /// <summary>
        /// 校验
        /// </summary>
        private void UGFeeIncome_AfterCellUpdate(object sender, CellEventArgs e)
        {
            //根据生效日期设定检查日期
            if (e.Cell.Column.Key == "EffDate")
            {
                //获得生效日期
                this.dtToday = GHelperCargo.GetDBDateTime(e.Cell.Value);
                //如果是周五，则检查日为下周五
                if (this.dtToday.DayOfWeek.ToString() == "Friday")
                {
                    // Each branch adds the days needed to reach the next Friday after EffDate,
                    // keeping its time of day. A Friday moves a full week ahead, not zero days:
                    // for example, a Wednesday gets +2 and lands on that week's Friday.
                    // DayOfWeek.ToString() yields the enum names, so these English comparisons
                    // hold under any UI culture.
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(7);
                }
                //如果是周四，则检查日为周四后的周五
                if (this.dtToday.DayOfWeek.ToString() == "Thursday")
                {
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(1);
                }
                //如果是周三，则检查日为周三后的周五
                if (this.dtToday.DayOfWeek.ToString() == "Wednesday")
                {
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(2);
                }
                //如果是周二，则检查日为周二后的周五
                if (this.dtToday.DayOfWeek.ToString() == "Tuesday")
                {
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(3);
                }
                //如果是周一，则检查日为周一后的周五
                if (this.dtToday.DayOfWeek.ToString() == "Monday")
                {
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(4);
                }
                //如果是周日，则检查日为周日后的周五
                if (this.dtToday.DayOfWeek.ToString() == "Sunday")
                {
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(5);
                }
                //如果是周六，则检查日为周六后的周五
                if (this.dtToday.DayOfWeek.ToString() == "Saturday")
                {
                    // Saturday +6 is the longest gap to a Friday short of the Friday case's 7.
                    e.Cell.Row.Cells["CheckDate"].Value = dtToday.AddDays(6);
                }
            }
        }

        private void UBSet_Click(object sender, System.EventArgs e)
        {
            // UBSet is created with Visible set to false, so this handler runs only if the button
            // is shown elsewhere.
            Helper.DoUGSet2(this.UGFeeIncome);
        }


        /// <summary>
        /// 对已过有效期的运价标示颜色用来提示
        /// </summary>
        private void UGFeeIncome_InitializeRow(object sender, InitializeRowEventArgs e)
        {
            //获取服务器端系统时间
            DateTime dtSys = RENRILIA.Base.Base.WCFLayer.GetSysTime();
            //获得DataBase的有效期限
            DateTime dtExpDate = GHelperCargo.GetDBDateTime(e.Row.Cells["ExpDate"].Value);

            //如果当前时间大于有效期限则设置背景颜色
            if (dtExpDate < dtSys)
            {
                // The comparison is strict, so a rate expiring exactly at server time stays
                // uncoloured. Server time is fetched once per initialized row, which means one
                // service call per row.
                e.Row.Appearance.BackColor = Color.DarkGray;
            }


        }

        private void UBRefeash_Click(object sender, System.EventArgs e)
        {
            // Re-queries and rebinds, which replaces dsFreight and drops any unsaved grid edits.
            this.SetDefaultValue();
        }

        private void UBExcel_Click(object sender, System.EventArgs e)
        {
            frmEditFreightList frmfr = new frmEditFreightList();
            // Opens the editor without waiting for it to close; this grid shows its changes only
            // after Refresh.
            frmfr.Show();
        }

        /// <summary>
        /// Requires an active row, although the rows acted on are the ones with Checked set.
        /// Deletes go straight to the service, not through dsFreight, and the success message
        /// follows the loop whatever those calls return.
        /// </summary>
        private void UBFreightDelete_Click(object sender, System.EventArgs e)
        {
            //删除运价
            if (this.UGFeeIncome.ActiveRow != null)
            {
                //提取选中列，删除被选中的记录
                foreach (UltraGridRow r in this.UGFeeIncome.Rows.GetAllNonGroupByRows())
                {

                    // GetAllNonGroupByRows already leaves out group-by rows; the Checked value is
                    // read through GetDBBool before any service call.
                    if (!(r.IsGroupByRow) && Helper.GetDBBool(r.Cells["Checked"].Value))
                    {
                        //获取被删除对象的PK值
                        string sFreightID = GHelperCargo.GetDBString(r.Cells["FreightID"].Value);

                        //通过调用WCF来删除Freight
                        RENRILIA.OA.Base.WCFLayer.DeleteFreight(sFreightID);
                    }
                }

                //提示删除成功
                Helper.MsgInformation("删除成功！");

                //刷新页面
                this.SetDefaultValue();
            }
        }

        #endregion
    }
}
