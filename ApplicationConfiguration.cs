using System.Windows.Forms;

namespace DravaZa.Net
{
    /// <summary>
    /// The startup settings that Program.Main applies before the first window opens.
    /// </summary>
    internal static class ApplicationConfiguration
    {
        public static void Initialize()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
        }
    }
}
