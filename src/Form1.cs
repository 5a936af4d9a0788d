/*
 * Downloads books from their page URLs as a PDF or as images into the chosen folder, taking either
 * the one link in the URL box or each link queued in the list. Each click builds one BookExporter,
 * and the task count, output type and path are read from the form. Settings are restored on load
 * and saved on close. An embedded browser lets the user reach a book page and copy its address
 * into the URL box. Two buttons hide this window and open separate category and author download
 * windows.
 */
using Common;
using Microsoft.WindowsAPICodePack.Dialogs;
using rekhta_downloader_winform.downloader;
using System.Diagnostics;

namespace rekhta_downloader_winform
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        private async void btnDownload_Click(object sender, EventArgs e)
        {
            try
            {
                await downloadBook();

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private async Task downloadBook()
        {
            string bookPath = string.Empty;

            lblMessage.Text = "Started Downloading";
            this.pbBooksProcessed.MarqueeAnimationSpeed = 100;

            // Convert.ToInt32 throws on non-numeric text before any download starts, and the click
            // handler shows that message.
            int taskCount = Convert.ToInt32(txtTaskCount.Text);


            BookExporter downloader = new BookExporter(new ConsoleLogger());

            // Path.Combine with one argument returns it unchanged, and an empty box is passed on
            // to DownloadBook as null.
            string outputPath = Path.Combine(txtOutputPath.Text);
            if (outputPath == "")
            {
                outputPath = null;
            }

            // PDF unless the Images button is checked.
            OutputType outputType = OutputType.Pdf;

            if (rbSaveTypeImage.Checked)
            {
                outputType = OutputType.Images;
            }

            // A non-empty list takes precedence, and the URL box is then ignored.
            if (lbBookPaths.Items.Count > 0)
            {
                lblMessage.Text = "Started Downloading Multiple Books";

                this.pbBooksProcessed.MarqueeAnimationSpeed = 100;

                // Always reads the head item and removes it after its attempt, failed or not, so
                // the loop ends once every queued link has been tried. Download stays off meanwhile,
                // so that no second loop removes this one's head.
                btnDownload.Enabled = false;
                while (lbBookPaths.Items.Count > 0)
                {
                    bookPath = lbBookPaths.Items[0] as string;
                    try
                    {
                        await downloader.DownloadBook(bookPath, taskCount, outputType, outputPath, CancellationToken.None);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                    lbBookPaths.Items.RemoveAt(0);
                }
                btnDownload.Enabled = true;
            }
            else
            {
                // With an empty list, only the URL box's link is downloaded.
                bookPath = txtBookUrl.Text;
                try
                {
                    await downloader.DownloadBook(bookPath, taskCount, outputType, outputPath, CancellationToken.None);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }


            // Set after both branches, even when a download failed and its error was shown.
            lblMessage.Text = "Book Finished Downloading";
            this.pbBooksProcessed.MarqueeAnimationSpeed = 0;

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            CommonOpenFileDialog folderPathDialog = new CommonOpenFileDialog();
            folderPathDialog.InitialDirectory = "C:\\";
            folderPathDialog.IsFolderPicker = true;
            // Cancelling the picker leaves the output path as it was.
            if (folderPathDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                txtOutputPath.Text = folderPathDialog.FileName;
            }
        }

        private void btnAddLink_Click(object sender, EventArgs e)
        {
            // Duplicates are found by exact string equality, so the same link differing in case or
            // by a trailing slash is added again.
            if (lbBookPaths.Items.Contains(txtBookUrl.Text))
            {
                MessageBox.Show("Book Path already added");
                return;
            }
            lbBookPaths.Items.Add(txtBookUrl.Text);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Restores what Form1_FormClosing saved last time.
            txtOutputPath.Text = Properties.Settings.Default.OutputPath;
            if (Properties.Settings.Default.ExportTypePDF)
            {
                rbSaveTypePDF.Checked = true;
            }
            else
            {
                rbSaveTypeImage.Checked = true;
            }
            txtTaskCount.Text = Properties.Settings.Default.NoOfTasks.ToString();
            // Opens the browser at the address box text, which the designer sets to the ebooks
            // listing.
            wvBrowser.Source = new Uri(txtAddressBar.Text);
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Texts are saved as typed, so an empty output path is stored and restored empty.
            Properties.Settings.Default.OutputPath = txtOutputPath.Text;
            if (rbSaveTypePDF.Checked)
            {
                Properties.Settings.Default.ExportTypePDF = true;
            }
            else
            {
                Properties.Settings.Default.ExportTypePDF = false;
            }
            // A non-numeric task count keeps the saved one, and the rest is still saved.
            if (int.TryParse(txtTaskCount.Text, out int noOfTasks))
            {
                Properties.Settings.Default.NoOfTasks = noOfTasks;
            }
            Properties.Settings.Default.Save();
        }

        private void btnClearList_Click(object sender, EventArgs e)
        {
            lbBookPaths.Items.Clear();
        }

        private void btnOpenFolder_Click(object sender, EventArgs e)
        {


            // The output path text is handed to Explorer as its argument.
            Process.Start("explorer.exe", txtOutputPath.Text);

        }

        private void btnGoBrowser_Click(object sender, EventArgs e)
        {
            var uriString = txtAddressBar.Text;
            if (uriString.StartsWith("https://") || uriString.StartsWith("http://"))
            {
                wvBrowser.Source = new Uri(uriString);
                return;
            }
            uriString = "https://" + uriString;
            wvBrowser.Source = new Uri(uriString);
        }

        private void btnGetUrlFromBrowser_Click(object sender, EventArgs e)
        {
            // Copies the page the browser shows into the URL box, for Add To List or Download.
            txtBookUrl.Text = wvBrowser.Source.ToString();
        }

        private void onLocationChanged(Object sender, Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs e)
        {
            // Runs on every completed navigation, so the address box follows links clicked inside
            // the page.
            txtAddressBar.Text = wvBrowser.Source.ToString();
        }
        private void btnMagicDownloader_Click(object sender, EventArgs e)
        {
            // This window is only hidden, not closed, so its state stays in memory while the
            // category window is open.
            this.Hide();

            var form = new frmMagicDownloader();
            form.Show();
        }        
        
        private void authorDownload_Click(object sender, EventArgs e)
        {
            // Same hand-off as the category button, here to the author window.
            this.Hide();

            var form = new frmAuthorsDownload();
            form.Show();
        }
    }
}
