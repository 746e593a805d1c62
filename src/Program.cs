using System;
using System.Windows.Forms;

namespace XmlDemo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The form hides rather than closes, so ShowDialog returns when its window is closed.
            new frmCreateXml().ShowDialog();
        }
    }
}
