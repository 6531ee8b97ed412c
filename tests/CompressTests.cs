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
                Assert.Equal(temp.Length / 1024 + " Kb", row[2]);
                Assert.Equal((temp.Length * 100 / original - 100) + " %", row[3]);
                Assert.Equal("80", row[4]);
                Assert.Equal(new Size(120, 90), ui.Get<PictureBox>("picPre1").Image.Size);
                Assert.Equal(new Size(120, 90), ui.Get<PictureBox>("picPre2").Image.Size);
            });
        }

        [Fact]
        public void CompressSavesEveryRowIntoTheOutputFolderAndReportsTheSizes()
        {
            string[] pictures = Ui.Pictures(200, 150, "a.png", "b.bmp");
            string output = Path.Combine(Path.GetDirectoryName(pictures[0]), "out");
            Directory.CreateDirectory(output);
            Ui ui = Ui.Run(u =>
            {
                u.Add(pictures);
                u.Get<TextBox>("outputLineEdit").Text = output;
                u.Get<TextBox>("suffixLineEdit").Text = "_small";
                u.Get<ToolStripButton>("minimizeTSB").PerformClick();
                u.WaitFor(() => u.Get<Label>("activeLabel").Text == "Done!");

                long saved = 0;
                for (int i = 0; i < 2; i++)
                {
                    string name = Path.GetFileNameWithoutExtension(pictures[i]) + "_small.jpg";
                    long size = new FileInfo(Path.Combine(output, name)).Length;
                    long original = new FileInfo(pictures[i]).Length / 1024;
                    string[] row = u.Row(i);
                    Assert.Equal(size / 1024 + " Kb", row[2]);
                    Assert.Equal((size / 1024 * 100 / original - 100) + " %", row[3]);
                    saved += original - size / 1024;
                }
                Assert.Equal("Total saved space: " + saved + " Kb", u.Get<Label>("savedLabel").Text);
                Assert.Equal("100%", u.Get<Label>("percLabel").Text);
            });
            Assert.StartsWith("2 Files Compressed\nTotal time: ", ui.Messages[0]);
            Assert.Equal(2, Directory.GetFiles(output).Length);
        }

        [Fact]
        public void SameDirectoryModeWritesEachOutputBesideItsInput()
        {
            string[] pictures = Ui.Pictures(60, 40, "a.jpg");
            Ui.Run(ui =>
            {
                ui.Add(pictures);
                ui.Get<CheckBox>("sameDirCB").Checked = true;
                Assert.False(ui.Get<TextBox>("outputLineEdit").Enabled);
                Assert.False(ui.Get<Button>("browseButton").Enabled);
                Assert.Equal("_compressed", ui.Get<TextBox>("suffixLineEdit").Text);
                ui.Get<ComboBox>("formatCB").SelectedIndex = 1;
                ui.Get<ToolStripMenuItem>("minimizeToolStripMenuItem").PerformClick();
                ui.WaitFor(() => ui.Get<Label>("activeLabel").Text == "Done!");

                Assert.True(File.Exists(Path.Combine(Path.GetDirectoryName(pictures[0]), "a_compressed.png")));

                ui.Get<CheckBox>("sameDirCB").Checked = false;
                Assert.True(ui.Get<TextBox>("outputLineEdit").Enabled);
                Assert.Equal("", ui.Get<TextBox>("suffixLineEdit").Text);
            });
        }
    }
}
