namespace X_Calculator
{
    partial class FormRegister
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRegister));
            tbKey1 = new System.Windows.Forms.TextBox();
            tbKey3 = new System.Windows.Forms.TextBox();
            tbKey4 = new System.Windows.Forms.TextBox();
            tbKey5 = new System.Windows.Forms.TextBox();
            tbKey2 = new System.Windows.Forms.TextBox();
            bnOK = new System.Windows.Forms.Button();
            bnReset = new System.Windows.Forms.Button();
            lbMsg = new System.Windows.Forms.Label();
            bnBuyNow = new System.Windows.Forms.Button();
            bnContinue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbKey1
            // 
            tbKey1.Location = new System.Drawing.Point(23, 54);
            tbKey1.Name = "tbKey1";
            tbKey1.Size = new System.Drawing.Size(100, 20);
            tbKey1.TabIndex = 1;
            // 
            // tbKey3
            // 
            tbKey3.Location = new System.Drawing.Point(235, 54);
            tbKey3.Name = "tbKey3";
            tbKey3.Size = new System.Drawing.Size(100, 20);
            tbKey3.TabIndex = 3;
            // 
            // tbKey4
            // 
            tbKey4.Location = new System.Drawing.Point(341, 54);
            tbKey4.Name = "tbKey4";
            tbKey4.Size = new System.Drawing.Size(100, 20);
            tbKey4.TabIndex = 4;
            // 
            // tbKey5
            // 
            tbKey5.Location = new System.Drawing.Point(447, 54);
            tbKey5.Name = "tbKey5";
            tbKey5.Size = new System.Drawing.Size(100, 20);
            tbKey5.TabIndex = 5;
            // 
            // tbKey2
            // 
            tbKey2.Location = new System.Drawing.Point(129, 54);
            tbKey2.Name = "tbKey2";
            tbKey2.Size = new System.Drawing.Size(100, 20);
            tbKey2.TabIndex = 2;
            // 
            // bnOK
            // 
            bnOK.Location = new System.Drawing.Point(23, 87);
            bnOK.Name = "bnOK";
            bnOK.Size = new System.Drawing.Size(75, 23);
            bnOK.TabIndex = 6;
            bnOK.Text = "OK";
            bnOK.UseVisualStyleBackColor = true;
            bnOK.Click += new System.EventHandler(bnOK_Click);
            // 
            // bnReset
            // 
            bnReset.Location = new System.Drawing.Point(129, 87);
            bnReset.Name = "bnReset";
            bnReset.Size = new System.Drawing.Size(75, 23);
            bnReset.TabIndex = 7;
            bnReset.Text = "Reset";
            bnReset.UseVisualStyleBackColor = true;
            bnReset.Click += new System.EventHandler(bnReset_Click);
            // 
            // lbMsg
            // 
            lbMsg.AutoSize = true;
            lbMsg.Location = new System.Drawing.Point(20, 24);
            lbMsg.Name = "lbMsg";
            lbMsg.Size = new System.Drawing.Size(127, 13);
            lbMsg.TabIndex = 7;
            lbMsg.Text = "Please input product key:";
            // 
            // bnBuyNow
            // 
            bnBuyNow.Location = new System.Drawing.Point(235, 87);
            bnBuyNow.Name = "bnBuyNow";
            bnBuyNow.Size = new System.Drawing.Size(75, 23);
            bnBuyNow.TabIndex = 8;
            bnBuyNow.Text = "Buy Now";
            bnBuyNow.UseVisualStyleBackColor = true;
            bnBuyNow.Click += new System.EventHandler(bnBuyNow_Click);
            // 
            // bnContinue
            // 
            bnContinue.Location = new System.Drawing.Point(341, 87);
            bnContinue.Name = "bnContinue";
            bnContinue.Size = new System.Drawing.Size(75, 23);
            bnContinue.TabIndex = 9;
            bnContinue.Text = "Continue";
            bnContinue.UseVisualStyleBackColor = true;
            bnContinue.Click += new System.EventHandler(bnContinue_Click);
            // 
            // FormRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 143);
            this.Controls.Add(bnContinue);
            this.Controls.Add(bnBuyNow);
            this.Controls.Add(lbMsg);
            this.Controls.Add(bnReset);
            this.Controls.Add(bnOK);
            this.Controls.Add(tbKey2);
            this.Controls.Add(tbKey5);
            this.Controls.Add(tbKey4);
            this.Controls.Add(tbKey3);
            this.Controls.Add(tbKey1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormRegister";
            this.Text = "Product Licensing";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbKey1;
        private System.Windows.Forms.TextBox tbKey3;
        private System.Windows.Forms.TextBox tbKey4;
        private System.Windows.Forms.TextBox tbKey5;
        private System.Windows.Forms.TextBox tbKey2;
        private System.Windows.Forms.Button bnOK;
        private System.Windows.Forms.Button bnReset;
        private System.Windows.Forms.Label lbMsg;
        private System.Windows.Forms.Button bnBuyNow;
        private System.Windows.Forms.Button bnContinue;
    }
}
