/*
 * Turns on visual styles and runs the message loop with Form3 as the main window.
 */
using System;
using System.Windows.Forms;

namespace MyPAPServer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form3());
        }
    }
}
