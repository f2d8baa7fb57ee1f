/*
 * Backs up, restores or recreates the database file at Data\VegFruitPOS.db under the application's
 * startup folder. Backup and restore each start in a click handler that shows a file dialog,
 * stores the chosen path in a shared field and only then calls a helper that copies the file.
 * Fresh deletes the file and asks DatabaseProvider to create a new one. Every failure is caught
 * and shown in an error box rather than thrown, so the form stays open.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FruitandVegetablePOSproject.Forms
{
    /// <summary>
    /// Copies Data\VegFruitPOS.db to a file the user picks, copies a picked file back over it,
    /// or replaces it with a new, empty database.
    /// </summary>
    public partial class ManageDatabase : Form
    {
        /// <summary>
        /// Path from the last OK in a file dialog; null until then, so the helpers below must only
        /// run after a handler has set it.
        /// </summary>
        string filename;
        /// <summary>
        /// Fixed location: if the startup folder is C:\App, this is C:\App\Data\VegFruitPOS.db.
        /// </summary>
        string dbpath = Application.StartupPath + "\\Data\\VegFruitPOS.db";

        public ManageDatabase()
        {
            InitializeComponent();
        }

        private void cmdbackup_Click(object sender, EventArgs e)
        {
            // The default name carries the day in yyyy-MM-dd form, so two backups on the same day
            // default to the same name.
            var fd = new SaveFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "Database (*.db)|*.db", FileName = "VegFruitPOS_" + DateTime.Now.ToString("yyyy-MM-dd") + ".db" };
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filename = fd.FileName;
                BackupDatabase();
            }
        }

        private void BackupDatabase()
        {
            try
            {
                // Overwrite is true, so picking an existing file replaces it without a further
                // prompt.
                File.Copy(dbpath, filename, true);
                MessageBox.Show("Database Backup Created." + Environment.NewLine + filename, "BackUp", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "BackUp Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void cmdrestore_Click(object sender, EventArgs e)
        {
            var fd = new OpenFileDialog { InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop), Filter = "Database (*.db)|*.db", FileName = "" };
            if (fd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                filename = fd.FileName;
                RestoreDatabase();
            }
        }

        private void RestoreDatabase()
        {
            // Answering No leaves both files untouched.
            if (MessageBox.Show("The current data will be replaced by the backup. Continue?", "Restore", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    File.Copy(filename, dbpath, true);
                    // Runs only when the copy succeeded, because a throwing copy jumps to the
                    // catch and skips this reload.
                    DatabaseProvider.LoadAppSetting();
                    MessageBox.Show("Database Restored.", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Restore Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cmdfresh_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("All data will be deleted and a new database made. Continue?", "Fresh", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    // File.Delete does not throw when the file is already absent, so Fresh still
                    // goes on to create the database.
                    File.Delete(dbpath);
                    DatabaseProvider.CreateDatabase();
                    MessageBox.Show("Fresh Database Created.", "Fresh", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Fresh Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void cmdclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
