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
    }
}
