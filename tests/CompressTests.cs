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
    }
}
