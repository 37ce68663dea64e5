namespace AlvoVik
{
    partial class TimeSync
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
            this.sync_longitude = new System.Windows.Forms.Label();
            this.tb_longitude = new System.Windows.Forms.TextBox();
            this.sync_timezone = new System.Windows.Forms.Label();
            this.tb_timezone = new System.Windows.Forms.TextBox();
            this.sync_ok = new System.Windows.Forms.Button();
            this.sync_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // sync_longitude
            // 
            this.sync_longitude.AutoSize = true;
            this.sync_longitude.Location = new System.Drawing.Point(9, 15);
            this.sync_longitude.Name = "sync_longitude";
            this.sync_longitude.Size = new System.Drawing.Size(95, 13);
            this.sync_longitude.TabIndex = 0;
            this.sync_longitude.Text = "Longitude (deg E):";
            // 
            // tb_longitude
            // 
            this.tb_longitude.Location = new System.Drawing.Point(150, 12);
            this.tb_longitude.Name = "tb_longitude";
            this.tb_longitude.Size = new System.Drawing.Size(100, 20);
            this.tb_longitude.TabIndex = 1;
            // 
            // sync_timezone
            // 
            this.sync_timezone.AutoSize = true;
            this.sync_timezone.Location = new System.Drawing.Point(9, 44);
            this.sync_timezone.Name = "sync_timezone";
            this.sync_timezone.Size = new System.Drawing.Size(102, 13);
            this.sync_timezone.TabIndex = 2;
            this.sync_timezone.Text = "Time zone (hours):";
            // 
            // tb_timezone
            // 
            this.tb_timezone.Location = new System.Drawing.Point(150, 41);
            this.tb_timezone.Name = "tb_timezone";
            this.tb_timezone.Size = new System.Drawing.Size(100, 20);
            this.tb_timezone.TabIndex = 3;
            // 
            // sync_ok
            // 
            this.sync_ok.Location = new System.Drawing.Point(94, 76);
            this.sync_ok.Name = "sync_ok";
            this.sync_ok.Size = new System.Drawing.Size(75, 23);
            this.sync_ok.TabIndex = 4;
            this.sync_ok.Text = "OK";
            this.sync_ok.UseVisualStyleBackColor = true;
            this.sync_ok.Click += new System.EventHandler(this.Sync_ok_Click);
            // 
            // sync_cancel
            // 
            this.sync_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.sync_cancel.Location = new System.Drawing.Point(175, 76);
            this.sync_cancel.Name = "sync_cancel";
            this.sync_cancel.Size = new System.Drawing.Size(75, 23);
            this.sync_cancel.TabIndex = 5;
            this.sync_cancel.Text = "Cancel";
            this.sync_cancel.UseVisualStyleBackColor = true;
            // 
            // TimeSync
            // 
            this.AcceptButton = this.sync_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.sync_cancel;
            this.ClientSize = new System.Drawing.Size(262, 111);
            this.Controls.Add(this.sync_longitude);
            this.Controls.Add(this.tb_longitude);
            this.Controls.Add(this.sync_timezone);
            this.Controls.Add(this.tb_timezone);
            this.Controls.Add(this.sync_ok);
            this.Controls.Add(this.sync_cancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TimeSync";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Time synchronization";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label sync_longitude;
        private System.Windows.Forms.TextBox tb_longitude;
        private System.Windows.Forms.Label sync_timezone;
        private System.Windows.Forms.TextBox tb_timezone;
        private System.Windows.Forms.Button sync_ok;
        private System.Windows.Forms.Button sync_cancel;
    }
}
