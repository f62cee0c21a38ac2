/*
 * Hosts the program's windows as an MDI container, with a menu whose two items each open a new
 * child form inside it.
 */
using System.Windows.Forms;
using System.Net.Http;

namespace DravaZa.Net
{
    public class ParentForm : Form
    {
        public ParentForm()
        {
            Text = "DravaZa.Net";
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(1560, 760);
            MainMenuStrip = new MenuStrip();
            MainMenuStrip.Items.Add("e-Way Bill", null, (s, e) => new EWBDemoForm { MdiParent = this }.Show());
            // Every click makes a new Form1, each holding its own HttpClient that its Dispose
            // releases.
            MainMenuStrip.Items.Add("e-Invoice", null, (s, e) => new Form1 { MdiParent = this }.Show());
            // Setting MainMenuStrip alone does not show the strip; it must also be added to
            // Controls.
            Controls.Add(MainMenuStrip);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // This releases EWBDemoForm's shared client, which any open EWBDemoForm still
                // uses. Form1's client is not touched.
                EWBDemoForm.client?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
