using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace ImageCompressor.Tests
{
    public class UpdateTests
    {
        [Theory]
        [InlineData(50, "No updates available.")]
        [InlineData(51, "A new version is available.\nWould you like to download it?")]
        [InlineData(0, "Failed to connect to server.\nPlease check your internet connection and retry.")]
        public void CheckForUpdatesComparesTheServersBuildWithItsOwn(int build, string message)
        {
            Process server = build == 0 ? null : Ui.UpdateServer(build);
            try
            {
                Ui ui = Ui.Run(u =>
                {
                    // As a user would, once the window is up and the check at start is done.
                    u.WaitFor(() => u.Window.ShowInTaskbar);
                    u.Get<ToolStripMenuItem>("checkForUpdatesToolStripMenuItem").PerformClick();
                });
                Assert.Equal(message, ui.Messages[0]);
            }
            finally
            {
                if (server != null)
                {
                    server.Kill();
                }
            }
        }

        [Theory]
        [InlineData(50, "")]
        [InlineData(51, "A new version is available.")]
        public void StartShowsTheNewVersionLinkOnlyForAHigherBuild(int build, string link)
        {
            Process server = Ui.UpdateServer(build);
            try
            {
                Ui.Run(ui =>
                {
                    // The check at start runs on its own thread: its answer is in shortly after the
                    // server's.
                    ui.WaitFor(() => Ui.Served > 0);
                    DateTime settled = DateTime.Now.AddMilliseconds(500);
                    ui.WaitFor(() => DateTime.Now > settled);
                    Assert.Equal(link, ui.Get<LinkLabel>("newVersionLabel").Text);
                });
            }
            finally
            {
                server.Kill();
            }
        }
    }
}
