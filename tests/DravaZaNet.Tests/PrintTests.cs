/*
 * Clicks the demo form's print buttons and checks that each writes a file beginning with the PDF
 * signature into the PrintEWB folder. Start waits for that file. Each test deletes the target file
 * first, so only a file written during the test can pass. The print-for-Dec tests first write a
 * bill as JSON into Print.txt, and a refused print must show the error and leave no PDF. The last
 * test checks that Browse shows the file chosen in the open dialog.
 */
using System.IO;
using System.Text;
using System.Text.Json;
using System.Windows.Forms;
using TaxProEWB.API;
using Xunit;

namespace DravaZaNet.Tests
{
    public class PrintTests : UiTest
    {
        /// <summary>
        /// Waits until the file exists with more than four bytes, pauses 200 ms, then returns its
        /// first four bytes as ASCII. A PDF begins with %PDF, which is what callers compare
        /// against.
        /// </summary>
        private static string Start(string file)
        {
            Pump(() => File.Exists(file) && new FileInfo(file).Length > 4);
            System.Threading.Thread.Sleep(200);
            return Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 4);
        }

        [Theory]
        [InlineData("btnPrintEwb", "561008872577")]
        [InlineData("btnDetailedPrint", "521008840697")]
        [InlineData("btnPrintCEWB", "5010005595")]
        public void Print_buttons_write_a_pdf_named_with_the_number(string button, string number)
        {
            string file = Path.Combine("PrintEWB", number + ".pdf");
            // Deleting the file first means a PDF left by an earlier run cannot satisfy Start.
            File.Delete(file);
            Get<Button>(Open(), button).PerformClick();
            Assert.Equal("%PDF", Start(file));
        }

        /// <summary>Writes a bill to Print.txt and removes the last EwbNo.pdf.</summary>
        private static void WritePrintTxt()
        {
            Directory.CreateDirectory("C:/Users/PELVINOR/Desktop");
            File.WriteAllText("C:/Users/PELVINOR/Desktop/Print.txt", JsonSerializer.Serialize(new ReqPrintEWB { ewbNo = 561008872577, fromGstin = Me }));
            Directory.CreateDirectory("PrintEWB");
            // Removing the old file lets the later checks tell whether this click wrote one.
            File.Delete("PrintEWB/EwbNo.pdf");
        }

        [Theory]
        [InlineData("btnPrintForDec")]
        [InlineData("btnPrintByDec")]
        public void Print_for_Dec_posts_Print_txt_and_writes_the_answer(string button)
        {
            WritePrintTxt();
            Get<Button>(Open(), button).PerformClick();
            Assert.Equal("%PDF", Start("PrintEWB/EwbNo.pdf"));
        }

        [Fact]
        public void A_refused_print_for_Dec_shows_the_error_and_writes_no_pdf()
        {
            // With a wrong ASP password the print is refused, and the answer must contain 400.
            Settings("wrong", "welton@123");
            WritePrintTxt();
            Assert.Contains("400", Click(Open(), "btnPrintForDec"));
            Assert.False(File.Exists("PrintEWB/EwbNo.pdf"));
        }

        [Fact]
        public void Browse_shows_the_chosen_files_text_and_path()
        {
            string file = Path.GetFullPath("browse.json");
            File.WriteAllText(file, "{\"browsed\":1}");
            var form = Open();
            // The open dialog is answered with this file, so Browse must put its text in
            // txtResponce and its full path in txtHeader.
            Answer("Open", file);
            Get<Button>(form, "btnBrowse").PerformClick();
            Assert.Equal("{\"browsed\":1}", Get<RichTextBox>(form, "txtResponce").Text);
            Assert.Equal(file, Get<TextBox>(form, "txtHeader").Text);
        }
    }
}
