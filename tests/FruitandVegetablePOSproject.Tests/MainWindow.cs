using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// Opens the main window on a fresh database through the start's own steps, and opens screens from its
    /// menus, so that tests drive each screen the way a user reaches it.
    /// </summary>
    public static class MainWindow
    {
        public static MDIMain Open()
        {
            TestSupport.FreshDatabase();
            Program.Start().Show();
            Application.DoEvents();
            return Global.mainform;
        }

        /// <summary>Clicks a menu item's handler and returns the screen it leaves active.</summary>
        public static T Menu<T>(string handler) where T : Form
        {
            TestSupport.Call(Global.mainform, handler);
            Application.DoEvents();
            return Global.mainform.MdiChildren.OfType<T>().Single(f => !f.IsDisposed);
        }

        /// <summary>Stops the scale reader, disposes every window and forgets the screens.</summary>
        public static void Close()
        {
            Global.f.RFlag = true;
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            foreach (FieldInfo field in typeof(Global).GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                if (typeof(Form).IsAssignableFrom(field.FieldType))
                {
                    field.SetValue(null, null);
                }
            }
            Application.DoEvents();
        }
    }
}
