/*
 * Runs the settings dialog for the serial port, the language, the RS485 scan id range and three
 * named custom positions, all stored in Properties.Settings.Default. The constructor picks the
 * language entry, and that selection change renames any button names still at a default into that
 * language. When the form is shown, Settings_Shown fills the port combo boxes from the stored
 * values. The numeric boxes are bound with OnPropertyChanged, so they write into the settings
 * object as they change. The combo boxes, name boxes and language reach the settings only in
 * btn_OK_Click, which then saves.
 */
using System;
using System.Data;
using System.IO.Ports;
using System.Resources;
using System.Text;
using System.Globalization;
using System.Windows.Forms;

namespace AlvoVik
{
    public partial class aSettings : Form
    {
        private Main parent;


        public aSettings(Main parent)
        {
            // Must run first: it creates cmLang and the text boxes that the selection below reads
            // and rewrites.
            InitializeComponent();
            this.parent = parent;
            Properties.Settings.Default.Save();
            // A stored language index outside the item range falls back to 0 (English). Setting
            // SelectedIndex here raises lang_SelectedIndexChanged, which translates default names.
            if ((Properties.Settings.Default.Language >= cmLang.Items.Count) || (Properties.Settings.Default.Language < 0))
                cmLang.SelectedIndex = 0;
            else
                cmLang.SelectedIndex = Properties.Settings.Default.Language;
            // Any exception from this Save is caught and dropped, so the dialog still opens.
            try
            {
                Properties.Settings.Default.Save();
            }
            catch
            {

            }
        }
        /// <summary>
        /// Sets every caption from the given resource manager and culture. It rebuilds the language
        /// list in the order English, German, French, Japanese, which is the index-to-culture order
        /// lang_SelectedIndexChanged uses.
        /// </summary>
        public void LanguageChange(ResourceManager res_man, CultureInfo cul)
        {
            cfg_baudrate.Text = res_man.GetString("cfg_baudrate", cul);
            cfg_databits.Text = res_man.GetString("cfg_databits", cul);
            cfg_language.Text = res_man.GetString("cfg_language", cul);
            cfg_rs485start.Text = res_man.GetString("cfg_rs485start", cul);
            cfg_rs485end.Text = res_man.GetString("cfg_rs485end", cul);
            cfg_parity.Text = res_man.GetString("cfg_parity", cul);
            cfg_stopbits.Text = res_man.GetString("cfg_stopbits", cul);
            // Clear resets the selection, so the index is saved before the list is rebuilt.
            int c = cmLang.SelectedIndex;
            cmLang.Items.Clear();
            cmLang.Items.Add(res_man.GetString("lang_english", cul));
            cmLang.Items.Add(res_man.GetString("lang_german", cul));
            cmLang.Items.Add(res_man.GetString("lang_french", cul));
            cmLang.Items.Add(res_man.GetString("lang_japanese", cul));
            // Restoring the index captured before Clear fires lang_SelectedIndexChanged again,
            // which turns names that are still defaults into the chosen language; Clear leaves the
            // index at -1, so the saved value is needed to get the selection back.
            cmLang.SelectedIndex = c;
            btn_Cancel.Text = res_man.GetString("btn_cancel", cul);
            btn_OK.Text = res_man.GetString("btn_ok", cul);
            gb_programSettings.Text = res_man.GetString("cfg_gb_program_settings", cul);
            gb_com_settings.Text = res_man.GetString("cfg_gb_port_settings", cul);
            // All three rows share one "angle A" and one "angle B" caption.
            cfg_angle3A.Text = cfg_angle2A.Text = cfg_angle1A.Text = res_man.GetString("cfg_angleA", cul);
            cfg_angle3B.Text = cfg_angle2B.Text = cfg_angle1B.Text = res_man.GetString("cfg_angleB", cul);
            cfg_lbtn1.Text = res_man.GetString("cfg_bnt1_name", cul);
            cfg_lbtn2.Text = res_man.GetString("cfg_bnt2_name", cul);
            cfg_lbtn3.Text = res_man.GetString("cfg_bnt3_name", cul);
            cfg_gb_custom.Text = res_man.GetString("cfg_gb_custom", cul);
            this.Text = res_man.GetString("cfg_caption", cul);
        }
        /// <summary>
        /// btn_OK has DialogResult.OK, so the form closes after this handler returns, even after
        /// the error box below.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection, the null string converts to 0 here instead of throwing.
                Properties.Settings.Default.COM_BAUD = Convert.ToInt32((string)cmBaudRate.SelectedItem, 10);
                Properties.Settings.Default.COM_BITS = Convert.ToInt32((string)cmBits.SelectedItem, 10);
                // Parsing ignores case, so the lowercase items map to enum members, for example
                // "even" becomes Parity.Even and "two" becomes StopBits.Two. A null selection
                // throws, and the catch below handles it.
                Properties.Settings.Default.COM_PARITY = (Parity)Enum.Parse(typeof(Parity), ((string)cmParity.SelectedItem), true);
                Properties.Settings.Default.COM_STOPBITS = (StopBits)Enum.Parse(typeof(StopBits), ((string)cmStopBits.SelectedItem), true);
                Properties.Settings.Default.btn1_name = textBox1.Text;
                Properties.Settings.Default.btn2_name = textBox2.Text;
                Properties.Settings.Default.btn3_name = textBox3.Text;
                // Stores the position in the list, so the item order must stay the same as the
                // culture mapping.
                Properties.Settings.Default.Language = cmLang.SelectedIndex;
                // The swap comes before Save, so the saved pair is in order too.
                // Example: start 10, end 3 becomes start 3, end 10.
                if (Properties.Settings.Default.RS485_start > Properties.Settings.Default.RS485_end)
                {
                    // The cast is needed because the stored value is read back as the new start.
                    int oldEnd = (int)(Properties.Settings.Default.RS485_end);
                    Properties.Settings.Default.RS485_end = Properties.Settings.Default.RS485_start;
                    Properties.Settings.Default.RS485_start = oldEnd;
                }
                Properties.Settings.Default.Save();
            }
            catch(Exception)
            {
                // This text is fixed English and is not taken from the language resources.
                MessageBox.Show("Error saving settings!", "Error", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Each value is written as Text, so the DropDownList selects the item with that same text.
        /// ToLower turns enum names such as "None" or "Odd" into the lowercase item strings.
        /// </summary>
        private void Settings_Shown(object sender, EventArgs e)
        {
            cmBaudRate.Text = Properties.Settings.Default.COM_BAUD.ToString();
            cmBits.Text = Properties.Settings.Default.COM_BITS.ToString().ToLower();
            cmParity.Text = Properties.Settings.Default.COM_PARITY.ToString().ToLower();
            cmStopBits.Text = Properties.Settings.Default.COM_STOPBITS.ToString().ToLower();
            // Uses the same range check as the constructor, so a stored language outside 0 to 3
            // shows as English.
            if ((Properties.Settings.Default.Language >= cmLang.Items.Count) || (Properties.Settings.Default.Language < 0))
                cmLang.SelectedIndex = 0;
            else
                cmLang.SelectedIndex = Properties.Settings.Default.Language;

        }

        /// <summary>
        /// Raised by the constructor, by Settings_Shown and by LanguageChange when they set the
        /// index, as well as by the user.
        /// </summary>
        private void lang_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            int selectedIndex = cmb.SelectedIndex;
            CultureInfo cul;
            // Index 0 to 3 follows the list order. Any other index, including -1 with no
            // selection, falls back to English.
            if (selectedIndex == 0)
                cul = CultureInfo.CreateSpecificCulture("en");
            else if (selectedIndex == 1)
                cul = CultureInfo.CreateSpecificCulture("de");
            else if (selectedIndex == 2)
                cul = CultureInfo.CreateSpecificCulture("fr");
            else if (selectedIndex == 3)
                cul = CultureInfo.CreateSpecificCulture("ja");
            else
                cul = CultureInfo.CreateSpecificCulture("en");
            // The base name must match the embedded resource name of the language files. Every key
            // read below must exist there, or the ToLower calls below get a null string.
            ResourceManager res_man = new ResourceManager("AlvoVik.Lang.lang", typeof(Main).Assembly);
            // A name in a box that equals the default name in any of the four languages, ignoring
            // case, is treated as a default and replaced by the default for the chosen culture.
            // Any other name is kept as the user typed it.
            if ((textBox1.Text.ToLower() == res_man.GetString("btn_wind", CultureInfo.CreateSpecificCulture("en")).ToLower()) 
                || (textBox1.Text.ToLower() == res_man.GetString("btn_wind", CultureInfo.CreateSpecificCulture("de")).ToLower())
                || (textBox1.Text.ToLower() == res_man.GetString("btn_wind", CultureInfo.CreateSpecificCulture("fr")).ToLower())
                || (textBox1.Text.ToLower() == res_man.GetString("btn_wind", CultureInfo.CreateSpecificCulture("ja")).ToLower()))
                textBox1.Text = res_man.GetString("btn_wind", cul);
            // Uses the same rule as the first box, with the btn_snow key.
            if ((textBox2.Text.ToLower() == res_man.GetString("btn_snow", CultureInfo.CreateSpecificCulture("en")).ToLower())
                || (textBox2.Text.ToLower() == res_man.GetString("btn_snow", CultureInfo.CreateSpecificCulture("de")).ToLower())
                || (textBox2.Text.ToLower() == res_man.GetString("btn_snow", CultureInfo.CreateSpecificCulture("fr")).ToLower())
                || (textBox2.Text.ToLower() == res_man.GetString("btn_snow", CultureInfo.CreateSpecificCulture("ja")).ToLower()))
                textBox2.Text = res_man.GetString("btn_snow", cul);
            // Uses the same rule for the third box, with the btn_custom key. Because the name is
            // matched against all four languages, switching from German to French still finds a
            // German default.
            if ((textBox3.Text.ToLower() == res_man.GetString("btn_custom", CultureInfo.CreateSpecificCulture("en")).ToLower())
                || (textBox3.Text.ToLower() == res_man.GetString("btn_custom", CultureInfo.CreateSpecificCulture("de")).ToLower())
                || (textBox3.Text.ToLower() == res_man.GetString("btn_custom", CultureInfo.CreateSpecificCulture("fr")).ToLower())
                || (textBox3.Text.ToLower() == res_man.GetString("btn_custom", CultureInfo.CreateSpecificCulture("ja")).ToLower()))
                textBox3.Text = res_man.GetString("btn_custom", cul);
        }


    }
}
