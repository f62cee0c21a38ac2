using System.Windows.Forms;
using System.Net.Http;

namespace DravaZa.Net
{
    public class ParentForm : Form
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This releases EWBDemoForm's shared client, which any open EWBDemoForm still
                // uses. Form1's client is not touched.
                var Client = EWBDemoForm.client;
                if (Client != null)
                {
                    Client.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
