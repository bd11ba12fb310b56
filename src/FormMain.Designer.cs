namespace X_Calculator
{
    partial class FormMain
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
            wbAd.Dispose();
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.bn7 = new System.Windows.Forms.Button();
            this.bn9 = new System.Windows.Forms.Button();
            this.bn8 = new System.Windows.Forms.Button();
            this.bn2 = new System.Windows.Forms.Button();
            this.bn3 = new System.Windows.Forms.Button();
            this.bn1 = new System.Windows.Forms.Button();
            this.bn5 = new System.Windows.Forms.Button();
            this.bn6 = new System.Windows.Forms.Button();
            this.bn4 = new System.Windows.Forms.Button();
            this.bnDot = new System.Windows.Forms.Button();
            this.bnCalculate = new System.Windows.Forms.Button();
            this.bn0 = new System.Windows.Forms.Button();
            this.bnSub = new System.Windows.Forms.Button();
            this.bnMult = new System.Windows.Forms.Button();
            this.bnAdd = new System.Windows.Forms.Button();
            this.bnDivi = new System.Windows.Forms.Button();
            this.bnClear = new System.Windows.Forms.Button();
            this.bnBack = new System.Windows.Forms.Button();
            this.bnSin = new System.Windows.Forms.Button();
            this.bnMod = new System.Windows.Forms.Button();
            this.bnPower2 = new System.Windows.Forms.Button();
            this.bnSqrt = new System.Windows.Forms.Button();
            this.bnGo = new System.Windows.Forms.Button();
            this.tBoxFormula = new System.Windows.Forms.TextBox();
            this.bnFactorial = new System.Windows.Forms.Button();
            this.bnPowerN = new System.Windows.Forms.Button();
            this.bnPower3 = new System.Windows.Forms.Button();
            this.bnCurt = new System.Windows.Forms.Button();
            this.bnTan = new System.Windows.Forms.Button();
            this.bnCos = new System.Windows.Forms.Button();
            this.bnLog10 = new System.Windows.Forms.Button();
            this.bnLn = new System.Windows.Forms.Button();
            this.bnSum = new System.Windows.Forms.Button();
            this.bnLog2 = new System.Windows.Forms.Button();
            this.bnPi = new System.Windows.Forms.Button();
            this.bnExp = new System.Windows.Forms.Button();
            this.bnBracketR = new System.Windows.Forms.Button();
            this.bnBracketL = new System.Windows.Forms.Button();
            this.bnE = new System.Windows.Forms.Button();
            this.BnLogSave = new System.Windows.Forms.Button();
            this.bnLogClear = new System.Windows.Forms.Button();
            this.bnTest = new System.Windows.Forms.Button();
            this.lvLog = new System.Windows.Forms.ListView();
            this.cbFunctions = new System.Windows.Forms.ComboBox();
            this.bnDou = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bnFunctionEdit = new System.Windows.Forms.Button();
            this.m_tbDetails = new System.Windows.Forms.TextBox();
            this.pbAd = new System.Windows.Forms.PictureBox();
            this.wbAd = new System.Windows.Forms.WebBrowser();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.backPlaceToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.logToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveLogToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editFunctionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewSimpleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showTipsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hideDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tutorialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.howToToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportErrorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contactToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.convertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.TimerMain = new System.Windows.Forms.Timer(this.components);
            this.m_tbTips = new System.Windows.Forms.TextBox();
            this.cbOthers = new System.Windows.Forms.ComboBox();
            this.m_raDegrees = new System.Windows.Forms.RadioButton();
            this.m_raRadians = new System.Windows.Forms.RadioButton();
            this.bnAsin = new System.Windows.Forms.Button();
            this.bnAtan = new System.Windows.Forms.Button();
            this.bnAcos = new System.Windows.Forms.Button();
            this.bnTanh = new System.Windows.Forms.Button();
            this.bnSinh = new System.Windows.Forms.Button();
            this.bnCosh = new System.Windows.Forms.Button();
            this.cbCheckAll = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAd)).BeginInit();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // bn7
            // 
            this.bn7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn7.Location = new System.Drawing.Point(14, 147);
            this.bn7.Name = "bn7";
            this.bn7.Size = new System.Drawing.Size(47, 38);
            this.bn7.TabIndex = 3;
            this.bn7.Text = "7";
            this.bn7.UseVisualStyleBackColor = true;
            this.bn7.Click += new System.EventHandler(this.bn7_Click);
            // 
            // bn9
            // 
            this.bn9.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn9.Location = new System.Drawing.Point(128, 147);
            this.bn9.Name = "bn9";
            this.bn9.Size = new System.Drawing.Size(47, 38);
            this.bn9.TabIndex = 5;
            this.bn9.Text = "9";
            this.bn9.UseVisualStyleBackColor = true;
            this.bn9.Click += new System.EventHandler(this.bn9_Click);
            // 
            // bn8
            // 
            this.bn8.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn8.Location = new System.Drawing.Point(73, 147);
            this.bn8.Name = "bn8";
            this.bn8.Size = new System.Drawing.Size(47, 38);
            this.bn8.TabIndex = 6;
            this.bn8.Text = "8";
            this.bn8.UseVisualStyleBackColor = true;
            this.bn8.Click += new System.EventHandler(this.bn8_Click);
            // 
            // bn2
            // 
            this.bn2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn2.Location = new System.Drawing.Point(73, 236);
            this.bn2.Name = "bn2";
            this.bn2.Size = new System.Drawing.Size(47, 38);
            this.bn2.TabIndex = 9;
            this.bn2.Text = "2";
            this.bn2.UseVisualStyleBackColor = true;
            this.bn2.Click += new System.EventHandler(this.bn2_Click);
            // 
            // bn3
            // 
            this.bn3.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn3.Location = new System.Drawing.Point(128, 236);
            this.bn3.Name = "bn3";
            this.bn3.Size = new System.Drawing.Size(47, 38);
            this.bn3.TabIndex = 8;
            this.bn3.Text = "3";
            this.bn3.UseVisualStyleBackColor = true;
            this.bn3.Click += new System.EventHandler(this.bn3_Click);
            // 
            // bn1
            // 
            this.bn1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn1.Location = new System.Drawing.Point(14, 236);
            this.bn1.Name = "bn1";
            this.bn1.Size = new System.Drawing.Size(47, 38);
            this.bn1.TabIndex = 7;
            this.bn1.Text = "1";
            this.bn1.UseVisualStyleBackColor = true;
            this.bn1.Click += new System.EventHandler(this.bn1_Click);
            // 
            // bn5
            // 
            this.bn5.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn5.Location = new System.Drawing.Point(73, 192);
            this.bn5.Name = "bn5";
            this.bn5.Size = new System.Drawing.Size(47, 38);
            this.bn5.TabIndex = 12;
            this.bn5.Text = "5";
            this.bn5.UseVisualStyleBackColor = true;
            this.bn5.Click += new System.EventHandler(this.bn5_Click);
            // 
            // bn6
            // 
            this.bn6.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn6.Location = new System.Drawing.Point(128, 192);
            this.bn6.Name = "bn6";
            this.bn6.Size = new System.Drawing.Size(47, 38);
            this.bn6.TabIndex = 11;
            this.bn6.Text = "6";
            this.bn6.UseVisualStyleBackColor = true;
            this.bn6.Click += new System.EventHandler(this.bn6_Click);
            // 
            // bn4
            // 
            this.bn4.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn4.Location = new System.Drawing.Point(14, 192);
            this.bn4.Name = "bn4";
            this.bn4.Size = new System.Drawing.Size(47, 38);
            this.bn4.TabIndex = 10;
            this.bn4.Text = "4";
            this.bn4.UseVisualStyleBackColor = true;
            this.bn4.Click += new System.EventHandler(this.bn4_Click);
            // 
            // bnDot
            // 
            this.bnDot.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnDot.Location = new System.Drawing.Point(14, 279);
            this.bnDot.Name = "bnDot";
            this.bnDot.Size = new System.Drawing.Size(47, 38);
            this.bnDot.TabIndex = 15;
            this.bnDot.Text = ".";
            this.bnDot.UseVisualStyleBackColor = true;
            this.bnDot.Click += new System.EventHandler(this.bnDot_Click);
            // 
            // bnCalculate
            // 
            this.bnCalculate.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnCalculate.Location = new System.Drawing.Point(128, 279);
            this.bnCalculate.Name = "bnCalculate";
            this.bnCalculate.Size = new System.Drawing.Size(47, 38);
            this.bnCalculate.TabIndex = 14;
            this.bnCalculate.Text = "=";
            this.bnCalculate.UseVisualStyleBackColor = true;
            this.bnCalculate.Click += new System.EventHandler(this.bnGo_Click);
            // 
            // bn0
            // 
            this.bn0.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bn0.Location = new System.Drawing.Point(73, 279);
            this.bn0.Name = "bn0";
            this.bn0.Size = new System.Drawing.Size(47, 38);
            this.bn0.TabIndex = 13;
            this.bn0.Text = "0";
            this.bn0.UseVisualStyleBackColor = true;
            this.bn0.Click += new System.EventHandler(this.bn0_Click);
            // 
            // bnSub
            // 
            this.bnSub.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.bnSub.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnSub.BackgroundImage")));
            this.bnSub.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnSub.Location = new System.Drawing.Point(185, 147);
            this.bnSub.Name = "bnSub";
            this.bnSub.Size = new System.Drawing.Size(47, 38);
            this.bnSub.TabIndex = 18;
            this.bnSub.UseVisualStyleBackColor = false;
            this.bnSub.Click += new System.EventHandler(this.bnSub_Click);
            this.bnSub.MouseEnter += new System.EventHandler(this.bnSub_MouseEnter);
            // 
            // bnMult
            // 
            this.bnMult.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.bnMult.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnMult.BackgroundImage")));
            this.bnMult.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnMult.Location = new System.Drawing.Point(185, 192);
            this.bnMult.Name = "bnMult";
            this.bnMult.Size = new System.Drawing.Size(47, 38);
            this.bnMult.TabIndex = 17;
            this.bnMult.UseVisualStyleBackColor = false;
            this.bnMult.Click += new System.EventHandler(this.bnMult_Click);
            this.bnMult.MouseEnter += new System.EventHandler(this.bnMult_MouseEnter);
            // 
            // bnAdd
            // 
            this.bnAdd.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.bnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnAdd.BackgroundImage")));
            this.bnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnAdd.Location = new System.Drawing.Point(185, 100);
            this.bnAdd.Name = "bnAdd";
            this.bnAdd.Size = new System.Drawing.Size(47, 38);
            this.bnAdd.TabIndex = 16;
            this.bnAdd.UseVisualStyleBackColor = false;
            this.bnAdd.Click += new System.EventHandler(this.bnAdd_Click);
            this.bnAdd.MouseEnter += new System.EventHandler(this.bnAdd_MouseEnter);
            // 
            // bnDivi
            // 
            this.bnDivi.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.bnDivi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnDivi.BackgroundImage")));
            this.bnDivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnDivi.Location = new System.Drawing.Point(185, 236);
            this.bnDivi.Name = "bnDivi";
            this.bnDivi.Size = new System.Drawing.Size(47, 38);
            this.bnDivi.TabIndex = 19;
            this.bnDivi.UseVisualStyleBackColor = false;
            this.bnDivi.Click += new System.EventHandler(this.bnDivi_Click);
            this.bnDivi.MouseEnter += new System.EventHandler(this.bnDivi_MouseEnter);
            // 
            // bnClear
            // 
            this.bnClear.BackColor = System.Drawing.Color.LightCoral;
            this.bnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnClear.BackgroundImage")));
            this.bnClear.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnClear.Location = new System.Drawing.Point(14, 100);
            this.bnClear.Name = "bnClear";
            this.bnClear.Size = new System.Drawing.Size(47, 38);
            this.bnClear.TabIndex = 20;
            this.bnClear.UseVisualStyleBackColor = false;
            this.bnClear.Click += new System.EventHandler(this.bnClear_Click);
            this.bnClear.MouseEnter += new System.EventHandler(this.bnClear_MouseEnter);
            // 
            // bnBack
            // 
            this.bnBack.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.bnBack.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnBack.BackgroundImage")));
            this.bnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnBack.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.bnBack.Location = new System.Drawing.Point(73, 100);
            this.bnBack.Name = "bnBack";
            this.bnBack.Size = new System.Drawing.Size(47, 38);
            this.bnBack.TabIndex = 21;
            this.bnBack.UseVisualStyleBackColor = false;
            this.bnBack.Click += new System.EventHandler(this.bnBack_Click);
            this.bnBack.MouseEnter += new System.EventHandler(this.bnBack_MouseEnter);
            // 
            // bnSin
            // 
            this.bnSin.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnSin.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnSin.Location = new System.Drawing.Point(292, 236);
            this.bnSin.Name = "bnSin";
            this.bnSin.Size = new System.Drawing.Size(47, 38);
            this.bnSin.TabIndex = 25;
            this.bnSin.Text = "sin";
            this.bnSin.UseVisualStyleBackColor = false;
            this.bnSin.Click += new System.EventHandler(this.bnSin_Click);
            this.bnSin.MouseEnter += new System.EventHandler(this.bnSin_MouseEnter);
            // 
            // bnMod
            // 
            this.bnMod.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.bnMod.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnMod.BackgroundImage")));
            this.bnMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnMod.Location = new System.Drawing.Point(185, 279);
            this.bnMod.Name = "bnMod";
            this.bnMod.Size = new System.Drawing.Size(47, 38);
            this.bnMod.TabIndex = 24;
            this.bnMod.UseVisualStyleBackColor = false;
            this.bnMod.Click += new System.EventHandler(this.bnMod_Click);
            this.bnMod.MouseEnter += new System.EventHandler(this.bnMod_MouseEnter);
            // 
            // bnPower2
            // 
            this.bnPower2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnPower2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnPower2.BackgroundImage")));
            this.bnPower2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnPower2.Location = new System.Drawing.Point(238, 192);
            this.bnPower2.Name = "bnPower2";
            this.bnPower2.Size = new System.Drawing.Size(47, 38);
            this.bnPower2.TabIndex = 23;
            this.bnPower2.UseVisualStyleBackColor = false;
            this.bnPower2.Click += new System.EventHandler(this.bnPower2_Click);
            this.bnPower2.MouseEnter += new System.EventHandler(this.bnPower2_MouseEnter);
            // 
            // bnSqrt
            // 
            this.bnSqrt.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnSqrt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnSqrt.BackgroundImage")));
            this.bnSqrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnSqrt.Location = new System.Drawing.Point(345, 147);
            this.bnSqrt.Name = "bnSqrt";
            this.bnSqrt.Size = new System.Drawing.Size(47, 38);
            this.bnSqrt.TabIndex = 22;
            this.bnSqrt.UseVisualStyleBackColor = false;
            this.bnSqrt.Click += new System.EventHandler(this.bnSqrt_Click);
            this.bnSqrt.MouseEnter += new System.EventHandler(this.bnSqrt_MouseEnter);
            // 
            // bnGo
            // 
            this.bnGo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F);
            this.bnGo.Location = new System.Drawing.Point(14, 31);
            this.bnGo.Name = "bnGo";
            this.bnGo.Size = new System.Drawing.Size(58, 30);
            this.bnGo.TabIndex = 29;
            this.bnGo.Text = "Go";
            this.bnGo.UseVisualStyleBackColor = true;
            this.bnGo.Click += new System.EventHandler(this.bnGo_Click);
            this.bnGo.MouseEnter += new System.EventHandler(this.bnGo_MouseEnter);
            // 
            // tBoxFormula
            // 
            this.tBoxFormula.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tBoxFormula.Font = new System.Drawing.Font("Trebuchet MS", 12F);
            this.tBoxFormula.Location = new System.Drawing.Point(78, 33);
            this.tBoxFormula.Name = "tBoxFormula";
            this.tBoxFormula.Size = new System.Drawing.Size(678, 26);
            this.tBoxFormula.TabIndex = 0;
            this.tBoxFormula.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tBoxFormula_KeyUp);
            this.tBoxFormula.MouseClick += new System.Windows.Forms.MouseEventHandler(this.tBoxFormula_MouseClick);
            this.tBoxFormula.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tBoxFormula_KeyPress);
            // 
            // bnFactorial
            // 
            this.bnFactorial.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnFactorial.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnFactorial.BackgroundImage")));
            this.bnFactorial.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnFactorial.Location = new System.Drawing.Point(452, 147);
            this.bnFactorial.Name = "bnFactorial";
            this.bnFactorial.Size = new System.Drawing.Size(47, 38);
            this.bnFactorial.TabIndex = 35;
            this.bnFactorial.UseVisualStyleBackColor = false;
            this.bnFactorial.Click += new System.EventHandler(this.bnFactorial_Click);
            this.bnFactorial.MouseEnter += new System.EventHandler(this.bnFactorial_MouseEnter);
            // 
            // bnPowerN
            // 
            this.bnPowerN.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnPowerN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnPowerN.BackgroundImage")));
            this.bnPowerN.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnPowerN.Location = new System.Drawing.Point(452, 192);
            this.bnPowerN.Name = "bnPowerN";
            this.bnPowerN.Size = new System.Drawing.Size(47, 38);
            this.bnPowerN.TabIndex = 34;
            this.bnPowerN.UseVisualStyleBackColor = false;
            this.bnPowerN.Click += new System.EventHandler(this.bnPowerN_Click);
            this.bnPowerN.MouseEnter += new System.EventHandler(this.bnPowerN_MouseEnter);
            // 
            // bnPower3
            // 
            this.bnPower3.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnPower3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnPower3.BackgroundImage")));
            this.bnPower3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnPower3.Location = new System.Drawing.Point(292, 192);
            this.bnPower3.Name = "bnPower3";
            this.bnPower3.Size = new System.Drawing.Size(47, 38);
            this.bnPower3.TabIndex = 33;
            this.bnPower3.UseVisualStyleBackColor = false;
            this.bnPower3.Click += new System.EventHandler(this.bnPower3_Click);
            this.bnPower3.MouseEnter += new System.EventHandler(this.bnPower3_MouseEnter);
            // 
            // bnCurt
            // 
            this.bnCurt.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnCurt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnCurt.BackgroundImage")));
            this.bnCurt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnCurt.Location = new System.Drawing.Point(399, 147);
            this.bnCurt.Name = "bnCurt";
            this.bnCurt.Size = new System.Drawing.Size(47, 38);
            this.bnCurt.TabIndex = 32;
            this.bnCurt.UseVisualStyleBackColor = false;
            this.bnCurt.Click += new System.EventHandler(this.bnCurt_Click);
            this.bnCurt.MouseEnter += new System.EventHandler(this.bnCurt_MouseEnter);
            // 
            // bnTan
            // 
            this.bnTan.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnTan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnTan.Location = new System.Drawing.Point(399, 236);
            this.bnTan.Name = "bnTan";
            this.bnTan.Size = new System.Drawing.Size(47, 38);
            this.bnTan.TabIndex = 39;
            this.bnTan.Text = "tan";
            this.bnTan.UseVisualStyleBackColor = false;
            this.bnTan.Click += new System.EventHandler(this.bnTan_Click);
            this.bnTan.MouseEnter += new System.EventHandler(this.bnTan_MouseEnter);
            // 
            // bnCos
            // 
            this.bnCos.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnCos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnCos.Location = new System.Drawing.Point(345, 236);
            this.bnCos.Name = "bnCos";
            this.bnCos.Size = new System.Drawing.Size(47, 38);
            this.bnCos.TabIndex = 38;
            this.bnCos.Text = "cos";
            this.bnCos.UseVisualStyleBackColor = false;
            this.bnCos.Click += new System.EventHandler(this.bnCos_Click);
            this.bnCos.MouseEnter += new System.EventHandler(this.bnCos_MouseEnter);
            // 
            // bnLog10
            // 
            this.bnLog10.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnLog10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.bnLog10.Location = new System.Drawing.Point(345, 100);
            this.bnLog10.Name = "bnLog10";
            this.bnLog10.Size = new System.Drawing.Size(47, 38);
            this.bnLog10.TabIndex = 37;
            this.bnLog10.Text = "log10";
            this.bnLog10.UseVisualStyleBackColor = false;
            this.bnLog10.Click += new System.EventHandler(this.bnLog10_Click);
            this.bnLog10.MouseEnter += new System.EventHandler(this.bnLog10_MouseEnter);
            // 
            // bnLn
            // 
            this.bnLn.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnLn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnLn.BackgroundImage")));
            this.bnLn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnLn.Location = new System.Drawing.Point(399, 192);
            this.bnLn.Name = "bnLn";
            this.bnLn.Size = new System.Drawing.Size(47, 38);
            this.bnLn.TabIndex = 36;
            this.bnLn.UseVisualStyleBackColor = false;
            this.bnLn.Click += new System.EventHandler(this.bnLn_Click);
            this.bnLn.MouseEnter += new System.EventHandler(this.bnLn_MouseEnter);
            // 
            // bnSum
            // 
            this.bnSum.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnSum.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.bnSum.Location = new System.Drawing.Point(238, 236);
            this.bnSum.Name = "bnSum";
            this.bnSum.Size = new System.Drawing.Size(47, 38);
            this.bnSum.TabIndex = 43;
            this.bnSum.Text = "sum";
            this.bnSum.UseVisualStyleBackColor = false;
            this.bnSum.Click += new System.EventHandler(this.bnSum_Click);
            this.bnSum.MouseEnter += new System.EventHandler(this.bnSum_MouseEnter);
            // 
            // bnLog2
            // 
            this.bnLog2.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnLog2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnLog2.Location = new System.Drawing.Point(399, 100);
            this.bnLog2.Name = "bnLog2";
            this.bnLog2.Size = new System.Drawing.Size(47, 38);
            this.bnLog2.TabIndex = 42;
            this.bnLog2.Text = "log2";
            this.bnLog2.UseVisualStyleBackColor = false;
            this.bnLog2.Click += new System.EventHandler(this.bnLog2_Click);
            this.bnLog2.MouseEnter += new System.EventHandler(this.bnLog2_MouseEnter);
            // 
            // bnPi
            // 
            this.bnPi.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnPi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnPi.BackgroundImage")));
            this.bnPi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnPi.ForeColor = System.Drawing.Color.Red;
            this.bnPi.Location = new System.Drawing.Point(292, 147);
            this.bnPi.Name = "bnPi";
            this.bnPi.Size = new System.Drawing.Size(47, 38);
            this.bnPi.TabIndex = 41;
            this.bnPi.UseVisualStyleBackColor = false;
            this.bnPi.Click += new System.EventHandler(this.bnPi_Click);
            this.bnPi.MouseEnter += new System.EventHandler(this.bnPi_MouseEnter);
            // 
            // bnExp
            // 
            this.bnExp.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnExp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnExp.BackgroundImage")));
            this.bnExp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnExp.Location = new System.Drawing.Point(345, 192);
            this.bnExp.Name = "bnExp";
            this.bnExp.Size = new System.Drawing.Size(47, 38);
            this.bnExp.TabIndex = 40;
            this.bnExp.UseVisualStyleBackColor = false;
            this.bnExp.Click += new System.EventHandler(this.bnExp_Click);
            this.bnExp.MouseEnter += new System.EventHandler(this.bnExp_MouseEnter);
            // 
            // bnBracketR
            // 
            this.bnBracketR.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.bnBracketR.Location = new System.Drawing.Point(238, 100);
            this.bnBracketR.Name = "bnBracketR";
            this.bnBracketR.Size = new System.Drawing.Size(47, 38);
            this.bnBracketR.TabIndex = 44;
            this.bnBracketR.Text = ")";
            this.bnBracketR.UseVisualStyleBackColor = true;
            this.bnBracketR.Click += new System.EventHandler(this.bnBracketR_Click);
            this.bnBracketR.MouseEnter += new System.EventHandler(this.bnBracketR_MouseEnter);
            // 
            // bnBracketL
            // 
            this.bnBracketL.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.bnBracketL.Location = new System.Drawing.Point(128, 100);
            this.bnBracketL.Name = "bnBracketL";
            this.bnBracketL.Size = new System.Drawing.Size(47, 38);
            this.bnBracketL.TabIndex = 45;
            this.bnBracketL.Text = "(";
            this.bnBracketL.UseVisualStyleBackColor = true;
            this.bnBracketL.Click += new System.EventHandler(this.bnBracketL_Click);
            this.bnBracketL.MouseEnter += new System.EventHandler(this.bnBracketL_MouseEnter);
            // 
            // bnE
            // 
            this.bnE.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnE.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("bnE.BackgroundImage")));
            this.bnE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnE.Location = new System.Drawing.Point(238, 147);
            this.bnE.Name = "bnE";
            this.bnE.Size = new System.Drawing.Size(47, 38);
            this.bnE.TabIndex = 46;
            this.bnE.UseVisualStyleBackColor = false;
            this.bnE.Click += new System.EventHandler(this.bnE_Click);
            this.bnE.MouseEnter += new System.EventHandler(this.bnE_MouseEnter);
            // 
            // BnLogSave
            // 
            this.BnLogSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BnLogSave.Location = new System.Drawing.Point(92, 486);
            this.BnLogSave.Name = "BnLogSave";
            this.BnLogSave.Size = new System.Drawing.Size(75, 28);
            this.BnLogSave.TabIndex = 47;
            this.BnLogSave.Text = "Save";
            this.BnLogSave.UseVisualStyleBackColor = true;
            this.BnLogSave.Click += new System.EventHandler(this.BnLogSave_Click);
            // 
            // bnLogClear
            // 
            this.bnLogClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bnLogClear.Location = new System.Drawing.Point(173, 486);
            this.bnLogClear.Name = "bnLogClear";
            this.bnLogClear.Size = new System.Drawing.Size(75, 28);
            this.bnLogClear.TabIndex = 48;
            this.bnLogClear.Text = "Delete";
            this.bnLogClear.UseVisualStyleBackColor = true;
            this.bnLogClear.Click += new System.EventHandler(this.bnLogClear_Click);
            // 
            // bnTest
            // 
            this.bnTest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bnTest.Location = new System.Drawing.Point(627, 484);
            this.bnTest.Name = "bnTest";
            this.bnTest.Size = new System.Drawing.Size(75, 28);
            this.bnTest.TabIndex = 49;
            this.bnTest.Text = "Test";
            this.bnTest.UseVisualStyleBackColor = true;
            this.bnTest.Visible = false;
            this.bnTest.Click += new System.EventHandler(this.bnTest_Click);
            // 
            // lvLog
            // 
            this.lvLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lvLog.CheckBoxes = true;
            this.lvLog.FullRowSelect = true;
            this.lvLog.GridLines = true;
            this.lvLog.Location = new System.Drawing.Point(12, 324);
            this.lvLog.MultiSelect = false;
            this.lvLog.Name = "lvLog";
            this.lvLog.Size = new System.Drawing.Size(485, 154);
            this.lvLog.TabIndex = 50;
            this.lvLog.UseCompatibleStateImageBehavior = false;
            this.lvLog.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvLog_MouseDoubleClick);
            this.lvLog.SelectedIndexChanged += new System.EventHandler(this.lvLog_SelectedIndexChanged);
            this.lvLog.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvLog_MouseDown);
            // 
            // cbFunctions
            // 
            this.cbFunctions.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.cbFunctions.FormattingEnabled = true;
            this.cbFunctions.Location = new System.Drawing.Point(8, 18);
            this.cbFunctions.Name = "cbFunctions";
            this.cbFunctions.Size = new System.Drawing.Size(146, 26);
            this.cbFunctions.Sorted = true;
            this.cbFunctions.TabIndex = 51;
            this.cbFunctions.Text = "Functions";
            this.cbFunctions.SelectedIndexChanged += new System.EventHandler(this.cbFunctions_SelectedIndexChanged);
            // 
            // bnDou
            // 
            this.bnDou.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F);
            this.bnDou.Location = new System.Drawing.Point(292, 100);
            this.bnDou.Name = "bnDou";
            this.bnDou.Size = new System.Drawing.Size(47, 38);
            this.bnDou.TabIndex = 52;
            this.bnDou.Text = ",";
            this.bnDou.UseVisualStyleBackColor = true;
            this.bnDou.Click += new System.EventHandler(this.bnDou_Click);
            this.bnDou.MouseEnter += new System.EventHandler(this.bnDou_MouseEnter);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.Control;
            this.groupBox1.Controls.Add(this.bnFunctionEdit);
            this.groupBox1.Controls.Add(this.cbFunctions);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.groupBox1.Location = new System.Drawing.Point(501, 91);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(256, 50);
            this.groupBox1.TabIndex = 53;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Custom Functions";
            // 
            // bnFunctionEdit
            // 
            this.bnFunctionEdit.Location = new System.Drawing.Point(157, 15);
            this.bnFunctionEdit.Name = "bnFunctionEdit";
            this.bnFunctionEdit.Size = new System.Drawing.Size(95, 30);
            this.bnFunctionEdit.TabIndex = 52;
            this.bnFunctionEdit.Text = "Edit Functions";
            this.bnFunctionEdit.UseVisualStyleBackColor = true;
            this.bnFunctionEdit.Click += new System.EventHandler(this.bnFunctionEdit_Click);
            this.bnFunctionEdit.MouseEnter += new System.EventHandler(this.bnFunctionEdit_MouseEnter);
            // 
            // m_tbDetails
            // 
            this.m_tbDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tbDetails.Location = new System.Drawing.Point(509, 156);
            this.m_tbDetails.Multiline = true;
            this.m_tbDetails.Name = "m_tbDetails";
            this.m_tbDetails.ReadOnly = true;
            this.m_tbDetails.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.m_tbDetails.Size = new System.Drawing.Size(247, 322);
            this.m_tbDetails.TabIndex = 54;
            this.m_tbDetails.WordWrap = false;
            // 
            // pbAd
            // 
            this.pbAd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAd.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbAd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAd.Image = ((System.Drawing.Image)(resources.GetObject("pbAd.Image")));
            this.pbAd.Location = new System.Drawing.Point(269, 483);
            this.pbAd.Name = "pbAd";
            this.pbAd.Size = new System.Drawing.Size(177, 47);
            this.pbAd.TabIndex = 55;
            this.pbAd.TabStop = false;
            this.pbAd.Visible = false;
            this.pbAd.Click += new System.EventHandler(this.pbAd_Click);
            // 
            // wbAd
            // 
            this.wbAd.AllowNavigation = false;
            this.wbAd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wbAd.IsWebBrowserContextMenuEnabled = false;
            this.wbAd.Location = new System.Drawing.Point(316, 461);
            this.wbAd.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbAd.Name = "wbAd";
            this.wbAd.ScriptErrorsSuppressed = true;
            this.wbAd.ScrollBarsEnabled = false;
            this.wbAd.Size = new System.Drawing.Size(181, 69);
            this.wbAd.TabIndex = 56;
            this.wbAd.Visible = false;
            this.wbAd.NewWindow += new System.ComponentModel.CancelEventHandler(this.wbAd_NewWindow);
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.convertToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(770, 24);
            this.menuMain.TabIndex = 57;
            this.menuMain.Text = "menuStrip1";
            this.menuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.menuMain_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadFunctionsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadFunctionsToolStripMenuItem
            // 
            this.loadFunctionsToolStripMenuItem.Name = "loadFunctionsToolStripMenuItem";
            this.loadFunctionsToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.loadFunctionsToolStripMenuItem.Text = "Import Functions";
            this.loadFunctionsToolStripMenuItem.Click += new System.EventHandler(this.loadFunctionsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.InputToolStripMenuItem,
            this.logToolStripMenuItem,
            this.calculateToolStripMenuItem,
            this.editFunctionsToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(41, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // InputToolStripMenuItem
            // 
            this.InputToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem1,
            this.backPlaceToolStripMenuItem1});
            this.InputToolStripMenuItem.Name = "InputToolStripMenuItem";
            this.InputToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.InputToolStripMenuItem.Text = "Input";
            // 
            // clearToolStripMenuItem1
            // 
            this.clearToolStripMenuItem1.Name = "clearToolStripMenuItem1";
            this.clearToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.clearToolStripMenuItem1.Text = "Clear";
            this.clearToolStripMenuItem1.Click += new System.EventHandler(this.bnClear_Click);
            // 
            // backPlaceToolStripMenuItem1
            // 
            this.backPlaceToolStripMenuItem1.Name = "backPlaceToolStripMenuItem1";
            this.backPlaceToolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
            this.backPlaceToolStripMenuItem1.Text = "Back Place";
            this.backPlaceToolStripMenuItem1.Click += new System.EventHandler(this.bnBack_Click);
            // 
            // logToolStripMenuItem
            // 
            this.logToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearLogToolStripMenuItem,
            this.saveLogToolStripMenuItem});
            this.logToolStripMenuItem.Name = "logToolStripMenuItem";
            this.logToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.logToolStripMenuItem.Text = "Log Info";
            // 
            // clearLogToolStripMenuItem
            // 
            this.clearLogToolStripMenuItem.Name = "clearLogToolStripMenuItem";
            this.clearLogToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.clearLogToolStripMenuItem.Text = "Clear Log";
            this.clearLogToolStripMenuItem.Click += new System.EventHandler(this.bnLogClear_Click);
            // 
            // saveLogToolStripMenuItem
            // 
            this.saveLogToolStripMenuItem.Name = "saveLogToolStripMenuItem";
            this.saveLogToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
            this.saveLogToolStripMenuItem.Text = "Save Log";
            this.saveLogToolStripMenuItem.Click += new System.EventHandler(this.BnLogSave_Click);
            // 
            // calculateToolStripMenuItem
            // 
            this.calculateToolStripMenuItem.Name = "calculateToolStripMenuItem";
            this.calculateToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.calculateToolStripMenuItem.Text = "Calculate";
            this.calculateToolStripMenuItem.Click += new System.EventHandler(this.bnGo_Click);
            // 
            // editFunctionsToolStripMenuItem
            // 
            this.editFunctionsToolStripMenuItem.Name = "editFunctionsToolStripMenuItem";
            this.editFunctionsToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.editFunctionsToolStripMenuItem.Text = "Edit Functions";
            this.editFunctionsToolStripMenuItem.Click += new System.EventHandler(this.bnFunctionEdit_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.viewSimpleToolStripMenuItem,
            this.viewStandardToolStripMenuItem,
            this.hideTipsToolStripMenuItem,
            this.showTipsToolStripMenuItem,
            this.hideDetailsToolStripMenuItem,
            this.showDetailsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(48, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // viewSimpleToolStripMenuItem
            // 
            this.viewSimpleToolStripMenuItem.Name = "viewSimpleToolStripMenuItem";
            this.viewSimpleToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.viewSimpleToolStripMenuItem.Text = "View (Simple) ";
            this.viewSimpleToolStripMenuItem.Click += new System.EventHandler(this.viewSimpleToolStripMenuItem_Click);
            // 
            // viewStandardToolStripMenuItem
            // 
            this.viewStandardToolStripMenuItem.Checked = true;
            this.viewStandardToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.viewStandardToolStripMenuItem.Name = "viewStandardToolStripMenuItem";
            this.viewStandardToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.viewStandardToolStripMenuItem.Text = "View (Standard) ";
            this.viewStandardToolStripMenuItem.Click += new System.EventHandler(this.viewStandardToolStripMenuItem_Click);
            // 
            // hideTipsToolStripMenuItem
            // 
            this.hideTipsToolStripMenuItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.hideTipsToolStripMenuItem.Name = "hideTipsToolStripMenuItem";
            this.hideTipsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.hideTipsToolStripMenuItem.Text = "Tips (Hide) ";
            this.hideTipsToolStripMenuItem.Click += new System.EventHandler(this.hideTipsToolStripMenuItem_Click);
            // 
            // showTipsToolStripMenuItem
            // 
            this.showTipsToolStripMenuItem.Checked = true;
            this.showTipsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showTipsToolStripMenuItem.Name = "showTipsToolStripMenuItem";
            this.showTipsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.showTipsToolStripMenuItem.Text = "Tips (Show) ";
            this.showTipsToolStripMenuItem.Click += new System.EventHandler(this.showTipsToolStripMenuItem_Click);
            // 
            // hideDetailsToolStripMenuItem
            // 
            this.hideDetailsToolStripMenuItem.Name = "hideDetailsToolStripMenuItem";
            this.hideDetailsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.hideDetailsToolStripMenuItem.Text = "Details (Hide) ";
            this.hideDetailsToolStripMenuItem.Click += new System.EventHandler(this.hideDetailsToolStripMenuItem_Click);
            // 
            // showDetailsToolStripMenuItem
            // 
            this.showDetailsToolStripMenuItem.Checked = true;
            this.showDetailsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.showDetailsToolStripMenuItem.Name = "showDetailsToolStripMenuItem";
            this.showDetailsToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.showDetailsToolStripMenuItem.Text = "Details (Show)";
            this.showDetailsToolStripMenuItem.Click += new System.EventHandler(this.showDetailsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tutorialToolStripMenuItem,
            this.howToToolStripMenuItem,
            this.reportErrorToolStripMenuItem,
            this.contactToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // tutorialToolStripMenuItem
            // 
            this.tutorialToolStripMenuItem.Name = "tutorialToolStripMenuItem";
            this.tutorialToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.tutorialToolStripMenuItem.Text = "Tutorial";
            this.tutorialToolStripMenuItem.Click += new System.EventHandler(this.tutorialToolStripMenuItem_Click);
            // 
            // howToToolStripMenuItem
            // 
            this.howToToolStripMenuItem.Name = "howToToolStripMenuItem";
            this.howToToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.howToToolStripMenuItem.Text = "How to...";
            this.howToToolStripMenuItem.Click += new System.EventHandler(this.howToToolStripMenuItem_Click);
            // 
            // reportErrorToolStripMenuItem
            // 
            this.reportErrorToolStripMenuItem.Name = "reportErrorToolStripMenuItem";
            this.reportErrorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.reportErrorToolStripMenuItem.Text = "Report Error";
            this.reportErrorToolStripMenuItem.Click += new System.EventHandler(this.reportErrorToolStripMenuItem_Click);
            // 
            // contactToolStripMenuItem
            // 
            this.contactToolStripMenuItem.Name = "contactToolStripMenuItem";
            this.contactToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.contactToolStripMenuItem.Text = "Contact";
            this.contactToolStripMenuItem.Click += new System.EventHandler(this.contactToolStripMenuItem_Click);
            // 
            // convertToolStripMenuItem
            // 
            this.convertToolStripMenuItem.Name = "convertToolStripMenuItem";
            this.convertToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            this.convertToolStripMenuItem.Text = "Converter";
            this.convertToolStripMenuItem.Click += new System.EventHandler(this.convertToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // TimerMain
            // 
            this.TimerMain.Enabled = true;
            this.TimerMain.Interval = 2000;
            this.TimerMain.Tick += new System.EventHandler(this.TimerMain_Tick);
            // 
            // m_tbTips
            // 
            this.m_tbTips.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.m_tbTips.Location = new System.Drawing.Point(185, 65);
            this.m_tbTips.Multiline = true;
            this.m_tbTips.Name = "m_tbTips";
            this.m_tbTips.ReadOnly = true;
            this.m_tbTips.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.m_tbTips.Size = new System.Drawing.Size(571, 23);
            this.m_tbTips.TabIndex = 58;
            this.m_tbTips.Text = "Tips: ";
            // 
            // cbOthers
            // 
            this.cbOthers.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.cbOthers.FormattingEnabled = true;
            this.cbOthers.Location = new System.Drawing.Point(511, 485);
            this.cbOthers.Name = "cbOthers";
            this.cbOthers.Size = new System.Drawing.Size(101, 26);
            this.cbOthers.TabIndex = 59;
            this.cbOthers.Text = "Others";
            this.cbOthers.Visible = false;
            this.cbOthers.SelectedIndexChanged += new System.EventHandler(this.cbOthers_SelectedIndexChanged);
            // 
            // m_raDegrees
            // 
            this.m_raDegrees.AutoSize = true;
            this.m_raDegrees.Location = new System.Drawing.Point(14, 69);
            this.m_raDegrees.Name = "m_raDegrees";
            this.m_raDegrees.Size = new System.Drawing.Size(72, 19);
            this.m_raDegrees.TabIndex = 60;
            this.m_raDegrees.TabStop = true;
            this.m_raDegrees.Text = "Degrees";
            this.m_raDegrees.UseVisualStyleBackColor = true;
            this.m_raDegrees.CheckedChanged += new System.EventHandler(this.m_raDegrees_CheckedChanged);
            // 
            // m_raRadians
            // 
            this.m_raRadians.AutoSize = true;
            this.m_raRadians.Location = new System.Drawing.Point(92, 69);
            this.m_raRadians.Name = "m_raRadians";
            this.m_raRadians.Size = new System.Drawing.Size(71, 19);
            this.m_raRadians.TabIndex = 61;
            this.m_raRadians.TabStop = true;
            this.m_raRadians.Text = "Radians";
            this.m_raRadians.UseVisualStyleBackColor = true;
            this.m_raRadians.CheckedChanged += new System.EventHandler(this.m_raRadians_CheckedChanged);
            // 
            // bnAsin
            // 
            this.bnAsin.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnAsin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnAsin.Location = new System.Drawing.Point(238, 279);
            this.bnAsin.Name = "bnAsin";
            this.bnAsin.Size = new System.Drawing.Size(47, 38);
            this.bnAsin.TabIndex = 62;
            this.bnAsin.Text = "Asin";
            this.bnAsin.UseVisualStyleBackColor = false;
            this.bnAsin.Click += new System.EventHandler(this.bnAsin_Click);
            this.bnAsin.MouseEnter += new System.EventHandler(this.bnAsin_MouseEnter);
            // 
            // bnAtan
            // 
            this.bnAtan.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnAtan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnAtan.Location = new System.Drawing.Point(345, 279);
            this.bnAtan.Name = "bnAtan";
            this.bnAtan.Size = new System.Drawing.Size(47, 38);
            this.bnAtan.TabIndex = 63;
            this.bnAtan.Text = "Atan";
            this.bnAtan.UseVisualStyleBackColor = false;
            this.bnAtan.Click += new System.EventHandler(this.bnAtan_Click);
            this.bnAtan.MouseEnter += new System.EventHandler(this.bnAtan_MouseEnter);
            // 
            // bnAcos
            // 
            this.bnAcos.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnAcos.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnAcos.Location = new System.Drawing.Point(292, 279);
            this.bnAcos.Name = "bnAcos";
            this.bnAcos.Size = new System.Drawing.Size(47, 38);
            this.bnAcos.TabIndex = 64;
            this.bnAcos.Text = "Acos";
            this.bnAcos.UseVisualStyleBackColor = false;
            this.bnAcos.Click += new System.EventHandler(this.bnAcos_Click);
            this.bnAcos.MouseEnter += new System.EventHandler(this.bnAcos_MouseEnter);
            // 
            // bnTanh
            // 
            this.bnTanh.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnTanh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnTanh.Location = new System.Drawing.Point(399, 279);
            this.bnTanh.Name = "bnTanh";
            this.bnTanh.Size = new System.Drawing.Size(47, 38);
            this.bnTanh.TabIndex = 65;
            this.bnTanh.Text = "tanh";
            this.bnTanh.UseVisualStyleBackColor = false;
            this.bnTanh.Click += new System.EventHandler(this.bnTanh_Click);
            this.bnTanh.MouseEnter += new System.EventHandler(this.bnTanh_MouseEnter);
            // 
            // bnSinh
            // 
            this.bnSinh.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnSinh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnSinh.Location = new System.Drawing.Point(452, 236);
            this.bnSinh.Name = "bnSinh";
            this.bnSinh.Size = new System.Drawing.Size(47, 38);
            this.bnSinh.TabIndex = 66;
            this.bnSinh.Text = "sinh";
            this.bnSinh.UseVisualStyleBackColor = false;
            this.bnSinh.Click += new System.EventHandler(this.bnSinh_Click);
            this.bnSinh.MouseEnter += new System.EventHandler(this.bnSinh_MouseEnter);
            // 
            // bnCosh
            // 
            this.bnCosh.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.bnCosh.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.bnCosh.Location = new System.Drawing.Point(452, 279);
            this.bnCosh.Name = "bnCosh";
            this.bnCosh.Size = new System.Drawing.Size(47, 38);
            this.bnCosh.TabIndex = 67;
            this.bnCosh.Text = "cosh";
            this.bnCosh.UseVisualStyleBackColor = false;
            this.bnCosh.Click += new System.EventHandler(this.bnCosh_Click);
            this.bnCosh.MouseEnter += new System.EventHandler(this.bnCosh_MouseEnter);
            // 
            // cbCheckAll
            // 
            this.cbCheckAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbCheckAll.AutoSize = true;
            this.cbCheckAll.Location = new System.Drawing.Point(15, 492);
            this.cbCheckAll.Name = "cbCheckAll";
            this.cbCheckAll.Size = new System.Drawing.Size(76, 19);
            this.cbCheckAll.TabIndex = 68;
            this.cbCheckAll.Text = "Select All";
            this.cbCheckAll.UseVisualStyleBackColor = true;
            this.cbCheckAll.CheckedChanged += new System.EventHandler(this.cbCheckAll_CheckedChanged);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 526);
            this.Controls.Add(this.cbCheckAll);
            this.Controls.Add(this.bnCosh);
            this.Controls.Add(this.bnSinh);
            this.Controls.Add(this.bnTanh);
            this.Controls.Add(this.bnAcos);
            this.Controls.Add(this.bnAtan);
            this.Controls.Add(this.bnAsin);
            this.Controls.Add(this.m_raRadians);
            this.Controls.Add(this.m_raDegrees);
            this.Controls.Add(this.cbOthers);
            this.Controls.Add(this.m_tbTips);
            this.Controls.Add(this.wbAd);
            this.Controls.Add(this.pbAd);
            this.Controls.Add(this.m_tbDetails);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bnDou);
            this.Controls.Add(this.lvLog);
            this.Controls.Add(this.bnTest);
            this.Controls.Add(this.bnLogClear);
            this.Controls.Add(this.BnLogSave);
            this.Controls.Add(this.bnE);
            this.Controls.Add(this.bnBracketL);
            this.Controls.Add(this.bnBracketR);
            this.Controls.Add(this.bnSum);
            this.Controls.Add(this.bnLog2);
            this.Controls.Add(this.bnPi);
            this.Controls.Add(this.bnExp);
            this.Controls.Add(this.bnTan);
            this.Controls.Add(this.bnCos);
            this.Controls.Add(this.bnLog10);
            this.Controls.Add(this.bnLn);
            this.Controls.Add(this.bnFactorial);
            this.Controls.Add(this.bnPowerN);
            this.Controls.Add(this.bnPower3);
            this.Controls.Add(this.bnCurt);
            this.Controls.Add(this.tBoxFormula);
            this.Controls.Add(this.bnGo);
            this.Controls.Add(this.bnSin);
            this.Controls.Add(this.bnMod);
            this.Controls.Add(this.bnPower2);
            this.Controls.Add(this.bnSqrt);
            this.Controls.Add(this.bnBack);
            this.Controls.Add(this.bnClear);
            this.Controls.Add(this.bnDivi);
            this.Controls.Add(this.bnSub);
            this.Controls.Add(this.bnMult);
            this.Controls.Add(this.bnAdd);
            this.Controls.Add(this.bnDot);
            this.Controls.Add(this.bnCalculate);
            this.Controls.Add(this.bn0);
            this.Controls.Add(this.bn5);
            this.Controls.Add(this.bn6);
            this.Controls.Add(this.bn4);
            this.Controls.Add(this.bn2);
            this.Controls.Add(this.bn3);
            this.Controls.Add(this.bn1);
            this.Controls.Add(this.bn8);
            this.Controls.Add(this.bn9);
            this.Controls.Add(this.bn7);
            this.Controls.Add(this.menuMain);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "RalteTix";
            this.Deactivate += new System.EventHandler(this.FormMain_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAd)).EndInit();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button bn7;
        private System.Windows.Forms.Button bn9;
        private System.Windows.Forms.Button bn8;
        private System.Windows.Forms.Button bn2;
        private System.Windows.Forms.Button bn3;
        private System.Windows.Forms.Button bn1;
        private System.Windows.Forms.Button bn5;
        private System.Windows.Forms.Button bn6;
        private System.Windows.Forms.Button bn4;
        private System.Windows.Forms.Button bnDot;
        private System.Windows.Forms.Button bnCalculate;
        private System.Windows.Forms.Button bn0;
        private System.Windows.Forms.Button bnSub;
        private System.Windows.Forms.Button bnMult;
        private System.Windows.Forms.Button bnAdd;
        private System.Windows.Forms.Button bnDivi;
        private System.Windows.Forms.Button bnClear;
        private System.Windows.Forms.Button bnBack;
        private System.Windows.Forms.Button bnSin;
        private System.Windows.Forms.Button bnMod;
        private System.Windows.Forms.Button bnPower2;
        private System.Windows.Forms.Button bnSqrt;
        private System.Windows.Forms.Button bnGo;
        private System.Windows.Forms.TextBox tBoxFormula;
        private System.Windows.Forms.Button bnFactorial;
        private System.Windows.Forms.Button bnPowerN;
        private System.Windows.Forms.Button bnPower3;
        private System.Windows.Forms.Button bnCurt;
        private System.Windows.Forms.Button bnTan;
        private System.Windows.Forms.Button bnCos;
        private System.Windows.Forms.Button bnLog10;
        private System.Windows.Forms.Button bnLn;
        private System.Windows.Forms.Button bnSum;
        private System.Windows.Forms.Button bnLog2;
        private System.Windows.Forms.Button bnPi;
        private System.Windows.Forms.Button bnExp;
        private System.Windows.Forms.Button bnBracketR;
        private System.Windows.Forms.Button bnBracketL;
        private System.Windows.Forms.Button bnE;
        private System.Windows.Forms.Button BnLogSave;
        private System.Windows.Forms.Button bnLogClear;
        private System.Windows.Forms.Button bnTest;
        private System.Windows.Forms.ListView lvLog;
        private System.Windows.Forms.ComboBox cbFunctions;
        private System.Windows.Forms.Button bnDou;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox m_tbDetails;
        private System.Windows.Forms.Button bnFunctionEdit;
        private System.Windows.Forms.PictureBox pbAd;
        private System.Windows.Forms.WebBrowser wbAd;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem backPlaceToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem logToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem clearLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveLogToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculateToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editFunctionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.Timer TimerMain;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem loadFunctionsToolStripMenuItem;
        private System.Windows.Forms.TextBox m_tbTips;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideTipsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showTipsToolStripMenuItem;
        private System.Windows.Forms.ComboBox cbOthers;
        private System.Windows.Forms.ToolStripMenuItem tutorialToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem howToToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportErrorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem contactToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hideDetailsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem showDetailsToolStripMenuItem;
        private System.Windows.Forms.RadioButton m_raDegrees;
        private System.Windows.Forms.RadioButton m_raRadians;
        private System.Windows.Forms.Button bnAsin;
        private System.Windows.Forms.Button bnAtan;
        private System.Windows.Forms.Button bnAcos;
        private System.Windows.Forms.Button bnTanh;
        private System.Windows.Forms.Button bnSinh;
        private System.Windows.Forms.Button bnCosh;
        private System.Windows.Forms.ToolStripMenuItem viewSimpleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewStandardToolStripMenuItem;
        private System.Windows.Forms.CheckBox cbCheckAll;
        private System.Windows.Forms.ToolStripMenuItem convertToolStripMenuItem;

        public bool m_bLogSaved;
        public bool m_bHasNetwork;
        public bool m_bInitial;
        public bool m_bWebFinish;

        public System.Collections.ArrayList m_alDetails;
        private static string m_strWebAd           = "http://www.mathtool.example/Ad";
        private static string m_strWebTutorial     = "http://www.mathtool.example/index.php?p=1_5_Tutorial";
        private static string m_strWebHowto        = "http://www.mathtool.example/index.php?p=1_4_FAQ";
        private static string m_strWebContect      = "http://www.mathtool.example/index.php?p=1_2_Contact";

        public string m_strError;

        #endregion
    }
}
