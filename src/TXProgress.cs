using System;
using System.Windows.Forms;

namespace AlvoVik
{
    /// <summary>
    /// Modal dialog that shows the commands still queued for the device and closes itself once
    /// they are sent or the link is closed.
    /// </summary>
    public partial class TXProgress : Form
    {
        private SatMonitor _mon;

        public TXProgress(SatMonitor monitor)
        {
            InitializeComponent();
            _mon = monitor;
        }

        public void LanguageChange(System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul)
        {
            this.Text = res_man.GetString("txp_caption", cul);
            txp_sending.Text = res_man.GetString("txp_sending", cul);
        }

        // The bar's maximum is the count pending when the dialog is shown; nothing pending or no
        // link closes the dialog before it is painted.
        private void TXProgress_Load(object sender, EventArgs e)
        {
            int pending = _mon.CommandsPending;
            if (pending == 0 || !_mon.Opened)
            {
                Close();
                return;
            }
            pb_tx.Maximum = pending;
            pb_tx.Value = 0;
            tmr_poll.Start();
        }

        private void Tmr_poll_Tick(object sender, EventArgs e)
        {
            int pending = _mon.CommandsPending;
            if (pending == 0 || !_mon.Opened)
            {
                tmr_poll.Stop();
                Close();
                return;
            }
            if (pending > pb_tx.Maximum)
                pb_tx.Maximum = pending;
            pb_tx.Value = pb_tx.Maximum - pending;
        }

        private void TXProgress_FormClosed(object sender, FormClosedEventArgs e)
        {
            tmr_poll.Stop();
        }
    }
}
