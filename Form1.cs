using System.Net.Http;
using System.Windows.Forms;
using TaxProEInvoice.API;

namespace DravaZa.Net
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each form has its own client, separate from EWBDemoForm's, so disposing this form leaves
        /// every other one open.
        /// </summary>
        public HttpClient client = new HttpClient();
        public const string AppJsonMediaType = "application/json";
        public eInvoiceSession eInvSession;

        /// <summary>
        /// Sandbox is chosen only on an exact "SANDBOX". Anything else falls to production.
        /// </summary>
        public void loadApiSetting()
        {
            string system_env = tbEnv.Text;
            string appSettingPrepath = (system_env == "SANDBOX") ? "appsettingSandbox.txt" : "appsettingProduction.txt";

        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            client.Dispose(); //to avoid System.Net.Sockets.SocketException, though looks to be associated with bulk upload manager timeout.

            base.Dispose(disposing);
        }
    }
}
