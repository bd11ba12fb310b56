namespace X_Calculator
{
    partial class FormConvert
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
            tbValue = new System.Windows.Forms.TextBox();
            cbCategory = new System.Windows.Forms.ComboBox();
            cbFrom = new System.Windows.Forms.ComboBox();
            cbTo = new System.Windows.Forms.ComboBox();
            bnConvert = new System.Windows.Forms.Button();
            lbResult = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cbCategory
            // 
            cbCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbCategory.Location = new System.Drawing.Point(23, 20);
            cbCategory.Name = "cbCategory";
            cbCategory.Size = new System.Drawing.Size(100, 21);
            cbCategory.TabIndex = 0;
            cbCategory.SelectedIndexChanged += new System.EventHandler(cbCategory_SelectedIndexChanged);
            // 
            // tbValue
            // 
            tbValue.Location = new System.Drawing.Point(23, 54);
            tbValue.Name = "tbValue";
            tbValue.Size = new System.Drawing.Size(100, 20);
            tbValue.TabIndex = 1;
            // 
            // cbFrom
            // 
            cbFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbFrom.Location = new System.Drawing.Point(129, 54);
            cbFrom.Name = "cbFrom";
            cbFrom.Size = new System.Drawing.Size(100, 21);
            cbFrom.TabIndex = 2;
            // 
            // cbTo
            // 
            cbTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbTo.Location = new System.Drawing.Point(235, 54);
            cbTo.Name = "cbTo";
            cbTo.Size = new System.Drawing.Size(100, 21);
            cbTo.TabIndex = 3;
            // 
            // bnConvert
            // 
            bnConvert.Location = new System.Drawing.Point(341, 53);
            bnConvert.Name = "bnConvert";
            bnConvert.Size = new System.Drawing.Size(75, 23);
            bnConvert.TabIndex = 4;
            bnConvert.Text = "Convert";
            bnConvert.UseVisualStyleBackColor = true;
            bnConvert.Click += new System.EventHandler(bnConvert_Click);
            // 
            // lbResult
            // 
            lbResult.AutoSize = true;
            lbResult.Location = new System.Drawing.Point(20, 90);
            lbResult.Name = "lbResult";
            lbResult.TabIndex = 5;
            // 
            // FormConvert
            // 
            this.AcceptButton = bnConvert;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 125);
            this.Controls.Add(lbResult);
            this.Controls.Add(bnConvert);
            this.Controls.Add(cbTo);
            this.Controls.Add(cbFrom);
            this.Controls.Add(tbValue);
            this.Controls.Add(cbCategory);
            this.MaximizeBox = false;
            this.Name = "FormConvert";
            this.Text = "Converter";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tbValue;
        private System.Windows.Forms.ComboBox cbCategory;
        private System.Windows.Forms.ComboBox cbFrom;
        private System.Windows.Forms.ComboBox cbTo;
        private System.Windows.Forms.Button bnConvert;
        private System.Windows.Forms.Label lbResult;
    }
}
