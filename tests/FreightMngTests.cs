/*
 * Drives the freight-rate maintenance window through the shared Ui helpers and checks both what
 * its grid shows and what lands in the Freight table. The constructor reloads the sample data and
 * signs in before each test, so every test starts from the same rows. Open then creates the window
 * and stores it and its rate grid in fields that the tests and Pods read, and Dispose disposes
 * whichever form was opened last. Each action that may raise a message box runs inside Ui.Run, and
 * the returned texts are compared with the expected prompts.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace RENRILIA.OA.WinFreight.Tests
{
    /// <summary>运价维护</summary>
    public class FreightMngTests : IDisposable
    {
        /// <summary>
        /// Set by Open, so each test works on its own instance, which Dispose disposes after the
        /// test.
        /// </summary>
        private frmFreightMng form;
        private UltraGrid grid;

        public FreightMngTests()
        {
            Ui.SignIn();
        }

        public void Dispose()
        {
            form?.Dispose();
        }

        /// <summary>
        /// Returns the texts of any message boxes the window raised while loading; an empty list
        /// means it opened without prompting.
        /// </summary>
        private System.Collections.Generic.List<string> Open()
        {
            return Ui.Run(() =>
            {
                form = Ui.Open<frmFreightMng>();
                grid = Ui.Find<UltraGrid>(form, "UGFeeIncome");
            });
        }

        [Fact]
        public void OpensWithTheRatesOfTheOperatorsRuleOnly()
        {
            // The sample data gives the operator's rule three rates, while the Freight table holds
            // four rows in all.
            Assert.Empty(Open());
            Assert.Equal(new[] { "SH00000001", "SH00000002", "SH00000003" }, Ui.Listed(grid));

            // The first window is disposed here because Open overwrites the field, and Dispose
            // would only reach the second window.
            form.Dispose();
            // With every rule removed, the window must show the permission prompt and load no
            // rows.
            Ui.Exec("DELETE FROM SecuRule");
            Assert.Equal(new[] { "没有配置查询权限，请在角色管理中检查是否配置了运价维护的权限！" }, Open());
            Assert.Equal(0, grid.Rows.Count);
        }

        private object[] Pods()
        {
            // Reads display text rather than stored values and skips the blank new-entry row, so
            // port names are compared in grid order.
            return grid.View.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells["POD"].FormattedValue).ToArray();
        }

        [Fact]
        public void SaveStoresChangedAndAddedRowsAndRefreshShowsThemOrderedByPod()
        {
            Open();
            Assert.Equal(new[] { "东京", "汉堡", "洛杉矶" }, Pods());
            Ui.Edit(grid, 2, "Freight20", "1300");
            // Typing into the new-entry row creates a fourth row at index 3, which the next edits
            // fill in.
            Ui.Edit(grid, -1, "POL", "宁波");
            Ui.Edit(grid, 3, "POD", "东京");
            Ui.Edit(grid, 3, "CarrierID", "长荣");
            Ui.Edit(grid, 3, "Freight20", "450");

            Assert.Equal(new[] { "保存成功！" }, Ui.Run(() => Ui.Click(form, "UBSave")));
            // After the save, the grid lists the new Tokyo row beside the existing one, in port
            // order.
            Assert.Equal(new[] { "东京", "东京", "汉堡", "洛杉矶" }, Pods());
            Assert.Equal(1300m, Ui.Query("SELECT Freight20 FROM Freight WHERE FreightID = 'SH00000001'").Rows[0][0]);
            var added = Ui.Query("SELECT POL, POD, CarrierID, Freight20, Creator, BranchID FROM Freight WHERE FreightID = 'SH00000005'").Rows[0].ItemArray;
            // Names chosen in the drop-downs are stored as codes, and the creator and branch are
            // filled in although they were never typed.
            Assert.Equal(new object[] { "CNNGB", "JPTYO", "EMC", 450m, "admin", "SH" }, added);

            Ui.Click(form, "UBRefeash");
            Assert.Equal(new[] { "SH00000001", "SH00000002", "SH00000003", "SH00000005" }, Ui.Listed(grid));
        }

        [Fact]
        public void RefusedSaveSaysSoAndKeepsTheRowsAsTyped()
        {
            Open();
            // The new row gets a loading port and a 20-foot rate but no discharge port or carrier.
            Ui.Edit(grid, -1, "POL", "宁波");
            Ui.Edit(grid, 3, "Freight20", "450");

            Assert.Equal(new[] { "保存失败！" }, Ui.Run(() => Ui.Click(form, "UBSave")));
            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal(450m, grid.Rows[3].Cells["Freight20"].Value);
            // The table still holds its four sample rows and one exception is logged, so nothing
            // from the failed save was written.
            Assert.Equal(4L, Ui.Query("SELECT count(*) FROM Freight").Rows[0][0]);
            Assert.Equal(1L, Ui.Query("SELECT count(*) FROM ExceptionLog").Rows[0][0]);
        }

        [Fact]
        public void DeleteRemovesTheCheckedRates()
        {
            Open();
            // Ticking the check box marks the second row, SH00000002, for deletion.
            Ui.Edit(grid, 1, "Checked", "True");

            Assert.Equal(new[] { "删除成功！" }, Ui.Run(() => Ui.Click(form, "UBFreightDelete")));
            Assert.Equal(new[] { "SH00000001", "SH00000003" }, Ui.Listed(grid));
            Assert.Equal(0L, Ui.Query("SELECT count(*) FROM Freight WHERE FreightID = 'SH00000002'").Rows[0][0]);
        }

        [Fact]
        public void ExcelEditOpensTheEditWindowAndCloseButtonsClose()
        {
            Open();
            Ui.Click(form, "UBExcel");
            // Single fails if the Excel button opened no edit window or more than one.
            Form edit = Application.OpenForms.OfType<frmEditFreightList>().Single();
            Ui.Click(edit, "UTBClose");
            Assert.True(edit.IsDisposed);
            Ui.Click(form, "UBClose");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void EffectiveDateSetsCheckDateToTheFridayAfterIt()
        {
            Open();
            // 2026-12-14 是周一
            string[] expected = { "2026-12-18", "2026-12-18", "2026-12-18", "2026-12-18", "2026-12-25", "2026-12-25", "2026-12-25" };
            // Monday to Thursday map to that week's Friday, and Friday, Saturday and Sunday map to
            // the next one; for example 2026-12-18, a Friday, gives 2026-12-25.
            for (int day = 0; day < 7; day++)
            {
                Ui.Edit(grid, 0, "EffDate", new DateTime(2026, 12, 14).AddDays(day).ToString("yyyy-MM-dd"));
                Assert.Equal(DateTime.Parse(expected[day]), grid.Rows[0].Cells["CheckDate"].Value);
            }
        }

        [Fact]
        public void ExpiredRatesAreDrawnDarkGrey()
        {
            Open();
            // Rows are sorted by rate number so that the colours line up with SH00000001 to
            // SH00000003; only the third rate is expired.
            Assert.Equal(new[] { Color.Empty, Color.Empty, Color.DarkGray },
                grid.Rows.OrderBy(r => (string)r.Cells["FreightID"].Value).Select(r => r.Appearance.BackColor));
        }

        [Fact]
        public void NewRowGetsTheDefaults()
        {
            Open();
            // One minute of slack on each side keeps the creation-time check from failing if the
            // clock moves between steps.
            DateTime before = DateTime.Now.AddMinutes(-1);
            Ui.Edit(grid, -1, "Freight20", "100");
            // The row typed at -1 becomes index 3, after the three loaded rows.
            UltraGridRow row = grid.Rows[3];
            Assert.Equal("admin", row.Cells["Creator"].Value);
            Assert.Equal("admin", row.Cells["UpdateID"].Value);
            Assert.Equal(false, row.Cells["Checked"].Value);
            Assert.InRange((DateTime)row.Cells["CreateDate"].Value, before, DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void PortLineAndCarrierColumnsShowNames()
        {
            Open();
            DataGridViewRow row = grid.View.Rows.Cast<DataGridViewRow>().Single(r => "SH00000001".Equals(r.Cells["FreightID"].Value));
            // Formatted values give the names the user sees rather than the stored values behind
            // them.
            Assert.Equal(new object[] { "上海", "洛杉矶", "美西线", "中远" },
                new[] { "POL", "POD", "LineID", "CarrierID" }.Select(k => row.Cells[k].FormattedValue));
        }
    }
}
