/*
 * Shows and edits the serial port, language, RS485 scan range and three named custom positions
 * kept in the application settings. The constructor and the Shown handler load stored values into
 * the controls. Picking a language re-localizes the default button names, and LanguageChange
 * relabels the form for a given resource set and culture. The RS485 range and the six angle boxes
 * are bound to the settings, so edits reach Settings.Default at once. The combo boxes and name
 * boxes are copied back only by the OK handler, which then saves.
 */
using System.Windows.Forms;

namespace AlvoVik {
    public partial class ASettings : Form {
        /// <summary>
        /// Main form this dialog was created for.
        /// </summary>
        private Main parent;

        public ASettings(Main parent) {
            InitializeComponent();
            this.parent = parent;
            // This save is not guarded like the one below, so a failure here propagates out of the
            // constructor.
            AlvoVik.Properties.Settings.Default.Save();
            // A stored index outside the list falls back to English. Setting SelectedIndex shows
            // default button names in that language through Lang_SelectedIndexChanged.
            if (AlvoVik.Properties.Settings.Default.Language >= cmLang.Items.Count ||
                AlvoVik.Properties.Settings.Default.Language < 0) cmLang.SelectedIndex = 0;
            else cmLang.SelectedIndex = AlvoVik.Properties.Settings.Default.Language;
            // A failed save here is ignored and the form still opens.
            try {
                AlvoVik.Properties.Settings.Default.Save();
            } catch {
            }
        }

        /// <summary>
        /// Replaces every visible caption with strings for culture cul from res_man. The selected
        /// index is read before the language list is rebuilt and restored afterwards, so the same
        /// language stays chosen. Item order must stay English, German, French, Japanese to match
        /// the index mapping in Lang_SelectedIndexChanged.
        /// </summary>
        public void LanguageChange(System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul) {
            cfg_baudrate.Text = res_man.GetString("cfg_baudrate", cul);
            cfg_databits.Text = res_man.GetString("cfg_databits", cul);
            cfg_language.Text = res_man.GetString("cfg_language", cul);
            cfg_rs485start.Text = res_man.GetString("cfg_rs485start", cul);
            cfg_rs485end.Text = res_man.GetString("cfg_rs485end", cul);
            cfg_parity.Text = res_man.GetString("cfg_parity", cul);
            cfg_stopbits.Text = res_man.GetString("cfg_stopbits", cul);
            int t = cmLang.SelectedIndex;
            cmLang.Items.Clear();
            cmLang.Items.Add(res_man.GetString("lang_english", cul));
            cmLang.Items.Add(res_man.GetString("lang_german", cul));
            cmLang.Items.Add(res_man.GetString("lang_french", cul));
            cmLang.Items.Add(res_man.GetString("lang_japanese", cul));
            cmLang.SelectedIndex = t;
            btn_Cancel.Text = res_man.GetString("btn_cancel", cul);
            btn_OK.Text = res_man.GetString("btn_ok", cul);
            gb_programSettings.Text = res_man.GetString("cfg_gb_program_settings", cul);
            gb_com_settings.Text = res_man.GetString("cfg_gb_port_settings", cul);
            // The three A labels share one string, as do the three B labels.
            this.cfg_angle1A.Text = this.cfg_angle2A.Text = cfg_angle3A.Text = res_man.GetString("cfg_angleA", cul);
            this.cfg_angle1B.Text = this.cfg_angle2B.Text = cfg_angle3B.Text = res_man.GetString("cfg_angleB", cul);
            cfg_lbtn1.Text = res_man.GetString("cfg_bnt1_name", cul);
            cfg_lbtn2.Text = res_man.GetString("cfg_bnt2_name", cul);
            cfg_lbtn3.Text = res_man.GetString("cfg_bnt3_name", cul);
            cfg_gb_custom.Text = res_man.GetString("cfg_gb_custom", cul);
            this.Text = res_man.GetString("cfg_caption", cul);
        }

        private void Btn_OK_Click(object sender, System.EventArgs e) {
            try {
                // SelectedItem is the list string, so "9600" becomes the integer 9600.
                // Convert.ToInt32 returns 0 for a null string, so an empty selection stores 0.
                AlvoVik.Properties.Settings.Default.COM_BAUD = System.Convert.ToInt32((string) cmBaudRate.SelectedItem, 10);
                AlvoVik.Properties.Settings.Default.COM_BITS = System.Convert.ToInt32((string) cmBits.SelectedItem, 10);
                // Case-insensitive parsing maps the lower-case list entries onto enum names, for
                // example "even" to Parity.Even. With nothing selected, the null argument throws
                // and the catch reports it.
                AlvoVik.Properties.Settings.Default.COM_PARITY =
                    (System.IO.Ports.Parity) System.Enum.Parse(typeof (System.IO.Ports.Parity), (string) cmParity.SelectedItem, true);
                // Only None, One and Two are offered in the list, so no other StopBits value can
                // be chosen here.
                AlvoVik.Properties.Settings.Default.COM_STOPBITS =
                    (System.IO.Ports.StopBits) System.Enum.Parse(typeof (System.IO.Ports.StopBits), (string) cmStopBits.SelectedItem, true);
                AlvoVik.Properties.Settings.Default.btn1_name = textBox1.Text;
                AlvoVik.Properties.Settings.Default.btn2_name = textBox2.Text;
                AlvoVik.Properties.Settings.Default.btn3_name = textBox3.Text;
                // The index is stored, not the text, because the text changes with the language.
                AlvoVik.Properties.Settings.Default.Language = cmLang.SelectedIndex;

                // RS485_start and RS485_end, like the six angles, are already written by data
                // binding as the user edits. The swap keeps start <= end; start 40 and end 10
                // become start 10 and end 40. Saving comes after it, so the swap is kept.
                if (AlvoVik.Properties.Settings.Default.RS485_start >
                    AlvoVik.Properties.Settings.Default.RS485_end) {
                    var t = (int) AlvoVik.Properties.Settings.Default.RS485_end;
                    AlvoVik.Properties.Settings.Default.RS485_end = AlvoVik.Properties.Settings.Default.RS485_start;
                    AlvoVik.Properties.Settings.Default.RS485_start = t;
                }
                AlvoVik.Properties.Settings.Default.Save();
            } catch (System.Exception) {
                // Assignments made before the failing step stay in Settings.Default unsaved. The
                // OK button's DialogResult still closes the dialog after this handler returns.
                System.Windows.Forms.MessageBox.Show("Error saving settings!", "Error", System.Windows.Forms.MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Loads the stored port settings into the lists each time the form is shown. Lower-casing
        /// turns enum names such as None into the list spelling "none", so the Text assignment
        /// finds that entry. The language index check repeats the constructor's range rule.
        /// </summary>
        private void Settings_Shown(object sender, System.EventArgs e) {
            cmBaudRate.Text = AlvoVik.Properties.Settings.Default.COM_BAUD.ToString();
            cmBits.Text = AlvoVik.Properties.Settings.Default.COM_BITS.ToString().ToLower();
            cmParity.Text = AlvoVik.Properties.Settings.Default.COM_PARITY.ToString().ToLower();
            cmStopBits.Text = AlvoVik.Properties.Settings.Default.COM_STOPBITS.ToString().ToLower();
            if (AlvoVik.Properties.Settings.Default.Language >= cmLang.Items.Count ||
                AlvoVik.Properties.Settings.Default.Language < 0) cmLang.SelectedIndex = 0;
            else cmLang.SelectedIndex = AlvoVik.Properties.Settings.Default.Language;
        }

        private void Lang_SelectedIndexChanged(object sender, System.EventArgs e) {
            var cmb = (System.Windows.Forms.ComboBox) sender;
            int index = cmb.SelectedIndex;
            System.Globalization.CultureInfo cul;
            // Index -1, as when nothing is selected, falls through to English, like any index past
            // 3.
            if (index == 0) cul = System.Globalization.CultureInfo.CreateSpecificCulture("en"); //English
            else if (index == 1) cul = System.Globalization.CultureInfo.CreateSpecificCulture("de"); //German
            else if (index == 2) cul = System.Globalization.CultureInfo.CreateSpecificCulture("fr"); //French
            else if (index == 3) cul = System.Globalization.CultureInfo.CreateSpecificCulture("ja"); // Japanese
            else cul = System.Globalization.CultureInfo.CreateSpecificCulture("en"); //English
            // Strings come from the lang resource set embedded in Main's assembly and are looked
            // up per culture.
            var res_man = new System.Resources.ResourceManager("AlvoVik.Lang.lang", typeof (Main).Assembly);
            // A name in a box equal, ignoring case, to the built-in name in any of the four
            // languages counts as unedited and is shown in the newly chosen language; any other
            // name is kept as the user typed it.
            if (textBox1.Text.ToLower() == res_man.GetString("btn_wind", System.Globalization.CultureInfo.CreateSpecificCulture("en")).ToLower() || textBox1.Text.ToLower() == res_man.GetString("btn_wind", System.Globalization.CultureInfo.CreateSpecificCulture("de")).ToLower() || textBox1.Text.ToLower() == res_man.GetString("btn_wind", System.Globalization.CultureInfo.CreateSpecificCulture("fr")).ToLower() || textBox1.Text.ToLower() == res_man.GetString("btn_wind", System.Globalization.CultureInfo.CreateSpecificCulture("ja")).ToLower())
                textBox1.Text = res_man.GetString("btn_wind", cul);
            // Each box is checked against its own resource key: btn_wind for the first, btn_snow
            // here, btn_custom for the third.
            if (textBox2.Text.ToLower() == res_man.GetString("btn_snow", System.Globalization.CultureInfo.CreateSpecificCulture("en")).ToLower() || textBox2.Text.ToLower() == res_man.GetString("btn_snow", System.Globalization.CultureInfo.CreateSpecificCulture("de")).ToLower() || textBox2.Text.ToLower() == res_man.GetString("btn_snow", System.Globalization.CultureInfo.CreateSpecificCulture("fr")).ToLower() || textBox2.Text.ToLower() == res_man.GetString("btn_snow", System.Globalization.CultureInfo.CreateSpecificCulture("ja")).ToLower())
                textBox2.Text = res_man.GetString("btn_snow", cul);
            if (textBox3.Text.ToLower() == res_man.GetString("btn_custom", System.Globalization.CultureInfo.CreateSpecificCulture("en")).ToLower() || textBox3.Text.ToLower() == res_man.GetString("btn_custom", System.Globalization.CultureInfo.CreateSpecificCulture("de")).ToLower() || textBox3.Text.ToLower() == res_man.GetString("btn_custom", System.Globalization.CultureInfo.CreateSpecificCulture("fr")).ToLower() || textBox3.Text.ToLower() == res_man.GetString("btn_custom", System.Globalization.CultureInfo.CreateSpecificCulture("ja")).ToLower())
                textBox3.Text = res_man.GetString("btn_custom", cul);
        }
    }
}
