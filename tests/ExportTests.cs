/*
 * Runs the export end to end: a search fills the list, one file is unchecked, the export dialog is
 * filled and confirmed, and the worker is waited out. The image sizes, byte copies and log file in
 * the Exported subfolder are then checked, and a cancelled dialog must leave no folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ImageFileRename.Tests.Ui;

namespace ImageFileRename.Tests
{
    public class ExportTests
    {
        [Fact]
        public void Export_ShrinksOrCopiesCheckedFilesAndLogs()
        {
            string folder = ExportFolder();
            string target = Path.Combine(folder, "Exported");
            using (frm_Main form = NewForm())
            {
                Export(form, folder, true, dialog => Assert.Equal(target, Get<TextBox>(dialog, "txt_Path").Text));

                // With 200/100 and relative on, the longer side is expected to shrink to 200 and
                // keep the ratio: 400x300 halves to 200x150, and 300x400 becomes 150x200.
                Assert.Equal(new Size(200, 150), SizeOf(Path.Combine(target, "big.jpg")));
                Assert.Equal(new Size(150, 200), SizeOf(Path.Combine(target, Rel("sub/tall.jpg"))));
                // small.jpg, at 100x50, is within the limits and is expected as an unchanged byte
                // copy.
                Assert.Equal(File.ReadAllBytes(Path.Combine(folder, "small.jpg")), File.ReadAllBytes(Path.Combine(target, "small.jpg")));
                Assert.False(File.Exists(Path.Combine(target, "skip.jpg")));

                string[] log = File.ReadAllLines(Path.Combine(target, "LogFile.txt"));
                Assert.StartsWith("Started ", log[0]);
                // The ordinal sort gives the three middle lines a fixed order: a leading space
                // sorts before '-', so both Resize lines come before the Copy line.
                Assert.Equal(new[] { "   Resize: big.jpg, 400x300 to 200x150", "   Resize: " + Rel("sub/tall.jpg") + ", 300x400 to 150x200", " - Copy: small.jpg, 100x50" },
                    log.Skip(1).Take(3).OrderBy(l => l, StringComparer.Ordinal));
                Assert.StartsWith("Finished ", log[4]);
            }
        }

        [Fact]
        public void Export_NotRelativeTakesBothSides_CancelExportsNothing()
        {
            string folder = ExportFolder();
            string target = Path.Combine(folder, "Exported");
            using (frm_Main form = NewForm())
            {
                Export(form, folder, false, dialog => { });
                // Without relative sizing, the longer side takes 200 and the shorter 100 whatever
                // the ratio, so 400x300 becomes 200x100.
                Assert.Equal(new Size(200, 100), SizeOf(Path.Combine(target, "big.jpg")));
                Assert.Equal(new Size(100, 200), SizeOf(Path.Combine(target, Rel("sub/tall.jpg"))));

                Directory.Delete(target, true);
                // Cancelling the export dialog must not recreate the deleted target folder.
                Answering(() => Click(form, "toolStripButton_Export"), Answer(DialogResult.Cancel));
                WaitForWorker(form);
                Assert.False(Directory.Exists(target));
            }
        }

        /// <summary>
        /// big.jpg 400x300, small.jpg 100x50, sub/tall.jpg 300x400, and skip.jpg that the
        /// export leaves unchecked.
        /// </summary>
        static string ExportFolder()
        {
            string folder = NewFolder();
            Jpeg(folder, "big.jpg", 400, 300, null);
            Jpeg(folder, "small.jpg", 100, 50, null);
            Jpeg(folder, "sub/tall.jpg", 300, 400, null);
            Jpeg(folder, "skip.jpg", 400, 300, null);
            return folder;
        }

        /// <summary>
        /// Searches, unchecks skip.jpg and exports at 200/100 through the dialog's OK button.
        /// </summary>
        static void Export(frm_Main form, string folder, bool relative, Action<Form> check)
        {
            ListView list = Search(form, folder, true, DialogResult.No);
            // skip.jpg has the same size as big.jpg, so its absence from the target shows that
            // unchecked files are left out.
            list.Items.Cast<ListViewItem>().Single(i => i.Text == "skip.jpg").Checked = false;
            Answering(() => Click(form, "toolStripButton_Export"), dialog =>
            {
                // This runs before the values are set, so it sees the dialog's own defaults, such
                // as the pre-filled path.
                check(dialog);
                Get<NumericUpDown>(dialog, "num_ResolutionHigh").Value = 200;
                Get<NumericUpDown>(dialog, "num_ResolutionLow").Value = 100;
                Get<CheckBox>(dialog, "chk_ResolutionRelated").Checked = relative;
                Get<Button>(dialog, "cmd_OK").PerformClick();
            });
            WaitForWorker(form);
        }

        static Size SizeOf(string file)
        {
            // Disposing the image releases the GDI+ lock on the file, which Directory.Delete in
            // the cancel test needs.
            using (Image image = Image.FromFile(file))
            {
                return image.Size;
            }
        }
    }
}
