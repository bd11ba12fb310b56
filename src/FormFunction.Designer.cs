namespace X_Calculator
{
    partial class FormFunction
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
            lbFunctions = new System.Windows.Forms.ListBox();
            tbID = new System.Windows.Forms.TextBox();
            lbID = new System.Windows.Forms.Label();
            tbName = new System.Windows.Forms.TextBox();
            lbName = new System.Windows.Forms.Label();
            tbNuOfPa = new System.Windows.Forms.TextBox();
            lbNuOfPa = new System.Windows.Forms.Label();
            tbPaNames = new System.Windows.Forms.TextBox();
            lbPaNames = new System.Windows.Forms.Label();
            tbFormula = new System.Windows.Forms.TextBox();
            lbFormula = new System.Windows.Forms.Label();
            tbComment = new System.Windows.Forms.TextBox();
            lbComment = new System.Windows.Forms.Label();
            bnAdd = new System.Windows.Forms.Button();
            bnUpdate = new System.Windows.Forms.Button();
            bnDelete = new System.Windows.Forms.Button();
            bnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbFunctions
            // 
            lbFunctions.Location = new System.Drawing.Point(12, 12);
            lbFunctions.Name = "lbFunctions";
            lbFunctions.Size = new System.Drawing.Size(180, 264);
            lbFunctions.TabIndex = 0;
            lbFunctions.SelectedIndexChanged += new System.EventHandler(lbFunctions_SelectedIndexChanged);
            // 
            // lbID
            // 
            lbID.AutoSize = true;
            lbID.Location = new System.Drawing.Point(205, 15);
            lbID.Name = "lbID";
            lbID.Text = "ID:";
            // 
            // tbID
            // 
            tbID.Location = new System.Drawing.Point(340, 12);
            tbID.Name = "tbID";
            tbID.Size = new System.Drawing.Size(230, 20);
            tbID.TabIndex = 1;
            // 
            // lbName
            // 
            lbName.AutoSize = true;
            lbName.Location = new System.Drawing.Point(205, 45);
            lbName.Name = "lbName";
            lbName.Text = "Name:";
            // 
            // tbName
            // 
            tbName.Location = new System.Drawing.Point(340, 42);
            tbName.Name = "tbName";
            tbName.Size = new System.Drawing.Size(230, 20);
            tbName.TabIndex = 2;
            // 
            // lbNuOfPa
            // 
            lbNuOfPa.AutoSize = true;
            lbNuOfPa.Location = new System.Drawing.Point(205, 75);
            lbNuOfPa.Name = "lbNuOfPa";
            lbNuOfPa.Text = "Number of parameters:";
            // 
            // tbNuOfPa
            // 
            tbNuOfPa.Location = new System.Drawing.Point(340, 72);
            tbNuOfPa.Name = "tbNuOfPa";
            tbNuOfPa.Size = new System.Drawing.Size(230, 20);
            tbNuOfPa.TabIndex = 3;
            // 
            // lbPaNames
            // 
            lbPaNames.AutoSize = true;
            lbPaNames.Location = new System.Drawing.Point(205, 105);
            lbPaNames.Name = "lbPaNames";
            lbPaNames.Text = "Parameter names:";
            // 
            // tbPaNames
            // 
            tbPaNames.Location = new System.Drawing.Point(340, 102);
            tbPaNames.Name = "tbPaNames";
            tbPaNames.Size = new System.Drawing.Size(230, 20);
            tbPaNames.TabIndex = 4;
            // 
            // lbFormula
            // 
            lbFormula.AutoSize = true;
            lbFormula.Location = new System.Drawing.Point(205, 135);
            lbFormula.Name = "lbFormula";
            lbFormula.Text = "Formula:";
            // 
            // tbFormula
            // 
            tbFormula.Multiline = true;
            tbFormula.Location = new System.Drawing.Point(340, 132);
            tbFormula.Name = "tbFormula";
            tbFormula.Size = new System.Drawing.Size(230, 60);
            tbFormula.TabIndex = 5;
            // 
            // lbComment
            // 
            lbComment.AutoSize = true;
            lbComment.Location = new System.Drawing.Point(205, 205);
            lbComment.Name = "lbComment";
            lbComment.Text = "Comment:";
            // 
            // tbComment
            // 
            tbComment.Location = new System.Drawing.Point(340, 202);
            tbComment.Name = "tbComment";
            tbComment.Size = new System.Drawing.Size(230, 20);
            tbComment.TabIndex = 6;
            // 
            // bnAdd
            // 
            bnAdd.Location = new System.Drawing.Point(205, 253);
            bnAdd.Name = "bnAdd";
            bnAdd.Size = new System.Drawing.Size(75, 23);
            bnAdd.TabIndex = 7;
            bnAdd.Text = "Add";
            bnAdd.UseVisualStyleBackColor = true;
            bnAdd.Click += new System.EventHandler(bnAdd_Click);
            // 
            // bnUpdate
            // 
            bnUpdate.Location = new System.Drawing.Point(297, 253);
            bnUpdate.Name = "bnUpdate";
            bnUpdate.Size = new System.Drawing.Size(75, 23);
            bnUpdate.TabIndex = 8;
            bnUpdate.Text = "Update";
            bnUpdate.UseVisualStyleBackColor = true;
            bnUpdate.Click += new System.EventHandler(bnUpdate_Click);
            // 
            // bnDelete
            // 
            bnDelete.Location = new System.Drawing.Point(389, 253);
            bnDelete.Name = "bnDelete";
            bnDelete.Size = new System.Drawing.Size(75, 23);
            bnDelete.TabIndex = 9;
            bnDelete.Text = "Delete";
            bnDelete.UseVisualStyleBackColor = true;
            bnDelete.Click += new System.EventHandler(bnDelete_Click);
            // 
            // bnClose
            // 
            bnClose.Location = new System.Drawing.Point(481, 253);
            bnClose.Name = "bnClose";
            bnClose.Size = new System.Drawing.Size(75, 23);
            bnClose.TabIndex = 10;
            bnClose.Text = "Close";
            bnClose.UseVisualStyleBackColor = true;
            bnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // FormFunction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = bnClose;
            this.ClientSize = new System.Drawing.Size(585, 290);
            this.Controls.Add(lbFunctions);
            this.Controls.Add(tbID);
            this.Controls.Add(lbID);
            this.Controls.Add(tbName);
            this.Controls.Add(lbName);
            this.Controls.Add(tbNuOfPa);
            this.Controls.Add(lbNuOfPa);
            this.Controls.Add(tbPaNames);
            this.Controls.Add(lbPaNames);
            this.Controls.Add(tbFormula);
            this.Controls.Add(lbFormula);
            this.Controls.Add(tbComment);
            this.Controls.Add(lbComment);
            this.Controls.Add(bnAdd);
            this.Controls.Add(bnUpdate);
            this.Controls.Add(bnDelete);
            this.Controls.Add(bnClose);
            this.MaximizeBox = false;
            this.Name = "FormFunction";
            this.Text = "User-defined Functions";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lbFunctions;
        private System.Windows.Forms.TextBox tbID;
        private System.Windows.Forms.Label lbID;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lbName;
        private System.Windows.Forms.TextBox tbNuOfPa;
        private System.Windows.Forms.Label lbNuOfPa;
        private System.Windows.Forms.TextBox tbPaNames;
        private System.Windows.Forms.Label lbPaNames;
        private System.Windows.Forms.TextBox tbFormula;
        private System.Windows.Forms.Label lbFormula;
        private System.Windows.Forms.TextBox tbComment;
        private System.Windows.Forms.Label lbComment;
        private System.Windows.Forms.Button bnAdd;
        private System.Windows.Forms.Button bnUpdate;
        private System.Windows.Forms.Button bnDelete;
        private System.Windows.Forms.Button bnClose;
    }
}
