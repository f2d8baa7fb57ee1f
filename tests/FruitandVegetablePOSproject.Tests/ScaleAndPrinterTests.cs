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
            readonly Process process;
            public readonly string Port;

            public Scale(string grams)
            {
                string script = Path.GetFullPath(Path.Combine(TestSupport.Dir, "..", "..", "..", "..", "..", "stubs", "scale", "scale.py"));
                process = Process.Start(new ProcessStartInfo("python3", "\"" + script + "\" " + grams) { UseShellExecute = false, RedirectStandardOutput = true });
                Port = process.StandardOutput.ReadLine();
            }

            public void Dispose()
            {
                process.Kill();
                process.WaitForExit();
            }
        }

        /// <summary>Opens the main window as the start does, on settings that name this port.</summary>
        static MDIMain OpenMainWindow(string port)
        {
            TestSupport.FreshDatabase();
            DatabaseProvider.ExecuteReader("update settings set comport=@p", new Dictionary<string, object> { { "@p", port } });
            Global.mainform = new MDIMain();
            Global.mainform.Show();
            Application.DoEvents();
            return Global.mainform;
        }

        static bool WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done() && watch.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            return done();
        }

        /// <summary>Closes the windows and waits for the reader, which checks RFlag after its next reading.</summary>
        static void CloseAndJoinReader()
        {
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
                    TestSupport.Get<Control>(form, v.Key).Text = v.Value;
                    Assert.Equal(v.Value, TestSupport.Get<Control>(form, v.Key).Text);
                }
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
                    Assert.Contains(boxes.Texts, t => t.StartsWith("Record Saved"));
                }
                DataRow row = TestSupport.Rows("select * from settings").Rows[0];
                Assert.Equal("2|/dev/ttyUSB0|4800|Even|7|Two|RequestToSend|3|5",
                    string.Join("|", row["receiptsize"], row["comport"], row["baudrate"], row["parity"], row["databits"], row["stopbits"], row["handshake"], row["consread"], row["digits"]));
                Assert.Equal(2, Global.f.PrintPaperSize);

                TestSupport.Call(form, "cmdclose_Click");
                Application.DoEvents();
                form = MainWindow.Menu<PrintComSetting>("mnuprintcom_Click");
                foreach (var v in values)
                {
                    Assert.Equal(v.Value, TestSupport.Get<Control>(form, v.Key).Text);
                }

                // A number that does not parse is refused and leaves the row as it was.
                TestSupport.Get<TextBox>(form, "txtdigits").Text = "x";
                TestSupport.Get<ComboBox>(form, "cmbreceiptsize").Text = "4";
                using (var boxes = new MessageBoxes())
                {
                    TestSupport.Call(form, "cmdsave_Click");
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
        public void ScaleReadingReachesAutoWeight()
        {
            using (var scale = new Scale("1250"))
            {
                try
                {
                    OpenMainWindow(scale.Port);
                    Assert.True(WaitFor(() => Global.f.AutoWeight == 1.25f),
                        "AutoWeight is " + Global.f.AutoWeight + "; LD_PRELOAD=" + Environment.GetEnvironmentVariable("LD_PRELOAD"));
                }
                finally
                {
                    CloseAndJoinReader();
                }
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
                    Assert.True(WaitFor(() => Global.f.AutoWeight == 1.25f));
                    var reader = Global.f.thrWeight;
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
        public void PortThatCannotOpenLeavesTillWithoutWeight()
        {
            try
            {
                OpenMainWindow("/dev/no-such-scale");
                Assert.True(Global.f.thrWeight.Join(10000));
                Assert.Equal(0f, Global.f.AutoWeight);
                Assert.False(Global.MSellEntry.IsDisposed);
            }
            finally
            {
                CloseAndJoinReader();
            }
        }
    }
}
