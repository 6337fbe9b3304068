/*
 * Drives the rate editing form frmEditFreightList and its import dialog frmCKSFreightImport
 * through the Ui helpers, clicking buttons found by name and answering dialogs with handlers. Each
 * case checks the grid, the message texts that Ui.Run returns, the exported .xls read back with
 * NPOI, or rows queried from the database. xUnit builds a new instance per case, so the
 * constructor clears the shared temp file and Dispose closes the form. The import case edits the
 * sheet that Export produced and feeds it back, so export and import must agree on column
 * positions.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace RENRILIA.OA.WinFreight.Tests
{
    /// <summary>Excel导入导出编辑运价与底价导入</summary>
    public class EditFreightListTests : IDisposable
    {
        /// <summary>
        /// One fixed path in the temp folder; the constructor deletes it first so an export left by
        /// an earlier run cannot satisfy a later read, and File.Delete is silent when the file is
        /// absent.
        /// </summary>
        private readonly string file = Path.Combine(Path.GetTempPath(), "freight-edit.xls");
        private readonly frmEditFreightList form;
        private readonly UltraGrid grid;

        public EditFreightListTests()
        {
            Ui.SignIn();
            File.Delete(file);
            form = Ui.Open<frmEditFreightList>();
            grid = Ui.Find<UltraGrid>(form, "UGList");
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>
        /// Querying before exporting fills the grid, and Ui.FileDialog(file) answers the save
        /// dialog. HSSFWorkbook loads the whole file in its constructor, so the returned sheet
        /// stays usable after the stream closes and the file can be rewritten.
        /// </summary>
        private ISheet Export()
        {
            Ui.Click(form, "UBQuery");
            Ui.Run(() => Ui.Click(form, "UBExport"), Ui.FileDialog(file));
            using (FileStream fs = File.OpenRead(file)) return new HSSFWorkbook(fs).GetSheet("Sheet1");
        }

        [Fact]
        public void QueryListsTheMatchingRatesOfAnyDate()
        {
            // With no filter, all four stored rates are listed, and the summary label carries the
            // same count.
            Ui.Click(form, "UBQuery");
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("运价合计:4", grid.SummaryLabel.Text);

            Ui.Choose(Ui.Find<UltraCombo>(form, "UCRegion"), "日本线");
            Ui.Click(form, "UBQuery");
            // Single also asserts that the region filter leaves exactly one row.
            Assert.Equal("SH00000003", grid.Rows.Single().Cells["FreightID"].Value);
        }

        [Fact]
        public void ExportWritesNumbersAndDatesIntoTheExcelTemplateLayout()
        {
            // With ExpDate null for SH00000002, that row's column 14 must be left with no cell at
            // all, as checked further down.
            Ui.Exec("UPDATE Freight SET ExpDate = NULL WHERE FreightID = 'SH00000002'");
            ISheet sheet = Export();
            Assert.Equal("FreightID", sheet.GetRow(0).GetCell(0).StringCellValue);
            // Data rows 1 to 4 are searched by id because their order is not fixed; Single also
            // requires that the id appears only once.
            IRow row = Enumerable.Range(1, 4).Select(sheet.GetRow).Single(r => r.GetCell(0).StringCellValue == "SH00000001");
            Assert.Equal(new[] { "上海", "洛杉矶", "美西线", "中远" }, Enumerable.Range(1, 4).Select(i => row.GetCell(i).StringCellValue));
            // 1200.0 makes the array a double[], so 2200, 2300 and 2600 become doubles too and
            // compare with NumericCellValue; columns 5 to 8 must be number cells, not text.
            Assert.Equal(new[] { 1200.0, 2200, 2300, 2600 }, Enumerable.Range(5, 4).Select(i => row.GetCell(i).NumericCellValue));
            Assert.True(DateUtil.IsCellDateFormatted(row.GetCell(14)));
            // Column 14 holds a date-formatted number equal to today plus 30 days.
            Assert.Equal(DateTime.Today.AddDays(30), row.GetCell(14).DateCellValue);
            Assert.Null(Enumerable.Range(1, 4).Select(sheet.GetRow).Single(r => r.GetCell(0).StringCellValue == "SH00000002").GetCell(14));
            // The sheet holds only a header row and four data rows.
            Assert.Null(sheet.GetRow(5));
        }

        [Fact]
        public void ImportUpdatesTheRatesThatTheEditedSheetNames()
        {
            // This is a round trip: the exported sheet is edited (column 5 set to 999, plus the
            // date and the description) and given an extra row whose id matches no rate. It then
            // goes back through the import dialog.
            ISheet sheet = Export();
            IRow row = Enumerable.Range(1, 4).Select(sheet.GetRow).Single(r => r.GetCell(0).StringCellValue == "SH00000001");
            row.GetCell(5).SetCellValue(999);
            row.GetCell(14).SetCellValue(new DateTime(2027, 3, 31));
            row.GetCell(15).SetCellValue("改价");
            sheet.CreateRow(5).CreateCell(0).SetCellValue("XX00000009");
            using (FileStream fs = File.Create(file)) sheet.Workbook.Write(fs);

            var messages = Ui.Run(() => Ui.Click(form, "UBSet"), d =>
            {
                Ui.Find<UltraTextEditor>(d, "UTEFileName").Text = file;
                Ui.Choose(Ui.Find<UltraCombo>(d, "UCBranch"), "宁波分公司");
                Ui.Find<UltraDateTimeEditor>(d, "UDTECheckDate").Value = new DateTime(2026, 12, 25);
                Ui.Click(d, "UBSave");
            });

            // A single success message counting four records, together with the table still
            // holding four rows below, shows that the unknown id was neither counted nor inserted.
            Assert.Equal(new[] { "导入成功！共导入4条记录！" }, messages);
            // Freight20 comes back as decimal 999m. NB is expected from the branch picked in the
            // dialog and CheckDate from the dialog's date; ExpDate and FreightDesc come from the
            // edited sheet.
            Assert.Equal(new object[] { 999m, "NB", "USD", new DateTime(2026, 12, 25), new DateTime(2027, 3, 31), "改价" },
                Ui.Query("SELECT Freight20, BranchID, MoneyTypeID, CheckDate, ExpDate, FreightDesc FROM Freight WHERE FreightID = 'SH00000001'").Rows[0].ItemArray);
            // count(*) is compared as a long, the type the query returns it as.
            Assert.Equal(4L, Ui.Query("SELECT count(*) FROM Freight").Rows[0][0]);
        }

        [Fact]
        public void ImportDialogAsksForFileBranchAndDateBeforeOk()
        {
            using (frmCKSFreightImport dialog = Ui.Open<frmCKSFreightImport>())
            {
                // Two branches are offered in the combo.
                Assert.Equal(2, Ui.Find<UltraCombo>(dialog, "UCBranch").Items.Count);
                // ok clicks save and returns the message texts. Each missing field gives one
                // message, in the order file, branch, date, and the dialog keeps DialogResult None
                // until all three are set.
                Func<string[]> ok = () => Ui.Run(() => Ui.Click(dialog, "UBSave")).ToArray();

                Assert.Equal(new[] { "请选择要导入的文件！" }, ok());
                string template = Path.Combine(Ui.Root, "Templates", "ExcelTemplate.xls");
                UltraTextEditor name = Ui.Find<UltraTextEditor>(dialog, "UTEFileName");
                // The file is picked through the single Button inside the text editor, and its
                // file dialog is answered with the template path.
                Ui.Run(() => name.Controls.OfType<Button>().Single().PerformClick(), Ui.FileDialog(template));
                Assert.Equal(template, name.Text);
                Assert.Equal(new[] { "请选择分公司！" }, ok());
                Ui.Choose(Ui.Find<UltraCombo>(dialog, "UCBranch"), "上海分公司");
                Assert.Equal(new[] { "请选择更新时间！" }, ok());
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                Ui.Find<UltraDateTimeEditor>(dialog, "UDTECheckDate").Value = DateTime.Today;
                Assert.Empty(ok());
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            }
        }
    }
}
