using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace ImageCompressor.Tests
{
    public class UpdateTests
    {
        [Theory]
        [InlineData("50", "No updates available.")]
        [InlineData("51", "A new version is available.\nWould you like to download it?")]
        [InlineData(null, "Failed to connect to server.\nPlease check your internet connection and retry.")]
        [InlineData("<html>", "Failed to connect to server.\nPlease check your internet connection and retry.")]
        public void CheckForUpdatesComparesTheServersBuildWithItsOwn(string build, string message)
        {
            Process server = build == null ? null : Ui.UpdateServer(build);
            try
            {
                // Asked twice after the check at start, as a user may: each answer comes back.
                // Both tests begin at once, before the restore loads the window again and checks
                // once more.
                Ui ui = Ui.Run(u =>
                {
                    u.Get<ToolStripMenuItem>("checkForUpdatesToolStripMenuItem").PerformClick();
                    u.Get<ToolStripButton>("checkUpdatesTSB").PerformClick();
                }, false);
                Assert.Equal(new[] { message, message }, ui.Messages.GetRange(0, 2));
            }
            finally
            {
                if (server != null)
                {
                    // The next test's server listens on the same port: this one is gone first.
                    server.Kill();
                    server.WaitForExit();
                }
            }
        }

        [Theory]
        [InlineData("50", "")]
        [InlineData("51", "A new version is available.")]
        public void StartShowsTheNewVersionLinkOnlyForAHigherBuild(string build, string link)
        {
            Process server = Ui.UpdateServer(build);
            try
            {
                Ui.Run(ui =>
                {
                    Assert.Equal(link, ui.Get<LinkLabel>("newVersionLabel").Text);
                }, false);
            }
            finally
            {
                server.Kill();
                server.WaitForExit();
            }
        }
    }
}
