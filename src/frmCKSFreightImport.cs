/*
 * Collects the inputs for a freight base-price import: the path of an .xls file, a branch and an
 * update date. The form reads no file itself. The OK handler checks the three inputs and sets
 * DialogResult, which closes the dialog only when all pass. The caller can then read the chosen
 * values from the public UTEFileName, UCBranch and UDTECheckDate fields.
 */
using System;
using System.Windows.Forms;

using LHHComLib;
using RENRILIA.Base.Base;
using RENRILIA.Base.Common;
using System.IO;
using RENRILIA.Cargo.Base;
using RENRILIA.Cargo.Common;
using NPOI;
using NPOI.SS.Util;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.POIFS.FileSystem;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;

namespace RENRILIA.OA.WinFreight
{
    public partial class frmCKSFreightImport :frmBaseMng
    {
        public frmCKSFreightImport()
        {
            InitializeComponent();
        }

        private void frmFreightImport_Load(object sender, EventArgs e)
        {
            isLoading = true;
            InitControl();
            SetDefaultValue();
            isLoading = false;
        }

        private void InitControl()
        {
            BHelper.BindUCBranch(UCBranch);
        }

        private void SetDefaultValue()
        {
            // Clearing the value means the date check in UBSave_Click fails until the user picks a
            // date.
            UDTECheckDate.Value = null;
        }

        private void UTEFileName_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            //导入Excel
            OpenFileDialog open = new OpenFileDialog();
            // Only .xls files are listed in the dialog.
            open.Filter = "*.xls|*.xls";
            if (DialogResult.OK == open.ShowDialog())
            {
                UTEFileName.Text = open.FileName;
            }
        }

        private void UBSave_Click(object sender, EventArgs e)
        {
            if (!File.Exists(UTEFileName.Text))
            {
                Helper.MsgInformation("请选择要导入的文件！");
                // Setting None cancels the close, so the form stays open for correction; the two
                // checks below do the same.
                DialogResult = DialogResult.None;
                return;
            }

            if (GHelper.GetDBString(UCBranch.Value) == "")
            {
                Helper.MsgInformation("请选择分公司！");
                DialogResult = DialogResult.None;
                return;
            }

            if (GHelper.GetDBString(UDTECheckDate.Value) == "" || GHelper.GetDBDateTime(UDTECheckDate.Value) == null)
            {
                Helper.MsgInformation("请选择更新时间！");
                DialogResult = DialogResult.None;
                return;
            }

            DialogResult = DialogResult.OK;
        }

        private void UBClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
