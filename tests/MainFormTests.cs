/*
 * Tests the main form through its controls: a search plans new names from a date mask or a no-date
 * mask with counters, reading dates fills those names in, and renaming moves the checked files.
 * Date shifts, selection buttons, mask checks and column sizes each get their own case. Tests that
 * need files build them in a fresh temp folder, and most start with NewForm so the masks are at
 * their defaults; the tests of stored settings use Start instead.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ImageFileRename.Properties;
using Xunit;
using static ImageFileRename.Tests.Ui;

namespace ImageFileRename.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Start_ShowsSettingsAndLoadedStatus()
        {
            using (frm_Main form = Start())
            {
                // Start is used here, not NewForm, so the boxes show the stored settings rather
                // than reset masks.
                Assert.Equal(Settings.Default.SelectedPath, Get<TextBox>(form, "txt_Path").Text);
                Assert.Equal(Settings.Default.FileMask, Get<TextBox>(form, "txt_FileName").Text);
                Assert.Equal(Settings.Default.FileMaskNoDate, Get<TextBox>(form, "txt_FileNameNoDate").Text);
                Assert.Equal(Settings.Default.SubFolder, Get<CheckBox>(form, "chk_SubFolders").Checked);
                Assert.Equal("geladen", Get<ToolStripStatusLabel>(form, "toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void Closing_SavesSettingsForTheNextStart()
        {
            string folder = NewFolder();
            // Flipping the stored value makes the check fail if closing saved nothing.
            bool sub = !Settings.Default.SubFolder;
            using (frm_Main form = Start())
            {
                Get<TextBox>(form, "txt_Path").Text = folder;
                Get<TextBox>(form, "txt_FileName").Text = "'Y'-'M'-'D'.jpg";
                Get<TextBox>(form, "txt_FileNameNoDate").Text = "Bild.jpg";
                Get<CheckBox>(form, "chk_SubFolders").Checked = sub;
                form.Close();
            }
            // Reload drops the in-memory values and rereads the persisted ones, so the second form
            // sees only what closing saved; Start keeps NewForm's mask reset from overwriting
            // them.
            Settings.Default.Reload();
            using (frm_Main form = Start())
            {
                Assert.Equal(folder, Get<TextBox>(form, "txt_Path").Text);
                Assert.Equal("'Y'-'M'-'D'.jpg", Get<TextBox>(form, "txt_FileName").Text);
                Assert.Equal("Bild.jpg", Get<TextBox>(form, "txt_FileNameNoDate").Text);
                Assert.Equal(sub, Get<CheckBox>(form, "chk_SubFolders").Checked);
            }
        }

        [Fact]
        public void Browse_OkTakesTheFolderAndSearches()
        {
            string folder = NewFolder();
            Jpeg(folder, "a.jpg", 40, 30, null);
            using (frm_Main form = NewForm())
            {
                Get<TextBox>(form, "txt_Path").Text = folder;
                // The first answer confirms the browse dialog, and the second declines reading
                // dates for the search that the browse starts.
                Answering(() => Click(form, "toolStripButton_Browse"), Answer(DialogResult.OK), Answer(DialogResult.No));
                Assert.Equal(folder, Get<TextBox>(form, "txt_Path").Text);
                Assert.Equal(new[] { "a.jpg" }, Planned(Get<ListView>(form, "lsv_Files")).Keys);
            }
        }

        [Fact]
        public void Search_PlansNumberedNamesAndLeavesFittingNamesUnchecked()
        {
            string folder = NewFolder();
            Jpeg(folder, "a.jpg", 40, 30, "2012:07:04 13:05:09");
            Jpeg(folder, "c.jpg", 40, 30, null);
            Jpeg(folder, "20120101-101010_003.jpg", 40, 30, null);
            Jpeg(folder, "sub/Pic1.jpg", 40, 30, null);
            using (frm_Main form = NewForm())
            {
                ListView list = Search(form, folder, true, DialogResult.No);
                Dictionary<string, string> planned = Planned(list);
                // Without reading dates, a.jpg's EXIF date is ignored and all four files take the
                // no-date mask.
                Assert.Equal(new[] { "20120101-101010_003.jpg", "a.jpg", "c.jpg", Rel("sub/Pic1.jpg") }, planned.Keys.OrderBy(k => k));
                // The three top-level files share Pic.jpg, so each gets a three-digit counter;
                // which file gets which number is not fixed, hence the sort.
                Assert.Equal(new[] { "Pic000.jpg", "Pic001.jpg", "Pic002.jpg" }, new[] { planned["a.jpg"], planned["c.jpg"], planned["20120101-101010_003.jpg"] }.OrderBy(n => n));
                // sub/Pic1.jpg is alone in its folder, so it keeps the bare mask without a
                // counter.
                Assert.Equal("Pic.jpg", planned[Rel("sub/Pic1.jpg")]);
                // Files whose names already fit a mask, the dated name with its counter and
                // Pic1.jpg, are expected to stay unchecked.
                Assert.Equal(new[] { "a.jpg", "c.jpg" }, list.CheckedItems.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));

                list = Search(form, folder, false, DialogResult.No);
                // Without subfolders, only the three top-level files are listed.
                Assert.Equal(3, list.Items.Count);
            }
        }

        [Fact]
        public void ReadDate_PlansNamesFromTheCaptureDate()
        {
            string folder = DatedFolder();
            using (frm_Main form = NewForm())
            {
                Dictionary<string, string> planned = Planned(Search(form, folder, true, DialogResult.Yes));
                // a.jpg and b.jpg share 2012:07:04 13:05:09, which gives 20120704-130509 with the
                // counters _000 and _001; sub/d.jpg's date is unique and gets no counter.
                Assert.Equal(new[] { "20120704-130509_000.jpg", "20120704-130509_001.jpg" }, new[] { planned["a.jpg"], planned["b.jpg"] }.OrderBy(n => n));
                // c.jpg has no date and falls back to the no-date mask.
                Assert.Equal("Pic.jpg", planned["c.jpg"]);
                Assert.Equal("20130102-030405.jpg", planned[Rel("sub/d.jpg")]);
            }

            // A malformed date stops the run with a message, and the form is usable again.
            string malformed = NewFolder();
            // This date lacks its time part.
            Jpeg(malformed, "bad.jpg", 40, 30, "2012:07:04");
            using (frm_Main form = NewForm())
            {
                Search(form, malformed, false, DialogResult.No);
                // The message appears only once the worker's end is pumped, so the wait runs
                // inside Answering, while its timer can still answer it.
                Answering(() => { Click(form, "toolStripButton_ReadDate"); WaitForWorker(form); }, Answer(DialogResult.OK));
                // An enabled tool strip shows that the form has left its busy state.
                Assert.True(Get<ToolStrip>(form, "toolStrip1").Enabled);
            }
        }

        [Fact]
        public void Rename_MovesCheckedFilesToTheirPlannedNames()
        {
            string folder = DatedFolder();
            using (frm_Main form = NewForm())
            {
                ListView list = Search(form, folder, true, DialogResult.Yes);
                Answering(() => Click(form, "toolStripButton_Rename"), Answer(DialogResult.Yes));
                WaitForWorker(form);
                string[] expected = { "20120704-130509_000.jpg", "20120704-130509_001.jpg", "Pic.jpg", Rel("sub/20130102-030405.jpg") };
                // Substring drops the folder and its separator, leaving relative paths such as
                // sub/20130102-030405.jpg, which stays in its own folder.
                Assert.Equal(expected, Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(f => f.Substring(folder.Length + 1)).OrderBy(f => f));
                // The list items are expected to carry the new names too.
                Assert.Equal(expected, list.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t));
            }
        }

        [Fact]
        public void Rename_No_LeavesTheFiles()
        {
            string folder = DatedFolder();
            using (frm_Main form = NewForm())
            {
                Search(form, folder, true, DialogResult.Yes);
                Answering(() => Click(form, "toolStripButton_Rename"), Answer(DialogResult.No));
                WaitForWorker(form);
                Assert.True(File.Exists(Path.Combine(folder, "a.jpg")));
            }
        }

        [Fact]
        public void ChangeDate_ShiftsCheckedDatedFilesAndBack()
        {
            string folder = DatedFolder();
            using (frm_Main form = NewForm())
            {
                ListView list = Search(form, folder, true, DialogResult.Yes);
                ListViewItem d = list.Items.Cast<ListViewItem>().Single(i => i.Text == Rel("sub/d.jpg"));
                foreach (string box in new[] { "txt_Jahre", "txt_Tage", "txt_Stunden", "txt_Minuten" })
                {
                    // One year, day, hour and minute each: 2012-07-04 13:05:09 plus these is
                    // 2013-07-05 14:06:09.
                    Get<TextBox>(form, box).Text = "1";
                }
                // While unchecked, sub/d.jpg keeps its date through the addition.
                d.Checked = false;
                Click(form, "cmd_Add");
                Dictionary<string, string> planned = Planned(list);
                Assert.Equal(new[] { "20130705-140609_000.jpg", "20130705-140609_001.jpg" }, new[] { planned["a.jpg"], planned["b.jpg"] }.OrderBy(n => n));
                Assert.Equal("Pic.jpg", planned["c.jpg"]);
                Assert.Equal("20130102-030405.jpg", planned[Rel("sub/d.jpg")]);

                d.Checked = false;
                Click(form, "cmd_Subtract");
                // Subtracting the same amounts restores a.jpg's original date; Substring(0, 15)
                // keeps only the date and time, not the counter.
                Assert.Equal("20120704-130509", Planned(list)["a.jpg"].Substring(0, 15));

                // A year back across 29 February is one calendar year, not 365 days.
                Get<TextBox>(form, "txt_Tage").Text = "0";
                Get<TextBox>(form, "txt_Stunden").Text = "0";
                Get<TextBox>(form, "txt_Minuten").Text = "0";
                Click(form, "cmd_Subtract");
                // From 2011-07-04 to 2012-07-04 is 366 days, so going 365 days back would give
                // 2011-07-05.
                Assert.Equal("20110704-130509", Planned(list)["a.jpg"].Substring(0, 15));
                // sub/d.jpg is expected to move a year back as well, so it takes part in this
                // subtraction; 365 days back from 2013-01-02 would give 2012-01-03.
                Assert.Equal("20120102-030405.jpg", Planned(list)[Rel("sub/d.jpg")]);
            }
        }

        [Fact]
        public void Selection_AllNoneInvertAndAllWithDate()
        {
            string folder = DatedFolder();
            using (frm_Main form = NewForm())
            {
                ListView list = Search(form, folder, true, DialogResult.Yes);
                Func<string[]> checkedNames = () => list.CheckedItems.Cast<ListViewItem>().Select(i => i.Text).OrderBy(t => t).ToArray();
                Click(form, "cmd_SelectNone");
                Assert.Empty(checkedNames());
                // Inverting an empty selection checks all four files, and inverting again clears
                // them.
                Click(form, "cmd_change");
                Assert.Equal(4, checkedNames().Length);
                Click(form, "cmd_change");
                Click(form, "cmd_SelectAll");
                Assert.Equal(4, checkedNames().Length);
                Click(form, "cmd_AllDate");
                // Only c.jpg lacks a date, so it alone is left out.
                Assert.Equal(new[] { "a.jpg", "b.jpg", Rel("sub/d.jpg") }, checkedNames());
            }
        }

        [Fact]
        public void Masks_ReplanNamesAndRefuseOtherThanJpg()
        {
            string folder = DatedFolder();
            using (frm_Main form = NewForm())
            {
                ListView list = Search(form, folder, true, DialogResult.Yes);
                TextBox mask = Get<TextBox>(form, "txt_FileName");
                TextBox noDate = Get<TextBox>(form, "txt_FileNameNoDate");
                mask.Text = "'D'.'M'.'Y'.jpg";
                noDate.Text = "Foto.jpg";
                // Changing a mask replans the names at once: the D.M.Y mask yields 04.07.2012, and
                // the counter starts with _00.
                Assert.StartsWith("04.07.2012_00", Planned(list)["a.jpg"]);
                Assert.Equal("Foto.jpg", Planned(list)["c.jpg"]);

                // A mask that does not end in .jpg brings exactly one message, and the box reverts
                // to its last valid mask.
                Assert.Single(Answering(() => mask.Text = "'Y'.png", Answer(DialogResult.OK)));
                Assert.Equal("'D'.'M'.'Y'.jpg", mask.Text);
                // The no-date mask is refused the same way when it lacks the .jpg ending.
                Assert.Single(Answering(() => noDate.Text = "Foto", Answer(DialogResult.OK)));
                Assert.Equal("Foto.jpg", noDate.Text);
            }
        }

        [Fact]
        public void ShiftBoxes_TurnNonNumbersIntoZero()
        {
            using (frm_Main form = NewForm())
            {
                TextBox days = Get<TextBox>(form, "txt_Tage");
                days.Text = "12";
                Assert.Equal("12", days.Text);
                days.Text = "zwei";
                // Any non-numeric entry is replaced by 0.
                Assert.Equal("0", days.Text);
            }
        }

        [Fact]
        public void ResizeEnd_SplitsTheColumns4To3()
        {
            using (frm_Main form = NewForm())
            {
                form.Size = new Size(900, 600);
                // Setting Size in code does not raise ResizeEnd, so the protected OnResizeEnd is
                // invoked by reflection.
                typeof(Form).GetMethod("OnResizeEnd", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
                ListView list = Get<ListView>(form, "lsv_Files");
                // After 30 pixels are set aside, the rest is split into sevenths; for example, a
                // list 870 wide gives d = 120, so the columns are 480 and 360.
                int d = (list.Width - 30) / 7;
                Assert.Equal(4 * d, list.Columns[0].Width);
                Assert.Equal(3 * d, list.Columns[1].Width);
            }
        }

        [Fact]
        public void WebLink_ShortcutLiesBesideTheProgram()
        {
            // CodeBase is a file URI; LocalPath turns it into a path, whose directory is the one
            // beside the built assembly.
            string dir = Path.GetDirectoryName(new Uri(typeof(frm_Main).Assembly.CodeBase).LocalPath);
            string shortcut = File.ReadAllText(Path.Combine(dir, "www.photo-tools.example.url"));
            Assert.Contains("URL=http://www.photo-tools.example", shortcut);
        }

        /// <summary>
        /// a.jpg and b.jpg taken 2012:07:04 13:05:09, c.jpg without a date, sub/d.jpg taken
        /// 2013:01:02 03:04:05.
        /// </summary>
        internal static string DatedFolder()
        {
            string folder = NewFolder();
            Jpeg(folder, "a.jpg", 40, 30, "2012:07:04 13:05:09");
            Jpeg(folder, "b.jpg", 40, 30, "2012:07:04 13:05:09");
            Jpeg(folder, "c.jpg", 40, 30, null);
            // d.jpg sits in a subfolder, so it is listed only when subfolders are searched, and
            // its date differs from the others.
            Jpeg(folder, "sub/d.jpg", 40, 30, "2013:01:02 03:04:05");
            return folder;
        }
    }
}
