/*
 * Connects form controls to devices on a serial link. Handlers read text boxes, check boxes and
 * combo boxes, turn them into field values and pass each value with a numeric field ID to
 * TXUpdateField on SelectedDevice, many of them only after OnlineAndSelected passes. Opening the
 * port through monitor resets the scan state, and choosing a node in the device tree sets
 * SelectedDevice, which the other handlers then act on. Several settings are packed into one
 * integer, by bits or by bytes, before they are sent. The motion test keeps its progress in
 * testStep: TestProcedure advances it, and Btn_test_start and TestStop switch tmr_test on and off.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Globalization;

namespace AlvoVik
{
    public partial class Main : Form
    {
        /***********/
        #region Functions
        /***********/
        private void Send_overcurrent_homing() {
            // Packs the overcurrent homing settings into one int for field 229. Bits 0 and 1 come
            // from the A and B enable boxes, and bits 6 and 7 are set when the matching switch box
            // is unchecked. The A threshold fills bits 16-23 and the B threshold fills bits 24-31.
            if (!OnlineAndSelected()) return;
            int val = 0;
            if (cb_ochaen.Checked) val |= 1;
            if (cb_ochben.Checked) val |= 2;
            // The switch bits have inverted sense: a checked box leaves its bit clear, so with
            // every box checked the low byte is 3.
            if (!cb_ochasw.Checked) val |= 64;
            if (!cb_ochbsw.Checked) val |= 128;
            // Only 20..80 is kept. Text that is out of range, not a number or over 255 falls back
            // to 50.
            byte threshold = 50;
            try {
                threshold = Convert.ToByte(tb_oc_sha.Text);
                if(threshold < 20 || threshold > 80) threshold = 50;
            } catch {
            }
            // Multiplying by 65536 shifts the threshold into the third byte. Example: both enables
            // checked, both switch boxes checked, A text 30 and B text 50 give 3 + 30*65536 +
            // 50*16777216 = 840826883. The largest case, 80 in the top byte, still fits a positive
            // int.
            val += threshold * 65536;
            // Reset before the B parse, so a bad B text falls back to 50 rather than keeping A's
            // value.
            threshold = 50;
            try {
                threshold = Convert.ToByte(tb_oc_shb.Text);
                if(threshold < 20 || threshold > 80) threshold = 50;
            } catch {
            }
            val += threshold * 16777216;
            SelectedDevice.TXUpdateField(229, val.ToString());
        }

        /// <summary>
        /// The offset goes out unchanged as field 180; Dst_Click passes 0 when the DST box is
        /// unchecked.
        /// </summary>
        private void SendFlagDst(int val) {
            SelectedDevice.TXUpdateField(180, val.ToString());
        }

        /// <summary>
        /// Stops tmr_portList while the port drop-down is open, so its ticks stay off until
        /// ResumePortListRefresh runs from DropDownClosed.
        /// </summary>
        private void SuspendPortListRefresh() {
            tmr_portList.Enabled = false;
        }
        
        private void ResumePortListRefresh() {
            tmr_portList.Enabled = true;
        }
        #endregion
        /***********/


        /***********/
        #region Common
        /***********/
        private void PortListRefresh(Object sender, EventArgs e)
        {
            // Rebuilds the port list from SerialPort.GetPortNames and keeps the user's choice when
            // that port still exists. BeginUpdate and EndUpdate keep the box from redrawing during
            // the swap.
            cmCOMPorts.BeginUpdate();
            string[] portList = SerialPort.GetPortNames();
            object lastSelected = null;

            // With no ports, lastSelected stays null, so the box ends up with no selection.
            if (portList.Length > 0) lastSelected = cmCOMPorts.SelectedItem;
            cmCOMPorts.Items.Clear();
            cmCOMPorts.Items.AddRange(portList);

            // When the old port is not in the new list, nothing gets selected, and the next line
            // falls back to the first port. Example: COM3 was selected and the scan returns COM1
            // and COM4, so COM1 becomes selected.
            cmCOMPorts.SelectedItem = lastSelected;
            if (cmCOMPorts.SelectedIndex == -1) if (cmCOMPorts.Items.Count > 0) cmCOMPorts.SelectedIndex = 0;

            cmCOMPorts.EndUpdate();

        }

        private void MotorsLoad()
        {
            // Refills both motor boxes from a text file in the program folder, chosen by the first
            // three characters of device field 37. Families 30F and 36F read motors_unit.txt;
            // anything else, including no device, reads motors.txt. A missing file leaves both
            // boxes empty because they were cleared first. Only FileNotFoundException is caught
            // here.
            try
            {
                cmLoadMotorA.Items.Clear();
                cmLoadMotorB.Items.Clear();

                string fwFamily = "";

                if (SelectedDevice != null)
                {
                    // Remove(3) keeps the first three characters. A missing field, a null value or
                    // a value shorter than three characters throws, which leaves fwFamily empty
                    // and selects motors.txt.
                    try { fwFamily = SelectedDevice.GetParamByID(37).Value.Remove(3); }
                    catch { }
                }

                if (fwFamily != "" && (fwFamily == "30F" || fwFamily == "36F")) lb_load_file_dst.Text = AppDomain.CurrentDomain.BaseDirectory + "motors_unit.txt";
                else lb_load_file_dst.Text = AppDomain.CurrentDomain.BaseDirectory + "motors.txt";

                string[] file = File.ReadAllLines(lb_load_file_dst.Text);
                List<string> motors = new List<string>();

                // Every line containing "name" in any case counts as an entry. The name is the
                // text after the first "=" with all whitespace removed, so "Name = Motor 12" gives
                // "Motor12". A line without "=" gets IndexOf -1, so index is 0 and the whole line
                // is kept.
                foreach (string s in file) {
                    if (s.ToLower().IndexOf("name") < 0) continue;
                    int index = s.IndexOf("=") + 1;
                    string name = s.Substring(index, s.Length - index);
                    name = new string(name.Where(c => !Char.IsWhiteSpace(c)).ToArray());
                    motors.Add(name);
                }
                cmLoadMotorA.Items.AddRange(motors.ToArray());
                cmLoadMotorB.Items.AddRange(motors.ToArray());

            } catch (FileNotFoundException ) {
              
            }
        }

        private void GeometriesLoad()
        {
            // Reads geometries.txt from the program folder with the same name-line rule as
            // MotorsLoad and adds the names to both geometry boxes; a missing file adds nothing.
            try {
                lb_load_file_g_dst.Text = AppDomain.CurrentDomain.BaseDirectory + "geometries.txt";
                string[] file = File.ReadAllLines(lb_load_file_g_dst.Text);
                List<string> geometries = new List<string>();

                foreach (string s in file) {
                    if (s.ToLower().IndexOf("name") < 0) continue;
                    int index = s.IndexOf("=") + 1;
                    string name = s.Substring(index, s.Length - index);
                    name = new string(name.Where(c => !Char.IsWhiteSpace(c)).ToArray());
                    geometries.Add(name);
                }

                cmLoadGeometryA.Items.AddRange(geometries.ToArray());
                cmLoadGeometryB.Items.AddRange(geometries.ToArray());

            } catch (FileNotFoundException ) {

            }
        } 


        /***********/
        #endregion
        /***********/

        /***********/
        #region Header
        /***********/
        private void Exitbtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Btn_COMsettings_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the settings dialog closes, so the language is re-applied
            // from whatever Language setting is saved at that moment.
            comcfg.ShowDialog();
            LanguageChange(Properties.Settings.Default.Language);
        }

        private void BtnOpen_Click(object sender, EventArgs e)
        {
            // The one button opens the port when monitor.Opened is false and closes it otherwise.
            if (!monitor.Opened)
            {
                // Update_scan_positioners runs before the port check, so it still runs when no
                // port is chosen and the method then returns.
                Update_scan_positioners();

                if(cmCOMPorts.SelectedIndex == -1) {
                    MessageBox.Show(res_man.GetString("msg_select_port", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // Baud rate, data bits, parity, stop bits and the RS485 range all come from the
                // saved settings, not from the form.
                monitor.Open((string)cmCOMPorts.SelectedItem, Properties.Settings.Default.COM_BAUD, Properties.Settings.Default.COM_BITS, Properties.Settings.Default.COM_PARITY, Properties.Settings.Default.COM_STOPBITS, (int)Properties.Settings.Default.RS485_start, (int)Properties.Settings.Default.RS485_end);

                // While the port is open, the chosen port can't be changed from the box and
                // tmr_portList stays off. The close branch of this method turns neither back on.
                cmCOMPorts.Enabled = false;
                tmr_portList.Enabled = false;
                // Both LoRa lists lose their selection, but only when listLora has items.
                if (listLora.Items.Count > 0) {
                    listLora.SelectedIndex = -1;
                    listLoraDoubled.SelectedIndex = -1;
                }
                // Resets the per-session scan state: no tree selections to skip, loraMasterSeen
                // false, one pending scan, and scanModePrev set to -1.
                monitor.convScan = 1;
                selectSkipCount = 0;
                loraMasterSeen = false;
                scanPending = 1;
                scanModePrev = -1;

            }
            else
            {
                monitor.Close();
            }
        }
        #endregion
        /***********/


        /***********/
        #region Devices Tab
        /***********/
        private void Tdevices_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Each pending count in selectSkipCount swallows one AfterSelect event and leaves
            // SelectedDevice and the fields untouched.
            if (selectSkipCount > 0) {
                selectSkipCount--;
                return;
            }

            // The node's Name holds the device ID as decimal text. TrySelect's result becomes
            // SelectedDevice and may be null, which the checks below allow for.
            SelectedDevice = monitor.TrySelect(Convert.ToInt32(e.Node.Name));

            // When device 100 exists and the low four bits of its field 227 are mode 1 or 2, the
            // selected ID is written into bits 16 and up. Example: mode 2 with device 7 selected
            // sends 7*65536 + 2 = 458754. Selecting device 100 itself sends the bare mode.
            SatMonitor.Device lora_master = monitor.GetDevicebyID(100);
            if (lora_master != null && SelectedDevice != null) {
                uint operation_mode = 0;
                Param_Field f = lora_master.GetParamByID(227);
                if (f != null) {
                    operation_mode = Convert.ToUInt32(f.Value, 10) & 0xF;
                    if (operation_mode == 1 || operation_mode == 2) {

                        if (SelectedDevice.ID != 100) {
                            lora_master.TXUpdateField(227, (SelectedDevice.ID * 65536 + operation_mode).ToString());
                        } else {
                            lora_master.TXUpdateField(227, operation_mode.ToString());
                        }
                    }
                }
            }


            // Fields are cleared first so the previous device's values don't linger when the new
            // selection is null. MotorsLoad reruns because its file choice depends on the new
            // device's field 37.
            ClearFieldData();
            if (SelectedDevice != null) UpdateFieldData(true);
            MotorsLoad();
        }

        /***********/
        #endregion
        /***********/


        /***********/
        #region Lora Tab
        /***********/
        private void Routing_keyUp(object sender, KeyEventArgs e)
        {
            // Keeps the two routing boxes in step while typing. The parent route box mirrors the
            // last hop of the space-separated routing order, and editing the parent route rewrites
            // that last hop.
            if (!OnlineAndSelected()) return;

            Control ctrl = (Control)sender;
            // Return is left to Routing_KeyDown, which sends the route.
            if (e.KeyCode == Keys.Return) return;

            string parentRoute = tb_parent_route.Text;
            string[] hops = tb_routing_order.Text.Split(' ');

            if (ctrl.Name == "tb_routing_order") {
                // Example: order "3 7 12" sets the parent route to "12".
                if (hops.Length >= 1) tb_parent_route.Text = hops[hops.Length - 1];
                else tb_parent_route.Text = "";
            } else if (ctrl.Name == "tb_parent_route") {
                // Example: order "3 7 12" with the parent route typed as "9" becomes "3 7 9".
                // Clearing the parent route clears the whole order.
                if (parentRoute.Length > 0) {
                    hops[hops.Length-1] = parentRoute;
                    string res = "";
                    for (int i = 0; i < hops.Length; i++) {
                        res += hops[i];
                        if (i < hops.Length - 1) res += " ";
                    }
                    tb_routing_order.Text = res;

                } else tb_routing_order.Text = "";
            } 
        }

        private void Routing_KeyDown(object sender, KeyEventArgs e)
        {    
            // On Return, sends each hop of the routing order to field 221 of the selected device;
            // any other key marks the box as edited.
            if(!OnlineAndSelected()) return; 
            
            Control ctrl = (Control)sender;

            if (e.KeyCode == Keys.Return)
            {
                try {
                    // The node ID is the LoRa list position plus one, so no selection gives 0.
                    byte id = (byte)(listLora.SelectedIndex + 1);
                    byte root = byte.Parse(var226.Text);                    
                    string[] hops;
                    // An empty order is sent as a single hop 0.
                    if (tb_routing_order.Text.Length == 0) hops = new string[] { "0" };
                    else hops = tb_routing_order.Text.Split(' ');
                    for (int i = 0; i < hops.Length; i++) {
                        // Each hop is packed one value per byte: node ID, hop index, root, hop.
                        // Example: node 5, hop index 1, root 2 and hop 7 give 5*16777216 + 65536 +
                        // 2*256 + 7 = 83952135.
                        uint res = (uint)id * 0x1000000 + (uint)i * 0x10000 + (uint)root * 0x100 + Convert.ToUInt32(hops[i],10);
                        SelectedDevice.TXUpdateField(221, res.ToString());
                        // Removing the node ID leaves the hop index, root and hop, which are
                        // reused below with other node IDs.
                        res -= (uint)id*0x1000000;
                        if (ctrl.Name == "tb_parent_route") {
                            // When the parent route box was the one edited, the same hop also goes
                            // to every other node 1..48 whose LoRa list text names a parent, after
                            // " - ", equal to this root. The loop reads 48 list entries, so a
                            // shorter listLora throws into the catch after some fields have
                            // already been sent.
                            for (int k = 1; k <= 48; k++) {
                                if (k == id) continue;
                                string target = listLora.Items[k-1].ToString();
                                if (!target.Contains(" - ")) continue;

                                byte parent;
                                // The parent is the text after the first '-', cut at a ';' if
                                // there is one. byte.Parse accepts the leading space, so both "...
                                // - 2;x" and "... - 2" give 2.
                                string[] parts = target.Split('-');
                                if (parts[1].Contains(';')) {
                                    string[] inside = parts[1].Split(';');
                                    parent = byte.Parse(inside[0]);
                                } else {
                                    parent = byte.Parse(parts[1].Substring(1, parts[1].Length - 1));
                                }
                                if (parent == root) {
                                    // Puts this node's ID into the byte-3-free value.
                                    SelectedDevice.TXUpdateField(221, (res + (uint)k * 0x1000000).ToString());
                                }
                            }
                        }
                    }
                    // Only a fully sent order clears the edit colour.
                    ctrl.BackColor = NORMAL_COLOR;
                } catch (Exception) {

                }
                // SuppressKeyPress keeps the Return from reaching the text box, whether or not
                // every send succeeded.
                e.SuppressKeyPress = true;
            } else {
                ctrl.BackColor = EDIT_COLOR;
            }
        }

        private string FieldInfo(int fieldVal)
        {
            // Maps a field ID to the text of its label on the LoRa tab; any other ID gives an
            // empty string.
            string res="";
            switch (fieldVal) {
                case 90:
                    res = lb_lora_id.Text;
                    break;
                case 214:
                    res = lb_lora_ch.Text;
                    break;
                case 215:
                    res = lb_lora_pw.Text;
                    break;
                case 216:
                    res = lb_lora_sf.Text;
                    break;
                case 217:
                    res = lb_lora_bw.Text;
                    break;
                case 223:
                    res = lb_lora_rs485br.Text;
                    break;
            }
            return res;
        }
        #endregion
        /***********/


        /***********/
        #region Main Tab
        /***********/
        private void Var_KeyDown(object sender, KeyEventArgs e)
        {

            // Shared by the var text boxes. On Return it sends the box text unchanged to the field
            // whose ID is the box name after its first three characters, so var216 sends to field
            // 216. Other keys colour the box as edited.
            if (!OnlineAndSelected()) return;

            Control ctrl = (Control)sender;
            if (e.KeyCode == Keys.Return)
            {
                SelectedDevice.TXUpdateField(Convert.ToInt32(ctrl.Name.Substring(3), 10), ctrl.Text);
                e.SuppressKeyPress = true;
                ctrl.BackColor = NORMAL_COLOR;
                if (listLora.SelectedIndex < 0) return;
                // With a LoRa node selected, this blocks the UI thread for one second after each
                // send.
                Thread.Sleep(1000);
            }
            else
            {
                ctrl.BackColor = EDIT_COLOR;
            }
        }

        private void Btn_TrackingEnable_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            if (MessageBox.Show(res_man.GetString("msg_tenable", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                SelectedDevice.Enable_tracking();
            }
        }

        private void Btn_TrackingDisable_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            if (MessageBox.Show(res_man.GetString("msg_tdisable", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                SelectedDevice.Disable_tracking();
            }
        }

        private void Cbopt_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            SendFlagCbopts();
        }

        private void Cnormally_close_switch_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            Send_normally_close_switch();
        }

        private void Opt_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            SendFlagopts();
        }

        private void Dst_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            // With DST checked, the device clock in var178 down to var173 (year, month, day, hour,
            // minute, second) is converted to local time. DefineOffsetDst then turns it into the
            // offset sent to field 180. With DST unchecked, 0 is sent.
            int dstOffset = 0;

            if (cb_dst.Checked)
            {
                TimeZone localZone = TimeZone.CurrentTimeZone;
                DateTime deviceTime = new DateTime(Int32.Parse(var178.Text), Int32.Parse(var177.Text), Int32.Parse(var176.Text), Int32.Parse(var175.Text), Int32.Parse(var174.Text), Int32.Parse(var173.Text));
                DateTime localTime = localZone.ToLocalTime(deviceTime);
                dstOffset = DefineOffsetDst(localZone, localTime);
            }

            SendFlagDst(dstOffset);
        }

        private void AutoZoneDst_Click(object sender, EventArgs e)
        {
            // Stores the auto time zone/DST choice in user settings and saves it at once, so it
            // carries over to the next run.
            if (cb_auto.Checked) Properties.Settings.Default.autoTimeZoneDst = true;
            else Properties.Settings.Default.autoTimeZoneDst = false;
            Properties.Settings.Default.Save();
        }

        private void LastSyncChanged(object sender, EventArgs e)
        {
            // Only checks that var179 has day, month, year, hour, minute and second at fixed
            // positions 0, 3, 6, 11, 14 and 17; the parsed value is thrown away. Text that is too
            // short, not numeric or out of range is replaced by "/".
            string val = var179.Text;
            try {
                DateTime date = new DateTime(Int32.Parse(val.Substring(6, 4)), Int32.Parse(val.Substring(3, 2)), Int32.Parse(val.Substring(0, 2)), Int32.Parse(val.Substring(11, 2)), Int32.Parse(val.Substring(14, 2)), Int32.Parse(val.Substring(17, 2)));
            } catch {
                var179.Text = "/";
            }
        }

        #endregion
        /***********/

        /***********/
        #region Manual Tab
        /***********/
        private void Pb_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a move. The picture box name picks the direction, and
            // the box shows its pressed image until mouse up.
            if (!OnlineAndSelected()) return;
            
            PictureBox pb = (PictureBox)sender;
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (pb.Name == "pbUp")
                {
                    _mmove.ActivateMove(SelectedDevice, ManualMove.MOVE_DIR.MOVE_UP);
                    pb.BackgroundImage = Properties.Resources.arrow_up_pressed;
                }
                else if (pb.Name == "pbDown")
                {
                    _mmove.ActivateMove(SelectedDevice, ManualMove.MOVE_DIR.MOVE_DOWN);
                    pb.BackgroundImage = Properties.Resources.arrow_down_pressed;
                }
                else if (pb.Name == "pbLeft")
                {
                    _mmove.ActivateMove(SelectedDevice, ManualMove.MOVE_DIR.MOVE_LEFT);
                    pb.BackgroundImage = Properties.Resources.arrow_left_pressed;
                }
                else if (pb.Name == "pbRight")
                {
                    _mmove.ActivateMove(SelectedDevice, ManualMove.MOVE_DIR.MOVE_RIGHT);
                    pb.BackgroundImage = Properties.Resources.arrow_right_pressed;
                }
            }
        }

        private void Pb_MouseUp(object sender, MouseEventArgs e)
        {

            // Runs for any button and skips the online check, so DeactivateMove is called and all
            // four arrows are reset whichever one was pressed.
            _mmove.DeactivateMove();
            pbUp.BackgroundImage = Properties.Resources.arrow_up;
            pbDown.BackgroundImage = Properties.Resources.arrow_down;
            pbLeft.BackgroundImage = Properties.Resources.arrow_left;
            pbRight.BackgroundImage = Properties.Resources.arrow_right;
        }

        private void BtnRefA_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            if (MessageBox.Show(res_man.GetString("msg_goref", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                SelectedDevice.GoRefA();
            }
        }

        private void BtnRefB_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            if (MessageBox.Show(res_man.GetString("msg_goref", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                SelectedDevice.GoRefB();
            }
        }

        private void Btn_serial_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            eSerial.ShowDialog(this);
        }

        private void Menu_export_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;
            // The export and import dialogs both start in the folder of the executable.
            svfile.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            if (svfile.ShowDialog() != DialogResult.OK) return;
            SaveTrackerSettings(svfile.FileName);
        }

        private void Menu_import_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;
            opfile.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            if (opfile.ShowDialog() != DialogResult.OK) return;

            LoadTrackerSettings(opfile.FileName);
            Progress.ShowDialog();
        }

        private void Menu_load_logo_Click(object sender, EventArgs e)
        {
            // Replaces the logo. The file in imageFile is detached, disposed and deleted, then the
            // chosen file is copied as logo.<ext> into the current directory, overwriting any
            // earlier copy.
            opimgfile.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            if (opimgfile.ShowDialog() != DialogResult.OK) return;
            try {
                if (imageFile != "") {
                    pictureBoxLogo.Image = null;
                    imageLogo.Dispose();
                    File.Delete(imageFile);
                }

                // The extension is matched on the last three or four characters of the name,
                // case-sensitive; other extensions copy nothing. LoadLogo and the Progress dialog
                // run even after a failure.
                if (opimgfile.SafeFileName.Substring(opimgfile.SafeFileName.Length - 3, 3) == "jpg") File.Copy(opimgfile.FileName, "logo.jpg", true);
                else if (opimgfile.SafeFileName.Substring(opimgfile.SafeFileName.Length - 4, 4) == "jpeg") File.Copy(opimgfile.FileName, "logo.jpeg", true);
                else if (opimgfile.SafeFileName.Substring(opimgfile.SafeFileName.Length - 3, 3) == "png") File.Copy(opimgfile.FileName, "logo.png", true);
                else if (opimgfile.SafeFileName.Substring(opimgfile.SafeFileName.Length - 3, 3) == "bmp") File.Copy(opimgfile.FileName, "logo.bmp", true);
                else if (opimgfile.SafeFileName.Substring(opimgfile.SafeFileName.Length - 3, 3) == "gif") File.Copy(opimgfile.FileName, "logo.gif", true);
                else if (opimgfile.SafeFileName.Substring(opimgfile.SafeFileName.Length - 3, 3) == "wmf") File.Copy(opimgfile.FileName, "logo.wmf", true);

            } catch {
                MessageBox.Show("Failed to load logotype!", "Error", MessageBoxButtons.OK);
            }
            LoadLogo();
            Progress.ShowDialog();
        }

        private void Menu_remove_logo_Click(object sender, EventArgs e)
        {
            // imageFile is cleared only after the delete succeeds, so after a failed delete it
            // still names the old file.
            try {
                if (imageFile != "") {
                    pictureBoxLogo.Image = null;
                    imageLogo.Dispose();
                    File.Delete(imageFile);
                    imageFile = "";
                }
            } catch {
                MessageBox.Show("Failed to remove logotype!", "Error", MessageBoxButtons.OK);
            }
            LoadLogo();
        }

        private void Menu_firmwareUpdate_Click(object sender, EventArgs e)
        {
            // The device version and the boot version are both parsed from the same var38 text.
            update.SetDeviceVersions(
                FirmwareServer.ParseDeviceVersion(var38.Text),
                FirmwareServer.ParseBootVersion(var38.Text)
            );

            // The setup counts as LoRa if loraMasterSeen is set or any device's field 37 contains
            // 49A or 57A.
            bool loraProfileDetected = loraMasterSeen;
            for (int i = 0; i < monitor.DeviceCnt && !loraProfileDetected; i++) {
                SatMonitor.Device dev = monitor.GetDevicebyIndex(i);
                Param_Field profile = dev != null ? dev.GetParamByID(37) : null;
                if (profile != null && (profile.Value.Contains("49A") || profile.Value.Contains("57A"))) {
                    loraProfileDetected = true;
                    break;
                }
            }

            // Without LoRa, the update targets the selected device's ID, or 0 with none. With LoRa
            // it targets the LoRa list position plus one, so index 4 gives node 5, and no
            // selection gives 0.
            int otaTarget = SelectedDevice != null ? SelectedDevice.ID : 0;
            if (loraProfileDetected) otaTarget = listLora.SelectedIndex >= 0 ? listLora.SelectedIndex + 1 : 0;
            update.SetOtaTarget(otaTarget, loraProfileDetected);

            update.ShowDialog();
        }
        #endregion
        /***********/
        /***********/
        #region Commands Tab
        /***********/

        private void Btn_allignment_Click(object sender, EventArgs e) {
            if (!OnlineAndSelected()) return;

            // Disable tracking
            SelectedDevice.Disable_tracking();
            // Go to the start position
            SelectedDevice.GoAngleA(0);
            SelectedDevice.GoAngleB(90);
        }

        private void Btn_sync_Click(object sender, EventArgs e)
        {
            // For the families listed below, sync field 179 is set to the current UTC time. For
            // other families, a dialog supplies longitude and time zone, and the time goes field
            // by field to 181-186. Either way, if a previous sync time exists, the drift since
            // then becomes a per-day correction added to field 116 or 172.
            if (!OnlineAndSelected()) return;

            DateTime lastSync;
            DateTime deviceClock;

            lastSync = default(DateTime);
            // The family is the first three characters of field 37.
            if (SelectedDevice.GetParamByID(37).Value.Remove(3) == "36F" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "30F" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "34D" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "34F" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "49A" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "57A" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "29F" ||
                SelectedDevice.GetParamByID(37).Value.Remove(3) == "29G") {

                // Both texts are read before field 179 is written, so the drift is measured
                // against the previous sync.
                string lastSyncText = var179.Text;
                string deviceClockText = var176.Text + "/" + var177.Text + "/" + var178.Text + " " + var175.Text + ":" + var174.Text + ":" + var173.Text;

                DateTime realtime = DateTime.UtcNow;
                SelectedDevice.TXUpdateField(179, realtime.Day.ToString("00") + "/" + realtime.Month.ToString("00") + "/" + realtime.Year.ToString("0000") + " " + realtime.Hour.ToString("00") + "/" + realtime.Minute.ToString("00") + "/" + realtime.Second.ToString("00"));

                if (lastSyncText != "") {
                    try {
                        lastSync = DateTime.ParseExact(lastSyncText, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    } catch {
                        // If the last sync can't be parsed it becomes now, so the elapsed time is
                        // 0 and no correction is made.
                        lastSync = realtime;
                    }

                    try {
                        deviceClock = DateTime.ParseExact(deviceClockText, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                    } catch {
                        deviceClock = realtime;
                    }

                    // The device clock minus the last sync, against the real seconds since the last
                    // sync: their difference is the drift.
                    Int32 secondsSinceSync = (Int32)(realtime - lastSync).TotalSeconds;

                    Int32 deviceSecondsSinceSync = (Int32)(deviceClock - lastSync).TotalSeconds;

                    // Corrects only after more than 6 hours (21600 s). value is the device's lag
                    // scaled to seconds per day, with one second taken off the lag first. Example:
                    // 86400 s elapsed while the device counted 86370 s gives (86400 - 86370 - 1) *
                    // 86400 / 86400 = 29.
                    if (secondsSinceSync > 3600 * 6) {
                        int value = (secondsSinceSync - deviceSecondsSinceSync - 1) * 24 * 3600 / secondsSinceSync;
                        // With cbopt_9 unchecked, any value up to 40, negative ones included, is
                        // added to the current var116 and sent to field 116. Larger values are
                        // dropped without a prompt.
                        if (!cbopt_9.Checked) {
                            if (value <= 40) {
                                value = value + Int32.Parse(var116.Text);
                                SelectedDevice.TXUpdateField(116, value.ToString());
                            }
                        } else {
                            // In software mode, values inside +-7200 ask first; values outside
                            // that range are ignored.
                            if (value < 7200 && value > -7200) {
                                string msg = res_man.GetString("btn_change", cul) + " " + res_man.GetString("adv_software_rtc_correction", cul) + " " + value + "?";

                                if (!(MessageBox.Show(msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)) return;

                                value = value + Int32.Parse(var172.Text);
                                SelectedDevice.TXUpdateField(172, value.ToString());
                            }
                        }
                    }
                }
            } else {
                // ShowSyncTime starts from the device's longitude and time zone; anything but OK
                // skips the whole sync.
                if (sync.ShowSyncTime(SelectedDevice.Longitude, SelectedDevice.TimeZone) == DialogResult.OK) {
                    string lastSyncText = var179.Text;
                    string deviceClockText = var176.Text + "/" + var177.Text + "/" + var178.Text + " " + var175.Text + ":" + var174.Text + ":" + var173.Text;

                    // The time SetDateTime returns is written to fields 181-186 and then serves as
                    // now in the drift check.
                    DateTime realtime = SelectedDevice.SetDateTime(sync.Longitude, sync.Timezone);
                    SelectedDevice.TXUpdateField(181, realtime.Day.ToString("00"));
                    SelectedDevice.TXUpdateField(182, realtime.Month.ToString("00"));
                    SelectedDevice.TXUpdateField(183, realtime.Year.ToString("0000"));
                    SelectedDevice.TXUpdateField(184, realtime.Hour.ToString("00"));
                    SelectedDevice.TXUpdateField(185, realtime.Minute.ToString("00"));
                    SelectedDevice.TXUpdateField(186, realtime.Second.ToString("00"));

                    if (lastSyncText != "") {
                        try {
                            lastSync = DateTime.ParseExact(lastSyncText, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        } catch {
                            lastSync = realtime;
                        }

                        try {
                            deviceClock = DateTime.ParseExact(deviceClockText, "dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                        } catch {
                            deviceClock = realtime;
                        }

                        Int32 secondsSinceSync = (Int32)(realtime - lastSync).TotalSeconds;

                        Int32 deviceSecondsSinceSync = (Int32)(deviceClock - lastSync).TotalSeconds;

                        // This path waits longer, over 24 hours (86400 s). Values within ±20 are
                        // applied without asking; larger ones up to ±7200 ask first. Example: 2
                        // days elapsed with the device 60 s behind gives (172800 - 172740 - 1) *
                        // 86400 / 172800 = 29 after integer division, so the user is asked.
                        if (secondsSinceSync > 3600 * 24) {
                            int value = (secondsSinceSync - deviceSecondsSinceSync - 1) * 24 * 3600 / secondsSinceSync;
                            if (value < 7200 && value > -7200) {
                                if (value > 20 || value < -20) {
                                    string msg;

                                    if (cbopt_9.Checked) msg = res_man.GetString("btn_change", cul) + " " + res_man.GetString("adv_software_rtc_correction", cul) + " " + value + "?";
                                    else msg = res_man.GetString("btn_change", cul) + " " + res_man.GetString("adv_rtc_correction", cul) + " " + value + "?";

                                    if (!(MessageBox.Show(msg, "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)) return;
                                }
                                // cbopt_9 picks the correction field: 172 when checked, 116
                                // otherwise. Each adds value to the number shown in its own box.
                                if (cbopt_9.Checked) {
                                    value = value + Int32.Parse(var172.Text);
                                    SelectedDevice.TXUpdateField(172, value.ToString());
                                } else {
                                    value = value + Int32.Parse(var116.Text);
                                    SelectedDevice.TXUpdateField(116, value.ToString());
                                }
                            }
                        }
                    }
                }
            }
        }

        private void Btn_clear_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            SelectedDevice.ClearStatus();
            Update_motor_exstates(0xFF);
        }

        private void Reset() {
            if (!OnlineAndSelected()) return;

            SelectedDevice.StopMotors();

            SelectedDevice.Reset();
        }

        private void Btn_reset_Click(object sender, EventArgs e) {
            if (!OnlineAndSelected()) return;

            Reset();
        }

        private void Btn_custom1_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;
            // Although it uses the custom-position prompt, the first button enables wind mode
            // rather than moving to stored angles as buttons 2 and 3 do.
            if (MessageBox.Show(res_man.GetString("msg_go_custom_position0", cul) + " " + Properties.Settings.Default.btn1_name + " " + res_man.GetString("msg_go_custom_position1", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            SelectedDevice.Enable_WindMode();
        }

        private void Btn_custom2_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;
            if (MessageBox.Show(res_man.GetString("msg_go_custom_position0", cul) + " " + Properties.Settings.Default.btn2_name + " " + res_man.GetString("msg_go_custom_position1", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            // Buttons 2 and 3 turn tracking off, then move both axes to angles kept in user
            // settings.
            SelectedDevice.Disable_tracking();
            SelectedDevice.GoAngleA((float)Properties.Settings.Default.btn2_posA);
            SelectedDevice.GoAngleB((float)Properties.Settings.Default.btn2_posB);
        }

        private void Btn_custom3_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;
            if (MessageBox.Show(res_man.GetString("msg_go_custom_position0", cul) + " " + Properties.Settings.Default.btn3_name + " " + res_man.GetString("msg_go_custom_position1", cul), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK) return;

            SelectedDevice.Disable_tracking();
            SelectedDevice.GoAngleA((float)Properties.Settings.Default.btn3_posA);
            SelectedDevice.GoAngleB((float)Properties.Settings.Default.btn3_posB);
        }


        private void Cb_speeda_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index itself is the value for field 187 (188 for axis B); focus then
            // moves to tabControl1.
            SelectedDevice.TXUpdateField(187, ((ComboBox)sender).SelectedIndex.ToString());
            tabControl1.Focus();
        }

        private void Cb_speedb_SelectedIndexChanged(object sender, EventArgs e)
        {
            SelectedDevice.TXUpdateField(188, ((ComboBox)sender).SelectedIndex.ToString());
            tabControl1.Focus();
        }

        private void Cb_m_operation_SelectedIndexChanged(object sender, EventArgs e) {
            // Shared by the A and B operation boxes. Families other than 36F and 29G keep one
            // flag, bit 7 (0x80) of field 86, which is set only for index 1. 36F and 29G keep both
            // axes in field 225: A as one bit in bits 0-3 and B in bits 16-19, and each box keeps
            // the other axis's part. Any failure, including no selected device, is swallowed.
            try {
                ComboBox cb = (ComboBox)sender;
                string fwFamily = "";
                if (SelectedDevice != null) {
                    fwFamily = SelectedDevice.GetParamByID(37).Value.Remove(3);
                }

                if (fwFamily != "36F" && fwFamily != "29G") {
                    int value = int.Parse(SelectedDevice.GetParamByID(86).Value);
                    if (cb.SelectedIndex == 1) value = value | 0x80;
                    else value = value & (~(0x80));
                    SelectedDevice.TXUpdateField(86, value.ToString());
                } else {
                    int newvalue = int.Parse(SelectedDevice.GetParamByID(225).Value);
                    if (cb.Name == "cb_ma_operation") {
                        // Example: field 225 = 0x20000 (B set, A clear) and A picks index 3 gives
                        // 0x20000 | 1 << 2 = 0x20004. Index 0 leaves A's bits clear.
                        newvalue = newvalue & 0xF0000;
                        if (cb.SelectedIndex > 0) {
                            newvalue = newvalue | (1 << cb.SelectedIndex - 1);
                        }
                    } else if (cb.Name == "cb_mb_operation") {
                        newvalue = newvalue & 0xF;
                        if (cb.SelectedIndex > 0) {
                            newvalue = newvalue | (1 << cb.SelectedIndex - 1) << 16;
                        }
                    }
                    // Only a change made in the focused box is sent, so changes set by code while
                    // the box is unfocused send nothing.
                    if (cb.Focused) {
                        SelectedDevice.TXUpdateField(225, newvalue.ToString());
                        tabControl1.Focus();
                    }
                }
            } catch { }
        }

        #endregion
        /***********/

        private void LoRaBandwidth_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // Bandwidth codes count down from 9: index 0 sends 9 and index 3 sends 6. The same
            // code is then passed to Reload_lora_datarate.
            int bandwidthCode = 9 - ((ComboBox)sender).SelectedIndex;
            SelectedDevice.TXUpdateField(217, bandwidthCode.ToString());
            Reload_lora_datarate(bandwidthCode);
        }

        /// <summary>
        /// Field 227 takes the scan mode chosen in the scan box: 1 scans from the master, 0 does not.
        /// </summary>
        private void Btn_scan_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            SelectedDevice.TXUpdateField(227, scanMaster_rb.Checked ? "1" : "0");
        }

        private void Menu_locking_Click(object sender, EventArgs e)
        {
            if (!OnlineAndSelected()) return;

            _locking.ShowLocking(SelectedDevice);
        }

        /// <summary>
        /// Hides the licence countdown after an unlock was sent. "hide" makes the next field 240
        /// leave it hidden once; the device's following reports decide again.
        /// </summary>
        public void HideLicenceCountdown()
        {
            label55.Visible = false;
            label55.Text = "hide";
        }

        private void Cb_och_Click(object sender, EventArgs e)
        {
            Send_overcurrent_homing();
        }

        private void Tb_oc_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Return sends; other keys reach the box as usual. Send_overcurrent_homing does
            // its own online check for both this path and Cb_och_Click.
            if (e.KeyCode != Keys.Return) return;

            Send_overcurrent_homing();
            e.SuppressKeyPress = true;
        }

        private void CmCOMPorts_DropDown(object sender, EventArgs e)
        {
            SuspendPortListRefresh();
        }

        private void CmCOMPorts_DropDownClosed(object sender, EventArgs e)
        {
            ResumePortListRefresh();
        }

        /// <summary>
        /// The same row as LogToFileSpeed, tab-separated so a spreadsheet opens it; the header is
        /// written when the file is created.
        /// </summary>
        private void LogToFileSpeedXls(float voltage, float current, float weight, string motor, float speed, float speedUnit)
        {
            // The file is checked before the StreamWriter opens it, because opening in append mode
            // creates the file. InvariantCulture keeps '.' as the decimal mark under any UI
            // culture, so a voltage of 24.456 is written as 24.46.
            bool header = !File.Exists(SPEED_PATH_XLS);
            using (StreamWriter writer = new StreamWriter(SPEED_PATH_XLS, true))
            {
                if (header) writer.WriteLine("U[V]\tI[A]\tW[Kg]\tM-move\tS[/min]\tS[mm or \u00b0/s]");
                writer.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0:0.##}\t{1:0.####}\t{2:0.##}\t{3}\t{4:0.#}\t{5:0.####}", voltage, current, weight, motor, speed, speedUnit));
            }
        }

        /***********/
        #region Test Tab
        /***********/
        int testStep = TEST_NONE;
        /// <summary>
        /// The position the current move aims at, which the waiting step in TestProcedure compares
        /// against.
        /// </summary>
        float testTarget = 0;
        /// <summary>
        /// NaN compares unequal to every float, so the first tick after a start can't count as a
        /// stall.
        /// </summary>
        float testLastPos = float.NaN;

        /// <summary>
        /// The button's Name doubles as its state, as with the connect button.
        /// </summary>
        private void Btn_test_start_Click(object sender, EventArgs e)
        {
            // The stop branch comes before the online check, so a running test can be stopped even
            // when the device is gone.
            if (btn_test_start.Name == "btn_test_stop")
            {
                TestStop("log_test_stopped");
                return;
            }
            if (!OnlineAndSelected()) return;

            // The test starts at TEST_HOME1 with the stall counter cleared; tmr_test is enabled
            // last, once this state is ready.
            testType = cb_proc.SelectedIndex;
            testStep = TEST_HOME1;
            cyclesStop = 0;
            testLastPos = float.NaN;
            textBox_proc.Clear();
            btn_test_start.Name = "btn_test_stop";
            btn_test_start.Text = res_man.GetString("btn_test_stop", cul);
            tmr_test.Enabled = true;
        }

        private void TestStop(string key)
        {
            // The timer stops first, so the reset step sees no further tick.
            tmr_test.Enabled = false;
            testStep = TEST_NONE;
            textBox_proc.AppendText(res_man.GetString(key, cul) + "\r\n");
            btn_test_start.Name = "btn_test_start";
            btn_test_start.Text = res_man.GetString("btn_test_start", cul);
        }

        /// <summary>
        /// One tick of the test: home, out, home, out max, home, out to the end, each followed by
        /// its _EXE step that waits until the axis arrives. Test type 1 drives axis B, others A.
        /// </summary>
        private void TestProcedure(object sender, EventArgs e)
        {
            // Losing the device ends the test.
            if (!OnlineAndSelectedNoMessage())
            {
                TestStop("log_test_no_device");
                return;
            }
            // The position comes from field 49 for axis B or field 45 for axis A, and is 0 when
            // the field is missing or unparsable.
            float pos = TestField(testType == 1 ? 49 : 45, 0);
            posTest.Text = pos.ToString(CultureInfo.InvariantCulture);

            // Each go step sends a move through TestGo, which moves testStep on to the following
            // waiting step. Any step not listed here is a waiting step and is handled by default.
            switch (testStep)
            {
                case TEST_HOME1:
                case TEST_HOME2:
                case TEST_HOME3:
                    TestGo(0);
                    break;
                case TEST_OUT1:
                    // TEST_OUT1 goes to a fifth of MAX_DM; TEST_OUTMAX goes to MAX_DM itself.
                    TestGo(MAX_DM / 5);
                    break;
                case TEST_OUTMAX:
                    TestGo(MAX_DM);
                    break;
                case TEST_OUTEND:
                    // The axis top limit: field 46 for A, field 50 for B.
                    TestGo(TestField(testType == 1 ? 50 : 46, MAX_DM));
                    break;
                default:
                    // Arrival means being within 1 unit of the target, so target 200 with position
                    // 199.4 passes. The step then moves on, and the test finishes once it passes
                    // TEST_OUTEND_EXE.
                    if (Math.Abs(pos - testTarget) < 1)
                    {
                        textBox_proc.AppendText(res_man.GetString("log_test_reached", cul) + " " + pos.ToString(CultureInfo.InvariantCulture) + "\r\n");
                        cyclesStop = 0;
                        if (++testStep > TEST_OUTEND_EXE) TestStop("log_test_finished");
                    }
                    else if (pos == testLastPos)
                    {
                        // A position exactly equal to the previous tick counts toward a stall.
                        // MAX_CYCLES_STOP such ticks in a row end the test, and any movement
                        // resets the count.
                        if (++cyclesStop >= MAX_CYCLES_STOP) TestStop("log_test_no_progress");
                    }
                    else cyclesStop = 0;
                    break;
            }
            // Stored on every tick, go ticks included, so the first waiting tick compares against
            // the position read when the move was sent.
            testLastPos = pos;
        }

        private void TestGo(float target)
        {
            // The target is stored before the move is sent so the waiting step can compare against
            // it. testStep++ hands the next tick to that waiting step.
            testTarget = target;
            dstTest.Text = target.ToString(CultureInfo.InvariantCulture);
            if (testType == 1) SelectedDevice.GoAngleB(target);
            else SelectedDevice.GoAngleA(target);
            textBox_proc.AppendText(res_man.GetString("log_test_go", cul) + " " + dstTest.Text + "\r\n");
            testStep++;
        }

        private float TestField(int id, float fallback)
        {
            Param_Field p = SelectedDevice.GetParamByID(id);
            float v;
            // InvariantCulture reads "12.5" as 12.5 under any UI culture. A missing field or text
            // that isn't a number returns fallback.
            if (p != null && float.TryParse(p.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)) return v;
            return fallback;
        }
        #endregion
        /***********/
    }
}
