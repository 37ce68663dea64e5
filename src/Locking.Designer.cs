namespace AlvoVik
{
    partial class Locking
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
            this.lock_state = new System.Windows.Forms.Label();
            this.lb_state = new System.Windows.Forms.Label();
            this.lock_pin = new System.Windows.Forms.Label();
            this.tb_pin = new System.Windows.Forms.TextBox();
            this.lock_unlock = new System.Windows.Forms.Button();
            this.lock_lock = new System.Windows.Forms.Button();
            this.lock_change = new System.Windows.Forms.Button();
            this.lock_close = new System.Windows.Forms.Button();
            this.tmr_state = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lock_state
            // 
            this.lock_state.AutoSize = true;
            this.lock_state.Location = new System.Drawing.Point(9, 12);
            this.lock_state.Name = "lock_state";
            this.lock_state.Size = new System.Drawing.Size(35, 13);
            this.lock_state.TabIndex = 0;
            this.lock_state.Text = "State:";
            // 
            // lb_state
            // 
            this.lb_state.AutoSize = true;
            this.lb_state.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lb_state.Location = new System.Drawing.Point(80, 12);
            this.lb_state.Name = "lb_state";
            this.lb_state.Size = new System.Drawing.Size(0, 13);
            this.lb_state.TabIndex = 1;
            // 
            // lock_pin
            // 
            this.lock_pin.AutoSize = true;
            this.lock_pin.Location = new System.Drawing.Point(9, 41);
            this.lock_pin.Name = "lock_pin";
            this.lock_pin.Size = new System.Drawing.Size(28, 13);
            this.lock_pin.TabIndex = 2;
            this.lock_pin.Text = "PIN:";
            // 
            // tb_pin
            // 
            this.tb_pin.Location = new System.Drawing.Point(80, 38);
            this.tb_pin.MaxLength = 16;
            this.tb_pin.Name = "tb_pin";
            this.tb_pin.Size = new System.Drawing.Size(160, 20);
            this.tb_pin.TabIndex = 3;
            // 
            // lock_unlock
            // 
            this.lock_unlock.Location = new System.Drawing.Point(12, 70);
            this.lock_unlock.Name = "lock_unlock";
            this.lock_unlock.Size = new System.Drawing.Size(110, 23);
            this.lock_unlock.TabIndex = 4;
            this.lock_unlock.Text = "Unlock";
            this.lock_unlock.UseVisualStyleBackColor = true;
            this.lock_unlock.Click += new System.EventHandler(this.Lock_unlock_Click);
            // 
            // lock_lock
            // 
            this.lock_lock.Location = new System.Drawing.Point(130, 70);
            this.lock_lock.Name = "lock_lock";
            this.lock_lock.Size = new System.Drawing.Size(110, 23);
            this.lock_lock.TabIndex = 5;
            this.lock_lock.Text = "Lock";
            this.lock_lock.UseVisualStyleBackColor = true;
            this.lock_lock.Click += new System.EventHandler(this.Lock_lock_Click);
            // 
            // lock_change
            // 
            this.lock_change.Location = new System.Drawing.Point(12, 99);
            this.lock_change.Name = "lock_change";
            this.lock_change.Size = new System.Drawing.Size(110, 23);
            this.lock_change.TabIndex = 6;
            this.lock_change.Text = "Change PIN";
            this.lock_change.UseVisualStyleBackColor = true;
            this.lock_change.Click += new System.EventHandler(this.Lock_change_Click);
            // 
            // lock_close
            // 
            this.lock_close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.lock_close.Location = new System.Drawing.Point(130, 99);
            this.lock_close.Name = "lock_close";
            this.lock_close.Size = new System.Drawing.Size(110, 23);
            this.lock_close.TabIndex = 7;
            this.lock_close.Text = "Close";
            this.lock_close.UseVisualStyleBackColor = true;
            // 
            // tmr_state
            // 
            this.tmr_state.Interval = 500;
            this.tmr_state.Tick += new System.EventHandler(this.Tmr_state_Tick);
            // 
            // Locking
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.lock_close;
            this.ClientSize = new System.Drawing.Size(252, 134);
            this.Controls.Add(this.lock_state);
            this.Controls.Add(this.lb_state);
            this.Controls.Add(this.lock_pin);
            this.Controls.Add(this.tb_pin);
            this.Controls.Add(this.lock_unlock);
            this.Controls.Add(this.lock_lock);
            this.Controls.Add(this.lock_change);
            this.Controls.Add(this.lock_close);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Locking";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device lock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lock_state;
        private System.Windows.Forms.Label lb_state;
        private System.Windows.Forms.Label lock_pin;
        private System.Windows.Forms.TextBox tb_pin;
        private System.Windows.Forms.Button lock_unlock;
        private System.Windows.Forms.Button lock_lock;
        private System.Windows.Forms.Button lock_change;
        private System.Windows.Forms.Button lock_close;
        private System.Windows.Forms.Timer tmr_state;
    }
}
