using System;
using System.Windows.Forms;

namespace ShortCutsManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new ShortCutManager());
        }
    }
}
