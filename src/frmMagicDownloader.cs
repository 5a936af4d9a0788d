/*
 * Collects book links from the site's ebook category pages and stores each one as a row in a local
 * SQLite table, all started by one button click. The click handler either processes the single
 * category URL typed into the text box or, when that box is empty, walks every category link
 * scraped from the category index page. For each category, getCategoryBooks reads the page count
 * from the pager dropdown and loads each filtered listing page. It keeps links to book detail
 * pages and inserts them with sequential ids that start at the Next ID box, then writes the next
 * free id back into that box. The status labels show the running book count and the current book
 * name.
 */
using HtmlAgilityPack;
using Microsoft.Data.Sqlite;
using Newtonsoft.Json;
using System.Windows.Forms;

namespace rekhta_downloader_winform
{
    public partial class frmMagicDownloader : Form
    {
        public frmMagicDownloader()
        {
            InitializeComponent();
        }

        private void frmMagicDownloader_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the category index page and returns the href of every anchor that starts with the
        /// category URL prefix, in page order and with duplicates kept.
        /// </summary>
        private List<string> getBookCategories()
        {
            // get web page with book categories
            // https://www.rekhta.org/ebooks/category
            var web = new HtmlWeb();

            var doc = web.Load("https://www.rekhta.org/ebooks/category");
            HtmlNode[] nodes = doc.DocumentNode.SelectNodes("//a[@href]").ToArray();

            List<string> categories = new List<string>();

            foreach (HtmlNode node in nodes)
            {
                HtmlAttribute att = node.Attributes["href"];
                if (att.Value.StartsWith("https://www.rekhta.org/ebooks/category/"))
                {
                    categories.Add(att.Value);
                }
            }

            return categories;
        }

        /// <summary>
        /// Takes the category name from the last segment of the URL and shows it. If a text file
        /// named after the category already exists, it fills the list box from that file; otherwise
        /// it scrapes the category's book links and stores them in the database. It returns -1 on
        /// both paths.
        /// </summary>
        private async Task<int> getCategoryBooks(string category)
        {
            int linkCounter = 0;

            int lastIndex = category.LastIndexOf('/') + 1;
            string categoryName = category.Substring(lastIndex, category.Length - lastIndex);
            lblCategoryName.Text = categoryName;


            if (!File.Exists("e:\\rekhta-all-downloaded\\" + categoryName + ".txt"))
            {

                HtmlWeb web = new HtmlWeb();
                var doc = web.Load(category);

                HtmlNode[]? pageOptions;
                // SelectNodes returns null when the page has no pager, so ToArray throws; the
                // catch turns that case into a single-page category.
                try
                {
                    pageOptions = doc.DocumentNode.SelectNodes("//div[@class='pgGt']//option").ToArray();
                }
                catch (Exception)
                {
                    pageOptions = null;
                }

                int pages = 1;
                if (pageOptions != null)
                {
                    // Each option's text overwrites pages, so the last option in the dropdown
                    // becomes the page count; option text that is not a number makes
                    // Convert.ToInt32 throw.
                    foreach (HtmlNode node in pageOptions)
                    {
                        pages = Convert.ToInt32(node.InnerText);
                    }
                }


                linkCounter = 0;
                List<string> links = new List<string>();
                lbLinksList.Items.Clear();

                // Empty or non-numeric Next ID text throws FormatException, which reaches the
                // click handler's message box; a negative value is flipped, so -5 starts the ids
                // at 5.
                int start = Convert.ToInt32(txtNextID.Text);
                if (start < 0)
                {
                    start = start * -1;
                }


                int localCounter = 0;
                for (int page = 1; page <= pages; page++) // pages
                {
                    // Each listing page comes from the filter endpoint with its page index, sorted
                    // by title in ascending order, rather than from the category URL itself.
                    string urlToDownload = $"https://www.rekhta.org/Home/EBookApplyFilter?LangId=1&NavigateUrl=ebooks/category/{categoryName}&Category={categoryName}&PageIndex={page}&SortBy=title&OrderBy=asc&ExecutionType=category&Check=ApplyFilter";
                    doc = web.Load(urlToDownload);

                    foreach (HtmlNode node in doc.DocumentNode.SelectNodes("//a[@href]").ToArray())
                    {
                        HtmlAttribute att = node.Attributes["href"];
                        // Only detail-page links are kept, and removing "detail/" turns
                        // .../ebooks/detail/x into .../ebooks/x before it is stored; the count
                        // label is refreshed after every anchor, not just after matching ones.
                        if (att.Value.StartsWith("https://www.rekhta.org/ebooks/detail/"))
                        {
                            string newLink = att.Value.Replace("detail/", "");
                            links.Add(newLink);
                            linkCounter++;
                        }

                        toolStripStatusLabel1.Text = $"Total Books: {linkCounter}";
                    }

                    // A new connection is opened for each listing page, and one command object is
                    // reused by clearing its parameters before each insert.
                    using (var connection = new SqliteConnection("Data Source=E:\\rekhta-all-downloaded\\rekhta-books.db"))
                    {
                        connection.Open();
                        SqliteCommand command = connection.CreateCommand();
                        string bookUrl = "";

                        foreach (var link in links)
                        {
                            try
                            {
                                // The link is picked by localCounter, which is declared outside
                                // the page loop and so carries over from one page to the next; any
                                // exception in this block is only written to the console, and the
                                // loop goes on.
                                bookUrl = links[localCounter];

                                string bookName = bookUrl.Remove(0, 30);
                                toolStripStatusLabel2.Text = bookName;

                                // authorName and pageCount are written as '' and 0; the other four
                                // columns come from bound parameters.
                                string query = "insert into 'rekhta-books-detail' (id, bookName, categoryName, authorName, pageCount, bookUrl) values ($id, $bookName, $categoryName, '', 0, $bookUrl)";
                                command.Parameters.Clear();
                                command.Parameters.AddWithValue("$id", start);
                                command.Parameters.AddWithValue("$bookName", bookName);
                                command.Parameters.AddWithValue("$categoryName", categoryName);
                                command.Parameters.AddWithValue("$bookUrl", bookUrl);
                                localCounter++;

                                // Both counters advance before the insert runs, so a failed insert
                                // still uses up its id: with start at 100, a failure leaves the
                                // next link with 101.
                                start++;

                                command.CommandText = query;
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Error: 909 - {0}", ex.Message);
                            }

                            // Writing start back into Next ID after every link lets a later run
                            // continue the numbering from where this one stopped.
                            txtNextID.Text = start.ToString();
                        }

                        connection.Close();
                    }

                }
            }
            else
            {
                linkCounter = 0;
                // Each line of the existing file becomes one list entry.
                foreach (string line in File.ReadAllLines("e:\\rekhta-all-downloaded\\" + categoryName + ".txt"))
                {
                    lbLinksList.Items.Add(line);
                    linkCounter++;
                }
            }

            return -1;
        }

        /// <summary>
        /// Closing this window hides it and opens a new Form1.
        /// </summary>
        private void frmMagicDownloader_FormClosed(object sender, FormClosedEventArgs e)
        {
            Hide();
            new Form1().Show();
        }

        private void lbLinksList_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private async void btnStartDownload_Click(object sender, EventArgs e)
        {
            // The category index is fetched on every click, even when a single category has been
            // entered.
            List<string> categories = getBookCategories();
            List<string> categoriesCompleted = new List<string>();

            string categoryToGo = txtCategoryToDownload.Text;
            if (categoryToGo != null && categoryToGo != string.Empty)
            {
                try
                {
                    // Download only one category
                    await getCategoryBooks(categoryToGo);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // Download all the categories; a failure such as a bad Next ID stops the run
                try
                {
                    foreach (string category in categories)
                    {
                        int lastIndex = category.LastIndexOf('/') + 1;
                        string categoryName = category.Substring(lastIndex, category.Length - lastIndex);

                        // categoriesCompleted stops a category URL that appears twice on the index
                        // page from being processed twice.
                        if (!categoriesCompleted.Contains(category))
                        {
                            // check if downloaded files then ask for re-download
                            if (System.IO.Directory.Exists("e:\\rekhta-all-downloaded\\" + categoryName))
                            {
                                // A folder named after the category triggers a Yes/No prompt;
                                // answering No skips the download but still marks the category as
                                // completed.
                                var yn = MessageBox.Show($"Category --> {categoryName} <-- Found Download again ?", "Duplicate", MessageBoxButtons.YesNo);

                                if (yn == DialogResult.Yes)
                                {
                                    await getCategoryBooks(category);
                                }
                            }
                            else
                            {
                                await getCategoryBooks(category);
                            }
                            categoriesCompleted.Add(category);
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Sets the text of the second status label from outside the form's handlers.
        /// </summary>
        public void setStatus2Value(string message)
        {
            toolStripStatusLabel2.Text = message;
        }
    }
}
