/*
 * Checks compression by driving MainWindow's own controls: preview encodes the selected row to a
 * temp file, and compress writes every row into the output folder or beside its input, filling
 * each row's new size, ratio and quality cells, the saved-space and progress labels, and message
 * boxes. Each test writes fresh noisy pictures with Ui.Pictures, adds them through the Add
 * button's file dialog, presses a control and then asserts. Compress runs on a thread of its own,
 * so tests wait with WaitQuietlyFor until activeLabel reads "Done!" or a box has appeared.
 * Messages collects box texts in the order shown, which is why some assertions follow Run's
 * return.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace ImageCompressor.Tests
{
    public class CompressTests
    {
        [Fact]
        public void PreviewEncodesTheSelectedRowToATempFileAndShowsBoth()
        {
            string[] pictures = Ui.Pictures(120, 90, "a.png");
            // Starting a second early leaves slack for coarse file timestamps, so the temp file
            // written during the click still passes the >= start filter below.
            DateTime start = DateTime.Now.AddSeconds(-1);
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                ui.Get<ToolStripButton>("previewTSB").PerformClick();

                // The temp file is named by eight random upper-case letters.
                FileInfo temp = new DirectoryInfo(Path.GetTempPath()).GetFiles()
                    .Where(file => Regex.IsMatch(file.Name, "^[A-Z]{8}$") && file.LastWriteTime >= start)
                    .OrderBy(file => file.LastWriteTime).Last();
                long original = new FileInfo(pictures[0]).Length;
                string[] row = ui.Row(0);
                // New size is whole Kb by integer division: a 5000-byte temp file shows "4 Kb".
                Assert.Equal(temp.Length / 1024 + " Kb", row[2]);
                // Here the ratio works on bytes: 5000 against 10000 gives 5000*100/10000 - 100 =
                // -50, shown as "-50 %".
                Assert.Equal((temp.Length * 100 / original - 100) + " %", row[3]);
                // No quality was set, so the row carries the default of 80.
                Assert.Equal("80", row[4]);
                // Both previews keep the picture's own 120x90 size, the original in picPre1 and
                // the encoded one in picPre2.
                Assert.Equal(new Size(120, 90), ui.Get<PictureBox>("picPre1").Image.Size);
                Assert.Equal(new Size(120, 90), ui.Get<PictureBox>("picPre2").Image.Size);
            });
        }

        [Fact]
        public void CompressSavesEveryRowIntoTheOutputFolderAndReportsTheSizes()
        {
            string[] pictures = Ui.Pictures(200, 150, "a.png", "b.bmp");
            string output = Path.Combine(Path.GetDirectoryName(pictures[0]), "out");
            // The folder must exist beforehand; a missing one only brings up an error box, as the
            // theory below shows.
            Directory.CreateDirectory(output);
            Ui ui = Ui.Run(u =>
            {
                u.Add(pictures);
                u.Get<TextBox>("outputLineEdit").Text = output;
                u.Get<TextBox>("suffixLineEdit").Text = "_small";
                // The Compress toolbar button starts the batch over every row, not just the
                // selected one.
                u.Get<ToolStripButton>("minimizeTSB").PerformClick();
                // The window takes no input while the batch runs, so a Remove leaves the list alone.
                u.Get<Button>("removeButton").PerformClick();
                Ui.WaitQuietlyFor(() => u.Get<Label>("activeLabel").Text == "Done!");

                long saved = 0;
                for (int i = 0; i < 2; i++)
                {
                    // Each output is the input's base name plus the suffix with JPG's extension,
                    // JPG being the default format: "a.png" becomes "a_small.jpg".
                    string name = Path.GetFileNameWithoutExtension(pictures[i]) + "_small.jpg";
                    long size = new FileInfo(Path.Combine(output, name)).Length;
                    // Unlike preview, the ratio here works on whole Kb: a 2 Kb output against a 90
                    // Kb original gives 2*100/90 - 100 = -98.
                    long original = new FileInfo(pictures[i]).Length / 1024;
                    string[] row = u.Row(i);
                    Assert.Equal(size / 1024 + " Kb", row[2]);
                    Assert.Equal((size / 1024 * 100 / original - 100) + " %", row[3]);
                    // Saved space adds up, row by row, the original Kb minus the new Kb.
                    saved += original - size / 1024;
                }
                Assert.Equal("Total saved space: " + saved + " Kb", u.Get<Label>("savedLabel").Text);
                // The progress label reaches 100% once every row is done.
                Assert.Equal("100%", u.Get<Label>("percLabel").Text);
            });
            // The summary box is the first and only box here: its file count, a newline, then the
            // time taken.
            Assert.StartsWith("2 Files Compressed\nTotal time: ", ui.Messages[0]);
            // Exactly two files prove that the Remove pressed during the batch added or dropped
            // nothing.
            Assert.Equal(2, Directory.GetFiles(output).Length);
        }

        [Fact]
        public void SameDirectoryModeWritesEachOutputBesideItsInput()
        {
            string[] pictures = Ui.Pictures(60, 40, "a.jpg");
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                // Checking "same directory" disables the output box and Browse, and fills in
                // "_compressed" as the suffix so an output cannot overwrite its input.
                ui.Get<CheckBox>("sameDirCB").Checked = true;
                Assert.False(ui.Get<TextBox>("outputLineEdit").Enabled);
                Assert.False(ui.Get<Button>("browseButton").Enabled);
                Assert.Equal("_compressed", ui.Get<TextBox>("suffixLineEdit").Text);
                // Index 1 is PNG, as the expected "a_compressed.png" below bears out.
                ui.Get<ComboBox>("formatCB").SelectedIndex = 1;
                // The menu's Compress item starts the same batch as the toolbar button.
                ui.Get<ToolStripMenuItem>("minimizeToolStripMenuItem").PerformClick();
                Ui.WaitQuietlyFor(() => ui.Get<Label>("activeLabel").Text == "Done!");

                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(pictures[0]), "a_compressed.png")));

                // Unchecking turns the output box back on and empties the suffix again.
                ui.Get<CheckBox>("sameDirCB").Checked = false;
                Assert.True(ui.Get<TextBox>("outputLineEdit").Enabled);
                Assert.Equal("", ui.Get<TextBox>("suffixLineEdit").Text);
            });
        }

        [Fact]
        public void QualitySliderAndBoxFollowEachOtherAndEachRowIsCompressedAtItsQuality()
        {
            // Two pictures with the same pixels.
            string[] pictures = { Ui.Pictures(200, 150, "a.png")[0], Ui.Pictures(200, 150, "b.png")[0] };
            // A throwaway 4x4 picture only provides a fresh, existing folder to write into.
            string output = Path.GetDirectoryName(Ui.Pictures(4, 4, "x.png")[0]);
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                TrackBar slider = ui.Get<TrackBar>("qualitySlider");
                NumericUpDown box = ui.Get<NumericUpDown>("qualityUD");
                // Setting the box moves the slider at once.
                box.Value = 40;
                Assert.Equal(40, slider.Value);
                slider.Value = 90;
                // Setting TrackBar.Value raises no Scroll, so the event is raised by hand for the
                // box to follow.
                Ui.Raise(slider, "Scroll", EventArgs.Empty);
                Assert.Equal(90, box.Value);

                // With "Same quality level for all", every row; without, the selected one only.
                ui.Get<Button>("setQualityBTN").PerformClick();
                // "Same quality level for all" starts checked, so Set changes every row to 90.
                Assert.Equal(new[] { "90", "90" }, new[] { ui.Row(0)[4], ui.Row(1)[4] });
                ui.Get<CheckBox>("sameQualityCB").Checked = false;
                box.Value = 20;
                ui.Get<Button>("setQualityBTN").PerformClick();
                // Unchecked, Set changes only the selected row, row 0, which the first add
                // selected.
                Assert.Equal(new[] { "20", "90" }, new[] { ui.Row(0)[4], ui.Row(1)[4] });

                ui.Get<TextBox>("outputLineEdit").Text = output;
                ui.Get<ToolStripButton>("minimizeTSB").PerformClick();
                Ui.WaitQuietlyFor(() => ui.Get<Label>("activeLabel").Text == "Done!");
                // With identical pixels and an empty suffix, a.jpg at quality 20 must come out
                // smaller than b.jpg at quality 90.
                Assert.True(new FileInfo(Path.Combine(output, "a.jpg")).Length < new FileInfo(Path.Combine(output, "b.jpg")).Length);
            });
        }

        [Fact]
        public void PngAndBmpDisableTheQualityControlsAndJpgEnablesThem()
        {
            Ui.Run(ui =>
            {
                ComboBox format = ui.Get<ComboBox>("formatCB");
                // label1 belongs to the quality group and is enabled and disabled with it.
                Control[] quality = { ui.Get<TrackBar>("qualitySlider"), ui.Get<NumericUpDown>("qualityUD"), ui.Get<Button>("setQualityBTN"), ui.Get<Label>("label1") };
                foreach (string name in new[] { "PNG", "BMP" })
                {
                    format.SelectedItem = name;
                    // The warning embeds the format's name between a newline and "'s quality
                    // level".
                    Assert.Equal("You can't set \n" + name + "'s quality level", ui.Get<Label>("warningLabel").Text);
                    Assert.All(quality, control => Assert.False(control.Enabled));
                }
                // Back on JPG the warning is emptied and all four quality controls come back.
                format.SelectedItem = "JPG";
                Assert.Equal("", ui.Get<Label>("warningLabel").Text);
                Assert.All(quality, control => Assert.True(control.Enabled));
            });
        }

        [Fact]
        public void BrowsePutsTheChosenFolderInTheBox()
        {
            // The folder comes from a generated picture, so it surely exists.
            string folder = Path.GetDirectoryName(Ui.Pictures(4, 4, "a.png")[0]);
            Ui.Run(ui =>
            {
                // The answer is queued before the click because the folder dialog is modal; the
                // responder thread answers it once it shows.
                ui.Answer(Ui.ChooseFolder(folder));
                ui.Get<Button>("browseButton").PerformClick();
                Assert.Equal(folder, ui.Get<TextBox>("outputLineEdit").Text);
            });
        }

        /// <summary>
        /// A missing folder and an empty box give different texts; only the empty one also lists
        /// the characters a suffix may not hold.
        /// </summary>
        [Theory]
        [InlineData("/no/such/folder", "Output Directory doesn't exist")]
        [InlineData("", "Output Directory doesn't exist or invalid suffix\n(\\ / : * ? < > | are not allowed)")]
        public void CompressIntoAMissingOrEmptyFolderSaysSo(string folder, string message)
        {
            string[] pictures = Ui.Pictures(40, 30, "a.png");
            Ui ui = Ui.Run(u =>
            {
                u.Add(pictures);
                u.Get<TextBox>("outputLineEdit").Text = folder;
                u.Get<ToolStripButton>("minimizeTSB").PerformClick();
                // The check fails before any row is encoded, so the box is what to wait for, and
                // New Size stays empty.
                Ui.WaitQuietlyFor(() => u.Messages.Count > 0);
                Assert.Equal("", u.Row(0)[2]);
            });
            // Messages is read after Run returns, once the window has closed.
            Assert.Equal(message, ui.Messages[0]);
        }

        [Fact]
        public void AFailedSaveLeavesNewSizeEmptyAndAnEqualSizeShowsPlusZero()
        {
            string[] pictures = Ui.Pictures(200, 150, "a.png", "c.bmp");
            string output = Path.Combine(Path.GetDirectoryName(pictures[0]), "out");
            // A folder where a.png's output would go makes its save fail.
            Directory.CreateDirectory(Path.Combine(output, "a.bmp"));
            // a.bmp blocks the BMP pass below and a.jpg the JPG pass that follows it.
            Directory.CreateDirectory(Path.Combine(output, "a.jpg"));
            Ui ui = Ui.Run(u =>
            {
                u.Add(pictures);
                u.Get<TextBox>("outputLineEdit").Text = output;
                // c.bmp saved as BMP again keeps its size, which is what the "+0 %" below needs.
                u.Get<ComboBox>("formatCB").SelectedItem = "BMP";
                u.Get<ToolStripButton>("minimizeTSB").PerformClick();
                Ui.WaitQuietlyFor(() => u.Get<Label>("activeLabel").Text == "Done!");

                Assert.Equal("", u.Row(0)[2]);
                // An unchanged size is shown with a plus sign: "+0 %".
                Assert.Equal("+0 %", u.Row(1)[3]);
                // getSize reads the empty New Size as 0, so the whole original counts as saved.
                Assert.Equal("Total saved space: " + new FileInfo(pictures[0]).Length / 1024 + " Kb", u.Get<Label>("savedLabel").Text);

                // A failed JPEG save is reported the same way, and the batch goes on.
                u.Get<ComboBox>("formatCB").SelectedItem = "JPG";
                u.Get<ToolStripButton>("minimizeTSB").PerformClick();
                // Four boxes: an error and a summary from each pass.
                Ui.WaitQuietlyFor(() => u.Messages.Count == 4);
                Assert.Equal("", u.Row(0)[2]);
                // c.jpg exists although a.jpg failed before it.
                Assert.True(File.Exists(Path.Combine(output, "c.jpg")));
            });
            // Each pass shows its error box before its summary, so boxes alternate error, summary,
            // error.
            Assert.StartsWith("Unhandled error.", ui.Messages[0]);
            Assert.StartsWith("2 Files Compressed", ui.Messages[1]);
            Assert.StartsWith("Unhandled error.", ui.Messages[2]);
        }
    }
}
