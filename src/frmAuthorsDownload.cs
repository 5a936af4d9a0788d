using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using HtmlAgilityPack;
using Microsoft.Data.Sqlite;
using rekhta_downloader_winform.downloader;

namespace rekhta_downloader_winform
{
    /// <summary>
    /// Form for downloading author books from Rekhta.
    /// </summary>
    public partial class frmAuthorsDownload : Form
    {
        /// <summary>
        /// Constructor for the form. Initializes the form.
        /// </summary>
        public frmAuthorsDownload()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the Download button click event for author books.
        /// Downloads all books for each author in the author list or from the textbox.
        /// </summary>
        private async void btnAuthorDownload_Click(object sender, EventArgs e)
        {
            // If there are items in the author list box, download all books for each author in the list
            if (lbAuthorsList.Items.Count > 0)
            {
                // Each author stays first in the list until all of its books are processed, and is
                // removed only afterwards. This makes the loop end once the list is empty.
                while (lbAuthorsList.Items.Count > 0)
                {
                    // Get the author URL from the first item in the list box
                    string? url = lbAuthorsList.Items[0] as string;

                    // Get all the books by this author and remove the author from the list
                    await getAuthorBooks(url);
                    // This removal must come after the await. Removing earlier would shift index 0
                    // to the next author while this one is still running.
                    lbAuthorsList.Items.RemoveAt(0);
                }
            }
            else
            {
                // Otherwise, download the books for the author whose URL is in the textbox
                string authorURL = txtAuthorURL.Text;

                // Append "?filter=book-authors" if it is not already there
                if (authorURL.Contains("?filter=book-authors"))
                {
                    await getAuthorBooks(authorURL);
                }
                else
                {
                    // The query suffix keeps URLs typed here in the same form as those added by
                    // btnAddAuthorToList_Click and btnGetAuthors_Click.
                    authorURL += "?filter=book-authors";
                    await getAuthorBooks(authorURL);
                }
            }
        }

        /// <summary>
        /// Retrieves the books written by the author at the given URL, and downloads them.
        /// </summary>
        /// <param name="authorURL">The URL of the author's page.</param>
        /// <returns>The number of books found on the author's page.</returns>
        private async Task<int> getAuthorBooks(string? authorURL)
        {
            // Only the saved-file branch and the scrape branch set this. It counts links found,
            // not books downloaded.
            int linkCounter = 0;

            // Remove "/ebooks?filter=book-authors" from the URL
            string bookAuthorsURL = authorURL.Replace("/ebooks?filter=book-authors", "");
            int startingIndex = 0;


            // Extract the name of the author from the authors URL
            if (bookAuthorsURL.Contains("poets"))
            {
                // The start index is taken from the "poets" form, then the string is rewritten to
                // "authors". These two lines must change together.
                startingIndex = bookAuthorsURL.LastIndexOf("poets/") + "authors/".Length;
                bookAuthorsURL = bookAuthorsURL.Replace("poets", "authors");
            }
            else
            {
                startingIndex = bookAuthorsURL.LastIndexOf("authors/") + "authors/".Length;
            }

            // Get the author name
            string authorName = bookAuthorsURL.Substring(startingIndex, bookAuthorsURL.Length - startingIndex);

            // Display the author name on the form
            lblAuthorName.Text = authorName;

            // If the author's book list file does not exist, find the books
            if (!(File.Exists("e:\\rekhta-all-downloaded\\" + authorName + ".txt")))
            {
                var webgetter = new HtmlWeb();


                #region Get books from the authorURL and write to a temporary file

                // Get the author's page
                var document = webgetter.Load(authorURL);

                // Find all links to books by this author
                IEnumerable<HtmlNode> nodes = document.DocumentNode.SelectNodes("//a[@href]");

                // Reset the link counter
                linkCounter = 0;

                // Create a list to store the found links
                List<string> foundLinks = new List<string>();

                // Clear the list box
                lbAuthorBooks.Items.Clear();

                // Iterate over the links and add books to the list
                foreach (HtmlNode link in nodes.ToArray<HtmlNode>())
                {
                    // Get the link
                    HtmlAttribute attrib = link.Attributes["href"];

                    // If the link is a book link, add it to the list
                    if (attrib.Value.StartsWith("https://www.rekhta.org/ebook-detail"))
                    {
                        string newstring = attrib.Value.Replace("ebook-detail", "ebooks");

                        lbAuthorBooks.Items.Add(newstring);
                        foundLinks.Add(newstring);

                        linkCounter++;
                    }
                }

                // The "-all.txt" file holds every book link found, before database filtering. It
                // is written on every scrape.
                File.WriteAllLines("e:\\rekhta-all-downloaded\\" + authorName + "-all.txt", foundLinks);
                #endregion


                #region Check the books against the database

                // i is kept in step with the foreach so that foundLinks[i] always equals the
                // current item. Both the success and error paths increment it.
                int i = 0;
                int totalbooks = 0;

                // Connect to SQLite database
                using (var connection = new SqliteConnection("Data Source=E:\\rekhta-all-downloaded\\rekhta-books.db"))
                {
                    // Open connection to database
                    connection.Open();

                    // Create command to search for book in database
                    var command = connection.CreateCommand();

                    string checkBook = "";
                    int booksNotFoundInDB = 0;

                    // Create list to store book URLs that are not in the database
                    List<string> urlNotFound = new List<string>();

                    #region Loop through the list of found books

                    // Loop through each book URL found
                    foreach (string item in foundLinks)
                    {
                        // An exception is caught here so one bad URL or query does not stop the
                        // check of the remaining links.
                        try
                        {
                            // Get the book URL from the list
                            checkBook = foundLinks[i];

                            // Remove the first 30 characters of the URL (the part that does not contain the book name)
                            string searchName = checkBook.Remove(0, 30);

                            // Search for the book in the database
                            string searchBook = "select * from 'rekhta-books-detail' where bookName like '%' || $searchName || '%'";

                            #endregion


                            // The name is bound as a parameter and wrapped in '%' by SQLite
                            // concatenation. Any row whose bookName contains it counts as a match.
                            command.CommandText = searchBook;
                            command.Parameters.Clear();
                            command.Parameters.AddWithValue("$searchName", searchName);
                            var reader = command.ExecuteReader();

                            // Check if the book is in the database
                            if (reader.HasRows)
                            {
                                // Loop through the results
                                while (reader.Read())
                                {
                                    // Don't need to do anything with the results
                                    reader["bookName"].ToString();
                                }
                                // The reader must be closed before the command is executed again
                                // on the next iteration.
                                reader.Close();
                                // A matched URL is taken off the download list.
                                lbAuthorBooks.Items.Remove(checkBook);
                            }
                            else
                            {
                                /* Book not found in DB */

                                reader.Close();
                                // Only unmatched links are counted here. They stay in
                                // lbAuthorBooks and are downloaded afterwards, and are recorded
                                // in urlNotFound, which gets saved as "<author>.txt" below.
                                urlNotFound.Add(checkBook);
                                booksNotFoundInDB++;
                            }
                            i++;

                            // totalbooks counts only links checked without an exception.
                            totalbooks++;
                        }
                        catch (Exception ex)
                        {
                            i++;
                            Console.WriteLine("Error: 909 - " + ex.Message);
                        }
                    }

                    // The total shown is the list box count after matched links were removed, not
                    // the number of links scraped.
                    lblFoundBookInDB.Text = booksNotFoundInDB + " Books Not Found in DB / Total Books in List: " + lbAuthorBooks.Items.Count;
                    // Writing this file makes the next run for the same author take the saved-file
                    // branch.
                    File.WriteAllLines("e:\\rekhta-all-downloaded\\" + authorName + ".txt", urlNotFound);

                    // Close database connection
                    connection.Close();
                }

                #endregion
            }
            else
            {
                /* The found book list exists already. Find the Author Books from saved file */

                #region Read the book list from the saved file

                linkCounter = 0;



                #region Get the LINKS from the text file and put it in Listbox

                // Read the lst of links from the saved file
                string[] linksListFound = File.ReadAllLines("e:\\rekhta-all-downloaded\\" + authorName + ".txt");

                // Clear the listbox
                lbAuthorBooks.Items.Clear();

                // Add the found links to the listbox
                foreach (string lineToAdd in linksListFound)
                {
                    // Links read from the file go straight to the download list, with no database
                    // check.
                    lbAuthorBooks.Items.Add(lineToAdd);
                    linkCounter++;
                }

                #endregion




                #endregion

            }

            // The number of tasks to run at a time
            int taskCount = 20;

            // Create a BookExporter to download the books
            BookExporter downloader = new(new Common.ConsoleLogger());

            // Directory path

            string dirName = "e:\\rekhta-all-downloaded\\" + authorName;


            // Where to save the exported ebooks
            string outputPath = Path.Combine(dirName);

            // The output type (PDF)
            OutputType outputType = OutputType.Pdf;


            // The queue is drained from the front. An item is removed whether its download
            // succeeded, failed or was skipped, so the loop always ends.
            if (lbAuthorBooks.Items.Count > 0)
            {

                #region Save the book to PDF From the Listbox


                // Iterate over all books in the list box
                while (lbAuthorBooks.Items.Count > 0)
                {
                    // Get the book URL from the first item in the list box
                    string? url = lbAuthorBooks.Items[0] as string;

                    // Extract the book ID from the URL
                    int startingValue = url.LastIndexOf("/") + "/".Length;
                    // The book ID is the last path segment. For example, ".../ebooks/some-book"
                    // gives "some-book", which is checked as "some-book.pdf" in the author folder
                    // to skip books already downloaded.
                    string bookID = url.Substring(startingValue, url.Length - startingValue);

                    // Check if the book has already been downloaded
                    if (!(File.Exists(outputPath + "/" + bookID + ".pdf")))
                    {
                        // A failed download is caught so the remaining books in the queue still
                        // run.
                        try
                        {
                            // Attempt to download the book
                            await downloader.DownloadBook(url, taskCount, outputType, outputPath, CancellationToken.None);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Exception 999: " + ex.Message);

                        }
                    }

                    // Remove the book from the list box
                    lbAuthorBooks.Items.RemoveAt(0);
                }

                #endregion
            }
            // Return the number of books found
            return linkCounter;
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lbAuthorBooks ListBox.
        /// Loads the selected book URL into the wvRekhta WebView2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void lbAuthorBooks_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Retrieve the selected book URL
            var selectedBook = (sender as ListBox).SelectedItem;

            // Nothing is chosen once the chosen book is taken off the list
            if (selectedBook == null)
            {
                return;
            }

            // Load the URL into the WebView2 control
            this.wvRekhta.Source = new System.Uri(selectedBook.ToString());
        }


        /// <summary>
        /// Handles the FormClosed event of the frmAuthorsDownload form.
        /// Hides the current form and shows the Form1 form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void frmAuthorsDownload_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Hide the current form
            this.Hide();

            // Show the Form1 form
            Form1 frm = new Form1();
            // Closing this form opens a new Form1 instance rather than returning to an existing
            // one.
            frm.Show();
        }

        /// <summary>
        /// Handles the Click event of the btnAddAuthorToList button.
        /// Adds the entered author URL to the lbAuthorsList ListBox.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void btnAddAuthorToList_Click(object sender, EventArgs e)
        {
            // Get the entered URL from the txtAuthorURL TextBox
            string authorURL = txtAuthorURL.Text;

            // Append "?filter=book-authors" to the URL if it doesn't already contain it
            if (!authorURL.Contains("?filter=book-authors"))
            {
                // This uses the same suffix rule as btnAuthorDownload_Click, so list entries match
                // what getAuthorBooks strips.
                authorURL += "?filter=book-authors";
            }

            // Add the URL to the lbAuthorsList ListBox
            lbAuthorsList.Items.Add(authorURL);
        }

        /// <summary>
        /// Retrieves the links to all the authors from the website and saves them to a file.
        /// Or, if the file already exists, reads the links from the file.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        private void btnGetAuthors_Click(object sender, EventArgs e)
        {
            // Get the URL from the text field
            string url = txtAuthorURL.Text;

            // Check if the URL is in the correct format
            if (url.IndexOf("https://www.rekhta.org/ebooks/authors?sort=title-desc&pageIndex=") == -1)
            {
                // If not, show an error message
                MessageBox.Show("Link no acceptable, please try again");
                // Only the author index page format is accepted. Any other URL stops here before a
                // page number is parsed.
                return;
            }

            // Extract the page index from the URL
            int pageIndex = Convert.ToInt32(url.Replace("https://www.rekhta.org/ebooks/authors?sort=title-desc&pageIndex=", ""));

            // Check if the file with the links already exists
            if (!(File.Exists("e:\\rekhta-all-downloaded\\" + pageIndex.ToString() + "-links.txt")))
            {
                // If not, retrieve the links from the website and save them to a file
                var webgetter = new HtmlWeb();
                // The page is fetched only when no cache file exists for this page index.
                var document = webgetter.Load(url);

                // Find all the links on the page
                IEnumerable<HtmlNode> nodes = document.DocumentNode.SelectNodes("//a[@href]");

                // Initialize a list to store the links
                List<string> foundLinks = new List<string>();

                // Initialize a counter for the number of authors found
                int i = 0;

                // Clear the list box
                lbAuthorsList.Items.Clear();
                // Both "poets/" and "authors/" links are taken. getAuthorBooks accepts either
                // form.
                foreach (HtmlNode link in nodes.ToArray<HtmlNode>())
                {
                    // Extract the link from the HTML node
                    HtmlAttribute att = link.Attributes["href"];

                    // Check if the link is an author link
                    if (att.Value.StartsWith("https://www.rekhta.org/poets/") || att.Value.StartsWith("https://www.rekhta.org/authors/"))
                    {
                        // Append "?filter=book-authors" to the link
                        string newLink = att.Value + "?filter=book-authors";

                        // Check if the link is already in the list
                        if (!(foundLinks.Contains(newLink)))
                        {
                            // Add the link to the list
                            foundLinks.Add(newLink);

                            // Add the link to the list box
                            lbAuthorsList.Items.Add(newLink);

                            // Increment the counter
                            i++;
                        }
                    }
                }

                // Update the label with the number of authors found
                lblAuthosCount.Text = i.ToString();

                // Save the links to a file
                File.WriteAllLines("e:\\rekhta-all-downloaded\\" + pageIndex.ToString() + "-links.txt", foundLinks);
            }
            else
            {
                // If the file already exists, read the links from the file and display them

                // Read the links from the file
                string[] listFound = File.ReadAllLines("e:\\rekhta-all-downloaded\\" + pageIndex.ToString() + "-links.txt");
                {
                    // The count is taken from the file lines, so blank lines in the file are
                    // counted and listed as well.
                    int i = 0;

                    // Clear the list box
                    lbAuthorsList.Items.Clear();

                    // Add the links to the list box
                    foreach (string item in listFound)
                    {
                        lbAuthorsList.Items.Add(item);
                        i++;
                    }

                    // This label text differs from the scrape branch, which shows only the number.
                    lblAuthosCount.Text = i + " authors found";
                }
            }
        }

        /// <summary>
        /// Clears the items from the ListBox lbAuthorsList.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A System.EventArgs that contains the event data.</param>
        private void btnClearAuthorsList_Click(object sender, EventArgs e)
        {
            // Clear the items from the ListBox
            lbAuthorsList.Items.Clear();
        }


        /// <summary>
        /// Handles the Click event of the btnLoadURL button.
        /// Loads the URL in the text area into the WebView2 control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The event data.</param>
        private void btnLoadURL_Click(object sender, EventArgs e)
        {
            // Load the URL in the text area into the WebView2 control
            string url = txtAuthorURL.Text;
            // System.Uri throws on an empty or relative string, so the text box must hold an
            // absolute URL.
            this.wvRekhta.Source = new System.Uri(url);
        }
    }
}
