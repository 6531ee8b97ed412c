/*
 * Runs MainWindow's message loop on an STA thread until that window closes.
 */
using System;
using System.Windows.Forms;

namespace Caesium
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainWindow());
        }
    }
}
