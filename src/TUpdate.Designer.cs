namespace AlvoVik
{
    partial class TUpdate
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

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_close = new System.Windows.Forms.Button();
            this.btn_upgrade = new System.Windows.Forms.Button();
            this.fwfile = new System.Windows.Forms.OpenFileDialog();
            this.upd_fw_file = new System.Windows.Forms.Label();
            this.tb_file = new System.Windows.Forms.TextBox();
            this.btn_open = new System.Windows.Forms.Button();
            this.tb_log = new System.Windows.Forms.TextBox();
            this.upd_log = new System.Windows.Forms.Label();
            this.pb_update = new System.Windows.Forms.ProgressBar();
            this.cb_ports = new System.Windows.Forms.ComboBox();
            this.upd_port = new System.Windows.Forms.Label();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.btn_server = new System.Windows.Forms.Button();
            this.cb_ota = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btn_close);
            this.panel1.Controls.Add(this.btn_upgrade);
            this.panel1.Location = new System.Drawing.Point(6, 270);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(442, 32);
            this.panel1.TabIndex = 0;
            // 
            // btn_close
            // 
            this.btn_close.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btn_close.Location = new System.Drawing.Point(318, 3);
            this.btn_close.Name = "btn_close";
            this.btn_close.Size = new System.Drawing.Size(117, 23);
            this.btn_close.TabIndex = 2;
            this.btn_close.Text = "Close";
            this.btn_close.UseVisualStyleBackColor = true;
            this.btn_close.Click += new System.EventHandler(this.Btn_close_Click);
            // 
            // btn_upgrade
            // 
            this.btn_upgrade.Location = new System.Drawing.Point(195, 3);
            this.btn_upgrade.Name = "btn_upgrade";
            this.btn_upgrade.Size = new System.Drawing.Size(117, 23);
            this.btn_upgrade.TabIndex = 0;
            this.btn_upgrade.Text = "Upgrade";
            this.btn_upgrade.UseVisualStyleBackColor = true;
            this.btn_upgrade.Click += new System.EventHandler(this.Btn_Upgrade_Click);
            // 
            // fwfile
            // 
            this.fwfile.AddExtension = false;
            this.fwfile.Filter = "Binary file|*.bin|Firmware file|*.ehx";
            // 
            // upd_fw_file
            // 
            this.upd_fw_file.AutoSize = true;
            this.upd_fw_file.Location = new System.Drawing.Point(4, 35);
            this.upd_fw_file.Name = "upd_fw_file";
            this.upd_fw_file.Size = new System.Drawing.Size(110, 13);
            this.upd_fw_file.TabIndex = 1;
            this.upd_fw_file.Text = "Selected firmware file:";
            // 
            // tb_file
            // 
            this.tb_file.BackColor = System.Drawing.Color.Linen;
            this.tb_file.Location = new System.Drawing.Point(8, 53);
            this.tb_file.Name = "tb_file";
            this.tb_file.ReadOnly = true;
            this.tb_file.Size = new System.Drawing.Size(317, 20);
            this.tb_file.TabIndex = 2;
            // 
            // btn_open
            // 
            this.btn_open.Location = new System.Drawing.Point(331, 50);
            this.btn_open.Name = "btn_open";
            this.btn_open.Size = new System.Drawing.Size(117, 23);
            this.btn_open.TabIndex = 3;
            this.btn_open.Text = "Open";
            this.btn_open.UseVisualStyleBackColor = true;
            this.btn_open.Click += new System.EventHandler(this.Btn_open_Click);
            // 
            // tb_log
            // 
            this.tb_log.BackColor = System.Drawing.Color.White;
            this.tb_log.Location = new System.Drawing.Point(8, 98);
            this.tb_log.Multiline = true;
            this.tb_log.Name = "tb_log";
            this.tb_log.ReadOnly = true;
            this.tb_log.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tb_log.Size = new System.Drawing.Size(440, 147);
            this.tb_log.TabIndex = 4;
            // 
            // upd_log
            // 
            this.upd_log.AutoSize = true;
            this.upd_log.Location = new System.Drawing.Point(4, 80);
            this.upd_log.Name = "upd_log";
            this.upd_log.Size = new System.Drawing.Size(28, 13);
            this.upd_log.TabIndex = 5;
            this.upd_log.Text = "Log:";
            // 
            // pb_update
            // 
            this.pb_update.Location = new System.Drawing.Point(7, 251);
            this.pb_update.Name = "pb_update";
            this.pb_update.Size = new System.Drawing.Size(441, 12);
            this.pb_update.Step = 1;
            this.pb_update.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb_update.TabIndex = 6;
            // 
            // cb_ports
            // 
            this.cb_ports.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ports.FormattingEnabled = true;
            this.cb_ports.Location = new System.Drawing.Point(77, 7);
            this.cb_ports.Name = "cb_ports";
            this.cb_ports.Size = new System.Drawing.Size(121, 21);
            this.cb_ports.TabIndex = 7;
            // 
            // upd_port
            // 
            this.upd_port.AutoSize = true;
            this.upd_port.Location = new System.Drawing.Point(4, 9);
            this.upd_port.Name = "upd_port";
            this.upd_port.Size = new System.Drawing.Size(29, 13);
            this.upd_port.TabIndex = 8;
            this.upd_port.Text = "Port:";
            // 
            // btn_refresh
            // 
            this.btn_refresh.Location = new System.Drawing.Point(204, 7);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(90, 21);
            this.btn_refresh.TabIndex = 9;
            this.btn_refresh.Text = "refresh";
            this.btn_refresh.UseVisualStyleBackColor = true;
            this.btn_refresh.Click += new System.EventHandler(this.Btn_refresh_ports_Click);
            // 
            // btn_server
            // 
            this.btn_server.Location = new System.Drawing.Point(331, 6);
            this.btn_server.Name = "btn_server";
            this.btn_server.Size = new System.Drawing.Size(117, 23);
            this.btn_server.TabIndex = 10;
            this.btn_server.Text = "Get from server";
            this.btn_server.UseVisualStyleBackColor = true;
            this.btn_server.Click += new System.EventHandler(this.Btn_server_Click);
            // 
            // cb_ota
            // 
            this.cb_ota.AutoSize = true;
            this.cb_ota.Location = new System.Drawing.Point(160, 35);
            this.cb_ota.Name = "cb_ota";
            this.cb_ota.Size = new System.Drawing.Size(165, 17);
            this.cb_ota.TabIndex = 11;
            this.cb_ota.Text = "Over the air (via converter)";
            this.cb_ota.UseVisualStyleBackColor = true;
            // 
            // TUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btn_close;
            this.ClientSize = new System.Drawing.Size(455, 308);
            this.ControlBox = false;
            this.Controls.Add(this.cb_ota);
            this.Controls.Add(this.btn_server);
            this.Controls.Add(this.btn_refresh);
            this.Controls.Add(this.upd_port);
            this.Controls.Add(this.cb_ports);
            this.Controls.Add(this.pb_update);
            this.Controls.Add(this.upd_log);
            this.Controls.Add(this.tb_log);
            this.Controls.Add(this.btn_open);
            this.Controls.Add(this.tb_file);
            this.Controls.Add(this.upd_fw_file);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TUpdate";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Update";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TUpdate_FormClosing);
            this.Load += new System.EventHandler(this.TUpdate_Load);
            this.Shown += new System.EventHandler(this.TUpdate_Shown);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_upgrade;
        private System.Windows.Forms.OpenFileDialog fwfile;
        private System.Windows.Forms.Label upd_fw_file;
        private System.Windows.Forms.TextBox tb_file;
        private System.Windows.Forms.Button btn_open;
        private System.Windows.Forms.TextBox tb_log;
        private System.Windows.Forms.Label upd_log;
        private System.Windows.Forms.ProgressBar pb_update;
        private System.Windows.Forms.ComboBox cb_ports;
        private System.Windows.Forms.Label upd_port;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Button btn_server;
        private System.Windows.Forms.Button btn_close;
        private System.Windows.Forms.CheckBox cb_ota;
    }
}
