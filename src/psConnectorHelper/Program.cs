/*
 * Opens an EcrMain form built from the command-line arguments and runs its message loop.
 */
using System;
using System.Windows.Forms;

namespace psConnectorHelper
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(new EcrMain(args));
        }
    }
}
