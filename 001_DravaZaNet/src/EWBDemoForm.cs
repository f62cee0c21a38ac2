using System;
using System.Windows.Forms;

using System.Net.Http;
using TaxProEWB.API;
using System.Web;
using System.IO;

namespace DravaZa.Net
{
    public partial class EWBDemoForm : Form
    {
        /// <summary>
        /// One client shared by every instance of this form. Disposing any instance, or ParentForm,
        /// disposes it for all of them.
        /// </summary>
        public static HttpClient client = new HttpClient();
        public const string AppJsonMediaType = "application/json";

        
        public EWBSession EwbSession;
        
        /// <summary>
        /// Only an exact, case-sensitive "SANDBOX" selects the sandbox file. Any other text,
        /// including empty, selects the production file.
        /// </summary>
        public void loadApiSetting()
        {
            string system_env = tbEnv.Text;
            string appSettingPrepath = (system_env == "SANDBOX") ? client + "appsettingSandbox.txt" : client + "appsettingProduction.txt";

            

            // CRLF is turned into LF first, so splitting gives one entry per line with either line
            // ending.
            string[] lines = System.IO.File.ReadAllText(appSettingPrepath).Replace("\r\n", "\n").Split(new[] { '\n' });
            
        }


        public void loadApiLoginDetail()
        {
            try
            {
                this.EwbSession = new EWBSession(client);
                
            }
            catch (NullReferenceException nre)
            {
                string errMsg = nre.Message.ToString();
            }
            finally { }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // This runs even when disposing is false, so the shared client is released whichever
            // way this form is torn down.
            client.Dispose();

            base.Dispose(disposing);
        }
    }
}
