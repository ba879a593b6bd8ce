namespace MeasConverterGui.Controls
{
    partial class SourceSelector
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
            this.lbSourceId = new System.Windows.Forms.Label();
            this.tbSource = new System.Windows.Forms.TextBox();
            this.btnSelectSource = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbSourceId
            // 
            this.lbSourceId.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbSourceId.AutoSize = true;
            this.lbSourceId.Location = new System.Drawing.Point(3, 8);
            this.lbSourceId.Name = "lbSourceId";
            this.lbSourceId.Size = new System.Drawing.Size(47, 13);
            this.lbSourceId.TabIndex = 18;
            this.lbSourceId.Text = "Source :";
            this.lbSourceId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbSource
            // 
            this.tbSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSource.Location = new System.Drawing.Point(92, 5);
            this.tbSource.Name = "tbSource";
            this.tbSource.ReadOnly = true;
            this.tbSource.Size = new System.Drawing.Size(416, 20);
            this.tbSource.TabIndex = 17;
            this.tbSource.Tag = "1";
            // 
            // btnSelectSource
            // 
            this.btnSelectSource.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectSource.Location = new System.Drawing.Point(514, 0);
            this.btnSelectSource.Name = "btnSelectSource";
            this.btnSelectSource.Size = new System.Drawing.Size(44, 28);
            this.btnSelectSource.TabIndex = 21;
            this.btnSelectSource.TabStop = false;
            this.btnSelectSource.Tag = "1";
            this.btnSelectSource.Text = "...";
            this.btnSelectSource.UseVisualStyleBackColor = true;
            this.btnSelectSource.Click += new System.EventHandler(this.btnSelectSource_Click);
            // 
            // SourceSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnSelectSource);
            this.Controls.Add(this.lbSourceId);
            this.Controls.Add(this.tbSource);
            this.Name = "SourceSelector";
            this.Size = new System.Drawing.Size(561, 28);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbSourceId;
        private System.Windows.Forms.TextBox tbSource;
        private System.Windows.Forms.Button btnSelectSource;
    }
}
