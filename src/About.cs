/*
 * Shows a fixed-size dialog with a title and a site link; clicking the link opens that address
 * through Process.Start, and Close dismisses the dialog.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Caesium
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
        }

        private void siteLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("http://imagecompressor.example");
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
