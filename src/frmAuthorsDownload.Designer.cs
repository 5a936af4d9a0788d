namespace rekhta_downloader_winform
{
    partial class frmAuthorsDownload
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            txtAuthorURL = new TextBox();
            btnAuthorDownload = new Button();
            lbAuthorBooks = new ListBox();
            label2 = new Label();
            lblAuthorName = new Label();
            wvRekhta = new Microsoft.Web.WebView2.WinForms.WebView2();
            lblFoundBookInDB = new Label();
            lbAuthorsList = new ListBox();
            btnAddAuthorToList = new Button();
            btnGetAuthors = new Button();
            btnClearAuthorsList = new Button();
            btnLoadURL = new Button();
            lblAuthosCount = new Label();
            ((System.ComponentModel.ISupportInitialize)wvRekhta).BeginInit();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(9, 96);
            label1.Name = "label1";
            label1.Size = new Size(68, 15);
            label1.TabIndex = 0;
            label1.Text = "Author URL";
            // 
            // txtAuthorURL
            // 
            txtAuthorURL.Location = new Point(83, 96);
            txtAuthorURL.Name = "txtAuthorURL";
            txtAuthorURL.Size = new Size(789, 23);
            txtAuthorURL.TabIndex = 1;
            txtAuthorURL.Text = "https://www.rekhta.org/ebooks/authors?sort=title-desc&pageIndex=7";
            // 
            // btnAuthorDownload
            // 
            btnAuthorDownload.BackColor = Color.DarkGreen;
            btnAuthorDownload.ForeColor = Color.WhiteSmoke;
            btnAuthorDownload.Location = new Point(765, 125);
            btnAuthorDownload.Name = "btnAuthorDownload";
            btnAuthorDownload.Size = new Size(107, 59);
            btnAuthorDownload.TabIndex = 2;
            btnAuthorDownload.Text = "Download";
            btnAuthorDownload.UseVisualStyleBackColor = false;
            btnAuthorDownload.Click += btnAuthorDownload_Click;
            // 
            // lbAuthorBooks
            // 
            lbAuthorBooks.FormattingEnabled = true;
            lbAuthorBooks.ItemHeight = 15;
            lbAuthorBooks.Location = new Point(83, 542);
            lbAuthorBooks.Name = "lbAuthorBooks";
            lbAuthorBooks.Size = new Size(789, 259);
            lbAuthorBooks.TabIndex = 3;
            lbAuthorBooks.SelectedIndexChanged += lbAuthorBooks_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(9, 31);
            label2.Name = "label2";
            label2.Size = new Size(82, 15);
            label2.TabIndex = 4;
            label2.Text = "Author Name:";
            // 
            // lblAuthorName
            // 
            lblAuthorName.AutoSize = true;
            lblAuthorName.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point);
            lblAuthorName.Location = new Point(120, 17);
            lblAuthorName.Name = "lblAuthorName";
            lblAuthorName.Size = new Size(136, 32);
            lblAuthorName.TabIndex = 5;
            lblAuthorName.Text = "Test Author";
            // 
            // wvRekhta
            // 
            wvRekhta.AllowExternalDrop = true;
            wvRekhta.CreationProperties = null;
            wvRekhta.DefaultBackgroundColor = Color.White;
            wvRekhta.Location = new Point(878, 125);
            wvRekhta.Name = "wvRekhta";
            wvRekhta.Size = new Size(917, 676);
            wvRekhta.TabIndex = 6;
            wvRekhta.ZoomFactor = 1D;
            // 
            // lblFoundBookInDB
            // 
            lblFoundBookInDB.AutoSize = true;
            lblFoundBookInDB.Location = new Point(83, 147);
            lblFoundBookInDB.Name = "lblFoundBookInDB";
            lblFoundBookInDB.Size = new Size(50, 15);
            lblFoundBookInDB.TabIndex = 7;
            lblFoundBookInDB.Text = "0 Found";
            // 
            // lbAuthorsList
            // 
            lbAuthorsList.FormattingEnabled = true;
            lbAuthorsList.ItemHeight = 15;
            lbAuthorsList.Location = new Point(83, 189);
            lbAuthorsList.Name = "lbAuthorsList";
            lbAuthorsList.Size = new Size(789, 349);
            lbAuthorsList.TabIndex = 8;
            // 
            // btnAddAuthorToList
            // 
            btnAddAuthorToList.BackColor = Color.Navy;
            btnAddAuthorToList.ForeColor = Color.Gainsboro;
            btnAddAuthorToList.Location = new Point(765, 29);
            btnAddAuthorToList.Name = "btnAddAuthorToList";
            btnAddAuthorToList.Size = new Size(107, 61);
            btnAddAuthorToList.TabIndex = 9;
            btnAddAuthorToList.Text = "Add Author";
            btnAddAuthorToList.UseVisualStyleBackColor = false;
            btnAddAuthorToList.Click += btnAddAuthorToList_Click;
            // 
            // btnGetAuthors
            // 
            btnGetAuthors.BackColor = Color.DarkRed;
            btnGetAuthors.ForeColor = Color.WhiteSmoke;
            btnGetAuthors.Location = new Point(664, 125);
            btnGetAuthors.Name = "btnGetAuthors";
            btnGetAuthors.Size = new Size(95, 59);
            btnGetAuthors.TabIndex = 10;
            btnGetAuthors.Text = "Get Authors";
            btnGetAuthors.UseVisualStyleBackColor = false;
            btnGetAuthors.Click += btnGetAuthors_Click;
            // 
            // btnClearAuthorsList
            // 
            btnClearAuthorsList.Location = new Point(1701, 61);
            btnClearAuthorsList.Name = "btnClearAuthorsList";
            btnClearAuthorsList.Size = new Size(94, 58);
            btnClearAuthorsList.TabIndex = 11;
            btnClearAuthorsList.Text = "Clear Authors List";
            btnClearAuthorsList.UseVisualStyleBackColor = true;
            btnClearAuthorsList.Click += btnClearAuthorsList_Click;
            // 
            // btnLoadURL
            // 
            btnLoadURL.AccessibleRole = AccessibleRole.PageTabList;
            btnLoadURL.Location = new Point(878, 73);
            btnLoadURL.Name = "btnLoadURL";
            btnLoadURL.Size = new Size(75, 45);
            btnLoadURL.TabIndex = 12;
            btnLoadURL.Text = "Load URL";
            btnLoadURL.UseVisualStyleBackColor = true;
            btnLoadURL.Click += btnLoadURL_Click;
            // 
            // lblAuthosCount
            // 
            lblAuthosCount.AutoSize = true;
            lblAuthosCount.Location = new Point(467, 147);
            lblAuthosCount.Name = "lblAuthosCount";
            lblAuthosCount.Size = new Size(95, 15);
            lblAuthosCount.TabIndex = 13;
            lblAuthosCount.Text = "0 Authors Found";
            // 
            // frmAuthorsDownload
            // 
            AcceptButton = btnAuthorDownload;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(1807, 805);
            Controls.Add(lblAuthosCount);
            Controls.Add(btnLoadURL);
            Controls.Add(btnClearAuthorsList);
            Controls.Add(btnGetAuthors);
            Controls.Add(btnAddAuthorToList);
            Controls.Add(lbAuthorsList);
            Controls.Add(lblFoundBookInDB);
            Controls.Add(wvRekhta);
            Controls.Add(lblAuthorName);
            Controls.Add(label2);
            Controls.Add(lbAuthorBooks);
            Controls.Add(btnAuthorDownload);
            Controls.Add(txtAuthorURL);
            Controls.Add(label1);
            Name = "frmAuthorsDownload";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Authors Downloader";
            WindowState = FormWindowState.Maximized;
            FormClosed += frmAuthorsDownload_FormClosed;
            ((System.ComponentModel.ISupportInitialize)wvRekhta).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label label1;
        private TextBox txtAuthorURL;
        private Button btnAuthorDownload;
        private ListBox lbAuthorBooks;
        private Label label2;
        private Label lblAuthorName;
        private Microsoft.Web.WebView2.WinForms.WebView2 wvRekhta;
        private Label lblFoundBookInDB;
        private ListBox lbAuthorsList;
        private Button btnAddAuthorToList;
        private Button btnGetAuthors;
        private Button btnClearAuthorsList;
        private Button btnLoadURL;
        private Label lblAuthosCount;
    }
}
