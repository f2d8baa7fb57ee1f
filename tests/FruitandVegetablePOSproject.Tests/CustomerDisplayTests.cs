using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    public class CustomerDisplayTests
    {
        static T Field<T>(object form, string name) => TestSupport.Get<T>(form, name);

        [Fact]
        public void DisplaySettingFormSavesAndReloadsItsRow()
        {
            try
            {
                using (new MessageBoxes())
                {
                    MainWindow.Open();
                    var form = MainWindow.Menu<TraySetting>("displaySettingToolStripMenuItem_Click");
                    Field<CheckBox>(form, "chkactive").Checked = true;
                    Field<CheckBox>(form, "chkoneitem").Checked = true;
                    Field<TextBox>(form, "txtcashier").Text = "Asha";
                    Field<TextBox>(form, "txtfootermsg").Text = "Thank you";
                    Field<TextBox>(form, "txturl").Text = "http://127.0.0.1:8060";
                    Field<TextBox>(form, "txtwelcometime").Text = "1500";
                    TestSupport.Call(form, "cmdsave_Click");
                    Field<CheckBox>(form, "chkoneitem").Checked = false;
                    TestSupport.Call(form, "cmdsave_Click");

                    var rows = TestSupport.Rows("select * from TraySettingTbl");
                    Assert.Equal(1, rows.Rows.Count);
                    Assert.Equal("True", rows.Rows[0]["Active"]);
                    Assert.Equal("False", rows.Rows[0]["OneItem"]);
                    Assert.True(Global.f.trayActive);
                    Assert.False(Global.f.trayOneItem);
                    Assert.Equal("http://127.0.0.1:8060/", Global.f.trayUrl);
                    Assert.Equal(1500, Global.f.trayWelcome);
                    Assert.Equal("Asha", Global.f.trayCashier);

                    form.Close();
                    form = MainWindow.Menu<TraySetting>("displaySettingToolStripMenuItem_Click");
                    Assert.True(Field<CheckBox>(form, "chkactive").Checked);
                    Assert.Equal("Thank you", Field<TextBox>(form, "txtfootermsg").Text);
                    Field<CheckBox>(form, "chkactive").Checked = false;
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.False(Global.f.trayActive);
                }
            }
            finally
            {
                MainWindow.Close();
            }
        }
    }
}
