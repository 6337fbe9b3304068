/*
 * Builds each of the four named windows through Program.CreateForm and checks that it can be shown
 * once the sample data is loaded and the user is signed in.
 */
using System.Windows.Forms;
using Xunit;

namespace RENRILIA.OA.WinFreight.Tests
{
    public class WindowsTests
    {
        [Fact]
        public void EachWindowConstructsAndOpens()
        {
            Ui.SignIn();
            foreach (string name in new[] { "frmFreightMng", "frmFreightList", "frmEditFreightList", "frmCKSFreightImport" })
            {
                using (Form form = Program.CreateForm(name))
                {
                    // Run answers any message box the form raises while loading, so a prompt
                    // cannot block the test.
                    Ui.Run(() => { form.Show(); Application.DoEvents(); });
                    Assert.True(form.Visible, name);
                }
            }
        }
    }
}
