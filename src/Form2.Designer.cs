namespace Game323
{
    partial class Form2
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
            this.RUBtxt = new System.Windows.Forms.Label();
            this.NextDay = new System.Windows.Forms.Button();
            this.Convert = new System.Windows.Forms.Button();
            this.Convert1 = new System.Windows.Forms.TextBox();
            this.Convert2 = new System.Windows.Forms.TextBox();
            this.Days = new System.Windows.Forms.Label();
            this.RUBg1 = new System.Windows.Forms.CheckBox();
            this.RUBg2 = new System.Windows.Forms.CheckBox();
            this.USDg2 = new System.Windows.Forms.CheckBox();
            this.USDg1 = new System.Windows.Forms.CheckBox();
            this.EURg1 = new System.Windows.Forms.CheckBox();
            this.USDtxt = new System.Windows.Forms.Label();
            this.EURtxt = new System.Windows.Forms.Label();
            this.Converting = new System.Windows.Forms.Button();
            this.EURg2 = new System.Windows.Forms.CheckBox();
            this.KursUsd = new System.Windows.Forms.Label();
            this.KursEUR = new System.Windows.Forms.Label();
            this.BTCg1 = new System.Windows.Forms.CheckBox();
            this.BTCg2 = new System.Windows.Forms.CheckBox();
            this.KursBtc = new System.Windows.Forms.Label();
            this.BTCtxt = new System.Windows.Forms.Label();
            this.KursETH = new System.Windows.Forms.Label();
            this.ETHtxt = new System.Windows.Forms.Label();
            this.ETHg1 = new System.Windows.Forms.CheckBox();
            this.ETHg2 = new System.Windows.Forms.CheckBox();
            this.BNBtxt = new System.Windows.Forms.Label();
            this.KursBNB = new System.Windows.Forms.Label();
            this.BNBg1 = new System.Windows.Forms.CheckBox();
            this.BNBg2 = new System.Windows.Forms.CheckBox();
            this.MinningButton = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BuyButton = new System.Windows.Forms.Button();
            this.CalculateButton = new System.Windows.Forms.Button();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.StoryText = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // RUBtxt
            // 
            this.RUBtxt.AutoSize = true;
            this.RUBtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.RUBtxt.Location = new System.Drawing.Point(12, 44);
            this.RUBtxt.Name = "RUBtxt";
            this.RUBtxt.Size = new System.Drawing.Size(57, 20);
            this.RUBtxt.TabIndex = 0;
            this.RUBtxt.Text = "label1";
            this.RUBtxt.Click += new System.EventHandler(this.RUBtxt_Click);
            // 
            // NextDay
            // 
            this.NextDay.Location = new System.Drawing.Point(271, 402);
            this.NextDay.Name = "NextDay";
            this.NextDay.Size = new System.Drawing.Size(75, 23);
            this.NextDay.TabIndex = 1;
            this.NextDay.Text = "Next Day";
            this.NextDay.UseVisualStyleBackColor = true;
            this.NextDay.Click += new System.EventHandler(this.NextDay_Click);
            // 
            // Convert
            // 
            this.Convert.Location = new System.Drawing.Point(271, 373);
            this.Convert.Name = "Convert";
            this.Convert.Size = new System.Drawing.Size(75, 23);
            this.Convert.TabIndex = 2;
            this.Convert.Text = "Convert";
            this.Convert.UseVisualStyleBackColor = true;
            this.Convert.Click += new System.EventHandler(this.Convert_Click);
            // 
            // Convert1
            // 
            this.Convert1.Location = new System.Drawing.Point(12, 377);
            this.Convert1.Name = "Convert1";
            this.Convert1.Size = new System.Drawing.Size(123, 20);
            this.Convert1.TabIndex = 3;
            this.Convert1.TextChanged += new System.EventHandler(this.Convert1_TextChanged);
            // 
            // Convert2
            // 
            this.Convert2.Location = new System.Drawing.Point(141, 377);
            this.Convert2.Name = "Convert2";
            this.Convert2.Size = new System.Drawing.Size(123, 20);
            this.Convert2.TabIndex = 4;
            this.Convert2.TextChanged += new System.EventHandler(this.Convert2_TextChanged);
            // 
            // Days
            // 
            this.Days.AutoSize = true;
            this.Days.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.Days.Location = new System.Drawing.Point(207, 44);
            this.Days.Name = "Days";
            this.Days.Size = new System.Drawing.Size(57, 20);
            this.Days.TabIndex = 5;
            this.Days.Text = "label1";
            this.Days.Click += new System.EventHandler(this.Days_Click);
            // 
            // RUBg1
            // 
            this.RUBg1.AutoSize = true;
            this.RUBg1.Location = new System.Drawing.Point(12, 354);
            this.RUBg1.Name = "RUBg1";
            this.RUBg1.Size = new System.Drawing.Size(49, 17);
            this.RUBg1.TabIndex = 6;
            this.RUBg1.Text = "RUB";
            this.RUBg1.UseVisualStyleBackColor = true;
            this.RUBg1.CheckedChanged += new System.EventHandler(this.RUBg1_CheckedChanged);
            // 
            // RUBg2
            // 
            this.RUBg2.AutoSize = true;
            this.RUBg2.Location = new System.Drawing.Point(142, 354);
            this.RUBg2.Name = "RUBg2";
            this.RUBg2.Size = new System.Drawing.Size(49, 17);
            this.RUBg2.TabIndex = 7;
            this.RUBg2.Text = "RUB";
            this.RUBg2.UseVisualStyleBackColor = true;
            this.RUBg2.CheckedChanged += new System.EventHandler(this.RUBg2_CheckedChanged);
            // 
            // USDg2
            // 
            this.USDg2.AutoSize = true;
            this.USDg2.Location = new System.Drawing.Point(142, 331);
            this.USDg2.Name = "USDg2";
            this.USDg2.Size = new System.Drawing.Size(49, 17);
            this.USDg2.TabIndex = 10;
            this.USDg2.Text = "USD";
            this.USDg2.UseVisualStyleBackColor = true;
            this.USDg2.CheckedChanged += new System.EventHandler(this.USDg2_CheckedChanged);
            // 
            // USDg1
            // 
            this.USDg1.AutoSize = true;
            this.USDg1.Location = new System.Drawing.Point(12, 331);
            this.USDg1.Name = "USDg1";
            this.USDg1.Size = new System.Drawing.Size(49, 17);
            this.USDg1.TabIndex = 12;
            this.USDg1.Text = "USD";
            this.USDg1.UseVisualStyleBackColor = true;
            this.USDg1.CheckedChanged += new System.EventHandler(this.USDg1_CheckedChanged);
            // 
            // EURg1
            // 
            this.EURg1.AutoSize = true;
            this.EURg1.Location = new System.Drawing.Point(12, 308);
            this.EURg1.Name = "EURg1";
            this.EURg1.Size = new System.Drawing.Size(49, 17);
            this.EURg1.TabIndex = 13;
            this.EURg1.Text = "EUR";
            this.EURg1.UseVisualStyleBackColor = true;
            this.EURg1.CheckedChanged += new System.EventHandler(this.EURg1_CheckedChanged);
            // 
            // USDtxt
            // 
            this.USDtxt.AutoSize = true;
            this.USDtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.USDtxt.Location = new System.Drawing.Point(12, 64);
            this.USDtxt.Name = "USDtxt";
            this.USDtxt.Size = new System.Drawing.Size(57, 20);
            this.USDtxt.TabIndex = 14;
            this.USDtxt.Text = "label1";
            this.USDtxt.Click += new System.EventHandler(this.USD_Click);
            // 
            // EURtxt
            // 
            this.EURtxt.AutoSize = true;
            this.EURtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.EURtxt.Location = new System.Drawing.Point(12, 84);
            this.EURtxt.Name = "EURtxt";
            this.EURtxt.Size = new System.Drawing.Size(57, 20);
            this.EURtxt.TabIndex = 15;
            this.EURtxt.Text = "label2";
            this.EURtxt.Click += new System.EventHandler(this.EUR_Click);
            // 
            // Converting
            // 
            this.Converting.Location = new System.Drawing.Point(11, 402);
            this.Converting.Name = "Converting";
            this.Converting.Size = new System.Drawing.Size(253, 23);
            this.Converting.TabIndex = 16;
            this.Converting.Text = "Converting";
            this.Converting.UseVisualStyleBackColor = true;
            this.Converting.Click += new System.EventHandler(this.Converting_Click);
            // 
            // EURg2
            // 
            this.EURg2.AutoSize = true;
            this.EURg2.Location = new System.Drawing.Point(142, 308);
            this.EURg2.Name = "EURg2";
            this.EURg2.Size = new System.Drawing.Size(49, 17);
            this.EURg2.TabIndex = 11;
            this.EURg2.Text = "EUR";
            this.EURg2.UseVisualStyleBackColor = true;
            this.EURg2.CheckedChanged += new System.EventHandler(this.EURg2_CheckedChanged);
            // 
            // KursUsd
            // 
            this.KursUsd.AutoSize = true;
            this.KursUsd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KursUsd.Location = new System.Drawing.Point(13, 173);
            this.KursUsd.Name = "KursUsd";
            this.KursUsd.Size = new System.Drawing.Size(47, 15);
            this.KursUsd.TabIndex = 17;
            this.KursUsd.Text = "label1";
            this.KursUsd.Click += new System.EventHandler(this.KursUsd_Click);
            // 
            // KursEUR
            // 
            this.KursEUR.AutoSize = true;
            this.KursEUR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KursEUR.Location = new System.Drawing.Point(13, 188);
            this.KursEUR.Name = "KursEUR";
            this.KursEUR.Size = new System.Drawing.Size(47, 15);
            this.KursEUR.TabIndex = 19;
            this.KursEUR.Text = "label2";
            this.KursEUR.Click += new System.EventHandler(this.KursEUR_Click);
            // 
            // BTCg1
            // 
            this.BTCg1.AutoSize = true;
            this.BTCg1.Location = new System.Drawing.Point(67, 308);
            this.BTCg1.Name = "BTCg1";
            this.BTCg1.Size = new System.Drawing.Size(47, 17);
            this.BTCg1.TabIndex = 20;
            this.BTCg1.Text = "BTC";
            this.BTCg1.UseVisualStyleBackColor = true;
            this.BTCg1.CheckedChanged += new System.EventHandler(this.BTCg1_CheckedChanged);
            // 
            // BTCg2
            // 
            this.BTCg2.AutoSize = true;
            this.BTCg2.Location = new System.Drawing.Point(197, 308);
            this.BTCg2.Name = "BTCg2";
            this.BTCg2.Size = new System.Drawing.Size(47, 17);
            this.BTCg2.TabIndex = 21;
            this.BTCg2.Text = "BTC";
            this.BTCg2.UseVisualStyleBackColor = true;
            this.BTCg2.CheckedChanged += new System.EventHandler(this.BTCg2_CheckedChanged);
            // 
            // KursBtc
            // 
            this.KursBtc.AutoSize = true;
            this.KursBtc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KursBtc.Location = new System.Drawing.Point(13, 233);
            this.KursBtc.Name = "KursBtc";
            this.KursBtc.Size = new System.Drawing.Size(47, 15);
            this.KursBtc.TabIndex = 22;
            this.KursBtc.Text = "label2";
            this.KursBtc.Click += new System.EventHandler(this.KursBtc_Click);
            // 
            // BTCtxt
            // 
            this.BTCtxt.AutoSize = true;
            this.BTCtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BTCtxt.Location = new System.Drawing.Point(12, 144);
            this.BTCtxt.Name = "BTCtxt";
            this.BTCtxt.Size = new System.Drawing.Size(57, 20);
            this.BTCtxt.TabIndex = 23;
            this.BTCtxt.Text = "label2";
            this.BTCtxt.Click += new System.EventHandler(this.BTCtxt_Click);
            // 
            // KursETH
            // 
            this.KursETH.AutoSize = true;
            this.KursETH.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KursETH.Location = new System.Drawing.Point(13, 218);
            this.KursETH.Name = "KursETH";
            this.KursETH.Size = new System.Drawing.Size(47, 15);
            this.KursETH.TabIndex = 24;
            this.KursETH.Text = "label2";
            this.KursETH.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // ETHtxt
            // 
            this.ETHtxt.AutoSize = true;
            this.ETHtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ETHtxt.Location = new System.Drawing.Point(12, 124);
            this.ETHtxt.Name = "ETHtxt";
            this.ETHtxt.Size = new System.Drawing.Size(57, 20);
            this.ETHtxt.TabIndex = 25;
            this.ETHtxt.Text = "label2";
            // 
            // ETHg1
            // 
            this.ETHg1.AutoSize = true;
            this.ETHg1.Location = new System.Drawing.Point(67, 331);
            this.ETHg1.Name = "ETHg1";
            this.ETHg1.Size = new System.Drawing.Size(48, 17);
            this.ETHg1.TabIndex = 26;
            this.ETHg1.Text = "ETH";
            this.ETHg1.UseVisualStyleBackColor = true;
            this.ETHg1.CheckedChanged += new System.EventHandler(this.ETHg1_CheckedChanged);
            // 
            // ETHg2
            // 
            this.ETHg2.AutoSize = true;
            this.ETHg2.Location = new System.Drawing.Point(196, 331);
            this.ETHg2.Name = "ETHg2";
            this.ETHg2.Size = new System.Drawing.Size(48, 17);
            this.ETHg2.TabIndex = 27;
            this.ETHg2.Text = "ETH";
            this.ETHg2.UseVisualStyleBackColor = true;
            this.ETHg2.CheckedChanged += new System.EventHandler(this.ETHg2_CheckedChanged);
            // 
            // BNBtxt
            // 
            this.BNBtxt.AutoSize = true;
            this.BNBtxt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BNBtxt.Location = new System.Drawing.Point(12, 104);
            this.BNBtxt.Name = "BNBtxt";
            this.BNBtxt.Size = new System.Drawing.Size(57, 20);
            this.BNBtxt.TabIndex = 28;
            this.BNBtxt.Text = "label2";
            this.BNBtxt.Click += new System.EventHandler(this.BNBtxt_Click);
            // 
            // KursBNB
            // 
            this.KursBNB.AutoSize = true;
            this.KursBNB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.KursBNB.Location = new System.Drawing.Point(13, 203);
            this.KursBNB.Name = "KursBNB";
            this.KursBNB.Size = new System.Drawing.Size(47, 15);
            this.KursBNB.TabIndex = 29;
            this.KursBNB.Text = "label2";
            this.KursBNB.Click += new System.EventHandler(this.KursBNB_Click);
            // 
            // BNBg1
            // 
            this.BNBg1.AutoSize = true;
            this.BNBg1.Location = new System.Drawing.Point(67, 354);
            this.BNBg1.Name = "BNBg1";
            this.BNBg1.Size = new System.Drawing.Size(48, 17);
            this.BNBg1.TabIndex = 30;
            this.BNBg1.Text = "BNB";
            this.BNBg1.UseVisualStyleBackColor = true;
            this.BNBg1.CheckedChanged += new System.EventHandler(this.BNBg1_CheckedChanged);
            // 
            // BNBg2
            // 
            this.BNBg2.AutoSize = true;
            this.BNBg2.Location = new System.Drawing.Point(196, 354);
            this.BNBg2.Name = "BNBg2";
            this.BNBg2.Size = new System.Drawing.Size(48, 17);
            this.BNBg2.TabIndex = 31;
            this.BNBg2.Text = "BNB";
            this.BNBg2.UseVisualStyleBackColor = true;
            this.BNBg2.CheckedChanged += new System.EventHandler(this.BNBg2_CheckedChanged);
            // 
            // MinningButton
            // 
            this.MinningButton.Location = new System.Drawing.Point(271, 344);
            this.MinningButton.Name = "MinningButton";
            this.MinningButton.Size = new System.Drawing.Size(75, 23);
            this.MinningButton.TabIndex = 32;
            this.MinningButton.Text = "Mining";
            this.MinningButton.UseVisualStyleBackColor = true;
            this.MinningButton.Click += new System.EventHandler(this.MinningButton_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "USD",
            "EUR",
            "BNB",
            "ETH",
            "BTC"});
            this.comboBox1.Location = new System.Drawing.Point(207, 344);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(57, 21);
            this.comboBox1.TabIndex = 33;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged_1);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(44, 350);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(157, 15);
            this.label1.TabIndex = 34;
            this.label1.Text = "Ферма будет майнить";
            this.label1.Click += new System.EventHandler(this.label1_Click_2);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(13, 320);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(188, 15);
            this.label2.TabIndex = 35;
            this.label2.Text = "В ферме будет видео-карт";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6"});
            this.comboBox2.Location = new System.Drawing.Point(207, 314);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(57, 21);
            this.comboBox2.TabIndex = 36;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Location = new System.Drawing.Point(120, 380);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 15);
            this.label3.TabIndex = 37;
            this.label3.Text = "Стоимость";
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // BuyButton
            // 
            this.BuyButton.Location = new System.Drawing.Point(16, 402);
            this.BuyButton.Name = "BuyButton";
            this.BuyButton.Size = new System.Drawing.Size(123, 23);
            this.BuyButton.TabIndex = 39;
            this.BuyButton.Text = "Buy";
            this.BuyButton.UseVisualStyleBackColor = true;
            this.BuyButton.Click += new System.EventHandler(this.BuyButton_Click);
            // 
            // CalculateButton
            // 
            this.CalculateButton.Location = new System.Drawing.Point(141, 402);
            this.CalculateButton.Name = "CalculateButton";
            this.CalculateButton.Size = new System.Drawing.Size(123, 23);
            this.CalculateButton.TabIndex = 41;
            this.CalculateButton.Text = "Calculate";
            this.CalculateButton.UseVisualStyleBackColor = true;
            this.CalculateButton.Click += new System.EventHandler(this.CalculateButton_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(207, 375);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(57, 20);
            this.textBox1.TabIndex = 38;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label4.Location = new System.Drawing.Point(3, 382);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 15);
            this.label4.TabIndex = 42;
            this.label4.Text = "Кол-во";
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(62, 377);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(57, 20);
            this.textBox2.TabIndex = 43;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label5.Location = new System.Drawing.Point(9, 290);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(55, 15);
            this.label5.TabIndex = 44;
            this.label5.Text = "Отдаю:";
            this.label5.Click += new System.EventHandler(this.label5_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label6.Location = new System.Drawing.Point(139, 290);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(68, 15);
            this.label6.TabIndex = 45;
            this.label6.Text = "Получаю:";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.panel1.Controls.Add(this.StoryText);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Location = new System.Drawing.Point(1, 1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(357, 31);
            this.panel1.TabIndex = 46;
            // 
            // StoryText
            // 
            this.StoryText.AutoSize = true;
            this.StoryText.Font = new System.Drawing.Font("Palatino Linotype", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.StoryText.Location = new System.Drawing.Point(2, 5);
            this.StoryText.Name = "StoryText";
            this.StoryText.Size = new System.Drawing.Size(15, 18);
            this.StoryText.TabIndex = 47;
            this.StoryText.Text = "1";
            this.StoryText.Click += new System.EventHandler(this.StoryText_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(109)))), ((int)(((byte)(115)))));
            this.panel2.Location = new System.Drawing.Point(0, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(358, 5);
            this.panel2.TabIndex = 47;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.ClientSize = new System.Drawing.Size(358, 437);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.CalculateButton);
            this.Controls.Add(this.BuyButton);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.MinningButton);
            this.Controls.Add(this.BNBg2);
            this.Controls.Add(this.BNBg1);
            this.Controls.Add(this.KursBNB);
            this.Controls.Add(this.BNBtxt);
            this.Controls.Add(this.ETHg2);
            this.Controls.Add(this.ETHg1);
            this.Controls.Add(this.ETHtxt);
            this.Controls.Add(this.KursETH);
            this.Controls.Add(this.BTCtxt);
            this.Controls.Add(this.KursBtc);
            this.Controls.Add(this.BTCg2);
            this.Controls.Add(this.BTCg1);
            this.Controls.Add(this.KursEUR);
            this.Controls.Add(this.KursUsd);
            this.Controls.Add(this.Converting);
            this.Controls.Add(this.EURtxt);
            this.Controls.Add(this.USDtxt);
            this.Controls.Add(this.EURg1);
            this.Controls.Add(this.USDg1);
            this.Controls.Add(this.EURg2);
            this.Controls.Add(this.USDg2);
            this.Controls.Add(this.RUBg2);
            this.Controls.Add(this.RUBg1);
            this.Controls.Add(this.Days);
            this.Controls.Add(this.Convert2);
            this.Controls.Add(this.Convert1);
            this.Controls.Add(this.Convert);
            this.Controls.Add(this.NextDay);
            this.Controls.Add(this.RUBtxt);
            this.Name = "Form1";
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form2_FormClosing);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label RUBtxt;
        private System.Windows.Forms.Button NextDay;
        private System.Windows.Forms.Button Convert;
        private System.Windows.Forms.TextBox Convert1;
        private System.Windows.Forms.TextBox Convert2;
        private System.Windows.Forms.Label Days;
        private System.Windows.Forms.CheckBox RUBg1;
        private System.Windows.Forms.CheckBox RUBg2;
        private System.Windows.Forms.CheckBox USDg2;
        private System.Windows.Forms.CheckBox USDg1;
        private System.Windows.Forms.CheckBox EURg1;
        private System.Windows.Forms.Label USDtxt;
        private System.Windows.Forms.Label EURtxt;
        private System.Windows.Forms.Button Converting;
        private System.Windows.Forms.CheckBox EURg2;
        private System.Windows.Forms.Label KursUsd;
        private System.Windows.Forms.Label KursEUR;
        private System.Windows.Forms.CheckBox BTCg1;
        private System.Windows.Forms.CheckBox BTCg2;
        private System.Windows.Forms.Label KursBtc;
        private System.Windows.Forms.Label BTCtxt;
        private System.Windows.Forms.Label KursETH;
        private System.Windows.Forms.Label ETHtxt;
        private System.Windows.Forms.CheckBox ETHg1;
        private System.Windows.Forms.CheckBox ETHg2;
        private System.Windows.Forms.Label BNBtxt;
        private System.Windows.Forms.Label KursBNB;
        private System.Windows.Forms.CheckBox BNBg1;
        private System.Windows.Forms.CheckBox BNBg2;
        private System.Windows.Forms.Button MinningButton;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button BuyButton;
        private System.Windows.Forms.Button CalculateButton;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label StoryText;
    }
}
