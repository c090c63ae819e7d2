using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KRATT_remote_control;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace KRATT_remote_control.Tests
{
    /// <summary>The robot stand-in, stubs/robot.sh, on a port of the tests' own.</summary>
    public sealed class Robot : IDisposable
    {
        public const string Port = "/dev/ttyUSB9";
        readonly Process process;
        /// <summary>
        /// Output lines arrive on a process event thread, so they go into a thread-safe queue that
        /// the test thread drains.
        /// </summary>
        readonly BlockingCollection<string> pairs = new BlockingCollection<string>();

        public Robot()
        {
            // The path goes four directories up from the test output folder to reach the
            // repository's stubs folder.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/robot.sh");
            process = new Process { StartInfo = new ProcessStartInfo("bash", script + " " + Port) { UseShellExecute = false, RedirectStandardOutput = true } };
            // Null data marks the end of the stream and is not queued.
            process.OutputDataReceived += (s, e) => { if (e.Data != null) pairs.Add(e.Data); };
            process.Start();
            process.BeginOutputReadLine();
            // Waits for the device file for up to 5 s (100 × 50 ms). If it never appears, the
            // constructor still returns, and the later port opens fail.
            for (int i = 0; i < 100 && !File.Exists(Port); i++) Thread.Sleep(50);
        }

        /// <summary>Runs the action, then pumps the form's timer until the stand-in prints the pair.</summary>
        public bool Receives(string pair, Action action)
        {
            // Drops lines left over from earlier steps, so that a stale copy of the same pair
            // cannot count as a match.
            while (pairs.TryTake(out _)) { }
            action();
            for (DateTime until = DateTime.Now.AddSeconds(5); DateTime.Now < until; )
            {
                Application.DoEvents();
                // Each wait lasts at most 10 ms, and lines that differ from the pair are
                // discarded. The pair may therefore follow other output within the 5 s window.
                if (pairs.TryTake(out string line, 10) && line == pair) return true;
            }
            return false;
        }

        public void Dispose()
        {
            // Stops the script by its process id with the external kill command, then waits until
            // bash has exited.
            Process.Start("kill", process.Id.ToString()).WaitForExit();
            process.WaitForExit();
        }
    }

    public class JuhtliidesTests : IClassFixture<Robot>
    {
        readonly Robot robot;

        public JuhtliidesTests(Robot robot) { this.robot = robot; }

        /// <summary>
        /// GetField returns null for an unknown name, so a misspelt field fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        static T Osa<T>(object form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        static void Klahv(Juhtliides form, string method, params Keys[] keys)
        {
            // Calls the protected handler on textBox1 without real keyboard focus. Keys are raised
            // one by one in the given order, so a combination means each key is held down in turn.
            MethodInfo raise = typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (Keys key in keys) raise.Invoke(Osa<TextBox>(form, "textBox1"), new object[] { new KeyEventArgs(key) });
        }

        /// <summary>
        /// A null baud leaves the rate unselected, which the error test relies on.
        /// </summary>
        static Juhtliides Uus(string baud)
        {
            var form = new Juhtliides();
            form.Show();
            Osa<ComboBox>(form, "PordiValik").SelectedItem = Robot.Port;
            Osa<ComboBox>(form, "Baud").SelectedItem = baud;
            Osa<Button>(form, "COMport").PerformClick();
            return form;
        }

        /// <summary>
        /// Connected means the driving controls are enabled and the port and rate choices are
        /// locked. Disconnected means the reverse.
        /// </summary>
        static void AssertConnected(Juhtliides form, bool connected)
        {
            Assert.Equal(connected, Osa<SerialPort>(form, "serialPort1").IsOpen);
            Assert.Equal(connected ? "Connected" : "Disconnected", Osa<ToolStripStatusLabel>(form, "Signaal").Text);
            foreach (string name in new[] { "textBox1", "Kiirus", "Power" }) Assert.Equal(connected, Osa<Control>(form, name).Enabled);
            foreach (string name in new[] { "PordiValik", "Baud" }) Assert.Equal(!connected, Osa<Control>(form, name).Enabled);
        }

        [Fact]
        public void StartListsPortsDisconnected()
        {
            using (var form = new Juhtliides())
            {
                Assert.NotNull(form.BackgroundImage);
                Assert.Equal(SerialPort.GetPortNames(), Osa<ComboBox>(form, "PordiValik").Items.Cast<string>());
                AssertConnected(form, false);
            }
        }

        [Fact]
        public void ConnectOpensAtChosenRateAndAgainCloses()
        {
            using (var form = Uus("57600"))
            {
                AssertConnected(form, true);
                // Focus moves to textBox1 after connecting, so arrow keys reach the driving
                // handler.
                Assert.Same(Osa<TextBox>(form, "textBox1"), form.ActiveControl);
                Assert.Equal(57600, Osa<SerialPort>(form, "serialPort1").BaudRate);
                // Clicking the same button a second time closes the port.
                Osa<Button>(form, "COMport").PerformClick();
                AssertConnected(form, false);
            }
        }

        [Fact]
        public void ConnectWithoutBaudRateShowsPortError()
        {
            string shown = null;
            // The click inside Uus blocks while the error dialog is open. This timer closes any
            // open form other than Juhtliides and records its caption.
            var closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                Form message = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !(f is Juhtliides));
                if (message != null) { shown = message.Text; message.Close(); }
            };
            closer.Start();
            using (var form = Uus(null))
            {
                closer.Stop();
                Assert.Equal("Port error", shown);
                AssertConnected(form, false);
            }
        }

        [Fact]
        public void UpSendsForwardWithSpeedAndReleaseStops()
        {
            using (var form = Uus("38400"))
            {
                // At speed 1, Up gives drive letter b and speed letter i. Releasing Up gives the
                // stop letter x.
                Assert.True(robot.Receives("bi", () => Klahv(form, "OnKeyDown", Keys.Up)));
                Assert.True(robot.Receives("xi", () => Klahv(form, "OnKeyUp", Keys.Up)));
            }
        }

        [Fact]
        public void ArrowKeysPickDriveLetters()
        {
            // Each expected drive letter is paired with its keys in press order. Releasing the
            // same keys must always return the drive to x.
            var letters = new[]
            {
                ('a', new[] { Keys.Down }), ('b', new[] { Keys.Up }), ('c', new[] { Keys.Down, Keys.Right }),
                ('d', new[] { Keys.Up, Keys.Right }), ('e', new[] { Keys.Left }), ('f', new[] { Keys.Right }),
                ('g', new[] { Keys.Left, Keys.Up }), ('h', new[] { Keys.Left, Keys.Down }),
            };
            // No port is opened here, so only the drive field is checked.
            using (var form = new Juhtliides())
            {
                form.Show();
                foreach (var (letter, keys) in letters)
                {
                    Klahv(form, "OnKeyDown", keys);
                    Assert.Equal(letter, form.drive);
                    Klahv(form, "OnKeyUp", keys);
                    Assert.Equal('x', form.drive);
                }
                // A partial repaint of the boxes, as under a window moved away, while Down is held.
                Klahv(form, "OnKeyDown", Keys.Down);
                // Each motor box is painted with only a 120×20 strip clipped. The held drive must
                // stay a, so painting must not reset it.
                MethodInfo paint = typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance);
                using (var bitmap = new Bitmap(120, 200))
                using (var graphics = Graphics.FromImage(bitmap))
                    foreach (string box in new[] { "VasakMootor", "paremMootor" })
                        paint.Invoke(Osa<PictureBox>(form, box), new object[] { new PaintEventArgs(graphics, new Rectangle(0, 0, 120, 20)) });
                Assert.Equal('a', form.drive);
            }
        }

        [Fact]
        public void ArrowLetGoUnderModifierOrAfterFocusLossStops()
        {
            using (var form = Uus("38400"))
            {
                // Up is pressed and then Shift. Up is released with the Shift modifier flag set,
                // and the drive must still stop.
                Klahv(form, "OnKeyDown", Keys.Up, Keys.Shift | Keys.ShiftKey);
                Klahv(form, "OnKeyUp", Keys.Up | Keys.Shift, Keys.ShiftKey);
                Assert.Equal('x', form.drive);
                Assert.True(robot.Receives("bi", () => Klahv(form, "OnKeyDown", Keys.Up)));
                // Moving focus to the speed bar takes focus from textBox1, and that alone must
                // send the stop pair.
                Assert.True(robot.Receives("xi", () => Osa<TrackBar>(form, "Kiirus").Focus()));
            }
        }

        [Fact]
        public void ZAndXStepSpeedOncePerPressWithinLimits()
        {
            using (var form = Uus("38400"))
            {
                TrackBar kiirus = Osa<TrackBar>(form, "Kiirus");
                // Each tuple holds a key, the expected bar value and the expected speed letter.
                // Starting at 1, three Z presses reach 3 and stay there, and X steps back down to
                // 1.
                var steps = new[] { (Keys.Z, 2, 'j'), (Keys.Z, 3, 'k'), (Keys.Z, 3, 'k'), (Keys.X, 2, 'j'), (Keys.X, 1, 'i'), (Keys.X, 1, 'i') };
                foreach (var (key, value, letter) in steps)
                {
                    // Three key-downs per press stand in for auto-repeat. Only one step may happen
                    // per press.
                    Klahv(form, "OnKeyDown", key, key, key);
                    Klahv(form, "OnKeyUp", key);
                    Assert.Equal(value, kiirus.Value);
                    Assert.Equal(letter, form.speed);
                }
            }
        }

        [Fact]
        public void HelpMenuOpensHelpWindow()
        {
            using (var form = new Juhtliides())
            {
                form.Show();
                Osa<ToolStripMenuItem>(form, "Help1").PerformClick();
                // Single also asserts that the menu opened exactly one Help window.
                using (Help help = Application.OpenForms.OfType<Help>().Single())
                {
                    string text = help.Controls.OfType<Label>().Single().Text;
                    Assert.Contains("Connect COM port", text);
                    Assert.Contains("Z raises and X lowers the speed", text);
                }
            }
        }
    }
}
