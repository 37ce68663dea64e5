using System;
using System.IO;
using System.Windows.Forms;

namespace AlvoVik
{
    /// <summary>
    /// Shows the selected device's type, firmware, serial number and date (read from Main's
    /// boxes) and appends them as one line to a text file the user picks.
    /// </summary>
    public partial class ExportSerial : Form
    {
        private Main _parent;
        private string strSaveErr = "Could not write the file:";

        public ExportSerial(Main parent)
        {
            InitializeComponent();
            _parent = parent;
        }

        public void LanguageChange(System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul)
        {
            this.Text = res_man.GetString("ser_caption", cul);
            ser_type.Text = res_man.GetString("ser_type", cul);
            ser_firmware.Text = res_man.GetString("ser_firmware", cul);
            ser_serial.Text = res_man.GetString("ser_serial", cul);
            ser_date.Text = res_man.GetString("ser_date", cul);
            ser_save.Text = res_man.GetString("ser_save", cul);
            ser_close.Text = res_man.GetString("ser_close", cul);
            strSaveErr = res_man.GetString("ser_msg_save_err", cul);
        }

        // Serial = fields 87-88-89, date = fields 176/177/178 (device day/month/year).
        private void ExportSerial_Load(object sender, EventArgs e)
        {
            tb_type.Text = _parent.var37.Text;
            tb_firmware.Text = _parent.var38.Text;
            tb_serial.Text = _parent.var87.Text + "-" + _parent.var88.Text + "-" + _parent.var89.Text;
            tb_date.Text = _parent.var176.Text + "/" + _parent.var177.Text + "/" + _parent.var178.Text;
        }

        // Appends one line "type;firmware;serial1-serial2-serial3;dd/MM/yyyy" (';' separated),
        // so a file collects one line per device. The dialog closes after a successful write.
        private void Ser_save_Click(object sender, EventArgs e)
        {
            if (sfd_serial.ShowDialog(this) != DialogResult.OK) return;
            try
            {
                File.AppendAllText(sfd_serial.FileName, string.Join(";", tb_type.Text, tb_firmware.Text, tb_serial.Text, tb_date.Text) + Environment.NewLine);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, strSaveErr + " " + ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
