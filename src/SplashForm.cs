using System;
using System.Windows.Forms;

namespace Caesium
{
    public partial class SplashForm : Form
    {
        public SplashForm()
        {
            InitializeComponent();
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            // MainWindow keeps no reference to the splash, so it closes itself once the main
            // window has been restored.
            timer.Enabled = false;
            Close();
        }
    }
}
