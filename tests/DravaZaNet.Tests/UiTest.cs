/*
 * Runs window tests against a local GSP server. Each test instance picks a free loopback port,
 * starts the server on a copy of store.json, points EWBSession and the saved settings files at it,
 * and writes default credentials. Tests open EWBDemoForm through Open, drive it with Click and
 * Answer, and wait with Pump, which runs the message loop on the test thread. Dispose closes the
 * opened forms and stops the server. Tests run one at a time because they share the same files and
 * the static base URL.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DravaZa.Net;
using EwbGspServer;
using TaxProEWB.API;
using Xunit;
using Timer = System.Windows.Forms.Timer;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DravaZaNet.Tests
{
    /// <summary>
    /// Starts the GSP stand-in on a fresh copy of store.json and writes the window's settings and
    /// login details for it, as a user would have saved them.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        protected const string Me = "34AACCC1596Q002";
        protected readonly string Url;
        private readonly GspServer server;
        private readonly List<Form> forms = new List<Form>();

        protected UiTest()
        {
            // Continuations posted to this context run only when Pump processes messages on this
            // thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // Port 0 makes the OS assign a free port. The listener is stopped before the server
            // starts, so the server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Url = "http://localhost:" + ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            // Overwriting the copy means each test starts from the unchanged store.json.
            File.Copy("store.json", "run-store.json", true);
            server = new GspServer(Url + "/", "run-store.json");
            server.Start();
            EWBSession.GspApiBaseUrl = Url;
            Settings("asp001pass", "welton@123");
        }

        /// <summary>
        /// Both files are rewritten on every call, so a test can call this again to replace the
        /// constructor's defaults, for example with a token and its expiry.
        /// </summary>
        protected void Settings(string aspPassword, string password, string token = null, DateTime? tokenExp = null)
        {
            Shared.SaveAPISetting(new EwbApiSetting { AspUserId = "ASP001", AspPassword = aspPassword, BaseUrl = Url }, "EwbApiSetting.json");
            Shared.SaveAPILoginDetails(new EwbApiLoginDetails { EwbGstin = Me, EwbUserID = "welton_34", EwbPassword = password, EwbAuthToken = token, EwbTokenExp = tokenExp }, "EwbApiLoginDetails.json");
        }

        protected EWBDemoForm Open()
        {
            EWBDemoForm form = new EWBDemoForm();
            form.Show();
            forms.Add(form);
            return form;
        }

        protected static T Get<T>(Form form, string name) where T : Control
        {
            // This searches nested controls too. Single throws when no control, or more than one,
            // has that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks the button and pumps messages until the response box is written, starting as given.</summary>
        protected static string Click(Form form, string button, string start = "")
        {
            RichTextBox response = Get<RichTextBox>(form, "txtResponce");
            // Clearing the box first stops an earlier response from ending the wait. The default
            // start of "" accepts any text that is not empty.
            response.Text = "";
            Get<Button>(form, button).PerformClick();
            Pump(() => response.Text != "" && response.Text.StartsWith(start));
            return response.Text;
        }

        protected static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                // Failing the assertion after 30 seconds ends a test whose condition never comes
                // true.
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Clicks the named button of the next dialog that opens, typing the file name first where one is given.</summary>
        protected static void Answer(string button, string fileName = null)
        {
            // The timer ticks only while messages are pumped, so it must be set before the click
            // that opens the dialog, and a Pump must follow that click.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
                {
                    Button answer = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                    if (answer == null)
                        continue;
                    timer.Stop();
                    if (fileName != null)
                        dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                    answer.PerformClick();
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            forms.ForEach(f => f.Close());
            server.Stop();
        }
    }
}
