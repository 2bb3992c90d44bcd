/*
 * Enables visual styles, then runs Form1 as the main window until it closes.
 */
using System;
using System.Windows.Forms;

namespace SINHALA_NOTE_PAD
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
