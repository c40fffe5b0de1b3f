namespace WindowsFormsApplication1
{
    partial class Form1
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
            this.components = new System.ComponentModel.Container();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.WonLost = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Ses_Hands_Per_Hour = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Ses_Dol_per_Hour = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Ses_Dol_per_Hand = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.Cum_Dol_per_Hand = new System.Windows.Forms.TextBox();
            this.Labelx = new System.Windows.Forms.Label();
            this.Cum_Dol_per_Hour = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Cum_Hands_Per_Hour = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.TotalHours = new System.Windows.Forms.TextBox();
            this.TotalDollars = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.button_delete = new System.Windows.Forms.Button();
            this.Graph1 = new ZedGraph.ZedGraphControl();
            this.GraphView = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.ImputErrorWarning = new System.Windows.Forms.Label();
            this.SortData = new System.Windows.Forms.ComboBox();
            this.HandsPerHour = new System.Windows.Forms.CheckBox();
            this.DollarsPerHand = new System.Windows.Forms.CheckBox();
            this.DollarsPerHour = new System.Windows.Forms.CheckBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newDataFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveChangesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportToExcelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.undoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutPokerTrackerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExcelError = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label20 = new System.Windows.Forms.Label();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 48);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(200, 20);
            this.dateTimePicker1.TabIndex = 1;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Date:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 29);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(97, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Amount Won/Lost:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(309, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "Time Played:";
            // 
            // comboBox3
            // 
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(522, 50);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(121, 21);
            this.comboBox3.TabIndex = 6;
            this.comboBox3.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(519, 31);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Table Style:";
            // 
            // comboBox4
            // 
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            this.comboBox4.Location = new System.Drawing.Point(649, 51);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(121, 21);
            this.comboBox4.TabIndex = 8;
            this.comboBox4.SelectedIndexChanged += new System.EventHandler(this.comboBox4_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(646, 31);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(73, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Table Stakes:";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(575, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(196, 28);
            this.button1.TabIndex = 10;
            this.button1.Text = "IMPORT";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // listBox1
            // 
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(12, 203);
            this.listBox1.Name = "listBox1";
            this.listBox1.ScrollAlwaysVisible = true;
            this.listBox1.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listBox1.Size = new System.Drawing.Size(754, 121);
            this.listBox1.TabIndex = 11;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(519, 330);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(29, 13);
            this.label6.TabIndex = 12;
            this.label6.Text = "Sort:";
            // 
            // WonLost
            // 
            this.WonLost.Location = new System.Drawing.Point(218, 49);
            this.WonLost.Name = "WonLost";
            this.WonLost.Size = new System.Drawing.Size(76, 20);
            this.WonLost.TabIndex = 13;
            this.WonLost.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(312, 49);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(65, 20);
            this.textBox2.TabIndex = 14;
            this.textBox2.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(383, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Minutes";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(12, 88);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(758, 20);
            this.textBox1.TabIndex = 16;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged_1);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 71);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(38, 13);
            this.label8.TabIndex = 17;
            this.label8.Text = "Notes:";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(433, 50);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(65, 20);
            this.textBox3.TabIndex = 18;
            this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(430, 31);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(76, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Hands Played:";
            // 
            // Ses_Hands_Per_Hour
            // 
            this.Ses_Hands_Per_Hour.Location = new System.Drawing.Point(112, 343);
            this.Ses_Hands_Per_Hour.Name = "Ses_Hands_Per_Hour";
            this.Ses_Hands_Per_Hour.ReadOnly = true;
            this.Ses_Hands_Per_Hour.Size = new System.Drawing.Size(100, 20);
            this.Ses_Hands_Per_Hour.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(112, 327);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(83, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Hands Per Hour";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(324, 327);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Dollars Per Hour";
            // 
            // Ses_Dol_per_Hour
            // 
            this.Ses_Dol_per_Hour.Location = new System.Drawing.Point(324, 343);
            this.Ses_Dol_per_Hour.Name = "Ses_Dol_per_Hour";
            this.Ses_Dol_per_Hour.ReadOnly = true;
            this.Ses_Dol_per_Hour.Size = new System.Drawing.Size(100, 20);
            this.Ses_Dol_per_Hour.TabIndex = 22;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(218, 327);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Dollars Per Hand";
            // 
            // Ses_Dol_per_Hand
            // 
            this.Ses_Dol_per_Hand.Location = new System.Drawing.Point(218, 343);
            this.Ses_Dol_per_Hand.Name = "Ses_Dol_per_Hand";
            this.Ses_Dol_per_Hand.ReadOnly = true;
            this.Ses_Dol_per_Hand.Size = new System.Drawing.Size(100, 20);
            this.Ses_Dol_per_Hand.TabIndex = 24;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(218, 377);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(87, 13);
            this.label13.TabIndex = 31;
            this.label13.Text = "Dollars Per Hand";
            this.label13.Click += new System.EventHandler(this.label13_Click);
            // 
            // Cum_Dol_per_Hand
            // 
            this.Cum_Dol_per_Hand.Location = new System.Drawing.Point(218, 393);
            this.Cum_Dol_per_Hand.Name = "Cum_Dol_per_Hand";
            this.Cum_Dol_per_Hand.ReadOnly = true;
            this.Cum_Dol_per_Hand.Size = new System.Drawing.Size(100, 20);
            this.Cum_Dol_per_Hand.TabIndex = 30;
            // 
            // Labelx
            // 
            this.Labelx.AutoSize = true;
            this.Labelx.Location = new System.Drawing.Point(324, 377);
            this.Labelx.Name = "Labelx";
            this.Labelx.Size = new System.Drawing.Size(84, 13);
            this.Labelx.TabIndex = 29;
            this.Labelx.Text = "Dollars Per Hour";
            // 
            // Cum_Dol_per_Hour
            // 
            this.Cum_Dol_per_Hour.Location = new System.Drawing.Point(324, 393);
            this.Cum_Dol_per_Hour.Name = "Cum_Dol_per_Hour";
            this.Cum_Dol_per_Hour.ReadOnly = true;
            this.Cum_Dol_per_Hour.Size = new System.Drawing.Size(100, 20);
            this.Cum_Dol_per_Hour.TabIndex = 28;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(112, 377);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 13);
            this.label15.TabIndex = 27;
            this.label15.Text = "Hands Per Hour";
            // 
            // Cum_Hands_Per_Hour
            // 
            this.Cum_Hands_Per_Hour.Location = new System.Drawing.Point(112, 393);
            this.Cum_Hands_Per_Hour.Name = "Cum_Hands_Per_Hour";
            this.Cum_Hands_Per_Hour.ReadOnly = true;
            this.Cum_Hands_Per_Hour.Size = new System.Drawing.Size(100, 20);
            this.Cum_Hands_Per_Hour.TabIndex = 26;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(8, 346);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Selected Sessions";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(8, 396);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 13);
            this.label17.TabIndex = 33;
            this.label17.Text = "Cummulative";
            // 
            // TotalHours
            // 
            this.TotalHours.Location = new System.Drawing.Point(539, 393);
            this.TotalHours.Name = "TotalHours";
            this.TotalHours.ReadOnly = true;
            this.TotalHours.Size = new System.Drawing.Size(100, 20);
            this.TotalHours.TabIndex = 34;
            // 
            // TotalDollars
            // 
            this.TotalDollars.Location = new System.Drawing.Point(433, 393);
            this.TotalDollars.Name = "TotalDollars";
            this.TotalDollars.ReadOnly = true;
            this.TotalDollars.Size = new System.Drawing.Size(100, 20);
            this.TotalDollars.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(430, 377);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(66, 13);
            this.label14.TabIndex = 36;
            this.label14.Text = "Total Dollars";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(536, 377);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(35, 13);
            this.label18.TabIndex = 37;
            this.label18.Text = "Hours";
            // 
            // button_delete
            // 
            this.button_delete.Location = new System.Drawing.Point(486, 115);
            this.button_delete.Name = "button_delete";
            this.button_delete.Size = new System.Drawing.Size(74, 28);
            this.button_delete.TabIndex = 38;
            this.button_delete.Text = "DELETE";
            this.button_delete.UseVisualStyleBackColor = true;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // Graph1
            // 
            this.Graph1.IsShowPointValues = true;
            this.Graph1.Location = new System.Drawing.Point(11, 448);
            this.Graph1.MaximumSize = new System.Drawing.Size(775, 222);
            this.Graph1.MinimumSize = new System.Drawing.Size(775, 222);
            this.Graph1.Name = "Graph1";
            this.Graph1.ScrollGrace = 0;
            this.Graph1.ScrollMaxX = 0;
            this.Graph1.ScrollMaxY = 0;
            this.Graph1.ScrollMaxY2 = 0;
            this.Graph1.ScrollMinX = 0;
            this.Graph1.ScrollMinY = 0;
            this.Graph1.ScrollMinY2 = 0;
            this.Graph1.Size = new System.Drawing.Size(775, 222);
            this.Graph1.TabIndex = 39;
            this.Graph1.Load += new System.EventHandler(this.Graph1_Load);
            // 
            // GraphView
            // 
            this.GraphView.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.GraphView.FormattingEnabled = true;
            this.GraphView.Location = new System.Drawing.Point(575, 421);
            this.GraphView.Name = "GraphView";
            this.GraphView.Size = new System.Drawing.Size(211, 21);
            this.GraphView.TabIndex = 40;
            this.GraphView.SelectedIndexChanged += new System.EventHandler(this.GraphView_SelectedIndexChanged);
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(350, 161);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(77, 21);
            this.comboBox1.TabIndex = 41;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(247, 161);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(88, 21);
            this.comboBox2.TabIndex = 42;
            this.comboBox2.SelectedIndexChanged += new System.EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(443, 162);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(209, 20);
            this.textBox4.TabIndex = 43;
            this.textBox4.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // comboBox5
            // 
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.FormattingEnabled = true;
            this.comboBox5.Location = new System.Drawing.Point(104, 162);
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(45, 21);
            this.comboBox5.TabIndex = 44;
            this.comboBox5.SelectedIndexChanged += new System.EventHandler(this.comboBox5_SelectedIndexChanged);
            // 
            // ImputErrorWarning
            // 
            this.ImputErrorWarning.AutoSize = true;
            this.ImputErrorWarning.Location = new System.Drawing.Point(636, 146);
            this.ImputErrorWarning.Name = "ImputErrorWarning";
            this.ImputErrorWarning.Size = new System.Drawing.Size(130, 13);
            this.ImputErrorWarning.TabIndex = 45;
            this.ImputErrorWarning.Text = "Check input fields for error";
            // 
            // SortData
            // 
            this.SortData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.SortData.FormattingEnabled = true;
            this.SortData.Location = new System.Drawing.Point(554, 327);
            this.SortData.Name = "SortData";
            this.SortData.Size = new System.Drawing.Size(212, 21);
            this.SortData.TabIndex = 46;
            this.SortData.SelectedIndexChanged += new System.EventHandler(this.SortData_SelectedIndexChanged);
            // 
            // HandsPerHour
            // 
            this.HandsPerHour.AutoSize = true;
            this.HandsPerHour.Location = new System.Drawing.Point(687, 676);
            this.HandsPerHour.Name = "HandsPerHour";
            this.HandsPerHour.Size = new System.Drawing.Size(96, 17);
            this.HandsPerHour.TabIndex = 47;
            this.HandsPerHour.Text = "HandsPerHour";
            this.HandsPerHour.UseVisualStyleBackColor = true;
            this.HandsPerHour.CheckedChanged += new System.EventHandler(this.HandsPerHour_CheckedChanged);
            // 
            // DollarsPerHand
            // 
            this.DollarsPerHand.AutoSize = true;
            this.DollarsPerHand.Location = new System.Drawing.Point(575, 676);
            this.DollarsPerHand.Name = "DollarsPerHand";
            this.DollarsPerHand.Size = new System.Drawing.Size(106, 17);
            this.DollarsPerHand.TabIndex = 48;
            this.DollarsPerHand.Text = "Dollars Per Hand";
            this.DollarsPerHand.UseVisualStyleBackColor = true;
            this.DollarsPerHand.CheckedChanged += new System.EventHandler(this.DollarsPerHand_CheckedChanged);
            // 
            // DollarsPerHour
            // 
            this.DollarsPerHour.AutoSize = true;
            this.DollarsPerHour.Location = new System.Drawing.Point(456, 676);
            this.DollarsPerHour.Name = "DollarsPerHour";
            this.DollarsPerHour.Size = new System.Drawing.Size(103, 17);
            this.DollarsPerHour.TabIndex = 49;
            this.DollarsPerHour.Text = "Dollars Per Hour";
            this.DollarsPerHour.UseVisualStyleBackColor = true;
            this.DollarsPerHour.CheckedChanged += new System.EventHandler(this.DollarsPerHour_CheckedChanged);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.editToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.registerToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.menuStrip1.Size = new System.Drawing.Size(792, 24);
            this.menuStrip1.TabIndex = 50;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newDataFileToolStripMenuItem,
            this.openDToolStripMenuItem,
            this.saveChangesToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.exportToExcelToolStripMenuItem,
            this.quitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newDataFileToolStripMenuItem
            // 
            this.newDataFileToolStripMenuItem.Name = "newDataFileToolStripMenuItem";
            this.newDataFileToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.newDataFileToolStripMenuItem.Text = "New Data File";
            this.newDataFileToolStripMenuItem.Click += new System.EventHandler(this.newDataFileToolStripMenuItem_Click);
            // 
            // openDToolStripMenuItem
            // 
            this.openDToolStripMenuItem.Name = "openDToolStripMenuItem";
            this.openDToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.openDToolStripMenuItem.Text = "Open Data File";
            this.openDToolStripMenuItem.Click += new System.EventHandler(this.openDToolStripMenuItem_Click);
            // 
            // saveChangesToolStripMenuItem
            // 
            this.saveChangesToolStripMenuItem.Name = "saveChangesToolStripMenuItem";
            this.saveChangesToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.saveChangesToolStripMenuItem.Text = "Save Changes";
            this.saveChangesToolStripMenuItem.Click += new System.EventHandler(this.saveChangesToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.saveAsToolStripMenuItem.Text = "Save As";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // exportToExcelToolStripMenuItem
            // 
            this.exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            this.exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.exportToExcelToolStripMenuItem.Text = "Export to Excel";
            this.exportToExcelToolStripMenuItem.Click += new System.EventHandler(this.exportToExcelToolStripMenuItem_Click);
            // 
            // quitToolStripMenuItem
            // 
            this.quitToolStripMenuItem.Name = "quitToolStripMenuItem";
            this.quitToolStripMenuItem.Size = new System.Drawing.Size(158, 22);
            this.quitToolStripMenuItem.Text = "Quit";
            this.quitToolStripMenuItem.Click += new System.EventHandler(this.quitToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.undoToolStripMenuItem,
            this.editToolStripMenuItem1,
            this.deleteToolStripMenuItem,
            this.importToolStripMenuItem});
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.editToolStripMenuItem.Text = "Edit";
            // 
            // undoToolStripMenuItem
            // 
            this.undoToolStripMenuItem.Name = "undoToolStripMenuItem";
            this.undoToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.undoToolStripMenuItem.Text = "Undo";
            this.undoToolStripMenuItem.Click += new System.EventHandler(this.undoToolStripMenuItem_Click);
            // 
            // editToolStripMenuItem1
            // 
            this.editToolStripMenuItem1.Name = "editToolStripMenuItem1";
            this.editToolStripMenuItem1.Size = new System.Drawing.Size(117, 22);
            this.editToolStripMenuItem1.Text = "Edit";
            this.editToolStripMenuItem1.Click += new System.EventHandler(this.editToolStripMenuItem1_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.deleteToolStripMenuItem.Text = "Delete";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // importToolStripMenuItem
            // 
            this.importToolStripMenuItem.Name = "importToolStripMenuItem";
            this.importToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.importToolStripMenuItem.Text = "Import";
            this.importToolStripMenuItem.Click += new System.EventHandler(this.importToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.toolsToolStripMenuItem.Text = "Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.optionsToolStripMenuItem.Text = "Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // registerToolStripMenuItem
            // 
            this.registerToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registerToolStripMenuItem1});
            this.registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            this.registerToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            this.registerToolStripMenuItem.Text = "Register";
            // 
            // registerToolStripMenuItem1
            // 
            this.registerToolStripMenuItem1.Name = "registerToolStripMenuItem1";
            this.registerToolStripMenuItem1.Size = new System.Drawing.Size(152, 22);
            this.registerToolStripMenuItem1.Text = "Register";
            this.registerToolStripMenuItem1.Click += new System.EventHandler(this.registerToolStripMenuItem1_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutPokerTrackerToolStripMenuItem,
            this.helpMeToolStripMenuItem,
            this.checkForUpdatesToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // aboutPokerTrackerToolStripMenuItem
            // 
            this.aboutPokerTrackerToolStripMenuItem.Name = "aboutPokerTrackerToolStripMenuItem";
            this.aboutPokerTrackerToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.aboutPokerTrackerToolStripMenuItem.Text = "About Poker Tracker";
            this.aboutPokerTrackerToolStripMenuItem.Click += new System.EventHandler(this.aboutPokerTrackerToolStripMenuItem_Click);
            // 
            // helpMeToolStripMenuItem
            // 
            this.helpMeToolStripMenuItem.Name = "helpMeToolStripMenuItem";
            this.helpMeToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.helpMeToolStripMenuItem.Text = "Help Me...";
            this.helpMeToolStripMenuItem.Click += new System.EventHandler(this.helpMeToolStripMenuItem_Click);
            // 
            // ExcelError
            // 
            this.ExcelError.AutoSize = true;
            this.ExcelError.Location = new System.Drawing.Point(526, 146);
            this.ExcelError.Name = "ExcelError";
            this.ExcelError.Size = new System.Drawing.Size(104, 13);
            this.ExcelError.TabIndex = 51;
            this.ExcelError.Text = "Check Path to Excel";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog1_FileOk);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 186);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(542, 13);
            this.label20.TabIndex = 53;
            this.label20.Text = "DATE                     $            MIN      HANDS      TABLE STYLE         TABLE STA" +
                "KES                               NOTES";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "Check For Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(792, 696);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.ExcelError);
            this.Controls.Add(this.DollarsPerHour);
            this.Controls.Add(this.DollarsPerHand);
            this.Controls.Add(this.HandsPerHour);
            this.Controls.Add(this.SortData);
            this.Controls.Add(this.ImputErrorWarning);
            this.Controls.Add(this.comboBox5);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.comboBox2);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.GraphView);
            this.Controls.Add(this.Graph1);
            this.Controls.Add(this.button_delete);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.TotalDollars);
            this.Controls.Add(this.TotalHours);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.Cum_Dol_per_Hand);
            this.Controls.Add(this.Labelx);
            this.Controls.Add(this.Cum_Dol_per_Hour);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.Cum_Hands_Per_Hour);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.Ses_Dol_per_Hand);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.Ses_Dol_per_Hour);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.Ses_Hands_Per_Hour);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.WonLost);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.comboBox4);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.comboBox3);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.MaximumSize = new System.Drawing.Size(800, 730);
            this.MinimumSize = new System.Drawing.Size(800, 730);
            this.Name = "Form1";
            this.Text = "Poker Tracker";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Disposed += new System.EventHandler(this.Form1_Disposed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ListBox listBox1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox WonLost;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox Ses_Hands_Per_Hour;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox Ses_Dol_per_Hour;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox Ses_Dol_per_Hand;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox Cum_Dol_per_Hand;
        private System.Windows.Forms.Label Labelx;
        private System.Windows.Forms.TextBox Cum_Dol_per_Hour;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox Cum_Hands_Per_Hour;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox TotalHours;
        private System.Windows.Forms.TextBox TotalDollars;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button button_delete;
        private ZedGraph.ZedGraphControl Graph1;
        private System.Windows.Forms.ComboBox GraphView;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label ImputErrorWarning;
        private System.Windows.Forms.ComboBox SortData;
        private System.Windows.Forms.CheckBox HandsPerHour;
        private System.Windows.Forms.CheckBox DollarsPerHand;
        private System.Windows.Forms.CheckBox DollarsPerHour;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveChangesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutPokerTrackerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem undoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exportToExcelToolStripMenuItem;
        private System.Windows.Forms.Label ExcelError;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem openDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newDataFileToolStripMenuItem;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem helpMeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
    }
}
