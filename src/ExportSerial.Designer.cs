namespace AlvoVik
{
    partial class ExportSerial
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
            this.ser_type = new System.Windows.Forms.Label();
            this.tb_type = new System.Windows.Forms.TextBox();
            this.ser_firmware = new System.Windows.Forms.Label();
            this.tb_firmware = new System.Windows.Forms.TextBox();
            this.ser_serial = new System.Windows.Forms.Label();
            this.tb_serial = new System.Windows.Forms.TextBox();
            this.ser_date = new System.Windows.Forms.Label();
            this.tb_date = new System.Windows.Forms.TextBox();
            this.ser_save = new System.Windows.Forms.Button();
            this.ser_close = new System.Windows.Forms.Button();
            this.sfd_serial = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // ser_type
            // 
            this.ser_type.AutoSize = true;
            this.ser_type.Location = new System.Drawing.Point(9, 15);
            this.ser_type.Name = "ser_type";
            this.ser_type.Size = new System.Drawing.Size(80, 13);
            this.ser_type.TabIndex = 0;
            this.ser_type.Text = "Type:";
            // 
            // tb_type
            // 
            this.tb_type.BackColor = System.Drawing.Color.Linen;
            this.tb_type.Location = new System.Drawing.Point(110, 12);
            this.tb_type.Name = "tb_type";
            this.tb_type.ReadOnly = true;
            this.tb_type.Size = new System.Drawing.Size(200, 20);
            this.tb_type.TabIndex = 1;
            // 
            // ser_firmware
            // 
            this.ser_firmware.AutoSize = true;
            this.ser_firmware.Location = new System.Drawing.Point(9, 42);
            this.ser_firmware.Name = "ser_firmware";
            this.ser_firmware.Size = new System.Drawing.Size(80, 13);
            this.ser_firmware.TabIndex = 2;
            this.ser_firmware.Text = "Firmware:";
            // 
            // tb_firmware
            // 
            this.tb_firmware.BackColor = System.Drawing.Color.Linen;
            this.tb_firmware.Location = new System.Drawing.Point(110, 39);
            this.tb_firmware.Name = "tb_firmware";
            this.tb_firmware.ReadOnly = true;
            this.tb_firmware.Size = new System.Drawing.Size(200, 20);
            this.tb_firmware.TabIndex = 3;
            // 
            // ser_serial
            // 
            this.ser_serial.AutoSize = true;
            this.ser_serial.Location = new System.Drawing.Point(9, 69);
            this.ser_serial.Name = "ser_serial";
            this.ser_serial.Size = new System.Drawing.Size(80, 13);
            this.ser_serial.TabIndex = 4;
            this.ser_serial.Text = "Serial number:";
            // 
            // tb_serial
            // 
            this.tb_serial.BackColor = System.Drawing.Color.Linen;
            this.tb_serial.Location = new System.Drawing.Point(110, 66);
            this.tb_serial.Name = "tb_serial";
            this.tb_serial.ReadOnly = true;
            this.tb_serial.Size = new System.Drawing.Size(200, 20);
            this.tb_serial.TabIndex = 5;
            // 
            // ser_date
            // 
            this.ser_date.AutoSize = true;
            this.ser_date.Location = new System.Drawing.Point(9, 96);
            this.ser_date.Name = "ser_date";
            this.ser_date.Size = new System.Drawing.Size(80, 13);
            this.ser_date.TabIndex = 6;
            this.ser_date.Text = "Date:";
            // 
            // tb_date
            // 
            this.tb_date.BackColor = System.Drawing.Color.Linen;
            this.tb_date.Location = new System.Drawing.Point(110, 93);
            this.tb_date.Name = "tb_date";
            this.tb_date.ReadOnly = true;
            this.tb_date.Size = new System.Drawing.Size(200, 20);
            this.tb_date.TabIndex = 7;
            // 
            // ser_save
            // 
            this.ser_save.Location = new System.Drawing.Point(154, 122);
            this.ser_save.Name = "ser_save";
            this.ser_save.Size = new System.Drawing.Size(75, 23);
            this.ser_save.TabIndex = 8;
            this.ser_save.Text = "Save";
            this.ser_save.UseVisualStyleBackColor = true;
            this.ser_save.Click += new System.EventHandler(this.Ser_save_Click);
            // 
            // ser_close
            // 
            this.ser_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ser_close.Location = new System.Drawing.Point(235, 122);
            this.ser_close.Name = "ser_close";
            this.ser_close.Size = new System.Drawing.Size(75, 23);
            this.ser_close.TabIndex = 9;
            this.ser_close.Text = "Close";
            this.ser_close.UseVisualStyleBackColor = true;
            // 
            // sfd_serial
            // 
            this.sfd_serial.DefaultExt = "txt";
            this.sfd_serial.FileName = "serials.txt";
            this.sfd_serial.Filter = "Text file|*.txt|All files|*.*";
            this.sfd_serial.OverwritePrompt = false;
            // 
            // ExportSerial
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.ser_close;
            this.ClientSize = new System.Drawing.Size(322, 157);
            this.Controls.Add(this.ser_type);
            this.Controls.Add(this.tb_type);
            this.Controls.Add(this.ser_firmware);
            this.Controls.Add(this.tb_firmware);
            this.Controls.Add(this.ser_serial);
            this.Controls.Add(this.tb_serial);
            this.Controls.Add(this.ser_date);
            this.Controls.Add(this.tb_date);
            this.Controls.Add(this.ser_save);
            this.Controls.Add(this.ser_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportSerial";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Serial number";
            this.Load += new System.EventHandler(this.ExportSerial_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label ser_type;
        private System.Windows.Forms.TextBox tb_type;
        private System.Windows.Forms.Label ser_firmware;
        private System.Windows.Forms.TextBox tb_firmware;
        private System.Windows.Forms.Label ser_serial;
        private System.Windows.Forms.TextBox tb_serial;
        private System.Windows.Forms.Label ser_date;
        private System.Windows.Forms.TextBox tb_date;
        private System.Windows.Forms.Button ser_save;
        private System.Windows.Forms.Button ser_close;
        private System.Windows.Forms.SaveFileDialog sfd_serial;
    }
}
