using System.Drawing;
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
                Assert.Contains(Application.OpenForms.Cast<Form>(), form => form is SplashForm);
                Assert.False(ui.Window.ShowInTaskbar);
                Assert.Equal("JPG", ui.Get<ComboBox>("formatCB").Text);

                ui.WaitFor(() => ui.Window.ShowInTaskbar);
                Assert.Equal(FormWindowState.Normal, ui.Window.WindowState);
                ui.WaitFor(() => !Application.OpenForms.Cast<Form>().Any(form => form is SplashForm));
            });
        }

        [Fact]
        public void ExitAsksOnceAndNoKeepsTheWindow()
        {
            Ui ui = Ui.Run(u =>
            {
                u.Answer("No");
                u.Get<ToolStripButton>("exitTSB").PerformClick();
                Assert.False(u.Window.IsDisposed);

                u.Answer("Yes");
                u.Get<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
            });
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
                    Ui.Mouse(preview, "MouseDown", 10, 10);
                    Ui.Mouse(preview, "MouseMove", 30, 25);
                    Ui.Mouse(preview, "MouseUp", 30, 25);
                    Assert.Equal(new Point(19, 14), preview.Location);

                    preview.ContextMenuStrip.Items[0].PerformClick();
                    Assert.Equal(new Point(-1, -1), preview.Location);
                }
            });
        }
    }
}
