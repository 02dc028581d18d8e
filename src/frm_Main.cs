/*
 * Lists the .jpg files of a folder, with subfolders if chosen, reads a capture date stored in each
 * checked image, and plans a new name for every file from a mask whose 'Y', 'M', 'D', 'h', 'm' and
 * 's' placeholders are filled from that date. Each ListViewItem carries its own state: Text is the
 * path relative to mSearchDirectory, Name is the folder part of that path, Tag is the DateTime
 * once it has been read, and sub-item 1 holds the planned name plus a clash counter kept in its
 * Tag. SearchFiles fills the list. backgroundWorker_DoWork then reads dates, renames files or
 * exports resized copies, depending on the Work object it is given. RefreshFileNames recomputes
 * every planned name, numbers duplicates and re-derives the checks, so it runs after each change
 * to a date or a mask.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.IO;

namespace ImageFileRename
{
    public partial class frm_Main : Form
    {
        /// <summary>
        /// Last accepted name mask. txt_FileName_TextChanged restores it when an edit stops ending
        /// in ".jpg", and GetFileName and CheckFileName read it.
        /// </summary>
        private string mFileName = "";
        /// <summary>
        /// Last accepted mask for files without a date. CheckFileName treats any file starting with
        /// its stem as already named.
        /// </summary>
        private string mFileNameNoDate = "";
        /// <summary>
        /// Prefix joined to every item's relative path in DoWork. It stays empty until txt_Path
        /// raises TextChanged.
        /// </summary>
        private string mSearchDirectory = "";

        public frm_Main()
        {
            InitializeComponent();

            // Seeding both masks from the designer defaults gives the TextChanged handlers a value
            // to fall back on if the stored masks set in frm_Main_Load are rejected.
            mFileName = txt_FileName.Text;
            mFileNameNoDate = txt_FileNameNoDate.Text;
            // Turning the check off lets backgroundWorker_DoWork read and change list items and
            // show message boxes from the worker thread without WinForms raising an exception.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            // Assigning txt_Path.Text raises txt_Path_TextChanged when the stored path differs
            // from the empty start text, and that handler sets mSearchDirectory. The two mask
            // assignments below likewise pass through their .jpg check.
            txt_Path.Text = Properties.Settings.Default.SelectedPath;
            txt_FileName.Text = Properties.Settings.Default.FileMask;
            txt_FileNameNoDate.Text = Properties.Settings.Default.FileMaskNoDate;
            chk_SubFolders.Checked = Properties.Settings.Default.SubFolder;
            toolStripStatusLabel1.Text = "geladen";
            toolStripProgressBar1.Value = 100;
        }

        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // CancelAsync only raises a request flag on the worker. The settings below are saved
            // whether or not a run is still going.
            this.backgroundWorker.CancelAsync();
            Properties.Settings.Default.SelectedPath = txt_Path.Text;
            Properties.Settings.Default.FileMask = txt_FileName.Text;
            Properties.Settings.Default.FileMaskNoDate = txt_FileNameNoDate.Text;
            Properties.Settings.Default.SubFolder = chk_SubFolders.Checked;
            Properties.Settings.Default.Save();
        }

        private void cmd_Browse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path. On OK, the new path fires txt_Path_TextChanged
            // before SearchFiles reads mSearchDirectory.
            folderBrowserDialog.SelectedPath = txt_Path.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                lsv_Files.Items.Clear();
                txt_Path.Text = folderBrowserDialog.SelectedPath;
                SearchFiles();
            }
        }

        private void cmd_Search_Click(object sender, EventArgs e)
        {
            SearchFiles();
        }

        private void cmd_ReadDate_Click(object sender, EventArgs e)
        {
            DisableAll();
            // RunWorkerAsync throws while the worker is busy. DisableAll keeps the tool strip off
            // until RunWorkerCompleted calls EnableAll.
            backgroundWorker.RunWorkerAsync(new Work(false));
        }

        private void cmd_Rename_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Sollen die selektierten Dateien wirklich umbenannt werden?", "Dateien umbenennen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DisableAll();
                // Work(true) takes the rename branch, which moves each checked file to the name
                // planned in sub-item 1.
                backgroundWorker.RunWorkerAsync(new Work(true));
            }
        }

        private void cmd_ChangeDate_Click(object sender, EventArgs e)
        {
            bool add = false;
            // Both buttons share this handler and are told apart by caption, so changing the
            // Addieren caption would turn that button into a second subtract.
            if (((Button)sender).Text == "Addieren")
            {
                add = true;
            }

            foreach (ListViewItem item in lsv_Files.Items)
            {
                // Only checked items whose date was read are shifted. Items without a date keep
                // their no-date name.
                if (item.Checked && item.Tag != null && item.Tag.GetType() == typeof(DateTime))
                {
                    DateTime d = (DateTime)item.Tag;
                    try
                    {
                        // d is a local copy. If any field fails to parse, or a step leaves the
                        // DateTime range, the empty catch leaves item.Tag untouched rather than
                        // half-shifted.
                        if (add)
                        {
                            d = d.AddYears(Int32.Parse(txt_Jahre.Text));
                            d = d.AddDays(Int32.Parse(txt_Tage.Text));
                            d = d.AddHours(Int32.Parse(txt_Stunden.Text));
                            d = d.AddMinutes(Int32.Parse(txt_Minuten.Text));
                        }
                        else
                        {
                            // The reverse of adding: days, hours and minutes first, then the years.
                            TimeSpan t = new TimeSpan(Int32.Parse(txt_Tage.Text), Int32.Parse(txt_Stunden.Text), Int32.Parse(txt_Minuten.Text), 0);
                            // TimeSpan normalises overlong fields, so 0 days, 25 hours and 90
                            // minutes make 1 day, 2 hours and 30 minutes.
                            d = d.Subtract(t).AddYears(-Int32.Parse(txt_Jahre.Text));
                        }
                        item.Tag = d;
                    }
                    catch{ }
                }
            }
            // RefreshFileNames rebuilds the planned names from the new dates and also resets which
            // items are checked.
            RefreshFileNames();
        }

        private void cmd_SelectAll_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lsv_Files.Items)
            {
                item.Checked = true;
            }
        }

        private void cmd_AllDate_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lsv_Files.Items)
            {
                // A non-null Tag means DoWork read a date. Items whose read failed or never ran
                // are unchecked.
                if (item.Tag != null)
                {
                    item.Checked = true;
                }
                else
                {
                    item.Checked = false;
                }
            }
        }

        private void cmd_SelectNone_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lsv_Files.Items)
            {
                item.Checked = false;
            }
        }

        private void cmd_change_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lsv_Files.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        private void toolStripButton_Export_Click(object sender, EventArgs e)
        {
            // The export folder defaults to Exported inside the searched path. The dialog's values
            // become a Work whose non-zero ResHigh selects the export branch of DoWork.
            frm_WebExport dlg = new frm_WebExport(Path.Combine(txt_Path.Text, "Exported"));
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                Work work = new Work(dlg.Path, dlg.ResolutionHigh, dlg.ResolutionLow, dlg.ResolutionRelated, dlg.Quality);
                DisableAll();
                backgroundWorker.RunWorkerAsync(work);
            }
        }

        private void txt_Path_TextChanged(object sender, EventArgs e)
        {
            mSearchDirectory = txt_Path.Text;
            // A trailing folder separator is needed, because paths are built by plain
            // concatenation and the prefix is cut off with Replace.
            if (!mSearchDirectory.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                mSearchDirectory += Path.DirectorySeparatorChar;
            }
            // Clearing the list stops old items from being joined to the new prefix.
            lsv_Files.Items.Clear();
        }

        private void txt_FileName_TextChanged(object sender, EventArgs e)
        {
            // Any edit that stops ending in ".jpg", including a keystroke that removes part of it,
            // is rejected and the previous mask is restored. That assignment fires this handler
            // again, which then accepts the restored mask.
            if (!txt_FileName.Text.EndsWith(".jpg"))
            {
                MessageBox.Show("Nur *.jpg ist als Dateiname erlaubt.");
                txt_FileName.Text = mFileName;
                return;
            }
            mFileName = txt_FileName.Text;
            RefreshFileNames();
        }

        private void txt_FileNameNoDate_TextChanged(object sender, EventArgs e)
        {
            // Same check for the no-date mask, falling back to mFileNameNoDate.
            if (!txt_FileNameNoDate.Text.EndsWith(".jpg"))
            {
                MessageBox.Show("Nur *.jpg ist als Dateiname erlaubt.");
                txt_FileNameNoDate.Text = mFileNameNoDate;
                return;
            }
            mFileNameNoDate = txt_FileNameNoDate.Text;
            RefreshFileNames();
        }

        private void TextChange(object sender, EventArgs e)
        {
            int num;
            // Any text that is not a whole Int32, an empty box included, becomes "0". Setting Text
            // raises this handler again, this time with valid text.
            if (!Int32.TryParse(((TextBox)sender).Text, out num))
            {
                ((TextBox)sender).Text = "0";
            }
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // UserState is the status string that every ReportProgress call in DoWork passes.
            toolStripStatusLabel1.Text = e.UserState.ToString();
            toolStripProgressBar1.Value = e.ProgressPercentage;
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            toolStripProgressBar1.Value = 100;
            toolStripStatusLabel1.Text = "Beendet.";
            // A run that threw, e.g. on a malformed date tag, has no Result to read; its error is
            // shown instead.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            else if (e.Result is bool && (bool)e.Result)
            {
                // Result is true only after the read or rename branch has handled at least one
                // checked item. Export sets false, and a run with nothing checked leaves Result
                // null, so neither case refreshes the names.
                RefreshFileNames();
            }

            EnableAll();
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            Work work = (Work)e.Argument;

            // Log File
            StreamWriter writer = null;

            // Images
            EncoderParameters eps = null;
            ImageCodecInfo ici = null;

            int i = 0;
            // Progress is 100.0 / itemCount * i, so the 3rd of 4 items reports 75. An empty list
            // never enters the loop, so this division is never reached.
            int itemCount = this.lsv_Files.Items.Count;
            // A non-zero ResHigh selects export. Only in that case are the JPEG quality, the
            // encoder, the output folder and the appended LogFile.txt prepared, and writer is used
            // only under the same condition.
            if (work.ResHigh != 0)
            {
                // Parameter wegen Qualität des JPEGs setzen
                eps = new EncoderParameters(1);
                eps.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)work.Quality);
                ici = GetEncoderInfo("image/jpeg");
                if (!Directory.Exists(work.Path))
                {
                    Directory.CreateDirectory(work.Path);
                }
                writer = new StreamWriter(Path.Combine(work.Path, "LogFile.txt"), true);
                writer.WriteLine("Started " + DateTime.Now.ToString());
            }

            // Every item counts toward i, checked or not, so skipped items still advance the
            // progress bar.
            foreach (ListViewItem item in lsv_Files.Items)
            {
                i++;
                if (item.Checked)
                {
                    if (work.ResHigh == 0)
                    {
                        if (work.Rename == false)
                        {
                            // Read Date
                            string dateTag = "";
                            try
                            {
                                // Item paths are relative, so the file is opened through
                                // mSearchDirectory. The using block releases the file before a
                                // later rename moves it.
                                using (Image image = Image.FromFile(mSearchDirectory + item.Text))
                                {
                                    // Property item 306 is turned into text. A missing property or
                                    // an unreadable file throws into the empty catch and leaves
                                    // dateTag empty, so the item keeps any earlier Tag.
                                    dateTag = System.Text.Encoding.Default.GetString(image.GetPropertyItem(306).Value);
                                }
                            }
                            catch
                            {
                            }
                            if (!String.IsNullOrEmpty(dateTag))
                            {
                                // After these replacements the text is expected to read
                                // YYYYMMDD-hhmmss, 15 characters long: colons removed, the space
                                // turned into '-', NULs dropped. The substrings below take year at
                                // 0, month at 4, day at 6, hour at 9, minute at 11 and second at
                                // 13.
                                dateTag = dateTag.Replace(":", "");
                                dateTag = dateTag.Replace(" ", "-");
                                dateTag = dateTag.Replace("\0", "");
                                // A value made only of zeros is skipped, which leaves the item
                                // undated.
                                if (dateTag != "00000000-000000")
                                {
                                    int year = int.Parse(dateTag.Substring(0, 4));
                                    int day = int.Parse(dateTag.Substring(6, 2));
                                    int month = int.Parse(dateTag.Substring(4, 2));
                                    int hour = int.Parse(dateTag.Substring(9, 2));
                                    int minute = int.Parse(dateTag.Substring(11, 2));
                                    int second = int.Parse(dateTag.Substring(13, 2));
                                    // A part out of range for DateTime throws here, uncaught, and
                                    // ends the whole run.
                                    DateTime captureDate = new DateTime(year, month, day, hour, minute, second);

                                    lock (this.lsv_Files)
                                    {
                                        item.Tag = captureDate;
                                        // SetSubItemName shows the dated name at once. Duplicate
                                        // numbering waits for RefreshFileNames after the run.
                                        this.SetSubItemName(item);
                                    }
                                }
                            }
                            worker.ReportProgress((int)(100.0 / itemCount * i), "Datum auslesen... '" + item.Text + "' gelesen.");
                            e.Result = true;
                        }
                        else
                        {
                            // Rename
                            string newName = item.SubItems[1].Name;
                            if (!String.IsNullOrEmpty(newName))
                            {
                                newName = newName.Replace(".jpg", "");
                                if (item.SubItems[1].Tag != null)
                                {
                                    newName += item.SubItems[1].Tag.ToString();
                                }
                                newName += ".jpg";
                                try
                                {
                                    // Both paths are relative to mSearchDirectory, which always
                                    // ends in a folder separator. Items from subfolders keep their
                                    // folder in item.Text.
                                    File.Move(mSearchDirectory + item.Text, mSearchDirectory + newName);
                                    lock (this.lsv_Files)
                                    {
                                        // Updating the item text keeps later DoWork runs and
                                        // CheckFileName pointed at the moved file.
                                        item.SubItems[0].Text = newName;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed move, for example one whose target already exists,
                                    // is shown, and the loop goes on with the next item.
                                    MessageBox.Show(ex.Message);
                                }
                                worker.ReportProgress((int)(100.0 / itemCount * i), "Dateien umbenennen... '" + item.Text + "' umbenannt.");
                            }
                            e.Result = true;
                        }
                    }
                    else
                    {
                        Bitmap b = null;
                        try
                        {
                            // Copy the File to its new place
                            string fromFile = mSearchDirectory + item.Text;
                            // Path.Combine keeps each item's relative subfolder under the export
                            // path, so the folder tree is mirrored.
                            string toFile = Path.Combine(work.Path, item.Text);
                            string toDir = Path.GetDirectoryName(toFile);

                            // Create folder if it doesn't exist
                            if (!Directory.Exists(toDir))
                            {
                                Directory.CreateDirectory(toDir);
                            }

                            // Info
                            worker.ReportProgress((int)(100.0 / itemCount * i), "Exportieren... '" + item.Text);

                            // Check the size
                            b = new Bitmap(fromFile);
                            int size_x, size_y;
                            // Relative mode fits the longer side to ResHigh and scales the other
                            // side. With ResHigh 1024, 4000x3000 becomes 1024x768 and 3000x4000
                            // becomes 768x1024.
                            if (work.ResRel)
                            {
                                if (b.Width > b.Height)
                                {
                                    size_x = work.ResHigh;
                                    size_y = (int)(((float)work.ResHigh / b.Width) * b.Height);
                                }
                                else
                                {
                                    size_x = (int)(((float)work.ResHigh / b.Height) * b.Width);
                                    size_y = work.ResHigh;
                                }
                            }
                            else
                            {
                                // Fixed mode uses ResHigh for the longer side and ResLow for the
                                // shorter one without keeping the aspect ratio. A square image
                                // takes the portrait branch.
                                if (b.Width > b.Height)
                                {
                                    size_x = work.ResHigh;
                                    size_y = work.ResLow;
                                }
                                else
                                {
                                    size_x = work.ResLow;
                                    size_y = work.ResHigh;
                                }
                            }
                            // Only an image larger in both directions is re-encoded. Otherwise the
                            // file is copied unchanged, and File.Copy throws if the target already
                            // exists; the catch below logs that as an error.
                            if (size_x < b.Width && size_y < b.Height)
                            {
                                writer.WriteLine("   Resize: " + item.Text + ", " + b.Width.ToString() + "x" + b.Height.ToString() + " to " + size_x.ToString() + "x" + size_y.ToString());
                                using (Bitmap after = ResizeBitmap(b, size_x, size_y))
                                {
                                    after.Save(toFile, ici, eps);
                                }
                                b.Dispose();
                            }
                            else
                            {
                                writer.WriteLine(" - Copy: " + item.Text + ", " + b.Width.ToString() + "x" + b.Height.ToString());
                                File.Copy(fromFile, toFile);
                            }
                        }
                        catch (Exception ex)
                        {
                            writer.WriteLine(" - Error: " + ex.Message);
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // The source is released on the copy and error paths too, so the
                            // file is not held open.
                            if (b != null)
                            {
                                b.Dispose();
                            }
                        }
                        // false tells RunWorkerCompleted not to refresh the names.
                        e.Result = false;
                    }
                }
                else
                {
                    worker.ReportProgress((int)(100.0 / itemCount * i), "Überspringen... '" + item.Text);
                }
            }

            if (work.ResHigh != 0)
            {
                // A finish line and a blank line separate this run from the next one appended to
                // the same log.
                writer.WriteLine("Finished " + DateTime.Now.ToString());
                writer.WriteLine(" ");
                writer.Close();
            }
        }
       
        private void SearchFiles()
        {
            DisableAll();

            toolStripProgressBar1.Value = 0;
            // This runs on the UI thread. The list is refilled from scratch, so dates read before
            // are dropped.
            lsv_Files.Items.Clear();
            if (Directory.Exists(mSearchDirectory))
            {
                toolStripStatusLabel1.Text = "Dateien suchen...";
                SearchOption option = SearchOption.TopDirectoryOnly;
                if (this.chk_SubFolders.Checked)
                {
                    option = SearchOption.AllDirectories;
                }
                foreach (string f in Directory.GetFiles(mSearchDirectory, "*.jpg", option))
                {
                    // Removing the prefix gives the relative path, e.g. "sub\a.jpg", which also
                    // becomes the item's key. Name then gets the folder part, "sub\", or "" for
                    // files directly in the folder.
                    string fName = Path.GetFullPath(f).Replace(mSearchDirectory, "");
                    ListViewItem item = lsv_Files.Items.Add(fName, fName, 0);
                    item.Name = fName.Replace(Path.GetFileName(f), "");
                }
                toolStripStatusLabel1.Text = "Dateien suchen beendet.";
            }
            else
            {
                toolStripStatusLabel1.Text = "Ordner existiert nicht: '" + mSearchDirectory + "'.";
            }
            // DoEvents lets the list paint before the refresh and the question below.
            Application.DoEvents();

            // New items get their planned names and checks here, before the user is asked about
            // reading dates.
            RefreshFileNames();
            toolStripProgressBar1.Value = 100;

            EnableAll();
            // Yes starts the same date-reading run as cmd_ReadDate_Click, on the items
            // RefreshFileNames has just checked.
            if (MessageBox.Show("Soll für die selektierten Dateien das Aufnahme-Datum gelesen werden?", "Datum auslesen?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                DisableAll();
                backgroundWorker.RunWorkerAsync(new Work(false));
            }
        }

        /// <summary>
        /// Returns the planned file name. A DateTime fills the placeholders, null gives the no-date
        /// mask text, and any other object gives the raw mask.
        /// </summary>
        private string GetFileName(object captureDate)
        {
            string fileName = mFileName;
            if (captureDate != null)
            {
                if (captureDate.GetType() == typeof(DateTime))
                {
                    DateTime d = (DateTime)captureDate;
                    string y = d.Year.ToString();
                    string mo = d.Month.ToString();
                    // Month, day, hour, minute and second are padded to two digits, so hour 7
                    // gives "07". The year is not padded.
                    if (d.Month < 10)
                    {
                        mo = "0" + mo;
                    }
                    string da = d.Day.ToString();
                    if (d.Day < 10)
                    {
                        da = "0" + da;
                    }
                    string h = d.Hour.ToString();
                    if (d.Hour < 10)
                    {
                        h = "0" + h;
                    }
                    string mi = d.Minute.ToString();
                    if (d.Minute < 10)
                    {
                        mi = "0" + mi;
                    }
                    string s = d.Second.ToString();
                    if (d.Second < 10)
                    {
                        s = "0" + s;
                    }

                    // Replace is case-sensitive, so 'M' for month and 'm' for minute stay apart.
                    fileName = fileName.Replace("'Y'", y);
                    fileName = fileName.Replace("'M'", mo);
                    fileName = fileName.Replace("'D'", da);
                    fileName = fileName.Replace("'h'", h);
                    fileName = fileName.Replace("'m'", mi);
                    fileName = fileName.Replace("'s'", s);

                    return fileName;
                }
            }
            else
            {
                // This reads the text box, not mFileNameNoDate. Both hold the same text once a
                // valid edit is accepted.
                fileName = this.txt_FileNameNoDate.Text;
            }
            return fileName;
        }

        /// <summary>
        /// Returns true when a file's current name already fits one of the masks, so
        /// RefreshFileNames leaves that file unchecked.
        /// </summary>
        private bool CheckFileName(ListViewItem item)
        {
            string text = item.SubItems[0].Text;
            if (!String.IsNullOrEmpty(item.Name))
            {
                // The folder prefix is removed so only the file name is compared.
                text = text.Replace(item.Name, "");
            }
            // Any name starting with the no-date stem counts. With "Pic.jpg", both "Pic003.jpg"
            // and "Picture.jpg" match.
            if (text.StartsWith(mFileNameNoDate.Replace(".jpg", "")))
            {
                return true;
            }
            string search = mFileName;
            search = search.Replace(".jpg", "");
            // Each placeholder becomes as many ':' wildcards as the digits it yields. The default
            // mask turns into 8 ':', a '-', then 6 ':', 15 characters in all.
            search = search.Replace("'Y'", "::::");
            search = search.Replace("'M'", "::");
            search = search.Replace("'D'", "::");
            search = search.Replace("'h'", "::");
            search = search.Replace("'m'", "::");
            search = search.Replace("'s'", "::");
            search = search.Replace(".jpg", "");
            text = text.Replace(".jpg", "");
            // A name 4 characters longer is cut back, which drops a "_000" style counter added to
            // dated duplicates.
            if ((search.Length + 4) == text.Length)
            {
                text = text.Substring(0, text.Length - 4);
            }
            if (search.Length == text.Length)
            {
                for (int i = 0; i < search.Length; i++)
                {
                    // ':' positions accept any character, and every other character must match
                    // exactly, so "IMG_0001" never fits the 15-character default.
                    if (search[i] != ':' && search[i] != text[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Runs on the UI thread after a search, a date shift, a mask edit and each finished read
        /// or rename.
        /// </summary>
        private void RefreshFileNames()
        {
            foreach (ListViewItem item in lsv_Files.Items)
            {
                SetSubItemName(item);
                item.SubItems[1].Tag = null;
                // Checks are recomputed from the names, so manual selections are overwritten:
                // files that already fit a mask are unchecked.
                item.Checked = !CheckFileName(item);
            }
            foreach (ListViewItem item in lsv_Files.Items)
            {
                // The first loop cleared every counter, so each clash group is handled once. Its
                // first member numbers the whole group, and the counters this sets in the other
                // members' Tags make the loop skip them.
                if (item.SubItems[1].Tag == null)
                {
                    string path = item.Name;
                    string name = GetFileName(item.Tag);
                    string full = path + name;
                    // Only sub-item 1 holds the full planned name in its Name. So this collects
                    // every item planned for the same target, the current one included.
                    List<ListViewItem> items = new List<ListViewItem>();
                    foreach (ListViewItem other in lsv_Files.Items)
                    {
                        // The comparison ignores case, so names differing only in letter case form
                        // one group.
                        if (String.Equals(other.SubItems[1].Name, full, StringComparison.InvariantCultureIgnoreCase))
                        {
                            items.Add(other);
                        }
                    }

                    name = name.Replace(".jpg", "");
                    if (items.Count > 1)
                    {
                        // Counters run 000 to 099, then plain 100 upward, in list order. Three
                        // undated files planned as Pic.jpg become Pic000.jpg, Pic001.jpg and
                        // Pic002.jpg.
                        int c = 0;
                        foreach (ListViewItem i in items)
                        {
                            string count = "";
                            if (c < 100)
                            {
                                if (c < 10)
                                {
                                    count = "00";
                                }
                                else
                                {
                                    count = "0";
                                }
                            }
                            count += c.ToString();
                            // The underscore is chosen by the item that found the group, not by
                            // each member. Dated names get the "_000" form, the 4 extra characters
                            // CheckFileName allows for.
                            if (item.Tag != null)
                            {
                                count = "_" + count;
                            }
                            i.SubItems[1].Text = name + count + ".jpg";
                            // DoWork appends this Tag when renaming. The sub-item Name stays
                            // unnumbered, so later refreshes regroup the same items.
                            i.SubItems[1].Tag = count;
                            c++;
                        }
                    }
                }
            }
        }

        private void SetSubItemName(ListViewItem item)
        {
            string path = item.Name;
            string name = GetFileName(item.Tag);
            string full = path + name;
            // An item gets its second sub-item on the first call; later calls overwrite it in
            // place.
            if (item.SubItems.Count > 1)
            {
                // Name holds folder plus name for duplicate grouping and renaming; Text holds the
                // name alone for display.
                item.SubItems[1].Name = full;
                item.SubItems[1].Text = name;
            }
            else
            {
                ListViewItem.ListViewSubItem i = item.SubItems.Add(full);
                i.Name = full;
                i.Text = name;
            }
        }

        private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            // The result is 24-bit RGB, so any alpha in the source is dropped. The caller owns the
            // returned bitmap and disposes it.
            Bitmap result = new Bitmap(nWidth, nHeight, PixelFormat.Format24bppRgb);
            // Copying the DPI keeps the exported file's stated print size in step with the
            // source's. A source without DPI reads 0 under Mono, which SetResolution refuses,
            // so the new bitmap keeps its default.
            if (b.HorizontalResolution > 0 && b.VerticalResolution > 0)
            {
                result.SetResolution(b.HorizontalResolution, b.VerticalResolution);
            }
            Graphics g = Graphics.FromImage(result);
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.High;
            g.DrawImage(b, 0, 0, nWidth, nHeight);
            g.Dispose();
            return result;
        }

        private ImageCodecInfo GetEncoderInfo(string mimeType)
        {
            ImageCodecInfo encoder = null;
            // Get image encoders
            ImageCodecInfo[] encoders = ImageCodecInfo.GetImageEncoders();
            // Find the correct encoder
            for (int j = 0; encoder == null && j < encoders.Length; j++)
            {
                if (encoders[j].MimeType == mimeType)
                {
                    encoder = encoders[j];
                }
            }
            return encoder;
        }

        private void DisableAll()
        {
            txt_Path.Enabled = false;
            txt_FileName.Enabled = false;
            txt_FileNameNoDate.Enabled = false;
            chk_SubFolders.Enabled = false;
            // Disabling the tool strip keeps RunWorkerAsync from being called again while the
            // worker is busy, which it would refuse with an exception.
            toolStrip1.Enabled = false;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
        }

        private void EnableAll()
        {
            txt_Path.Enabled = true;
            txt_FileName.Enabled = true;
            txt_FileNameNoDate.Enabled = true;
            chk_SubFolders.Enabled = true;
            toolStrip1.Enabled = true;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
        }

        private void frm_Main_ResizeEnd(object sender, EventArgs e)
        {
            // The list width minus 30 pixels is split in a 4:3 ratio. A width of 736 gives d =
            // 100, so the columns get 400 and 300.
            int d = (lsv_Files.Width - 30) / 7;
            lsv_Files.Columns[0].Width = 4 * d;
            lsv_Files.Columns[1].Width = 3 * d;
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens a shortcut file beside the program through the shell. A missing file or
                // handler is ignored.
                System.Diagnostics.Process.Start(Path.Combine(Application.StartupPath, "www.photo-tools.example.url"));
            }
            catch { }
        }
    }
}
