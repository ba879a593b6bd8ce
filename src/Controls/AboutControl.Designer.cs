namespace MeasConverterGui.Controls
{
    partial class AboutControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutControl));
            this.linkLabelMail = new System.Windows.Forms.LinkLabel();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.lbAppNameLabel = new System.Windows.Forms.Label();
            this.lbAppVerLabel = new System.Windows.Forms.Label();
            this.lbAppNameValue = new System.Windows.Forms.Label();
            this.lbAppVerValue = new System.Windows.Forms.Label();
            this.lbReleaseDateLabel = new System.Windows.Forms.Label();
            this.gbAppInfo = new System.Windows.Forms.GroupBox();
            this.lbReleaseDateValue = new System.Windows.Forms.Label();
            this.gbContactInfo = new System.Windows.Forms.GroupBox();
            this.linkLabelUrl = new System.Windows.Forms.LinkLabel();
            this.lbMailLabel = new System.Windows.Forms.Label();
            this.lbWebLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
            this.gbAppInfo.SuspendLayout();
            this.gbContactInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // linkLabelMail
            // 
            this.linkLabelMail.AutoSize = true;
            this.linkLabelMail.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelMail.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.linkLabelMail.Location = new System.Drawing.Point(65, 16);
            this.linkLabelMail.Name = "linkLabelMail";
            this.linkLabelMail.Size = new System.Drawing.Size(148, 17);
            this.linkLabelMail.TabIndex = 0;
            this.linkLabelMail.TabStop = true;
            this.linkLabelMail.Text = "contact@vendor.example";
            this.linkLabelMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMail_LinkClicked);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.BackColor = System.Drawing.Color.White;
            this.pictureBoxLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictureBoxLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
            this.pictureBoxLogo.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(564, 54);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxLogo.TabIndex = 1;
            this.pictureBoxLogo.TabStop = false;
            // 
            // lbAppNameLabel
            // 
            this.lbAppNameLabel.AutoSize = true;
            this.lbAppNameLabel.Location = new System.Drawing.Point(10, 16);
            this.lbAppNameLabel.Name = "lbAppNameLabel";
            this.lbAppNameLabel.Size = new System.Drawing.Size(62, 13);
            this.lbAppNameLabel.TabIndex = 2;
            this.lbAppNameLabel.Text = "Application:";
            // 
            // lbAppVerLabel
            // 
            this.lbAppVerLabel.AutoSize = true;
            this.lbAppVerLabel.Location = new System.Drawing.Point(10, 29);
            this.lbAppVerLabel.Name = "lbAppVerLabel";
            this.lbAppVerLabel.Size = new System.Drawing.Size(45, 13);
            this.lbAppVerLabel.TabIndex = 3;
            this.lbAppVerLabel.Text = "Version:";
            // 
            // lbAppNameValue
            // 
            this.lbAppNameValue.AutoSize = true;
            this.lbAppNameValue.Location = new System.Drawing.Point(95, 16);
            this.lbAppNameValue.Name = "lbAppNameValue";
            this.lbAppNameValue.Size = new System.Drawing.Size(32, 13);
            this.lbAppNameValue.TabIndex = 4;
            this.lbAppNameValue.Text = "Krtek";
            // 
            // lbAppVerValue
            // 
            this.lbAppVerValue.AutoSize = true;
            this.lbAppVerValue.Location = new System.Drawing.Point(95, 29);
            this.lbAppVerValue.Name = "lbAppVerValue";
            this.lbAppVerValue.Size = new System.Drawing.Size(31, 13);
            this.lbAppVerValue.TabIndex = 5;
            this.lbAppVerValue.Text = "1.3.5";
            // 
            // lbReleaseDateLabel
            // 
            this.lbReleaseDateLabel.AutoSize = true;
            this.lbReleaseDateLabel.Location = new System.Drawing.Point(10, 42);
            this.lbReleaseDateLabel.Name = "lbReleaseDateLabel";
            this.lbReleaseDateLabel.Size = new System.Drawing.Size(75, 13);
            this.lbReleaseDateLabel.TabIndex = 6;
            this.lbReleaseDateLabel.Text = "Release Date:";
            // 
            // gbAppInfo
            // 
            this.gbAppInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbAppInfo.Controls.Add(this.lbReleaseDateValue);
            this.gbAppInfo.Controls.Add(this.lbAppNameLabel);
            this.gbAppInfo.Controls.Add(this.lbReleaseDateLabel);
            this.gbAppInfo.Controls.Add(this.lbAppVerLabel);
            this.gbAppInfo.Controls.Add(this.lbAppVerValue);
            this.gbAppInfo.Controls.Add(this.lbAppNameValue);
            this.gbAppInfo.Location = new System.Drawing.Point(3, 60);
            this.gbAppInfo.Name = "gbAppInfo";
            this.gbAppInfo.Size = new System.Drawing.Size(266, 70);
            this.gbAppInfo.TabIndex = 7;
            this.gbAppInfo.TabStop = false;
            this.gbAppInfo.Text = "App Info";
            // 
            // lbReleaseDateValue
            // 
            this.lbReleaseDateValue.AutoSize = true;
            this.lbReleaseDateValue.Location = new System.Drawing.Point(96, 42);
            this.lbReleaseDateValue.Name = "lbReleaseDateValue";
            this.lbReleaseDateValue.Size = new System.Drawing.Size(55, 13);
            this.lbReleaseDateValue.TabIndex = 7;
            this.lbReleaseDateValue.Text = "25.8.2014";
            // 
            // gbContactInfo
            // 
            this.gbContactInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbContactInfo.Controls.Add(this.linkLabelUrl);
            this.gbContactInfo.Controls.Add(this.lbMailLabel);
            this.gbContactInfo.Controls.Add(this.lbWebLabel);
            this.gbContactInfo.Controls.Add(this.linkLabelMail);
            this.gbContactInfo.Location = new System.Drawing.Point(275, 60);
            this.gbContactInfo.Name = "gbContactInfo";
            this.gbContactInfo.Size = new System.Drawing.Size(289, 70);
            this.gbContactInfo.TabIndex = 8;
            this.gbContactInfo.TabStop = false;
            this.gbContactInfo.Text = "Contact Info";
            // 
            // linkLabelUrl
            // 
            this.linkLabelUrl.AutoSize = true;
            this.linkLabelUrl.BackColor = System.Drawing.Color.Transparent;
            this.linkLabelUrl.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.linkLabelUrl.Location = new System.Drawing.Point(65, 33);
            this.linkLabelUrl.Name = "linkLabelUrl";
            this.linkLabelUrl.Size = new System.Drawing.Size(132, 17);
            this.linkLabelUrl.TabIndex = 4;
            this.linkLabelUrl.TabStop = true;
            this.linkLabelUrl.Text = "www.vendor.example";
            this.linkLabelUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelUrl_LinkClicked);
            // 
            // lbMailLabel
            // 
            this.lbMailLabel.AutoSize = true;
            this.lbMailLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbMailLabel.Location = new System.Drawing.Point(9, 16);
            this.lbMailLabel.Name = "lbMailLabel";
            this.lbMailLabel.Size = new System.Drawing.Size(50, 17);
            this.lbMailLabel.TabIndex = 2;
            this.lbMailLabel.Text = "e-mail:";
            // 
            // lbWebLabel
            // 
            this.lbWebLabel.AutoSize = true;
            this.lbWebLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbWebLabel.Location = new System.Drawing.Point(22, 33);
            this.lbWebLabel.Name = "lbWebLabel";
            this.lbWebLabel.Size = new System.Drawing.Size(37, 17);
            this.lbWebLabel.TabIndex = 3;
            this.lbWebLabel.Text = "web:";
            // 
            // AboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.gbContactInfo);
            this.Controls.Add(this.gbAppInfo);
            this.Controls.Add(this.pictureBoxLogo);
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(564, 133);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
            this.gbAppInfo.ResumeLayout(false);
            this.gbAppInfo.PerformLayout();
            this.gbContactInfo.ResumeLayout(false);
            this.gbContactInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.LinkLabel linkLabelMail;
        private System.Windows.Forms.PictureBox pictureBoxLogo;
        private System.Windows.Forms.Label lbAppNameLabel;
        private System.Windows.Forms.Label lbAppVerLabel;
        private System.Windows.Forms.Label lbAppNameValue;
        private System.Windows.Forms.Label lbAppVerValue;
        private System.Windows.Forms.Label lbReleaseDateLabel;
        private System.Windows.Forms.GroupBox gbAppInfo;
        private System.Windows.Forms.Label lbReleaseDateValue;
        private System.Windows.Forms.GroupBox gbContactInfo;
        private System.Windows.Forms.LinkLabel linkLabelUrl;
        private System.Windows.Forms.Label lbMailLabel;
        private System.Windows.Forms.Label lbWebLabel;
    }
}
