using System;
using System.Globalization;
using System.Windows.Forms;

namespace AlvoVik
{
    /// <summary>
    /// Asks for the longitude and time zone written with the device clock. Values are shown and
    /// read in the invariant culture ('.' as decimal point), as SatMonitor.Device writes them.
    /// </summary>
    public partial class TimeSync : Form
    {
        private string strInvalid = "Longitude must be a number from -180 to 180 and time zone a number from -12 to 14 (use '.' as decimal point).";

        public float Longitude { get; private set; }
        public float Timezone { get; private set; }

        public TimeSync()
        {
            InitializeComponent();
        }

        public void LanguageChange(System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul)
        {
            this.Text = res_man.GetString("sync_caption", cul);
            sync_longitude.Text = res_man.GetString("sync_longitude", cul);
            sync_timezone.Text = res_man.GetString("sync_timezone", cul);
            sync_ok.Text = res_man.GetString("sync_ok", cul);
            sync_cancel.Text = res_man.GetString("sync_cancel", cul);
            strInvalid = res_man.GetString("sync_msg_invalid", cul);
        }

        public DialogResult ShowSyncTime(float longitude, float timezone)
        {
            Longitude = longitude;
            Timezone = timezone;
            tb_longitude.Text = longitude.ToString(CultureInfo.InvariantCulture);
            tb_timezone.Text = timezone.ToString(CultureInfo.InvariantCulture);
            return ShowDialog();
        }

        // The dialog closes with OK only when both boxes hold a number in range; the negated
        // range tests also reject "NaN".
        private void Sync_ok_Click(object sender, EventArgs e)
        {
            float lon, tz;
            if (!float.TryParse(tb_longitude.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out lon)
                || !float.TryParse(tb_timezone.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out tz)
                || !(Math.Abs(lon) <= 180f) || !(tz >= -12f && tz <= 14f))
            {
                MessageBox.Show(this, strInvalid, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Longitude = lon;
            Timezone = tz;
            DialogResult = DialogResult.OK;
        }
    }
}
