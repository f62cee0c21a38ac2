using System;
using System.Windows.Forms;

namespace DravaZa.Net
{
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfiguration.Initialize();
            // The application runs until ParentForm closes, and closing it disposes the shared
            // client.
            Application.Run(new ParentForm());
        }
    }
}
