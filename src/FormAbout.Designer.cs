namespace X_Calculator
{
    partial class FormAbout
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            lbTitle = new System.Windows.Forms.Label();
            lbVersion = new System.Windows.Forms.Label();
            bnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbTitle
            // 
            lbTitle.AutoSize = true;
            lbTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            lbTitle.Location = new System.Drawing.Point(20, 20);
            lbTitle.Name = "lbTitle";
            lbTitle.TabIndex = 0;
            // 
            // lbVersion
            // 
            lbVersion.AutoSize = true;
            lbVersion.Location = new System.Drawing.Point(22, 55);
            lbVersion.Name = "lbVersion";
            lbVersion.TabIndex = 1;
            // 
            // bnOK
            // 
            bnOK.Location = new System.Drawing.Point(185, 90);
            bnOK.Name = "bnOK";
            bnOK.Size = new System.Drawing.Size(75, 23);
            bnOK.TabIndex = 2;
            bnOK.Text = "OK";
            bnOK.UseVisualStyleBackColor = true;
            bnOK.Click += new System.EventHandler(bnOK_Click);
            // 
            // FormAbout
            // 
            this.AcceptButton = bnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 130);
            this.Controls.Add(bnOK);
            this.Controls.Add(lbVersion);
            this.Controls.Add(lbTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbTitle;
        private System.Windows.Forms.Label lbVersion;
        private System.Windows.Forms.Button bnOK;
    }
}
