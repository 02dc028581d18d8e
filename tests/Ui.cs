using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ImageFileRename.Properties;
using Xunit;

// Forms on several threads at once are not safe under Mono.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ImageFileRename.Tests
{
    /// <summary>
    /// Drives the real frm_Main: its controls and private handlers by reflection, modal dialogs
    /// answered from a timer, the background worker pumped to its end.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// A start with the masks at their defaults, as on the first start.
        /// </summary>
        public static frm_Main NewForm()
        {
            Settings.Default.FileMask = "'Y''M''D'-'h''m''s'.jpg";
            Settings.Default.FileMaskNoDate = "Pic.jpg";
            return Start();
        }

        public static frm_Main Start()
        {
            // What Application.Run gives the program's thread, so the worker reports back here.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            frm_Main form = new frm_Main();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Click(frm_Main form, string button)
        {
            object control = Get<object>(form, button);
            if (control is ToolStripItem)
            {
                ((ToolStripItem)control).PerformClick();
            }
            else
            {
                ((Button)control).PerformClick();
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the action while a timer answers each modal dialog it opens, in order.
        /// Returns the dialogs in the order they were answered.
        /// </summary>
        public static List<Form> Answering(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> left = new Queue<Action<Form>>(answers);
            List<Form> seen = new List<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !seen.Contains(f));
                if (dialog != null && left.Count > 0)
                {
                    seen.Add(dialog);
                    left.Dequeue()(dialog);
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            Assert.Empty(left);
            return seen;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return dialog => dialog.DialogResult = result;
        }

        public static void WaitForWorker(frm_Main form)
        {
            BackgroundWorker worker = Get<BackgroundWorker>(form, "backgroundWorker");
            ToolStrip toolStrip = Get<ToolStrip>(form, "toolStrip1");
            DateTime until = DateTime.Now.AddSeconds(60);
            while ((worker.IsBusy || !toolStrip.Enabled) && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.False(worker.IsBusy, "worker still running");
        }

        /// <summary>
        /// Types the folder, searches and answers the question about reading dates.
        /// </summary>
        public static ListView Search(frm_Main form, string folder, bool subFolders, DialogResult readDates)
        {
            Get<TextBox>(form, "txt_Path").Text = folder;
            Get<CheckBox>(form, "chk_SubFolders").Checked = subFolders;
            Answering(() => Click(form, "toolStripButton_Search"), Answer(readDates));
            WaitForWorker(form);
            return Get<ListView>(form, "lsv_Files");
        }

        public static Dictionary<string, string> Planned(ListView list)
        {
            return list.Items.Cast<ListViewItem>().ToDictionary(i => i.Text, i => i.SubItems[1].Text);
        }

        public static string Rel(string path)
        {
            return path.Replace('/', Path.DirectorySeparatorChar);
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "ifr-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Writes a JPEG; with a date ("2012:07:04 13:05:09") it gets an EXIF block whose
        /// IFD0 holds tag 306 (DateTime).
        /// </summary>
        public static string Jpeg(string folder, string name, int width, int height, string date)
        {
            string file = Path.Combine(folder, Rel(name));
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            byte[] jpeg;
            using (Bitmap b = new Bitmap(width, height))
            using (MemoryStream ms = new MemoryStream())
            {
                using (Graphics g = Graphics.FromImage(b))
                {
                    g.Clear(Color.SteelBlue);
                }
                b.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }
            using (FileStream fs = File.Create(file))
            {
                fs.Write(jpeg, 0, 2);
                if (date != null)
                {
                    // APP1: "Exif\0\0", little-endian TIFF header, IFD0 with one ASCII entry.
                    byte[] text = Encoding.ASCII.GetBytes(date + "\0");
                    MemoryStream tiff = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(tiff);
                    w.Write(Encoding.ASCII.GetBytes("II"));
                    w.Write((ushort)42);
                    w.Write(8);
                    w.Write((ushort)1);
                    w.Write((ushort)306);
                    w.Write((ushort)2);
                    w.Write(text.Length);
                    w.Write(26);
                    w.Write(0);
                    w.Write(text);
                    byte[] body = tiff.ToArray();
                    int length = 2 + 6 + body.Length;
                    fs.Write(new byte[] { 0xFF, 0xE1, (byte)(length >> 8), (byte)length }, 0, 4);
                    fs.Write(Encoding.ASCII.GetBytes("Exif\0\0"), 0, 6);
                    fs.Write(body, 0, body.Length);
                }
                fs.Write(jpeg, 2, jpeg.Length - 2);
            }
            return file;
        }
    }
}
