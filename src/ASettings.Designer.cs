namespace AlvoVik {
    partial class ASettings {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.cmBaudRate = new System.Windows.Forms.ComboBox();
            this.cfg_baudrate = new System.Windows.Forms.Label();
            this.cfg_parity = new System.Windows.Forms.Label();
            this.cmBits = new System.Windows.Forms.ComboBox();
            this.cfg_stopbits = new System.Windows.Forms.Label();
            this.cmParity = new System.Windows.Forms.ComboBox();
            this.cfg_databits = new System.Windows.Forms.Label();
            this.cmStopBits = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.btn_OK = new System.Windows.Forms.Button();
            this.cmLang = new System.Windows.Forms.ComboBox();
            this.cfg_language = new System.Windows.Forms.Label();
            this.gb_com_settings = new System.Windows.Forms.GroupBox();
            this.gb_programSettings = new System.Windows.Forms.GroupBox();
            this.cfg_rs485end = new System.Windows.Forms.Label();
            this.cfg_rs485start = new System.Windows.Forms.Label();
            this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            this.cfg_gb_custom = new System.Windows.Forms.GroupBox();
            this.cfg_angle3B = new System.Windows.Forms.Label();
            this.cfg_angle2B = new System.Windows.Forms.Label();
            this.cfg_angle1B = new System.Windows.Forms.Label();
            this.cfg_angle3A = new System.Windows.Forms.Label();
            this.cfg_angle2A = new System.Windows.Forms.Label();
            this.cfg_angle1A = new System.Windows.Forms.Label();
            this.cfg_lbtn3 = new System.Windows.Forms.Label();
            this.cfg_lbtn2 = new System.Windows.Forms.Label();
            this.cfg_lbtn1 = new System.Windows.Forms.Label();
            this.numericUpDown8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panel1.SuspendLayout();
            this.gb_com_settings.SuspendLayout();
            this.gb_programSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.cfg_gb_custom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
            this.SuspendLayout();
            // 
            // cmBaudRate
            // 
            this.cmBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBaudRate.FormattingEnabled = true;
            this.cmBaudRate.Items.AddRange(new object[] {
            "2400",
            "4800",
            "7200",
            "9600",
            "14400",
            "19200",
            "38400",
            "57600",
            "115200",
            "128000"});
            this.cmBaudRate.Location = new System.Drawing.Point(202, 29);
            this.cmBaudRate.Name = "cmBaudRate";
            this.cmBaudRate.Size = new System.Drawing.Size(121, 22);
            this.cmBaudRate.TabIndex = 0;
            // 
            // cfg_baudrate
            // 
            this.cfg_baudrate.AutoSize = true;
            this.cfg_baudrate.Location = new System.Drawing.Point(19, 32);
            this.cfg_baudrate.Name = "cfg_baudrate";
            this.cfg_baudrate.Size = new System.Drawing.Size(57, 14);
            this.cfg_baudrate.TabIndex = 1;
            this.cfg_baudrate.Text = "Baud rate:";
            // 
            // cfg_parity
            // 
            this.cfg_parity.AutoSize = true;
            this.cfg_parity.Location = new System.Drawing.Point(19, 90);
            this.cfg_parity.Name = "cfg_parity";
            this.cfg_parity.Size = new System.Drawing.Size(37, 14);
            this.cfg_parity.TabIndex = 3;
            this.cfg_parity.Text = "Parity:";
            // 
            // cmBits
            // 
            this.cmBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmBits.FormattingEnabled = true;
            this.cmBits.Items.AddRange(new object[] {
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.cmBits.Location = new System.Drawing.Point(202, 58);
            this.cmBits.Name = "cmBits";
            this.cmBits.Size = new System.Drawing.Size(121, 22);
            this.cmBits.TabIndex = 2;
            // 
            // cfg_stopbits
            // 
            this.cfg_stopbits.AutoSize = true;
            this.cfg_stopbits.Location = new System.Drawing.Point(19, 119);
            this.cfg_stopbits.Name = "cfg_stopbits";
            this.cfg_stopbits.Size = new System.Drawing.Size(52, 14);
            this.cfg_stopbits.TabIndex = 5;
            this.cfg_stopbits.Text = "Stop bits:";
            // 
            // cmParity
            // 
            this.cmParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmParity.FormattingEnabled = true;
            this.cmParity.Items.AddRange(new object[] {
            "none",
            "odd",
            "even",
            "mark",
            "space"});
            this.cmParity.Location = new System.Drawing.Point(202, 87);
            this.cmParity.Name = "cmParity";
            this.cmParity.Size = new System.Drawing.Size(121, 22);
            this.cmParity.TabIndex = 4;
            // 
            // cfg_databits
            // 
            this.cfg_databits.AutoSize = true;
            this.cfg_databits.Location = new System.Drawing.Point(19, 61);
            this.cfg_databits.Name = "cfg_databits";
            this.cfg_databits.Size = new System.Drawing.Size(52, 14);
            this.cfg_databits.TabIndex = 7;
            this.cfg_databits.Text = "Data bits:";
            // 
            // cmStopBits
            // 
            this.cmStopBits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmStopBits.FormattingEnabled = true;
            this.cmStopBits.Items.AddRange(new object[] {
            "none",
            "one",
            "two"});
            this.cmStopBits.Location = new System.Drawing.Point(202, 116);
            this.cmStopBits.Name = "cmStopBits";
            this.cmStopBits.Size = new System.Drawing.Size(121, 22);
            this.cmStopBits.TabIndex = 6;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_Cancel);
            this.panel1.Controls.Add(this.btn_OK);
            this.panel1.Location = new System.Drawing.Point(4, 295);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(631, 36);
            this.panel1.TabIndex = 8;
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(464, 4);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 25);
            this.btn_Cancel.TabIndex = 1;
            this.btn_Cancel.Text = "Cancel";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // btn_OK
            // 
            this.btn_OK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_OK.Location = new System.Drawing.Point(546, 4);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(75, 25);
            this.btn_OK.TabIndex = 0;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // cmLang
            // 
            this.cmLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmLang.FormattingEnabled = true;
            this.cmLang.Items.AddRange(new object[] {
            "English",
            "German",
            "French",
            "Japanese"});
            this.cmLang.Location = new System.Drawing.Point(166, 31);
            this.cmLang.Name = "cmLang";
            this.cmLang.Size = new System.Drawing.Size(121, 22);
            this.cmLang.TabIndex = 9;
            this.cmLang.SelectedIndexChanged += new System.EventHandler(this.Lang_SelectedIndexChanged);
            // 
            // cfg_language
            // 
            this.cfg_language.AutoSize = true;
            this.cfg_language.Location = new System.Drawing.Point(6, 36);
            this.cfg_language.Name = "cfg_language";
            this.cfg_language.Size = new System.Drawing.Size(58, 14);
            this.cfg_language.TabIndex = 10;
            this.cfg_language.Text = "Language:";
            // 
            // gb_com_settings
            // 
            this.gb_com_settings.Controls.Add(this.cmParity);
            this.gb_com_settings.Controls.Add(this.cmBaudRate);
            this.gb_com_settings.Controls.Add(this.cfg_baudrate);
            this.gb_com_settings.Controls.Add(this.cmBits);
            this.gb_com_settings.Controls.Add(this.cfg_databits);
            this.gb_com_settings.Controls.Add(this.cfg_parity);
            this.gb_com_settings.Controls.Add(this.cmStopBits);
            this.gb_com_settings.Controls.Add(this.cfg_stopbits);
            this.gb_com_settings.Location = new System.Drawing.Point(303, 12);
            this.gb_com_settings.Name = "gb_com_settings";
            this.gb_com_settings.Size = new System.Drawing.Size(332, 157);
            this.gb_com_settings.TabIndex = 11;
            this.gb_com_settings.TabStop = false;
            this.gb_com_settings.Text = "COM port settings";
            // 
            // gb_programSettings
            // 
            this.gb_programSettings.Controls.Add(this.cfg_rs485end);
            this.gb_programSettings.Controls.Add(this.cfg_language);
            this.gb_programSettings.Controls.Add(this.cfg_rs485start);
            this.gb_programSettings.Controls.Add(this.cmLang);
            this.gb_programSettings.Controls.Add(this.numericUpDown2);
            this.gb_programSettings.Controls.Add(this.numericUpDown1);
            this.gb_programSettings.Location = new System.Drawing.Point(4, 12);
            this.gb_programSettings.Name = "gb_programSettings";
            this.gb_programSettings.Size = new System.Drawing.Size(293, 157);
            this.gb_programSettings.TabIndex = 12;
            this.gb_programSettings.TabStop = false;
            this.gb_programSettings.Text = "Program settings";
            // 
            // cfg_rs485end
            // 
            this.cfg_rs485end.AutoSize = true;
            this.cfg_rs485end.Location = new System.Drawing.Point(6, 93);
            this.cfg_rs485end.Name = "cfg_rs485end";
            this.cfg_rs485end.Size = new System.Drawing.Size(101, 14);
            this.cfg_rs485end.TabIndex = 16;
            this.cfg_rs485end.Text = "RS485 scan end ID:";
            // 
            // cfg_rs485start
            // 
            this.cfg_rs485start.AutoSize = true;
            this.cfg_rs485start.Location = new System.Drawing.Point(6, 65);
            this.cfg_rs485start.Name = "cfg_rs485start";
            this.cfg_rs485start.Size = new System.Drawing.Size(105, 14);
            this.cfg_rs485start.TabIndex = 15;
            this.cfg_rs485start.Text = "RS485 scan start ID:";
            // 
            // numericUpDown2
            // 
            this.numericUpDown2.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "RS485_end", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown2.Location = new System.Drawing.Point(211, 89);
            this.numericUpDown2.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericUpDown2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown2.Name = "numericUpDown2";
            this.numericUpDown2.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown2.TabIndex = 14;
            this.numericUpDown2.Value = global::AlvoVik.Properties.Settings.Default.RS485_end;
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "RS485_start", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown1.Location = new System.Drawing.Point(211, 63);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numericUpDown1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(76, 20);
            this.numericUpDown1.TabIndex = 13;
            this.numericUpDown1.Value = global::AlvoVik.Properties.Settings.Default.RS485_start;
            // 
            // cfg_gb_custom
            // 
            this.cfg_gb_custom.Controls.Add(this.cfg_angle3B);
            this.cfg_gb_custom.Controls.Add(this.cfg_angle2B);
            this.cfg_gb_custom.Controls.Add(this.cfg_angle1B);
            this.cfg_gb_custom.Controls.Add(this.cfg_angle3A);
            this.cfg_gb_custom.Controls.Add(this.cfg_angle2A);
            this.cfg_gb_custom.Controls.Add(this.cfg_angle1A);
            this.cfg_gb_custom.Controls.Add(this.cfg_lbtn3);
            this.cfg_gb_custom.Controls.Add(this.cfg_lbtn2);
            this.cfg_gb_custom.Controls.Add(this.cfg_lbtn1);
            this.cfg_gb_custom.Controls.Add(this.numericUpDown8);
            this.cfg_gb_custom.Controls.Add(this.numericUpDown7);
            this.cfg_gb_custom.Controls.Add(this.numericUpDown6);
            this.cfg_gb_custom.Controls.Add(this.numericUpDown5);
            this.cfg_gb_custom.Controls.Add(this.numericUpDown4);
            this.cfg_gb_custom.Controls.Add(this.numericUpDown3);
            this.cfg_gb_custom.Controls.Add(this.textBox3);
            this.cfg_gb_custom.Controls.Add(this.textBox2);
            this.cfg_gb_custom.Controls.Add(this.textBox1);
            this.cfg_gb_custom.Location = new System.Drawing.Point(4, 175);
            this.cfg_gb_custom.Name = "cfg_gb_custom";
            this.cfg_gb_custom.Size = new System.Drawing.Size(631, 114);
            this.cfg_gb_custom.TabIndex = 13;
            this.cfg_gb_custom.TabStop = false;
            this.cfg_gb_custom.Text = "Custom position";
            // 
            // cfg_angle3B
            // 
            this.cfg_angle3B.AutoSize = true;
            this.cfg_angle3B.Location = new System.Drawing.Point(473, 74);
            this.cfg_angle3B.Name = "cfg_angle3B";
            this.cfg_angle3B.Size = new System.Drawing.Size(46, 14);
            this.cfg_angle3B.TabIndex = 28;
            this.cfg_angle3B.Text = "angle B:";
            // 
            // cfg_angle2B
            // 
            this.cfg_angle2B.AutoSize = true;
            this.cfg_angle2B.Location = new System.Drawing.Point(473, 48);
            this.cfg_angle2B.Name = "cfg_angle2B";
            this.cfg_angle2B.Size = new System.Drawing.Size(46, 14);
            this.cfg_angle2B.TabIndex = 27;
            this.cfg_angle2B.Text = "angle B:";
            // 
            // cfg_angle1B
            // 
            this.cfg_angle1B.AutoSize = true;
            this.cfg_angle1B.Location = new System.Drawing.Point(473, 22);
            this.cfg_angle1B.Name = "cfg_angle1B";
            this.cfg_angle1B.Size = new System.Drawing.Size(46, 14);
            this.cfg_angle1B.TabIndex = 26;
            this.cfg_angle1B.Text = "angle B:";
            // 
            // cfg_angle3A
            // 
            this.cfg_angle3A.AutoSize = true;
            this.cfg_angle3A.Location = new System.Drawing.Point(298, 75);
            this.cfg_angle3A.Name = "cfg_angle3A";
            this.cfg_angle3A.Size = new System.Drawing.Size(46, 14);
            this.cfg_angle3A.TabIndex = 25;
            this.cfg_angle3A.Text = "angle A:";
            // 
            // cfg_angle2A
            // 
            this.cfg_angle2A.AutoSize = true;
            this.cfg_angle2A.Location = new System.Drawing.Point(298, 48);
            this.cfg_angle2A.Name = "cfg_angle2A";
            this.cfg_angle2A.Size = new System.Drawing.Size(46, 14);
            this.cfg_angle2A.TabIndex = 24;
            this.cfg_angle2A.Text = "angle A:";
            // 
            // cfg_angle1A
            // 
            this.cfg_angle1A.AutoSize = true;
            this.cfg_angle1A.Location = new System.Drawing.Point(298, 22);
            this.cfg_angle1A.Name = "cfg_angle1A";
            this.cfg_angle1A.Size = new System.Drawing.Size(46, 14);
            this.cfg_angle1A.TabIndex = 23;
            this.cfg_angle1A.Text = "angle A:";
            // 
            // cfg_lbtn3
            // 
            this.cfg_lbtn3.AutoSize = true;
            this.cfg_lbtn3.Location = new System.Drawing.Point(10, 74);
            this.cfg_lbtn3.Name = "cfg_lbtn3";
            this.cfg_lbtn3.Size = new System.Drawing.Size(76, 14);
            this.cfg_lbtn3.TabIndex = 22;
            this.cfg_lbtn3.Text = "Button3 name:";
            // 
            // cfg_lbtn2
            // 
            this.cfg_lbtn2.AutoSize = true;
            this.cfg_lbtn2.Location = new System.Drawing.Point(10, 48);
            this.cfg_lbtn2.Name = "cfg_lbtn2";
            this.cfg_lbtn2.Size = new System.Drawing.Size(76, 14);
            this.cfg_lbtn2.TabIndex = 21;
            this.cfg_lbtn2.Text = "Button2 name:";
            // 
            // cfg_lbtn1
            // 
            this.cfg_lbtn1.AutoSize = true;
            this.cfg_lbtn1.Location = new System.Drawing.Point(10, 22);
            this.cfg_lbtn1.Name = "cfg_lbtn1";
            this.cfg_lbtn1.Size = new System.Drawing.Size(76, 14);
            this.cfg_lbtn1.TabIndex = 20;
            this.cfg_lbtn1.Text = "Button1 name:";
            // 
            // numericUpDown8
            // 
            this.numericUpDown8.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "btn3_posB", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown8.DecimalPlaces = 2;
            this.numericUpDown8.Location = new System.Drawing.Point(556, 72);
            this.numericUpDown8.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown8.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown8.Name = "numericUpDown8";
            this.numericUpDown8.Size = new System.Drawing.Size(66, 20);
            this.numericUpDown8.TabIndex = 19;
            this.numericUpDown8.Value = global::AlvoVik.Properties.Settings.Default.btn3_posB;
            // 
            // numericUpDown7
            // 
            this.numericUpDown7.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "btn2_posB", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown7.DecimalPlaces = 2;
            this.numericUpDown7.Location = new System.Drawing.Point(556, 46);
            this.numericUpDown7.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown7.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown7.Name = "numericUpDown7";
            this.numericUpDown7.Size = new System.Drawing.Size(66, 20);
            this.numericUpDown7.TabIndex = 18;
            this.numericUpDown7.Value = global::AlvoVik.Properties.Settings.Default.btn2_posB;
            // 
            // numericUpDown6
            // 
            this.numericUpDown6.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "btn1_posB", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown6.DecimalPlaces = 2;
            this.numericUpDown6.Location = new System.Drawing.Point(556, 20);
            this.numericUpDown6.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown6.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown6.Name = "numericUpDown6";
            this.numericUpDown6.Size = new System.Drawing.Size(66, 20);
            this.numericUpDown6.TabIndex = 17;
            this.numericUpDown6.Value = global::AlvoVik.Properties.Settings.Default.btn1_posB;
            // 
            // numericUpDown5
            // 
            this.numericUpDown5.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "btn3_posA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown5.DecimalPlaces = 2;
            this.numericUpDown5.Location = new System.Drawing.Point(383, 73);
            this.numericUpDown5.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown5.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown5.Name = "numericUpDown5";
            this.numericUpDown5.Size = new System.Drawing.Size(66, 20);
            this.numericUpDown5.TabIndex = 16;
            this.numericUpDown5.Value = global::AlvoVik.Properties.Settings.Default.btn3_posA;
            // 
            // numericUpDown4
            // 
            this.numericUpDown4.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "btn1_posA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown4.DecimalPlaces = 2;
            this.numericUpDown4.Location = new System.Drawing.Point(383, 20);
            this.numericUpDown4.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown4.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown4.Name = "numericUpDown4";
            this.numericUpDown4.Size = new System.Drawing.Size(66, 20);
            this.numericUpDown4.TabIndex = 15;
            this.numericUpDown4.Value = global::AlvoVik.Properties.Settings.Default.btn1_posA;
            // 
            // numericUpDown3
            // 
            this.numericUpDown3.DataBindings.Add(new System.Windows.Forms.Binding("Value", global::AlvoVik.Properties.Settings.Default, "btn2_posA", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.numericUpDown3.DecimalPlaces = 2;
            this.numericUpDown3.Location = new System.Drawing.Point(383, 46);
            this.numericUpDown3.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numericUpDown3.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
            this.numericUpDown3.Name = "numericUpDown3";
            this.numericUpDown3.Size = new System.Drawing.Size(66, 20);
            this.numericUpDown3.TabIndex = 14;
            this.numericUpDown3.Value = global::AlvoVik.Properties.Settings.Default.btn2_posA;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(199, 71);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(78, 20);
            this.textBox3.TabIndex = 2;
            this.textBox3.Text = global::AlvoVik.Properties.Settings.Default.btn3_name;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(199, 44);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(78, 20);
            this.textBox2.TabIndex = 1;
            this.textBox2.Text = global::AlvoVik.Properties.Settings.Default.btn2_name;
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(199, 17);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(78, 20);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = global::AlvoVik.Properties.Settings.Default.btn1_name;
            // 
            // ASettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 336);
            this.ControlBox = false;
            this.Controls.Add(this.cfg_gb_custom);
            this.Controls.Add(this.gb_programSettings);
            this.Controls.Add(this.gb_com_settings);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ASettings";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Settings";
            this.Shown += new System.EventHandler(this.Settings_Shown);
            this.panel1.ResumeLayout(false);
            this.gb_com_settings.ResumeLayout(false);
            this.gb_com_settings.PerformLayout();
            this.gb_programSettings.ResumeLayout(false);
            this.gb_programSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.cfg_gb_custom.ResumeLayout(false);
            this.cfg_gb_custom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox cmBaudRate;
        private System.Windows.Forms.Label cfg_baudrate;
        private System.Windows.Forms.Label cfg_parity;
        private System.Windows.Forms.ComboBox cmBits;
        private System.Windows.Forms.Label cfg_stopbits;
        private System.Windows.Forms.ComboBox cmParity;
        private System.Windows.Forms.Label cfg_databits;
        private System.Windows.Forms.ComboBox cmStopBits;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.ComboBox cmLang;
        private System.Windows.Forms.Label cfg_language;
        private System.Windows.Forms.GroupBox gb_com_settings;
        private System.Windows.Forms.GroupBox gb_programSettings;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private System.Windows.Forms.Label cfg_rs485start;
        private System.Windows.Forms.Label cfg_rs485end;
        private System.Windows.Forms.GroupBox cfg_gb_custom;
        private System.Windows.Forms.Label cfg_angle3B;
        private System.Windows.Forms.Label cfg_angle2B;
        private System.Windows.Forms.Label cfg_angle1B;
        private System.Windows.Forms.Label cfg_angle3A;
        private System.Windows.Forms.Label cfg_angle2A;
        private System.Windows.Forms.Label cfg_angle1A;
        private System.Windows.Forms.Label cfg_lbtn3;
        private System.Windows.Forms.Label cfg_lbtn2;
        private System.Windows.Forms.Label cfg_lbtn1;
        private System.Windows.Forms.NumericUpDown numericUpDown8;
        private System.Windows.Forms.NumericUpDown numericUpDown7;
        private System.Windows.Forms.NumericUpDown numericUpDown6;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox1;
    }
}
