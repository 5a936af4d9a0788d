namespace rekhta_downloader_winform
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txtBookUrl = new System.Windows.Forms.TextBox();
            this.btnDownload = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtOutputPath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMessage = new System.Windows.Forms.Label();
            this.txtTaskCount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnSelect = new System.Windows.Forms.Button();
            this.lbBookPaths = new System.Windows.Forms.ListBox();
            this.btnAddLink = new System.Windows.Forms.Button();
            this.pbBooksProcessed = new System.Windows.Forms.ProgressBar();
            this.gbExportType = new System.Windows.Forms.GroupBox();
            this.rbSaveTypeImage = new System.Windows.Forms.RadioButton();
            this.rbSaveTypePDF = new System.Windows.Forms.RadioButton();
            this.btnOpenFolder = new System.Windows.Forms.Button();
            this.btnClearList = new System.Windows.Forms.Button();
            this.btnGoBrowser = new System.Windows.Forms.Button();
            this.txtAddressBar = new System.Windows.Forms.TextBox();
            this.wvBrowser = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.btnGetUrlFromBrowser = new System.Windows.Forms.Button();
            this.btnMagicDownloader = new System.Windows.Forms.Button();
            this.authorDownload = new System.Windows.Forms.Button();
            this.gbExportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wvBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBookUrl
            // 
            this.txtBookUrl.Location = new System.Drawing.Point(87, 23);
            this.txtBookUrl.Name = "txtBookUrl";
            this.txtBookUrl.Size = new System.Drawing.Size(701, 23);
            this.txtBookUrl.TabIndex = 0;
            this.txtBookUrl.Text = "https://www.rekhta.org/ebooks/burhan-shumaara-no-005-006-abdur-rahman-usmaani-magazines";
            // 
            // btnDownload
            // 
            this.btnDownload.BackColor = System.Drawing.Color.ForestGreen;
            this.btnDownload.ForeColor = System.Drawing.SystemColors.ButtonFace;
            this.btnDownload.Location = new System.Drawing.Point(487, 131);
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.Size = new System.Drawing.Size(75, 51);
            this.btnDownload.TabIndex = 1;
            this.btnDownload.Text = "&Download";
            this.btnDownload.UseVisualStyleBackColor = false;
            this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "Book URL:";
            // 
            // txtOutputPath
            // 
            this.txtOutputPath.Location = new System.Drawing.Point(87, 51);
            this.txtOutputPath.Name = "txtOutputPath";
            this.txtOutputPath.Size = new System.Drawing.Size(701, 23);
            this.txtOutputPath.TabIndex = 3;
            this.txtOutputPath.Text = "D:\\my-rekhta-downloads\\test";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 15);
            this.label2.TabIndex = 4;
            this.label2.Text = "Output Path:";
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(6, 785);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(56, 15);
            this.lblMessage.TabIndex = 5;
            this.lblMessage.Text = "Message:";
            // 
            // txtTaskCount
            // 
            this.txtTaskCount.Location = new System.Drawing.Point(85, 82);
            this.txtTaskCount.Name = "txtTaskCount";
            this.txtTaskCount.Size = new System.Drawing.Size(128, 23);
            this.txtTaskCount.TabIndex = 6;
            this.txtTaskCount.Text = "10";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(72, 15);
            this.label3.TabIndex = 7;
            this.label3.Text = "No Of Tasks:";
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(794, 52);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(95, 23);
            this.btnSelect.TabIndex = 8;
            this.btnSelect.Text = "&Select";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // lbBookPaths
            // 
            this.lbBookPaths.FormattingEnabled = true;
            this.lbBookPaths.ItemHeight = 15;
            this.lbBookPaths.Location = new System.Drawing.Point(6, 188);
            this.lbBookPaths.Name = "lbBookPaths";
            this.lbBookPaths.Size = new System.Drawing.Size(556, 544);
            this.lbBookPaths.TabIndex = 9;
            // 
            // btnAddLink
            // 
            this.btnAddLink.Location = new System.Drawing.Point(794, 23);
            this.btnAddLink.Name = "btnAddLink";
            this.btnAddLink.Size = new System.Drawing.Size(95, 23);
            this.btnAddLink.TabIndex = 10;
            this.btnAddLink.Text = "&Add To List";
            this.btnAddLink.UseVisualStyleBackColor = true;
            this.btnAddLink.Click += new System.EventHandler(this.btnAddLink_Click);
            // 
            // pbBooksProcessed
            // 
            this.pbBooksProcessed.Location = new System.Drawing.Point(6, 748);
            this.pbBooksProcessed.MarqueeAnimationSpeed = 0;
            this.pbBooksProcessed.Name = "pbBooksProcessed";
            this.pbBooksProcessed.Size = new System.Drawing.Size(556, 23);
            this.pbBooksProcessed.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.pbBooksProcessed.TabIndex = 11;
            // 
            // gbExportType
            // 
            this.gbExportType.Controls.Add(this.rbSaveTypeImage);
            this.gbExportType.Controls.Add(this.rbSaveTypePDF);
            this.gbExportType.Location = new System.Drawing.Point(87, 120);
            this.gbExportType.Name = "gbExportType";
            this.gbExportType.Size = new System.Drawing.Size(200, 62);
            this.gbExportType.TabIndex = 14;
            this.gbExportType.TabStop = false;
            this.gbExportType.Text = "Select Save Type";
            // 
            // rbSaveTypeImage
            // 
            this.rbSaveTypeImage.AutoSize = true;
            this.rbSaveTypeImage.Location = new System.Drawing.Point(102, 23);
            this.rbSaveTypeImage.Name = "rbSaveTypeImage";
            this.rbSaveTypeImage.Size = new System.Drawing.Size(63, 19);
            this.rbSaveTypeImage.TabIndex = 15;
            this.rbSaveTypeImage.TabStop = true;
            this.rbSaveTypeImage.Text = "Images";
            this.rbSaveTypeImage.UseVisualStyleBackColor = true;
            // 
            // rbSaveTypePDF
            // 
            this.rbSaveTypePDF.AutoSize = true;
            this.rbSaveTypePDF.Checked = true;
            this.rbSaveTypePDF.Location = new System.Drawing.Point(29, 23);
            this.rbSaveTypePDF.Name = "rbSaveTypePDF";
            this.rbSaveTypePDF.Size = new System.Drawing.Size(46, 19);
            this.rbSaveTypePDF.TabIndex = 14;
            this.rbSaveTypePDF.TabStop = true;
            this.rbSaveTypePDF.Text = "PDF";
            this.rbSaveTypePDF.UseVisualStyleBackColor = true;
            // 
            // btnOpenFolder
            // 
            this.btnOpenFolder.Location = new System.Drawing.Point(895, 50);
            this.btnOpenFolder.Name = "btnOpenFolder";
            this.btnOpenFolder.Size = new System.Drawing.Size(75, 23);
            this.btnOpenFolder.TabIndex = 15;
            this.btnOpenFolder.Text = "&Open";
            this.btnOpenFolder.UseVisualStyleBackColor = true;
            this.btnOpenFolder.Click += new System.EventHandler(this.btnOpenFolder_Click);
            // 
            // btnClearList
            // 
            this.btnClearList.Location = new System.Drawing.Point(895, 22);
            this.btnClearList.Name = "btnClearList";
            this.btnClearList.Size = new System.Drawing.Size(75, 23);
            this.btnClearList.TabIndex = 16;
            this.btnClearList.Text = "Clear List";
            this.btnClearList.UseVisualStyleBackColor = true;
            this.btnClearList.Click += new System.EventHandler(this.btnClearList_Click);
            // 
            // btnGoBrowser
            // 
            this.btnGoBrowser.Location = new System.Drawing.Point(1723, 86);
            this.btnGoBrowser.Name = "btnGoBrowser";
            this.btnGoBrowser.Size = new System.Drawing.Size(75, 23);
            this.btnGoBrowser.TabIndex = 17;
            this.btnGoBrowser.Text = "GO";
            this.btnGoBrowser.UseVisualStyleBackColor = true;
            this.btnGoBrowser.Click += new System.EventHandler(this.btnGoBrowser_Click);
            // 
            // txtAddressBar
            // 
            this.txtAddressBar.Location = new System.Drawing.Point(568, 87);
            this.txtAddressBar.Name = "txtAddressBar";
            this.txtAddressBar.Size = new System.Drawing.Size(1149, 23);
            this.txtAddressBar.TabIndex = 18;
            this.txtAddressBar.Text = "https://www.rekhta.org/ebooks";
            // 
            // wvBrowser
            // 
            this.wvBrowser.AllowExternalDrop = true;
            this.wvBrowser.CreationProperties = null;
            this.wvBrowser.DefaultBackgroundColor = System.Drawing.Color.White;
            this.wvBrowser.Location = new System.Drawing.Point(568, 143);
            this.wvBrowser.Name = "wvBrowser";
            this.wvBrowser.Size = new System.Drawing.Size(1230, 654);
            this.wvBrowser.TabIndex = 19;
            this.wvBrowser.ZoomFactor = 1D;
            this.wvBrowser.NavigationCompleted += new System.EventHandler<Microsoft.Web.WebView2.Core.CoreWebView2NavigationCompletedEventArgs>(this.onLocationChanged);
            // 
            // btnGetUrlFromBrowser
            // 
            this.btnGetUrlFromBrowser.Location = new System.Drawing.Point(976, 23);
            this.btnGetUrlFromBrowser.Name = "btnGetUrlFromBrowser";
            this.btnGetUrlFromBrowser.Size = new System.Drawing.Size(94, 23);
            this.btnGetUrlFromBrowser.TabIndex = 20;
            this.btnGetUrlFromBrowser.Text = "Get Book Link";
            this.btnGetUrlFromBrowser.UseVisualStyleBackColor = true;
            this.btnGetUrlFromBrowser.Click += new System.EventHandler(this.btnGetUrlFromBrowser_Click);
            // 
            // btnMagicDownloader
            // 
            this.btnMagicDownloader.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnMagicDownloader.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnMagicDownloader.Location = new System.Drawing.Point(406, 131);
            this.btnMagicDownloader.Name = "btnMagicDownloader";
            this.btnMagicDownloader.Size = new System.Drawing.Size(75, 51);
            this.btnMagicDownloader.TabIndex = 21;
            this.btnMagicDownloader.Text = "Category Download";
            this.btnMagicDownloader.UseVisualStyleBackColor = false;
            this.btnMagicDownloader.Click += new System.EventHandler(this.btnMagicDownloader_Click);
            // 
            // authorDownload
            // 
            this.authorDownload.BackColor = System.Drawing.Color.Olive;
            this.authorDownload.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.authorDownload.Location = new System.Drawing.Point(325, 131);
            this.authorDownload.Name = "authorDownload";
            this.authorDownload.Size = new System.Drawing.Size(75, 51);
            this.authorDownload.TabIndex = 22;
            this.authorDownload.Text = "Author Download";
            this.authorDownload.UseVisualStyleBackColor = false;
            this.authorDownload.Click += new System.EventHandler(this.authorDownload_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ClientSize = new System.Drawing.Size(1810, 809);
            this.Controls.Add(this.authorDownload);
            this.Controls.Add(this.btnMagicDownloader);
            this.Controls.Add(this.btnGetUrlFromBrowser);
            this.Controls.Add(this.wvBrowser);
            this.Controls.Add(this.txtAddressBar);
            this.Controls.Add(this.btnGoBrowser);
            this.Controls.Add(this.btnClearList);
            this.Controls.Add(this.btnOpenFolder);
            this.Controls.Add(this.gbExportType);
            this.Controls.Add(this.pbBooksProcessed);
            this.Controls.Add(this.btnAddLink);
            this.Controls.Add(this.lbBookPaths);
            this.Controls.Add(this.btnSelect);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTaskCount);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtOutputPath);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.txtBookUrl);
            this.Name = "Form1";
            this.Text = "Rekhta Book Downloader v1.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.gbExportType.ResumeLayout(false);
            this.gbExportType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wvBrowser)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox txtBookUrl;
        private System.Windows.Forms.Button btnDownload;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtOutputPath;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.TextBox txtTaskCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.ListBox lbBookPaths;
        private System.Windows.Forms.Button btnAddLink;
        private System.Windows.Forms.ProgressBar pbBooksProcessed;
        private System.Windows.Forms.GroupBox gbExportType;
        private System.Windows.Forms.RadioButton rbSaveTypeImage;
        private System.Windows.Forms.RadioButton rbSaveTypePDF;
        private System.Windows.Forms.Button btnOpenFolder;
        private System.Windows.Forms.Button btnClearList;
        private System.Windows.Forms.Button btnGoBrowser;
        private System.Windows.Forms.TextBox txtAddressBar;
        private Microsoft.Web.WebView2.WinForms.WebView2 wvBrowser;
        private System.Windows.Forms.Button btnGetUrlFromBrowser;
        private System.Windows.Forms.Button btnMagicDownloader;
        private System.Windows.Forms.Button authorDownload;
    }
}
