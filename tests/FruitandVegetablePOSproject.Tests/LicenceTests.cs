using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>The licence stays in force: the stand-in licence service refuses every request.</summary>
    public class LicenceTests
    {
        static StandIn StartRefusingService()
        {
            var service = new StandIn("licence-server/licence_server.py", 0);
            LicenceService.Url = service.Url;
            return service;
        }

        [Fact]
        public void RegisterIsRefusedAndTheMainWindowComesBack()
        {
            var service = StartRefusingService();
            var main = MainWindow.Open();
            try
            {
                Assert.True(TestSupport.Get<ToolStripMenuItem>(main, "mnuregister").Visible);
                TestSupport.Call(main, "mnuregister_Click");
                // DoEvents lets the pending show and hide take effect before visibility is
                // checked.
                Application.DoEvents();
                Assert.True(Global.Dia1.Visible);
                Assert.False(main.Visible);

                TestSupport.Get<TextBox>(Global.Dia1, "txtkey").Text = "ABCD-1234";
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(Global.Dia1, "cmdregister_Click");
                    Assert.Equal(new[] { "Licence not accepted" }, boxes.Texts);
                }
                Assert.False(Global.isRegisteredUser);

                // Closing the register dialog hides it and shows the main window again instead of
                // destroying it, so Dia1 is still usable afterwards.
                Global.Dia1.Close();
                Application.DoEvents();
                Assert.False(Global.Dia1.Visible);
                Assert.True(main.Visible);
                Assert.True(TestSupport.Get<ToolStripMenuItem>(main, "mnuregister").Visible);
                Assert.False(TestSupport.Get<ToolStripMenuItem>(main, "mnuunregister").Visible);
            }
            finally
            {
                MainWindow.Close();
                service.Dispose();
            }
        }

        [Fact]
        public void UnRegisterIsRefusedAndUnreachableServiceIsReported()
        {
            var service = StartRefusingService();
            var dialog = new UnRegister();
            try
            {
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(dialog, "cmdunregister_Click");
                    // With the service stopped, the second request cannot reach it, so its box
                    // carries some other text, such as an exception message, rather than the
                    // refusal.
                    service.Dispose();
                    TestSupport.Call(dialog, "cmdunregister_Click");
                    Assert.Equal("Licence not accepted", boxes.Texts[0]);
                    Assert.NotEqual("Licence not accepted", boxes.Texts[1]);
                }
                Assert.False(Global.isRegisteredUser);
            }
            finally
            {
                dialog.Dispose();
                service.Dispose();
            }
        }
    }
}
