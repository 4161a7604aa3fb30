/*
 * Runs the message loop with Form1 as its first window.
 */
using System;
using System.Windows.Forms;

namespace Decision_Q_Rank
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
