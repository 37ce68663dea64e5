using System;
using System.Windows.Forms;

namespace AlvoVik
{
    /// <summary>
    /// PIN lock dialog of one device. It only sends the user's requests (fields 202 unlock, 203
    /// lock, 201 change PIN) and shows the lock bit the device reports in field 200: whether a PIN
    /// is accepted is decided by the device alone.
    /// </summary>
    public partial class Locking : Form
    {
        private Action _hideCountdown;
        private SatMonitor.Device _dev;
        private string strLocked = "Locked";
        private string strUnlocked = "Unlocked";
        private string strNotSupported = "Not supported by this device";
        private string strPinShort = "The PIN must have at least 5 characters.";

        public Locking(Action hideCountdown)
        {
            InitializeComponent();
            _hideCountdown = hideCountdown;
        }

        public void LanguageChange(System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul)
        {
            this.Text = res_man.GetString("lock_caption", cul);
            lock_state.Text = res_man.GetString("lock_state", cul);
            lock_pin.Text = res_man.GetString("lock_pin", cul);
            lock_unlock.Text = res_man.GetString("lock_unlock", cul);
            lock_lock.Text = res_man.GetString("lock_lock", cul);
            lock_change.Text = res_man.GetString("lock_change", cul);
            lock_close.Text = res_man.GetString("lock_close", cul);
            strLocked = res_man.GetString("lock_msg_locked", cul);
            strUnlocked = res_man.GetString("lock_msg_unlocked", cul);
            strNotSupported = res_man.GetString("lock_msg_not_supported", cul);
            strPinShort = res_man.GetString("lock_msg_pin_short", cul);
        }

        /// <summary>Shows the dialog for dev; the state is refreshed from the device while open.</summary>
        public DialogResult ShowLocking(SatMonitor.Device dev)
        {
            _dev = dev;
            tb_pin.Text = "";
            RefreshState();
            tmr_state.Start();
            try
            {
                return ShowDialog();
            }
            finally
            {
                tmr_state.Stop();
                _dev = null;
            }
        }

        // An unparsable field 200 leaves the state unknown ("?") with every action enabled.
        private void RefreshState()
        {
            if (_dev == null) return;
            bool sup = _dev.LockingSuported(), known = sup, locked = false;
            try
            {
                locked = sup && _dev.Locked();
            }
            catch (FormatException)
            {
                known = false;
            }
            lb_state.Text = !sup ? strNotSupported : !known ? "?" : locked ? strLocked : strUnlocked;
            tb_pin.Enabled = sup;
            lock_unlock.Enabled = sup && (locked || !known);
            lock_lock.Enabled = lock_change.Enabled = sup && (!locked || !known);
        }

        private void Tmr_state_Tick(object sender, EventArgs e)
        {
            RefreshState();
        }

        // The device ignores PINs shorter than 5 characters, so they are refused here with a message.
        private string Pin()
        {
            string pin = tb_pin.Text.Trim();
            if (pin.Length >= 5) return pin;
            MessageBox.Show(this, strPinShort, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            return null;
        }

        private void Lock_unlock_Click(object sender, EventArgs e)
        {
            string pin = Pin();
            if (pin == null) return;
            _dev.Unlock(pin);
            tb_pin.Text = "";
            _hideCountdown();
        }

        private void Lock_lock_Click(object sender, EventArgs e)
        {
            _dev.Lock();
        }

        private void Lock_change_Click(object sender, EventArgs e)
        {
            string pin = Pin();
            if (pin == null) return;
            _dev.ChangePIN(pin);
            tb_pin.Text = "";
        }
    }
}
