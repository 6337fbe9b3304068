/*
 * Exercises the rate list form frmFreightList through the Ui helpers. It covers filtered queries
 * with their count label, export into the template sheet 运价, and grid layouts that are saved to
 * files under the user's application data folder and restored on reopening. It also covers the
 * column settings dialog and Refresh of single rates by id. The constructor signs in, deletes any
 * saved layouts so each case starts from the default columns, then opens the form; Open is reused
 * to reopen it after a dispose. Row sets are checked through the ids that Ui.Listed returns.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace RENRILIA.OA.WinFreight.Tests
{
    /// <summary>运价查询</summary>
    public class FreightListTests : IDisposable
    {
        /// <summary>
        /// Layout files are saved here, named by user, form and grid, such as
        /// admin_frmFreightList_UGList.txt, which is read in the settings case.
        /// </summary>
        private static readonly string LayoutDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "RENRILIA", "Layout");
        /// <summary>
        /// These fields are not readonly because Open assigns both again when a case reopens the
        /// form.
        /// </summary>
        private frmFreightList form;
        private UltraGrid grid;

        public FreightListTests()
        {
            Ui.SignIn();
            // The folder is deleted recursively, because a layout saved by an earlier case would
            // otherwise change column widths and hidden columns on open.
            if (Directory.Exists(LayoutDir)) Directory.Delete(LayoutDir, true);
            Open();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private void Open()
        {
            form = Ui.Open<frmFreightList>();
            grid = Ui.Find<UltraGrid>(form, "UGList");
        }

        [Fact]
        public void QueryListsTheStillValidRatesMatchingTheChosenFiltersWithTheirCount()
        {
            UltraCombo pod = Ui.Find<UltraCombo>(form, "UCPOD"), pol = Ui.Find<UltraCombo>(form, "UCPOL");
            UltraCombo region = Ui.Find<UltraCombo>(form, "UCRegion"), carrier = Ui.Find<UltraCombo>(form, "UCCarrier");
            // All four filters start empty. Carriers are sorted on both sides, so only the set of
            // names is compared.
            Assert.All(new[] { pod, pol, region, carrier }, c => Assert.Null(c.Value));
            Assert.Equal(new[] { "中远", "长荣", "马士基" }.OrderBy(x => x), carrier.Items.Cast<object>().Select(carrier.GetItemText).OrderBy(x => x));

            Ui.Click(form, "UBQuery");
            // With no filter, three of the four stored rates are listed.
            Assert.Equal(new[] { "NB00000004", "SH00000001", "SH00000002" }, Ui.Listed(grid));
            Assert.Equal("运价合计:3", grid.SummaryLabel.Text);

            Ui.Choose(pod, "洛杉矶");
            Ui.Click(form, "UBQuery");
            Assert.Equal(new[] { "NB00000004", "SH00000001" }, Ui.Listed(grid));

            Ui.Choose(carrier, "马士基");
            // Clearing the text also clears Value, so POD stops filtering and only carrier, region
            // and POL narrow the next query.
            pod.Text = "";
            Assert.Null(pod.Value);
            Ui.Choose(region, "欧洲线");
            Ui.Choose(pol, "上海");
            Ui.Click(form, "UBQuery");
            Assert.Equal(new[] { "SH00000002" }, Ui.Listed(grid));
            Assert.Equal("运价合计:1", grid.SummaryLabel.Text);
        }

        [Fact]
        public void ExportWritesTheListedRatesIntoTheTemplateLayout()
        {
            string file = Path.Combine(Path.GetTempPath(), "freight-list.xls");
            File.Delete(file);
            // An empty grid gives a message and no save dialog, so no file is written.
            Assert.Equal(new[] { "运价列表没有任何数据！" }, Ui.Run(() => Ui.Click(form, "UBExport")));
            Assert.False(File.Exists(file));

            Ui.Click(form, "UBQuery");
            Ui.Run(() => Ui.Click(form, "UBExport"), Ui.FileDialog(file));
            ISheet sheet;
            using (FileStream fs = File.OpenRead(file)) sheet = new HSSFWorkbook(fs).GetSheet("运价");
            // The template puts the export date in row 3, column 14 as yyyy-MM-dd text, the POL
            // header in row 8, and data from row 9 on. Rows 9 to 11 hold the three rates, and row
            // 12 must be missing.
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), sheet.GetRow(3).GetCell(14).StringCellValue);
            Assert.Equal("POL", sheet.GetRow(8).GetCell(0).StringCellValue);
            IRow row = Enumerable.Range(9, 3).Select(sheet.GetRow).Single(r => r.GetCell(1).StringCellValue == "汉堡");
            // Here prices are written as text, such as 900, not as numbers, and columns 6 and 7
            // hold empty strings.
            Assert.Equal(new[] { "上海", "汉堡", "马士基", "900", "1700", "1750", "", "" },
                Enumerable.Range(0, 8).Select(i => row.GetCell(i).StringCellValue));
            // Column 11 of the 汉堡 row holds yesterday's date as text.
            Assert.Equal(DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), row.GetCell(11).StringCellValue);
            Assert.Null(sheet.GetRow(12));
        }

        [Fact]
        public void LayoutLeftInTheListComesBackWhenTheWindowOpensAgain()
        {
            Ui.Click(form, "UBQuery");
            // POD is widened and ETD hidden while the grid has focus. Focus then moves to UCPOD
            // and pending messages are processed before dispose. The reopened form must restore
            // both changes and leave POL visible.
            grid.View.Focus();
            grid.View.Columns["POD"].Width = 155;
            grid.View.Columns["ETD"].Visible = false;
            Ui.Find<Control>(form, "UCPOD").Focus();
            Application.DoEvents();
            form.Dispose();

            Open();
            Assert.Equal(155, grid.DisplayLayout.Bands[0].Columns["POD"].Width);
            Assert.True(grid.DisplayLayout.Bands[0].Columns["ETD"].Hidden);
            Assert.False(grid.DisplayLayout.Bands[0].Columns["POL"].Hidden);
        }

        [Fact]
        public void SettingsDialogHidesTheUncheckedColumnsOnOkOnly()
        {
            Ui.Click(form, "UBQuery");
            // set opens the settings dialog, unchecks one caption and clicks the named button. POD
            // is unchecked then cancelled, and POL unchecked then confirmed, so only POL ends up
            // hidden.
            Action<string, string> set = (caption, button) => Ui.Run(() => Ui.Click(form, "UBSet"), d =>
            {
                CheckedListBox list = d.Controls.OfType<CheckedListBox>().Single();
                list.SetItemChecked(list.Items.IndexOf(caption), false);
                d.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            });
            set("POD", "取消");
            set("POL", "确定");

            ColumnsCollection columns = grid.DisplayLayout.Bands[0].Columns;
            Assert.True(columns["POL"].Hidden);
            Assert.False(columns["POD"].Hidden);
            // The saved layout file holds exactly one tab-separated line for POL, and that line
            // ends in True.
            Assert.Single(File.ReadAllLines(Path.Combine(LayoutDir, "admin_frmFreightList_UGList.txt")), l => l.StartsWith("POL\t") && l.EndsWith("\tTrue"));
        }

        [Fact]
        public void RefreshReplacesTheListedRateOrDropsItWhenGone()
        {
            Ui.Click(form, "UBQuery");
            // One rate is changed and another deleted in the database. Refresh with each id must
            // replace the first row, reading 777 as a decimal in 20GP, and drop the second, which
            // lowers the count label from 3 to 2.
            Ui.Exec("UPDATE Freight SET Freight20 = 777 WHERE FreightID = 'SH00000001'; DELETE FROM Freight WHERE FreightID = 'SH00000002'");
            form.Refresh("SH00000001");
            form.Refresh("SH00000002");
            Assert.Equal(new[] { "NB00000004", "SH00000001" }, Ui.Listed(grid));
            Assert.Equal(777m, grid.Rows.Single(r => "SH00000001".Equals(r.Cells["FreightID"].Value)).Cells["20GP"].Value);
            Assert.Equal("运价合计:2", grid.SummaryLabel.Text);
        }
    }
}
