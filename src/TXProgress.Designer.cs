namespace AlvoVik
{
    partial class TXProgress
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
            this.components = new System.ComponentModel.Container();
            this.txp_sending = new System.Windows.Forms.Label();
            this.pb_tx = new System.Windows.Forms.ProgressBar();
            this.tmr_poll = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // txp_sending
            // 
            this.txp_sending.AutoSize = true;
            this.txp_sending.Location = new System.Drawing.Point(9, 9);
            this.txp_sending.Name = "txp_sending";
            this.txp_sending.Size = new System.Drawing.Size(160, 13);
            this.txp_sending.TabIndex = 0;
            this.txp_sending.Text = "Sending commands to the device...";
            // 
            // pb_tx
            // 
            this.pb_tx.Location = new System.Drawing.Point(12, 30);
            this.pb_tx.Name = "pb_tx";
            this.pb_tx.Size = new System.Drawing.Size(300, 18);
            this.pb_tx.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb_tx.TabIndex = 1;
            // 
            // tmr_poll
            // 
            this.tmr_poll.Interval = 150;
            this.tmr_poll.Tick += new System.EventHandler(this.Tmr_poll_Tick);
            // 
            // TXProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 60);
            this.Controls.Add(this.txp_sending);
            this.Controls.Add(this.pb_tx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TXProgress";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sending";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TXProgress_FormClosed);
            this.Load += new System.EventHandler(this.TXProgress_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label txp_sending;
        private System.Windows.Forms.ProgressBar pb_tx;
        private System.Windows.Forms.Timer tmr_poll;
    }
}
