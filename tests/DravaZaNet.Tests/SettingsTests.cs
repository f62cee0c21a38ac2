/*
 * Checks the window handling, saved settings and token handling of the two demo forms. The menu
 * test opens both child windows from ParentForm. The Form1 test checks that closing one e-invoice
 * window leaves the next one's HTTP client usable. The e-way bill tests save settings and login
 * details to the JSON files EWBSession reads at start, obtain an auth token, and check that a
 * second window shows the same values. The remaining tests set a wrong or expired login, or call
 * the balance and lookups, and check the answers and boxes.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Windows.Forms;
using DravaZa.Net;
using TaxProEWB.API;
using Xunit;

namespace DravaZaNet.Tests
{
    public class SettingsTests : UiTest
    {
        [Fact]
        public void ParentForm_menu_opens_the_e_way_bill_and_the_e_invoice_window()
        {
            ParentForm parent = new ParentForm();
            parent.Show();
            // Clicking every top-level menu item must open exactly one window of each kind; Single
            // throws if there are none or several.
            foreach (ToolStripItem item in parent.MainMenuStrip.Items)
                item.PerformClick();
            EWBDemoForm ewb = parent.MdiChildren.OfType<EWBDemoForm>().Single();
            Assert.NotNull(Get<PictureBox>(ewb, "pictureBox1").Image);
            Assert.NotNull(Get<TextBox>(parent.MdiChildren.OfType<Form1>().Single(), "tbEnv"));
            // Hidden, not closed: closing ParentForm disposes the client that later tests share.
            parent.Hide();
        }

        [Fact]
        public void Closing_an_e_invoice_window_leaves_the_next_ones_client_open()
        {
            // The first window is closed before the next is created, so a client disposed on close
            // would make the GET fail.
            Form1 first = new Form1();
            first.Show();
            first.Close();
            using (Form1 next = new Form1())
                Assert.True(next.client.GetAsync(Url).Result.IsSuccessStatusCode);
        }

        [Fact]
        public void Saved_settings_and_login_details_show_again_in_a_new_window()
        {
            // Deleting both files makes the form start with empty settings and login details, as
            // EWBSession does when the files are absent.
            File.Delete("EwbApiSetting.json");
            File.Delete("EwbApiLoginDetails.json");
            EWBDemoForm form = Open();
            Get<TextBox>(form, "txtGspName").Text = "My GSP";
            Get<TextBox>(form, "txtAspUserId").Text = "ASP001";
            Get<TextBox>(form, "txtAspPassword").Text = "asp001pass";
            Get<TextBox>(form, "txtEwbBaseUrl").Text = Url;
            Answer("OK");
            Get<Button>(form, "btnSaveApiSetting").PerformClick();
            Get<ComboBox>(form, "cmbIRP").SelectedIndex = 0;
            Get<TextBox>(form, "txtGSTIN").Text = Me;
            Get<TextBox>(form, "txtUserName").Text = "welton_34";
            Get<TextBox>(form, "txtPassword").Text = "welton@123";
            Answer("OK");
            Get<Button>(form, "btnSaveLoginDetail").PerformClick();
            Answer("Yes");
            Assert.StartsWith("Auth Token obtained", Click(form, "btnEWBAuthToken"));
            // Saving again after the token is obtained stores the token, SEK and expiry, which the
            // second window must then show.
            Answer("OK");
            Get<Button>(form, "btnSaveLoginDetail").PerformClick();

            // A new form reads back the files written above, so matching boxes prove the values
            // survived the round trip.
            EWBDemoForm again = Open();
            foreach (string box in new[] { "txtGspName", "txtAspPassword", "txtEwbBaseUrl", "txtUserName", "txtAppKey", "txtAuthToken", "txtSEK" })
                Assert.Equal(Get<TextBox>(form, box).Text, Get<TextBox>(again, box).Text);
            Assert.Equal("My GSP", Get<TextBox>(again, "txtGspName").Text);
            Assert.NotEmpty(Get<TextBox>(again, "txtTokenExp").Text);
            Assert.Equal(0, Get<ComboBox>(again, "cmbIRP").SelectedIndex);
        }

        [Fact]
        public void Get_auth_token_answered_no_sends_nothing_and_answered_yes_fills_token_expiry_and_sek()
        {
            EWBDemoForm form = Open();
            // Answering No must leave the token box empty and run-store.json identical to
            // store.json, so the store is unchanged.
            Answer("No");
            Get<Button>(form, "btnEWBAuthToken").PerformClick();
            Assert.Equal("", Get<TextBox>(form, "txtAuthToken").Text);
            Assert.Equal(File.ReadAllText("store.json"), File.ReadAllText("run-store.json"));

            Answer("Yes");
            Assert.StartsWith("Auth Token obtained", Click(form, "btnEWBAuthToken"));
            foreach (string box in new[] { "txtAuthToken", "txtSEK", "txtTokenExp", "txtAppKey" })
                Assert.NotEmpty(Get<TextBox>(form, box).Text);
        }

        [Fact]
        public void A_call_with_an_expired_token_gets_a_new_one_and_the_boxes_follow()
        {
            // The stored token expired a minute ago, so the balance call must fetch a new one and
            // the boxes must show it. The new expiry, parsed as dd/MM/yyyy HH:mm:ss, must lie more
            // than five hours ahead.
            Settings("asp001pass", "welton@123", "old-token", DateTime.Now.AddMinutes(-1));
            EWBDemoForm form = Open();
            Assert.Contains("balance", Click(form, "btnGetApiBal"));
            Assert.NotEqual("old-token", Get<TextBox>(form, "txtAuthToken").Text);
            DateTime expiry = DateTime.ParseExact(Get<TextBox>(form, "txtTokenExp").Text, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
            Assert.True(expiry > DateTime.Now.AddHours(5));
        }

        [Theory]
        [InlineData("wrong", "welton@123", "101: Invalid ASP id or password")]
        [InlineData("asp001pass", "wrong", "102: Invalid GSTIN, user name or password")]
        public void A_wrong_password_shows_the_servers_error(string aspPassword, string password, string error)
        {
            // Code 101 answers a wrong ASP password and 102 a wrong login; the code and its text
            // make up the whole answer.
            Settings(aspPassword, password);
            Assert.Equal(error, Click(Open(), "btnGetApiBal"));
        }

        [Fact]
        public void Api_balance_falls_after_a_call()
        {
            // Only the HSN lookup and the second balance call come between the two readings, and
            // the balance must be exactly 2 lower.
            EWBDemoForm form = Open();
            long first = JsonSerializer.Deserialize<EwbApiBalance>(Click(form, "btnGetApiBal")).balance;
            Click(form, "btnHSNDetails");
            long second = JsonSerializer.Deserialize<EwbApiBalance>(Click(form, "btnGetApiBal")).balance;
            Assert.Equal(first - 2, second);
        }

        /// <summary>
        /// Each row pairs a lookup button with a JSON fragment its answer must contain.
        /// </summary>
        [Theory]
        [InlineData("btnErrorList", "{\"errorCode\":\"702\"")]
        [InlineData("btnHSNDetails", "{\"hsnCode\":\"1001\",\"hsnDesc\":\"Wheat and meslin\"}")]
        [InlineData("btnGetTransinDetail", "{\"transin\":\"01AMDPA2430P1ZK\",\"tradeName\":\"Kashmir Transport Co\",\"address\":\"Srinagar\",\"stateCode\":1}")]
        public void Lookups_answer_from_the_store(string button, string expected)
        {
            Assert.Contains(expected, Click(Open(), button));
        }
    }
}
