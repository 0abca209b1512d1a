/*
 * Loads proxies as host:port lines from a text file into a two-column list, then tests each one on
 * a background thread by sending a web request through it, colouring each row green or red and
 * counting the successes. Open and Check each start their own thread, and those threads set the
 * form's controls directly, which the Load handler allows by turning off the cross-thread check.
 * The check thread is kept in t_start, so Stop, Pause and Continue act on the latest check
 * started. Valid proxies gather in SavedProxys, which Export writes out and the next check resets.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ProxyChecker
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : global::System.Windows.Forms.Form
    {
        private string SavedProxys;
        /// <summary>
        /// Null until Check is first clicked; Stop before that finds it null and shows its failure
        /// message.
        /// </summary>
        private Thread t_start;

        /// <summary>
        /// Runs on the check thread and tests rows in list order, one request at a time, so a list
        /// of n rows can take up to about n times the timeout.
        /// </summary>
        private void checkproxy()
        {
            ProgressBar1.Value = 0;
            // Each run counts and saves only its own valid proxies.
            SavedProxys = null;
            Label1.Text = "0";
            ProgressBar1.Maximum = ListView1.Items.Count;
            // With no rows lastIndex is -1 and the loop never runs, though Check only starts this
            // when rows exist.
            int lastIndex = checked(ListView1.Items.Count - 1);
            for (int i = 0; i <= lastIndex; i = checked(i + 1))
            {
                // Lets the port cell keep its own colour; with row styling on, the sub-item colour
                // set below would be ignored.
                ListView1.Items[i].UseItemStyleForSubItems = false;
                try
                {
                    string host = ListView1.Items[i].SubItems[0].Text;
                    // A port that is not a whole number throws here, so the row is marked red like
                    // a failed proxy.
                    int port = Conversions.ToInteger(ListView1.Items[i].SubItems[1].Text);
                    HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create("http://www.google.com");
                    WebProxy webProxy = new WebProxy(host, port);
                    // Milliseconds: a proxy that needs more than three seconds to answer counts as
                    // invalid.
                    httpWebRequest.Timeout = 3000;
                    httpWebRequest.Proxy = webProxy;
                    // Only a response without an exception counts as valid; the response is closed
                    // unread, which frees its connection to the proxy for the next check.
                    httpWebRequest.GetResponse().Close();
                    SavedProxys = SavedProxys + "\r\n" + host + ":" + Conversions.ToString(port);
                    // The count lives in the label text itself, e.g. "2" is read, becomes 3 and is
                    // written back as "3".
                    Label1.Text = checked(Convert.ToInt32(Label1.Text) + 1).ToString();
                    ListView1.Items[i].BackColor = Color.GreenYellow;
                    ListView1.Items[i].SubItems[1].BackColor = Color.GreenYellow;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    ListView1.Items[i].BackColor = Color.Red;
                    ListView1.Items[i].SubItems[1].BackColor = Color.Red;
                    ProjectData.ClearProjectError();
                }
                ProgressBar1.Value = checked(ProgressBar1.Value + 1);
                // With 5 rows the bar reaches 5 only after the fifth row, so the message and
                // re-enabling of Open and Check happen once, at the end.
                if (ProgressBar1.Value == ListView1.Items.Count)
                {
                    Interaction.MsgBox("Checking done", MsgBoxStyle.Information, "Success");
                    Button1.Enabled = true;
                    Button2.Enabled = true;
                    break;
                }
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Reading runs off the UI thread, so a long file does not freeze the form.
            var thread = new Thread(OpenProxys);
            thread.IsBackground = true;
            thread.Start();
        }

        private void OpenProxys()
        {
            // Clearing first keeps index equal to the position of each newly added row.
            ListView1.Items.Clear();
            int index = 0;
            StreamReader streamReader = null;
            try
            {
                // The file is looked for in the process's current directory, which Export does not
                // use.
                string path = Environment.CurrentDirectory + "\\Free Proxies by galtalor.txt";
                streamReader = new StreamReader(path);
                while (!streamReader.EndOfStream)
                {
                    string line = streamReader.ReadLine();
                    // Only the first two parts are used; anything after a second ':' is dropped.
                    string[] parts = line.Split(':');
                    // Read before the row is added, so a line without ':' throws and adds no row.
                    string port = parts[1];
                    ListView1.Items.Add(parts[0]);
                    ListView1.Items[index].SubItems.Add(port);
                    index = checked(index + 1);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // Closes the file, also when a line without ':' ends the reading early.
                streamReader?.Close();
                ListView1.OwnerDraw = false;
                this.ListView1.View = System.Windows.Forms.View.Details;
            }
            // Shows the rows loaded, also when a bad line stopped reading partway, since rows
            // added before it stay.
            Label4.Text = Conversions.ToString(ListView1.Items.Count);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            if (ListView1.Items.Count > 0)
            {
                // A Thread can only be started once, so every Check click makes a new one.
                t_start = new Thread(StartChecking);
                t_start.IsBackground = true;
                t_start.Start();
                // Open and Check wait until this check is done or stopped, as they would change
                // the rows and the progress bar that it reads.
                Button1.Enabled = false;
                Button2.Enabled = false;
                Button4.Enabled = true;
                Button5.Enabled = true;
                Button6.Enabled = true;
            }
            else
            {
                Interaction.MsgBox("No proxies loaded!", MsgBoxStyle.Critical, "Nothing found");
            }
        }

        public Form1()
        {
            Load += Form1_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough]
        private void StartChecking()
        {
            checkproxy();
        }
      private void Form1_Load(Object sender, System.EventArgs e)
      {
          // Open and Check threads set rows, labels and the progress bar directly, which only
          // works with this check turned off.
          Control.CheckForIllegalCrossThreadCalls = false;
      }
      private void Button4_Click(Object sender, System.EventArgs e)
      {
          try
          {
              this.t_start.Abort();
              Interaction.MsgBox("Stopped", MsgBoxStyle.Information, "Success");
              // Row colours and the valid count stay as the stopped check left them; only the bar
              // is reset.
              this.ProgressBar1.Value = 0;
              this.Button1.Enabled = true;
              this.Button2.Enabled = true;
          }
          catch (Exception ex)
          {
              ProjectData.SetProjectError(ex);
              Interaction.MsgBox("Stopping failed", MsgBoxStyle.Critical, "Error");
              ProjectData.ClearProjectError();
          }
      }
      
      private void Button3_Click(Object sender, System.EventArgs e)
      {
          if (this.ListView1.Items.Count > 0)
          {
              // Written next to the program's executable; after a stopped check it holds the
              // proxies found before the stop.
              File.WriteAllText(My.MyProject.Application.Info.DirectoryPath + "\\checked_proxies.txt", this.SavedProxys);
              Interaction.MsgBox("Saved sucessfully", MsgBoxStyle.Information, "Proxies saved...");
          }
          else
          {
              Interaction.MsgBox("No proxies loaded!", MsgBoxStyle.Critical, "Nothing found");
          }
      }
      
      private void Button5_Click(Object sender, System.EventArgs e)
      {
          try
          {
              this.t_start.Suspend();
          }
          catch (ThreadStateException ex)
          {
              // The check has already ended or been stopped: there is nothing to pause.
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
          }
      }
      
      private void Button6_Click(Object sender, System.EventArgs e)
      {
          try
          {
              this.t_start.Resume();
          }
          catch (ThreadStateException ex)
          {
              // The check is not paused: it runs on, has ended or was stopped.
              ProjectData.SetProjectError(ex);
              ProjectData.ClearProjectError();
          }
      }
      
      private void CopyToolStripMenuItem_Click(Object sender, System.EventArgs e)
      {
          // Cleared before collecting, so Copy with no row selected leaves the clipboard empty.
          Clipboard.Clear();
          string str = "";
         
          foreach (ListViewItem item in this.ListView1.SelectedItems)
          {
              str += item.SubItems[0].Text + ":" + item.SubItems[1].Text + "\r\n";
          }
         
          if (str.Length < 1)
          {
              return;
          }
          My.MyProject.Computer.Clipboard.SetText(str);
      }
      
      private void LinkLabel1_LinkClicked(Object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
          // Opens the address with the system's default handler for web links.
          Process.Start("http://www.galtalor.example");
      }
      
    }
    
}
