/*
 * Turns on visual styles, then runs Form1's message loop on this thread until that form closes.
 */
using System;
using System.Windows.Forms;

namespace OkayCounterv2._0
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
