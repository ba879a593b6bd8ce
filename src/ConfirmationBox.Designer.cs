namespace MeasConverterGui
{
    partial class ConfirmationBox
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.labelConfirmation = new System.Windows.Forms.Label();
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonYesAll = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.buttonNoAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelConfirmation
            // 
            this.labelConfirmation.Location = new System.Drawing.Point(12, 9);
            this.labelConfirmation.Name = "labelConfirmation";
            this.labelConfirmation.Size = new System.Drawing.Size(246, 72);
            this.labelConfirmation.TabIndex = 0;
            this.labelConfirmation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonYes
            // 
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(12, 84);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(120, 32);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "Yes";
            this.buttonYes.UseVisualStyleBackColor = true;
            // 
            // buttonYesAll
            // 
            this.buttonYesAll.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonYesAll.Location = new System.Drawing.Point(12, 122);
            this.buttonYesAll.Name = "buttonYesAll";
            this.buttonYesAll.Size = new System.Drawing.Size(120, 32);
            this.buttonYesAll.TabIndex = 1;
            this.buttonYesAll.Text = "Yes to All";
            this.buttonYesAll.UseVisualStyleBackColor = true;
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(138, 84);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(120, 32);
            this.buttonNo.TabIndex = 1;
            this.buttonNo.Text = "No";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // buttonNoAll
            // 
            this.buttonNoAll.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonNoAll.Location = new System.Drawing.Point(138, 122);
            this.buttonNoAll.Name = "buttonNoAll";
            this.buttonNoAll.Size = new System.Drawing.Size(120, 32);
            this.buttonNoAll.TabIndex = 1;
            this.buttonNoAll.Text = "No to All";
            this.buttonNoAll.UseVisualStyleBackColor = true;
            // 
            // ConfirmationBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(270, 166);
            this.Controls.Add(this.buttonNoAll);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYesAll);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelConfirmation);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ConfirmationBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Confirmation";
            this.Shown += new System.EventHandler(this.ConfirmationBox_Shown);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label labelConfirmation;
        private System.Windows.Forms.Button buttonYes;
        private System.Windows.Forms.Button buttonYesAll;
        private System.Windows.Forms.Button buttonNo;
        private System.Windows.Forms.Button buttonNoAll;
    }
}
