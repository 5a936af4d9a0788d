/*
 * Drives the main download window through its controls and checks the results on disk, in settings
 * and in the other windows it opens. Each test builds the form with start, fills text boxes,
 * clicks buttons and then asserts on files, list items, label text or message answers. A download
 * is judged finished when the status label reads "Book Finished Downloading", so download clears
 * that label first. Tests write into relative folders such as "out" and the book's own name.
 */
using PdfSharp.Pdf;
using PdfSharp.Pdf.Advanced;
using PdfSharp.Pdf.IO;
using rekhta_downloader_winform;
using rekhta_downloader_winform.Properties;
using Xunit;

namespace Tests
{
    public class MainWindowTests : FormTest
    {
        /// <summary>
        /// Book names such as "akhri-khat" are appended to this prefix to form each reading-page
        /// address.
        /// </summary>
        private const string Book = "https://www.rekhta.org/ebooks/";

        /// <summary>
        /// Sets the output folder and a task count of 2, which every test except the settings test
        /// relies on.
        /// </summary>
        private Form1 start(string outputPath)
        {
            Form1 form = Show<Form1>();
            Type(form, "txtOutputPath", outputPath);
            Type(form, "txtTaskCount", "2");
            return form;
        }

        private void download(Form1 form)
        {
            // Blanking the label first stops a message left from an earlier download from
            // satisfying the wait below at once.
            Type(form, "lblMessage", "");
            Click(form, "btnDownload");
            WaitFor(() => Text(form, "lblMessage") == "Book Finished Downloading");
        }

        [Fact]
        public void DownloadsBookAsPdf()
        {
            Form1 form = start("out");
            Type(form, "txtBookUrl", Book + "akhri-khat");
            download(form);

            // Import mode opens the file only for reading its objects, which is all the page check
            // needs.
            PdfDocument pdf = PdfReader.Open(Path.Combine("out", "akhri-khat.pdf"), PdfDocumentOpenMode.Import);
            AssertPages("akhri-khat", pdf.Pages.Cast<PdfPage>().Select(page =>
            {
                PdfDictionary images = page.Resources.Elements.GetDictionary("/XObject")!;
                // Takes the first XObject on each page and follows its reference, so each page
                // must carry its picture as that first entry and its stream must be a whole image
                // file that Bitmap can decode.
                var image = (PdfDictionary)((PdfReference)images.Elements.Values.First()).Value;
                return new Bitmap(new MemoryStream(image.Stream.Value));
            }).ToList());
        }

        [Fact]
        public void DownloadsBookAsImagesIntoTheCurrentFolderWhenNoOutputPath()
        {
            Form1 form = start("");
            // With the image option chosen and an empty output path, pages land in a folder named
            // after the book under the working directory.
            Run(() => Find<RadioButton>(form, "rbSaveTypeImage").Checked = true);
            Type(form, "txtBookUrl", Book + "dil-ki-baat");
            download(form);

            // The files are sorted because GetFiles gives no order, and the names must match 001
            // to 003 in sequence.
            string[] files = Directory.GetFiles("dil-ki-baat").OrderBy(f => f).ToArray();
            Assert.Equal(new[] { "001.jpg", "002.jpg", "003.jpg" }, files.Select(Path.GetFileName));
            AssertPages("dil-ki-baat", files.Select(f => new Bitmap(f)).ToList());
        }

        [Fact]
        public void ShowsWhyABookCannotBeDownloaded()
        {
            Form1 form = start("out");
            // "ten" is not a number, so the answer must mention a format problem before any URL is
            // checked.
            Type(form, "txtTaskCount", "ten");
            Click(form, "btnDownload");
            Assert.Contains("format", Answer());

            Type(form, "txtTaskCount", "2");
            Type(form, "txtBookUrl", "https://www.rekhta.org/ebooks/category");
            Click(form, "btnDownload");
            Assert.Equal("https://www.rekhta.org/ebooks/category is not a book's reading page", Answer());
            // Neither rejected request may create the output folder.
            Assert.False(Directory.Exists("out"));
        }

        [Fact]
        public void DownloadsTheQueueHeadFirstAndGoesOnPastAFailedBook()
        {
            Form1 form = start("out");
            foreach (string book in new[] { "ek-ghazal", "no-such-book", "barish-ki-raat" })
            {
                Type(form, "txtBookUrl", Book + book);
                Click(form, "btnAddLink");
            }
            // The box still holds the last address, so a second add is refused and the list stays
            // at three.
            Click(form, "btnAddLink");
            Assert.Equal("Book Path already added", Answer());
            Assert.Equal(3, Items(form, "lbBookPaths").Length);

            Type(form, "lblMessage", "");
            Click(form, "btnDownload");
            // The 404 answer for the middle book appears while the queue runs, yet the first book
            // already exists, which shows head-first order.
            Assert.Equal("https://www.rekhta.org/ebooks/no-such-book answered 404 Not Found", Answer());
            Assert.True(File.Exists(Path.Combine("out", "ek-ghazal.pdf")));
            WaitFor(() => Text(form, "lblMessage") == "Book Finished Downloading");
            Assert.True(File.Exists(Path.Combine("out", "barish-ki-raat.pdf")));
            // The failed entry is removed from the list along with the finished ones.
            Assert.Empty(Items(form, "lbBookPaths"));

            // Re-adds the address still in the box, then clears it, so the list goes from one to
            // zero.
            Click(form, "btnAddLink");
            WaitFor(() => Items(form, "lbBookPaths").Length == 1);
            Click(form, "btnClearList");
            WaitFor(() => Items(form, "lbBookPaths").Length == 0);

            // Download pressed again while the queue runs starts no second run of it.
            Type(form, "txtBookUrl", Book + "chaand-nagar");
            Click(form, "btnAddLink");
            Click(form, "btnDownload");
            Click(form, "btnDownload");
            WaitFor(() => File.Exists(Path.Combine("out", "chaand-nagar.pdf")) && Items(form, "lbBookPaths").Length == 0);
            // The pause gives a duplicate run time to show a message box before the check that
            // none is visible.
            Thread.Sleep(1000);
            Assert.False(Run(() => Application.OpenForms.Cast<Form>().Any(f => f.GetType().Name == "MessageBoxForm" && f.Visible)));
        }

        [Fact]
        public void ReadsSettingsAtStartAndSavesThemOnClose()
        {
            // Values are set before the form is shown so that its start-up reads them.
            Settings.Default.OutputPath = "saved";
            Settings.Default.ExportTypePDF = false;
            Settings.Default.NoOfTasks = 3;
            Form1 form = Show<Form1>();
            Assert.Equal("saved", Text(form, "txtOutputPath"));
            Assert.True(Run(() => Find<RadioButton>(form, "rbSaveTypeImage").Checked));
            Assert.Equal("3", Text(form, "txtTaskCount"));

            Type(form, "txtOutputPath", "elsewhere");
            Run(() => Find<RadioButton>(form, "rbSaveTypePDF").Checked = true);
            Type(form, "txtTaskCount", "7");
            Run(() => form.Close());
            // Reload rereads the stored values, so the assertion passes only if closing the form
            // saved them.
            Settings.Default.Reload();
            Assert.Equal(("elsewhere", true, 7), (Settings.Default.OutputPath, Settings.Default.ExportTypePDF, Settings.Default.NoOfTasks));
        }

        [Fact]
        public void SelectFillsOutputPathFromTheFolderPicker()
        {
            Form1 form = start("out");
            Click(form, "btnSelect");
            Form? picker = null;
            // The picker is taken to be any visible form holding a TreeView; the assignment inside
            // the lambda keeps it for the next step.
            WaitFor(() => (picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Controls.OfType<TreeView>().Any())) != null);
            Run(() =>
            {
                TreeView folders = picker!.Controls.OfType<TreeView>().First();
                // Choosing the first root node and pressing the OK button should give a rooted
                // path, unlike "out".
                folders.SelectedNode = folders.Nodes[0];
                picker.Controls.OfType<Button>().First(b => b.Text.Contains("OK")).PerformClick();
            });
            WaitFor(() => Text(form, "txtOutputPath") != "out");
            Assert.True(Path.IsPathRooted(Text(form, "txtOutputPath")));
        }

        [Fact]
        public void OpenShowsTheOutputFolderInTheFileManager()
        {
            // A recording explorer.exe first on PATH, where the program looks for it.
            string bin = Path.Combine(Folder, "bin");
            Directory.CreateDirectory(bin);
            // The script writes its first argument into a file named opened beside itself; echo
            // adds a newline, hence the expected "out\n".
            File.WriteAllText(Path.Combine(bin, "explorer.exe"), "#!/bin/sh\necho \"$1\" > \"$(dirname \"$0\")/opened\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "explorer.exe")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH")!;
            // Prepends with a colon separator so the script is found first; the finally block
            // restores PATH.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                Form1 form = start("out");
                Click(form, "btnOpenFolder");
                WaitFor(() => File.Exists(Path.Combine(bin, "opened")));
                Assert.Equal("out\n", File.ReadAllText(Path.Combine(bin, "opened")));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
        }

        [Fact]
        public void BrowserPaneGoesToTheAddressAndGivesTheBookLink()
        {
            Form1 form = start("out");
            var browser = Run(() => Find<Microsoft.Web.WebView2.WinForms.WebView2>(form, "wvBrowser"));
            // The address is typed without a scheme, and the bar must end up showing the full
            // https address.
            Type(form, "txtAddressBar", "www.rekhta.org/ebooks/ek-ghazal");
            Click(form, "btnGoBrowser");
            WaitFor(() => Text(form, "txtAddressBar") == Book + "ek-ghazal");

            Run(() => browser.Source = new Uri(Book + "chaand-nagar"));
            // Setting Source directly updates the address bar with no wait.
            Assert.Equal(Book + "chaand-nagar", Text(form, "txtAddressBar"));
            Click(form, "btnGetUrlFromBrowser");
            WaitFor(() => Text(form, "txtBookUrl") == Book + "chaand-nagar");
        }

        [Theory]
        [InlineData("authorDownload", "frmAuthorsDownload")]
        [InlineData("btnMagicDownloader", "frmMagicDownloader")]
        public void DownloadWindowsOpenAndBringANewMainWindowWhenClosed(string button, string window)
        {
            Form1 form = start("out");
            Click(form, button);
            Form? opened = null;
            WaitFor(() => (opened = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == window && f.Visible)) != null);
            // The main window is hidden while the download window is open; closing that window
            // must show a different Form1.
            Assert.False(Run(() => form.Visible));

            Run(() => opened!.Close());
            Assert.True(Run(() => Application.OpenForms.Cast<Form>().Any(f => f is Form1 && f != form && f.Visible)));
        }
    }
}
