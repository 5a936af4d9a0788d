namespace rekhta_downloader_winform
{
    partial class frmMagicDownloader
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
            lbLinksList = new ListBox();
            statusStrip1 = new StatusStrip();
            toolStripStatusLabel1 = new ToolStripStatusLabel();
            toolStripProgressBar1 = new ToolStripProgressBar();
            toolStripStatusLabel2 = new ToolStripStatusLabel();
            label1 = new Label();
            lblCategoryName = new Label();
            txtCategoryToDownload = new TextBox();
            label2 = new Label();
            btnStartDownload = new Button();
            txtNextID = new TextBox();
            label3 = new Label();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // lbLinksList
            // 
            lbLinksList.FormattingEnabled = true;
            lbLinksList.ItemHeight = 15;
            lbLinksList.Location = new Point(12, 158);
            lbLinksList.Name = "lbLinksList";
            lbLinksList.Size = new Size(606, 679);
            lbLinksList.TabIndex = 1;
            lbLinksList.SelectedIndexChanged += lbLinksList_SelectedIndexChanged;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new ToolStripItem[] { toolStripStatusLabel1, toolStripProgressBar1, toolStripStatusLabel2 });
            statusStrip1.Location = new Point(0, 859);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new Size(1804, 22);
            statusStrip1.TabIndex = 3;
            statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            toolStripStatusLabel1.Size = new Size(118, 17);
            toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripProgressBar1
            // 
            toolStripProgressBar1.Name = "toolStripProgressBar1";
            toolStripProgressBar1.Size = new Size(100, 16);
            // 
            // toolStripStatusLabel2
            // 
            toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            toolStripStatusLabel2.Size = new Size(118, 17);
            toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(12, 23);
            label1.Name = "label1";
            label1.Size = new Size(121, 15);
            label1.TabIndex = 4;
            label1.Text = "Processing Category: ";
            // 
            // lblCategoryName
            // 
            lblCategoryName.AutoSize = true;
            lblCategoryName.Font = new Font("Segoe UI", 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblCategoryName.Location = new Point(125, 9);
            lblCategoryName.Name = "lblCategoryName";
            lblCategoryName.Size = new Size(159, 32);
            lblCategoryName.TabIndex = 5;
            lblCategoryName.Text = "Test Category";
            // 
            // txtCategoryToDownload
            // 
            txtCategoryToDownload.Location = new Point(12, 98);
            txtCategoryToDownload.Name = "txtCategoryToDownload";
            txtCategoryToDownload.Size = new Size(606, 23);
            txtCategoryToDownload.TabIndex = 6;
            txtCategoryToDownload.Text = "https://www.rekhta.org/ebooks/category/short-story";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(12, 80);
            label2.Name = "label2";
            label2.Size = new Size(168, 15);
            label2.TabIndex = 7;
            label2.Text = "Link Of Category To Download";
            // 
            // btnStartDownload
            // 
            btnStartDownload.BackColor = Color.ForestGreen;
            btnStartDownload.ForeColor = SystemColors.ButtonHighlight;
            btnStartDownload.Location = new Point(543, 23);
            btnStartDownload.Name = "btnStartDownload";
            btnStartDownload.Size = new Size(75, 69);
            btnStartDownload.TabIndex = 8;
            btnStartDownload.Text = "Start Download";
            btnStartDownload.UseVisualStyleBackColor = false;
            btnStartDownload.Click += btnStartDownload_Click;
            // 
            // txtNextID
            // 
            txtNextID.Location = new Point(437, 69);
            txtNextID.Name = "txtNextID";
            txtNextID.Size = new Size(100, 23);
            txtNextID.TabIndex = 9;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(382, 72);
            label3.Name = "label3";
            label3.Size = new Size(49, 15);
            label3.TabIndex = 10;
            label3.Text = "Next ID:";
            // 
            // frmMagicDownloader
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            Font = new Font("Segoe UI", 9F);
            ClientSize = new Size(1804, 881);
            Controls.Add(label3);
            Controls.Add(txtNextID);
            Controls.Add(btnStartDownload);
            Controls.Add(label2);
            Controls.Add(txtCategoryToDownload);
            Controls.Add(lblCategoryName);
            Controls.Add(label1);
            Controls.Add(statusStrip1);
            Controls.Add(lbLinksList);
            Name = "frmMagicDownloader";
            Text = "Magic Downloader";
            WindowState = FormWindowState.Maximized;
            FormClosed += frmMagicDownloader_FormClosed;
            Load += frmMagicDownloader_Load;
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private System.Windows.Forms.RichTextBox rtbPageContent;
        private System.Windows.Forms.ListBox lbLinksList;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
        private Label label1;
        private Label lblCategoryName;
        private TextBox txtCategoryToDownload;
        private Label label2;
        private Button btnStartDownload;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private TextBox txtNextID;
        private Label label3;
    }
}
