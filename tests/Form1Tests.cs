using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using ProxyChecker.My;
using Xunit;

namespace ProxyChecker.Tests
{
    // Each test drives Form1 as a user does: it writes the list that Open reads, clicks the form's own
    // buttons and menu item, and closes each message box it expects, asserting the box's caption.
    public class Form1Tests : IDisposable
    {
        // The stand-in from stubs/: an answering proxy.
        private static readonly string Answering = "127.0.0.1:" + Port(StandInProxy.Program.Start(0));
        // A port that takes connections and never answers, so that each row waits out the 3 s timeout.
        private static readonly TcpListener SilentListener = Listen();
        private static readonly string Silent = "127.0.0.1:" + Port(SilentListener);
        private static readonly string Closed = ClosedPort();

        private readonly Form1 form = new Form1();

        static Form1Tests()
        {
            // Mono's WinForms can throw while painting a control that the check's thread changes at
            // that moment, and then opens an error box that waits for Continue. The tests go on as a
            // user who presses Continue would, instead of waiting on that box.
            Application.ThreadException += (sender, e) => { };
        }

        public Form1Tests()
        {
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(Environment.CurrentDirectory, true);
        }

        [Fact]
        public void StartShowsTheMainWindow()
        {
            var start = new Thread(() => MyApplication.Main(new string[0]));
            start.Start();
            Form1 main = null;
            Assert.True(Wait(() => (main = Application.OpenForms.OfType<Form1>().FirstOrDefault(f => f != form)) != null));
            Assert.Equal(new[] { "IP", "Port" }, main.ListView1.Columns.Cast<ColumnHeader>().Select(c => c.Text));
            Assert.Equal("0", main.Label4.Text);
            Assert.Equal("0", main.Label1.Text);
            Assert.False(main.Button4.Enabled || main.Button5.Enabled || main.Button6.Enabled);
            Assert.NotNull(main.Icon);
            Assert.NotNull(main.Button1.Image);
            main.Invoke(new MethodInvoker(main.Close));
            Assert.True(start.Join(10000));
        }

        [Fact]
        public void OpenReadsTheList()
        {
            List(Answering, Silent);
            Open();
            Assert.Equal(new[] { Answering, Silent }, Rows());
            Assert.Equal("2", form.Label4.Text);
        }

        [Fact]
        public void OpenStopsAtALineWithoutPortAndKeepsTheRowsBefore()
        {
            List(Answering, "127.0.0.1", Closed);
            form.Button1.PerformClick();
            Assert.Equal("", Box());
            Assert.True(Wait(() => form.Label4.Text == "1"));
            Assert.Equal(new[] { Answering }, Rows());
        }

        [Fact]
        public void CheckColoursAndCountsEachRow()
        {
            // One answering proxy three times: each check must free its connection for the next.
            List(Answering, Closed, Answering, "127.0.0.1:port", Answering);
            Open();
            Check();
            Assert.Equal(new[] { true, false, true, false, true }, Colours());
            Assert.Equal("3", form.Label1.Text);
            Assert.Equal(5, form.ProgressBar1.Value);
            Assert.True(form.Button1.Enabled && form.Button2.Enabled && form.Button4.Enabled && form.Button5.Enabled && form.Button6.Enabled);
        }

        [Fact]
        public void CheckAgainGivesTheSameResult()
        {
            List(Answering, Closed);
            Open();
            Check();
            Check();
            Assert.Equal(new[] { true, false }, Colours());
            Assert.Equal("1", form.Label1.Text);
        }

        [Fact]
        public void CheckAndExportWithNothingLoaded()
        {
            Assert.Equal("Nothing found", Click(form.Button2));
            Assert.Equal("Nothing found", Click(form.Button3));
        }

        [Fact]
        public void PauseHaltsTheCheckAndContinueGoesOn()
        {
            List(Silent, Answering);
            Open();
            form.Button2.PerformClick();
            Thread.Sleep(500);
            // Continue while running goes on; Open and Check wait until the check is done.
            form.Button6.PerformClick();
            List(Closed);
            form.Button1.PerformClick();
            form.Button2.PerformClick();
            form.Button5.PerformClick();
            Thread.Sleep(4000);
            Assert.Equal(0, form.ProgressBar1.Value);
            form.Button6.PerformClick();
            Assert.Equal("Success", Box());
            CheckEnds();
            Assert.Equal(new[] { false, true }, Colours());
            // Pause and Continue after the end do nothing.
            form.Button5.PerformClick();
            form.Button6.PerformClick();
        }

        [Fact]
        public void StopEndsTheCheck()
        {
            List(Silent, Silent);
            Open();
            form.Button2.PerformClick();
            Thread.Sleep(500);
            Assert.Equal("Success", Click(form.Button4));
            Thread.Sleep(4000);
            Assert.Equal(0, form.ProgressBar1.Value);
            Assert.NotEqual(Color.Red, form.ListView1.Items[1].BackColor);
            Assert.True(form.Button1.Enabled && form.Button2.Enabled);
        }

        [Fact]
        public void ExportWritesTheValidProxies()
        {
            List(Answering, Closed, Answering);
            Open();
            Check();
            Assert.Equal("Proxies saved...", Click(form.Button3));
            string file = Path.Combine(MyProject.Application.Info.DirectoryPath, "checked_proxies.txt");
            Assert.Equal(new[] { Answering, Answering }, File.ReadAllLines(file).Where(l => l != ""));
        }

        [Fact]
        public void CopyPutsTheSelectedRowsOnTheClipboard()
        {
            List(Answering, Closed, Silent);
            Open();
            form.ListView1.Items[0].Selected = true;
            form.ListView1.Items[2].Selected = true;
            form.CopyToolStripMenuItem.PerformClick();
            Assert.Equal(new[] { Answering, Silent }, Clipboard.GetText().Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries));
            form.ListView1.SelectedItems.Clear();
            form.CopyToolStripMenuItem.PerformClick();
            Assert.False(Clipboard.ContainsText());
        }

        private static void List(params string[] lines)
        {
            File.WriteAllLines(Path.Combine(Environment.CurrentDirectory, "Free Proxies by galtalor.txt"), lines);
        }

        private void Open()
        {
            int count = File.ReadAllLines(Path.Combine(Environment.CurrentDirectory, "Free Proxies by galtalor.txt")).Length;
            form.Button1.PerformClick();
            Assert.True(Wait(() => form.Label4.Text == count.ToString()));
        }

        private void Check()
        {
            form.Button2.PerformClick();
            Assert.Equal("Success", Box());
            CheckEnds();
        }

        // Waits, still handling the form's messages, until the check's thread has ended: after its
        // box it enables Open and Check again.
        private void CheckEnds()
        {
            var thread = (Thread)typeof(Form1).GetField("t_start", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.True(Wait(() => !thread.IsAlive));
        }

        private string[] Rows()
        {
            return form.ListView1.Items.Cast<ListViewItem>().Select(i => i.Text + ":" + i.SubItems[1].Text).ToArray();
        }

        // For each row: true when green, false when red; fails on a row of another colour.
        private bool[] Colours()
        {
            return form.ListView1.Items.Cast<ListViewItem>().Select(i =>
            {
                Assert.Contains(i.BackColor, new[] { Color.GreenYellow, Color.Red });
                Assert.Equal(i.BackColor, i.SubItems[1].BackColor);
                return i.BackColor == Color.GreenYellow;
            }).ToArray();
        }

        // Clicks a button whose message box opens on this thread, and gives that box's caption.
        private static string Click(Button button)
        {
            Task<string> box = Task.Run(() => Box());
            button.PerformClick();
            return box.Result;
        }

        // Waits for a message box, closes it and gives its caption; null when none opens.
        private static string Box()
        {
            Form box = null;
            if (!Wait(() => (box = Application.OpenForms.Cast<Form>().ToArray().FirstOrDefault(f => !(f is Form1))) != null))
            {
                return null;
            }
            string caption = box.Text;
            box.Invoke(new MethodInvoker(box.Close));
            Wait(() => !Application.OpenForms.Cast<Form>().ToArray().Contains(box));
            return caption;
        }

        private static bool Wait(Func<bool> done)
        {
            for (int i = 0; i < 400; i++)
            {
                if (done())
                {
                    return true;
                }
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return false;
        }

        private static TcpListener Listen()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        private static int Port(TcpListener listener)
        {
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        private static string ClosedPort()
        {
            TcpListener listener = Listen();
            listener.Stop();
            return "127.0.0.1:" + Port(listener);
        }
    }
}
