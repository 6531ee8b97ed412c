/*
 * UI tests that start the main window through Ui.Run and act on its controls, found by name,
 * inside the callback. A pane's reset position is (-1, -1); drag and menu results are checked
 * against it. Several runs write a "lst" file beside the program, and a later run reads it back.
 * That makes the memory test depend on the order of its runs.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Caesium;
using Xunit;

namespace ImageCompressor.Tests
{
    public class WindowTests
    {
        [Fact]
        public void StartShowsTheSplashThenRestoresTheWindowWithJpgSelected()
        {
            Ui.Run(ui =>
            {
                // While the splash is open the main window stays out of the taskbar. The test then
                // waits for it to return and for the splash to close.
                Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is SplashForm);
                Assert.False(ui.Window.ShowInTaskbar);
                Assert.Equal("JPG", ui.Get<ComboBox>("formatCB").Text);

                Ui.WaitFor(() => ui.Window.ShowInTaskbar);
                Assert.Equal(FormWindowState.Normal, ui.Window.WindowState);
                Ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(form => form is SplashForm));
            }, false);
        }

        [Fact]
        public void ExitAsksOnceAndNoKeepsTheWindow()
        {
            Ui ui = Ui.Run(u =>
            {
                // The answer is set before the click that asks the question. "No" must leave the
                // window undisposed, so a second exit path can be tried.
                u.Answer("No");
                u.Get<ToolStripButton>("exitTSB").PerformClick();
                Assert.False(u.Window.IsDisposed);

                u.Answer("Yes");
                u.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            });
            // Both exit paths ask the same question once each. Only the "Yes" answer lets the
            // window be disposed.
            Assert.Equal(new[] { "Do You really want to exit?", "Do You really want to exit?" }, ui.Messages);
            Assert.True(ui.Window.IsDisposed);
        }

        [Fact]
        public void ResetPositionFromEachPreviewsMenuPutsItBack()
        {
            Ui.Run(ui =>
            {
                foreach (string pane in new[] { "picPre1", "picPre2" })
                {
                    PictureBox preview = ui.Get<PictureBox>(pane);
                    Ui.Drag(preview, 20, 15);
                    // From the reset point (-1, -1), a drag of 20 by 15 gives (19, 14).
                    Assert.Equal(new Point(19, 14), preview.Location);

                    // The first item of each preview's own context menu resets that pane alone.
                    preview.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Equal(new Point(-1, -1), preview.Location);
                }
            });
        }

        [Fact]
        public void RememberedFolderComesBackAtTheNextStartAndZeroLeavesItEmpty()
        {
            string folder = Path.GetTempPath();
            // The remembered setting is read from this file on the next start.
            string lst = Path.Combine(Path.GetDirectoryName(typeof(MainWindow).Assembly.Location), "lst");
            Ui.Run(ui =>
            {
                ui.Get<CheckBox>("rememberCheckBox").Checked = true;
                ui.Get<TextBox>("outputLineEdit").Text = folder;
            });
            // A checked box saves a flag and the folder joined by a bar, e.g. "1|" plus the temp
            // path.
            Assert.Equal("1|" + folder, File.ReadAllText(lst).Trim());
            Ui.Run(ui =>
            {
                Assert.True(ui.Get<CheckBox>("rememberCheckBox").Checked);
                Assert.Equal(folder, ui.Get<TextBox>("outputLineEdit").Text);
                ui.Get<CheckBox>("rememberCheckBox").Checked = false;
            });
            // Unchecking saves only "0", so the third start shows an empty folder box.
            Assert.Equal("0", File.ReadAllText(lst).Trim());
            Ui.Run(ui =>
            {
                Assert.False(ui.Get<CheckBox>("rememberCheckBox").Checked);
                Assert.Equal("", ui.Get<TextBox>("outputLineEdit").Text);
            });
        }

        [Fact]
        public void LinkedPanesShareSizeModeAndDragUnlinkedOnesKeepToThemselves()
        {
            Ui.Run(ui =>
            {
                PictureBox original = ui.Get<PictureBox>("picPre1");
                PictureBox preview = ui.Get<PictureBox>("picPre2");
                // While linked, one menu item sets the size mode of both panes.
                ui.Get<ToolStripMenuItem>("originalSizeToolStripMenuItem").PerformClick();
                Assert.Equal(PictureBoxSizeMode.AutoSize, original.SizeMode);
                Assert.Equal(PictureBoxSizeMode.AutoSize, preview.SizeMode);
                Ui.Drag(original, 20, 15);
                Assert.Equal(new Point(19, 15), preview.Location);

                ui.Get<ToolStripMenuItem>("fitWindowToolStripMenuItem1").PerformClick();
                Assert.Equal(PictureBoxSizeMode.Zoom, original.SizeMode);
                Assert.Equal(PictureBoxSizeMode.Zoom, preview.SizeMode);
                // Going back to fit-window also returns the pane to (-1, -1).
                Assert.Equal(new Point(-1, -1), original.Location);

                // Once unlinked, the second pane's own item changes only that pane, and dragging
                // it leaves the first pane in place.
                ui.Get<ToolStripMenuItem>("linkImageBoxViewToolStripMenuItem").PerformClick();
                ui.Get<ToolStripMenuItem>("originalSizeToolStripMenuItem1").PerformClick();
                Assert.Equal(PictureBoxSizeMode.Zoom, original.SizeMode);
                Assert.Equal(PictureBoxSizeMode.AutoSize, preview.SizeMode);
                Ui.Drag(preview, 20, 15);
                Assert.Equal(new Point(-1, -1), original.Location);
            });
        }

        [Fact]
        public void AboutOpensItsWindow()
        {
            Ui.Run(ui =>
            {
                ui.Get<ToolStripButton>("aboutTSB").PerformClick();
                // Single fails if no About window, or more than one, is open.
                Assert.True(Application.OpenForms.OfType<About>().Single().Visible);
            });
        }
    }
}
