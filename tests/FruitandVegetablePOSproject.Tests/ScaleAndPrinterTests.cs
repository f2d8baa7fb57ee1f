/*
 * Tests the printer and serial-port settings form and the path a scale reading takes to the till.
 * Scale runs a Python script and reads the pseudo-terminal path it prints. OpenMainWindow builds a
 * fresh database whose settings.comport names that path, then shows MDIMain, whose background
 * reader fills Global.f.AutoWeight. Tests then read the till's weight box, tap the product tile,
 * press the till's Weight button that opens COM8, or close and exit. CloseAndJoinReader in each
 * finally waits for the reader thread, so a reader that never stops fails the test instead of
 * carrying on into the next one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using FruitandVegetablePOSproject.Forms;
using Xunit;

namespace FruitandVegetablePOSproject.Tests
{
    /// <summary>
    /// Setting › Printer and Com Port Setting, and the scale reader the main window starts. The
    /// scale is stubs/scale/scale.py on a pseudo-terminal; the run needs LD_PRELOAD set to
    /// stubs/scale/libmodemlines.so (README), or SerialPort cannot set DTR/RTS on it.
    /// </summary>
    public class ScaleAndPrinterTests
    {
        /// <summary>Runs the stand-in scale and gives the path of its port.</summary>
        sealed class Scale : IDisposable
        {
            /// <summary>
            /// The process is kept so Dispose can kill it. Killing it is what makes the reader's
            /// port fail in ScaleThatStopsEndsTheReaderAndItsWeight.
            /// </summary>
            readonly Process process;
            public readonly string Port;

            /// <summary>With com8, the stand-in also links COM8 in the working folder, where the Weight button opens it; seconds is the time between readings.</summary>
            public Scale(string grams, bool com8 = false, string seconds = "0.2")
            {
                // The path climbs five folders from TestSupport.Dir to the folder that holds
                // stubs.
                string script = Path.GetFullPath(Path.Combine(TestSupport.Dir, "..", "..", "..", "..", "..", "stubs", "scale", "scale.py"));
                // The arguments are script, grams and seconds, then --com8 with the working folder
                // when asked. Tests pass grams as one value, a comma list, or a value followed by
                // a pause.
                string args = "\"" + script + "\" " + grams + " " + seconds + (com8 ? " --com8 \"" + Directory.GetCurrentDirectory() + "\"" : "");
                process = Process.Start(new ProcessStartInfo("python3", args) { UseShellExecute = false, RedirectStandardOutput = true });
                // The first output line is the port path. ReadLine blocks until the script prints
                // it, so the constructor returns only after the port is announced.
                Port = process.StandardOutput.ReadLine();
                if (com8)
                {
                    // With com8 a second line is read and dropped, so the constructor also waits
                    // for it before a test presses the Weight button.
                    process.StandardOutput.ReadLine();
                }
            }

            public void Dispose()
            {
                process.Kill();
                // Waiting for exit makes sure the script is gone before the next Scale starts.
                process.WaitForExit();
            }
        }

        /// <summary>
        /// Opens the main window as the start does, on settings that name this port, with one
        /// auto-weighed product "Apple" (id 1, 40 a kg).
        /// </summary>
        static MDIMain OpenMainWindow(string port)
        {
            TestSupport.FreshDatabase();
            // FreshDatabase runs first, so this update points the new database's settings row at
            // the given port.
            DatabaseProvider.ExecuteNonQuery("update settings set comport=@p", new Dictionary<string, object> { { "@p", port } });
            DatabaseProvider.CategoryInsert("Fruit", 1);
            DatabaseProvider.BaseUnitInsert("Kg", 1);
            // The till grid later shows this product as Apple at 40.00, so a 1.25 kg reading comes
            // to 50.00.
            DatabaseProvider.ExecuteNonQuery("INSERT INTO product VALUES (1, 1, 1, '', 'Apple Red', 'no', 40, 30, 'Apple', 0, '1', 1, 1, 101)");
            // Global.mainform is assigned before Show because CloseAndJoinReader and the tests
            // reach the window through it. DoEvents then processes the messages Show queued.
            Global.mainform = new MDIMain();
            Global.mainform.Show();
            Application.DoEvents();
            return Global.mainform;
        }

        /// <summary>Taps the product's tile on the till.</summary>
        static DataGridView TapApple()
        {
            var till = Global.MSellEntry;
            // The tile is the PanelItems control named after the product id, 1.
            var tile = TestSupport.Get<Panel>(till, "PanelItems").Controls["1"];
            // The handler is called directly with the tile as sender, as a click would call it.
            TestSupport.Call(till, "CustomPic_Click", tile, EventArgs.Empty);
            return TestSupport.Get<DataGridView>(till, "dgvSellItems");
        }

        /// <summary>Closes the windows and waits for the reader, which checks RFlag after its next reading.</summary>
        static void CloseAndJoinReader()
        {
            // The reader thread is taken before Close. A null reader counts as ended, and
            // otherwise Join waits at most 10 seconds.
            var reader = Global.f.thrWeight;
            MainWindow.Close();
            Assert.True(reader == null || reader.Join(10000), "the scale reader did not end");
        }

        [Fact]
        public void SettingsFormSavesAndReloads()
        {
            MainWindow.Open();
            try
            {
                var form = MainWindow.Menu<PrintComSetting>("mnuprintcom_Click");
                Assert.Equal("3", TestSupport.Get<ComboBox>(form, "cmbreceiptsize").Text);
                Assert.Equal("COM1", TestSupport.Get<ComboBox>(form, "cmbcomport").Text);
                var values = new Dictionary<string, string>
                {
                    { "cmbreceiptsize", "2" }, { "cmbcomport", "/dev/ttyUSB0" }, { "cmbbaudrate", "4800" },
                    { "cmbparity", "Even" }, { "cmbdatabits", "7" }, { "cmbstopbits", "Two" },
                    { "cmbhandshake", "RequestToSend" }, { "txtconsread", "3" }, { "txtdigits", "5" },
                };
                foreach (var v in values)
                {
                    // Each value is read back straight after it is written, so a combo that
                    // refuses a value fails here rather than after the save.
                    TestSupport.Get<Control>(form, v.Key).Text = v.Value;
                    Assert.Equal(v.Value, TestSupport.Get<Control>(form, v.Key).Text);
                }
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains(boxes.Texts, t => t.StartsWith("Record Saved"));
                }
                // The saved row's nine columns are joined in the same order as the values
                // dictionary and compared at once.
                DataRow row = TestSupport.Rows("select * from settings").Rows[0];
                Assert.Equal("2|/dev/ttyUSB0|4800|Even|7|Two|RequestToSend|3|5",
                    string.Join("|", row["receiptsize"], row["comport"], row["baudrate"], row["parity"], row["databits"], row["stopbits"], row["handshake"], row["consread"], row["digits"]));
                // PrintPaperSize follows the saved receipt size while the program keeps running.
                Assert.Equal(2, Global.f.PrintPaperSize);

                // Closing and reopening through the menu makes the second form load its values
                // from the saved row.
                TestSupport.Call(form, "cmdclose_Click");
                Application.DoEvents();
                form = MainWindow.Menu<PrintComSetting>("mnuprintcom_Click");
                foreach (var v in values)
                {
                    Assert.Equal(v.Value, TestSupport.Get<Control>(form, v.Key).Text);
                }

                // A number that does not parse is refused and leaves the row as it was.
                TestSupport.Get<TextBox>(form, "txtdigits").Text = "x";
                // The receipt size is changed as well, so a partial save would show up as 4 in the
                // row or in PrintPaperSize.
                TestSupport.Get<ComboBox>(form, "cmbreceiptsize").Text = "4";
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                    // Exactly one message appears, and it is not the saved notice.
                    Assert.DoesNotContain(Assert.Single(boxes.Texts), "Record Saved");
                }
                Assert.Equal("2", TestSupport.Rows("select receiptsize from settings").Rows[0][0].ToString());
                Assert.Equal(2, Global.f.PrintPaperSize);
            }
            finally
            {
                MainWindow.Close();
            }
        }

        [Fact]
        public void ScaleReadingReachesTheTill()
        {
            using (var scale = new Scale("1250"))
            {
                try
                {
                    OpenMainWindow(scale.Port);
                    // 1250 grams reads as 1.25 kg. WaitFor polls because the reader fills
                    // AutoWeight on its own thread. The message reports LD_PRELOAD, since without
                    // that library the port cannot be set up.
                    Assert.True(TestSupport.WaitFor(() => Global.f.AutoWeight == 1.25f),
                        "AutoWeight is " + Global.f.AutoWeight + "; LD_PRELOAD=" + Environment.GetEnvironmentVariable("LD_PRELOAD"));
                    var shown = TestSupport.Get<TextBox>(Global.MSellEntry, "txtautoweight");
                    Assert.True(TestSupport.WaitFor(() => shown.Text == "1.25"), "the till shows " + shown.Text);
                    var grid = TapApple();
                    // 40.00 × 1.25 = 50.00: the tapped product takes the scale's weight as its
                    // quantity.
                    Assert.Equal("Apple|40.00|1.25|50.00", string.Join("|", grid.Rows[0].Cells[0].Value, grid.Rows[0].Cells[1].Value, grid.Rows[0].Cells[2].Value, grid.Rows[0].Cells[3].Value));
                }
                finally
                {
                    CloseAndJoinReader();
                }
            }
        }

        [Theory]
        [InlineData("450")]
        // A reading that settles: 30 differing readings come first.
        [InlineData("100,110,120,130,140,150,160,170,180,190,200,210,220,230,240,250,260,270,280,290,300,310,320,330,340,350,360,370,380,390,450")]
        public void WeightButtonReadsTheScaleOnCom8(string grams)
        {
            // 0.05 seconds between readings keeps the 31-reading case short.
            using (var scale = new Scale(grams, com8: true, seconds: "0.05"))
            {
                try
                {
                    // This port does not exist, so the background reader never reaches the scale
                    // and only the Weight button reads it.
                    OpenMainWindow("/dev/no-such-scale");
                    TestSupport.Call(Global.MSellEntry, "Button1_Click");
                    // The button shows three decimals, so 450 g appears as 0.450. In the settling
                    // case only the last reading, 450, appears, none of the first 30.
                    Assert.Equal("0.450", TestSupport.Get<TextBox>(Global.MSellEntry, "txtautoweight").Text);
                }
                finally
                {
                    CloseAndJoinReader();
                }
            }
        }

        [Fact]
        public void WeightButtonEndsWithoutAStableReading()
        {
            try
            {
                OpenMainWindow("/dev/no-such-scale");
                // No scale on COM8: the button says so.
                File.Delete(Path.Combine(Directory.GetCurrentDirectory(), "COM8"));
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(Global.MSellEntry, "Button1_Click");
                    Assert.Single(boxes.Texts);
                }
                // One reading, then none for 1000 seconds.
                using (var scale = new Scale("450 1000", com8: true))
                {
                    // The button is pressed on a separate thread so a reading that never ends
                    // fails the 30-second join instead of blocking the test. IsBackground keeps
                    // such a thread from holding the process open.
                    var click = new System.Threading.Thread(() => TestSupport.Call(Global.MSellEntry, "Button1_Click")) { IsBackground = true };
                    click.Start();
                    Assert.True(click.Join(30000), "the Weight button is still reading");
                }
            }
            finally
            {
                CloseAndJoinReader();
            }
        }

        [Fact]
        public void ExitEndsTheReader()
        {
            using (var scale = new Scale("1250"))
            {
                try
                {
                    OpenMainWindow(scale.Port);
                    Assert.True(TestSupport.WaitFor(() => Global.f.AutoWeight == 1.25f));
                    var reader = Global.f.thrWeight;
                    // Exit must set RFlag, end the reader within 10 seconds and dispose the main
                    // window.
                    TestSupport.Call(Global.mainform, "ExitToolStripMenuItem_Click");
                    Application.DoEvents();
                    Assert.True(Global.f.RFlag);
                    Assert.True(reader.Join(10000), "the scale reader did not end after Exit");
                    Assert.True(Global.mainform.IsDisposed);
                }
                finally
                {
                    CloseAndJoinReader();
                }
            }
        }

        [Fact]
        public void ExitEndsTheReaderOnAScaleThatSendsNoNumber()
        {
            // One scale sends a single reading and then nothing for a minute; the other sends only
            // lines that are not numbers.
            foreach (var (grams, seconds) in new[] { ("1250", "60"), ("abc", "0.2") })
            {
                using (var scale = new Scale(grams, seconds: seconds))
                {
                    try
                    {
                        OpenMainWindow(scale.Port);
                        // The pause gives the reader time to start reading before the windows
                        // close. The reader must then end within 10 seconds, though the first
                        // scale stays silent for 60 seconds and the second never sends a number.
                        System.Threading.Thread.Sleep(1000);
                    }
                    finally
                    {
                        CloseAndJoinReader();
                    }
                }
            }
        }

        [Fact]
        public void ScaleThatStopsEndsTheReaderAndItsWeight()
        {
            try
            {
                using (var scale = new Scale("1250"))
                {
                    OpenMainWindow(scale.Port);
                    Assert.True(TestSupport.WaitFor(() => Global.f.AutoWeight == 1.25f));
                }
                // Leaving the using block killed the scale, so the reader's port fails. RFlag
                // still being false shows the reader ended from that failure, not from a close,
                // and AutoWeight drops back to 0.
                Assert.True(Global.f.thrWeight.Join(10000), "the scale reader did not end when its port failed");
                Assert.False(Global.f.RFlag);
                Assert.Equal(0f, Global.f.AutoWeight);
            }
            finally
            {
                CloseAndJoinReader();
            }
        }

        [Fact]
        public void PortThatCannotOpenLeavesTillWithoutWeight()
        {
            try
            {
                OpenMainWindow("/dev/no-such-scale");
                // When the port cannot open, the reader ends on its own, leaving AutoWeight at 0
                // and the till's box showing 0.00.
                Assert.True(Global.f.thrWeight.Join(10000));
                Assert.Equal(0f, Global.f.AutoWeight);
                var shown = TestSupport.Get<TextBox>(Global.MSellEntry, "txtautoweight");
                Assert.True(TestSupport.WaitFor(() => shown.Text == "0.00"), "the till shows " + shown.Text);
                // With no reading, the auto-weighed item asks for its weight by hand.
                var grid = TapApple();
                // With no weight available, the tap shows the manual weight panel, and the grid
                // holds exactly one row.
                Assert.True(TestSupport.Get<Panel>(Global.MSellEntry, "panelmanual").Visible);
                Assert.Equal(1, grid.Rows.Count);
            }
            finally
            {
                CloseAndJoinReader();
            }
        }
    }
}
