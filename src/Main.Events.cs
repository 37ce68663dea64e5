/*
 * Switches the form's language, saves and loads device parameters as text files, reacts to
 * connection events from the monitor, and turns packed integer parameters from the selected device
 * into the states of check boxes, combo boxes and labels. Resource strings come from res_man with
 * the culture held in cul, so every text refresh depends on LanguageChange having set cul. The
 * monitor's open, close, update, port-error and new-device events set the connection button, the
 * port list and the device tree. The tree's selection also sets SelectedDevice, which the load,
 * save and scan code read. Most Update_ helpers skip a control that has focus, so a value the user
 * is editing is not overwritten by the next poll.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using AlvoVik.Properties;
using System.Globalization;
namespace AlvoVik
{
    public partial class Main : Form
    {
        #region Common functions

        /// <summary>
        /// Translates every text on the form and on its helper objects into the language whose id
        /// is given. Ids other than English, German, French and Japanese fall back to English.
        /// </summary>
        private void LanguageChange(int lang)
        {
            if (lang_current == AlvoVik.Properties.Settings.Default.Language)
                return;

            lang_current = lang;

	    
            if (lang == (int)LanguageId.ENGLISH)
            {
                // Both the culture used for the explicit res_man lookups below and the thread's UI
                // culture are set, so lookups that pass no culture use the same language.
                cul = CultureInfo.CreateSpecificCulture("en");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else if (lang == (int)LanguageId.GERMAN)
            {
                cul = CultureInfo.CreateSpecificCulture("de");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("de");
            }
	    else if (lang == (int)LanguageId.FRENCH)
            {
                cul = CultureInfo.CreateSpecificCulture("fr");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("fr");
            }
	    else if (lang == (int)LanguageId.JAPANESE)
            {
                cul = CultureInfo.CreateSpecificCulture("ja");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("ja");
            }
	    else
            {
                // Any unknown id ends here and gets English.
                cul = CultureInfo.CreateSpecificCulture("en");
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }

            // Layout is suspended across the many text changes and resumed once further down.
            SuspendLayout();
            
	    // Each of the eight unit prefixes is looked up once and then written to every control
	    // named with that prefix plus a number from 1 to 19. For example "l_cm" reaches "l_cm1"
	    // through "l_cm19", and numbers with no control are skipped.
	    for (int i = 0; i < 8; i++)
            {
                string l_name = "";

                switch (i)
                {
                    case 0:
                        l_name = "l_kmh";
                        break;
                    case 1:
                        l_name = "l_h";
                        break;
                    case 2:
                        l_name = "l_min";
                        break;
                    case 3:
                        l_name = "l_s";
                        break;
                    case 4:
                        l_name = "l_d";
                        break;
                    case 5:
                        l_name = "l_a";
                        break;
                    case 6:
                        l_name = "l_cm";
                        break;
                    case 7:
                        l_name = "l_m";
                        break;
                }

                string text = res_man.GetString(l_name, cul);

                for (int j = 1; j < 20; j++)
                {
                    // Find searches nested containers too, and only the first match for a name
                    // gets the text.
                    Control[] k = this.Controls.Find(l_name + j.ToString(), true);
                    if (k.Length > 0)
                        k[0].Text = text;
                }
            }
	    
	   
            Lang_LoopIn_control(this);

	    

            // Chained assignment gives the A, B and, where present, T labels one shared string.
            lb_destination_t.Text = lb_destination_a.Text
                                  = lb_destination_b.Text
                                  = res_man.GetString("lb_destination_ab", cul);
            lb_position_t.Text = lb_position_a.Text
                                  = lb_position_b.Text
                                  = res_man.GetString("lb_position_ab", cul);
            lb_angle_a.Text = lb_angle_b.Text
                                  = res_man.GetString("lb_angle_ab", cul);
            lb_remain_a.Text = lb_remain_b.Text
                                  = res_man.GetString("lb_remain_ab", cul);
            lb_status_a.Text = lb_status_b.Text
                                  = res_man.GetString("lb_status_ab", cul);
            lb_error_a.Text = lb_error_b.Text
                                  = res_man.GetString("lb_err_ab", cul);
            lb_i_motor_a.Text = lb_i_motor_b.Text
                                  = res_man.GetString("lb_i_motor_ab", cul);

            cbFlag1.Text = res_man.GetString("fl_pwr_fail", cul);
            cbFlag2.Text = res_man.GetString("fl_btn_pressed", cul);
            cbFlag3.Text = res_man.GetString("fl_ab_async", cul);
            cbFlag4.Text = res_man.GetString("fl_btn_stuck", cul);

            // cbFlag5 takes the name of the active input option, tested in the order opt_7, opt_8,
            // opt_5. It shows the default end switch text when none is active. Update_opt_fields
            // repeats the same choice whenever options are read from the device.
            if (opt_7.Checked) cbFlag5.Text = res_man.GetString("opt_opt_ref_input", cul);
            else if (opt_8.Checked) cbFlag5.Text = res_man.GetString("opt_goto_wind_input", cul);
            else if (opt_5.Checked) cbFlag5.Text = res_man.GetString("opt_top_ssnow_in", cul);
            else cbFlag5.Text = res_man.GetString("fl_b_end_swich_pressed_h", cul);

            // Same for cbFlag61, where opt_6 takes priority over opt_4.
            if (opt_6.Checked) cbFlag61.Text = res_man.GetString("opt_opt_stop_clear_in", cul);
            else if (opt_4.Checked) cbFlag61.Text = res_man.GetString("opt_top_swind_in", cul);
            else cbFlag61.Text = res_man.GetString("fl_a_end_swich_pressed_h", cul);

            cbFlag6.Text = res_man.GetString("fl_a_end_swich_pressed_l", cul);
            cbFlag8.Text = res_man.GetString("fl_b_end_swich_pressed_l", cul);
            cbFlag9.Text = res_man.GetString("fl_a_loosing_hall", cul);
            cbFlag10.Text = res_man.GetString("fl_b_loosing_hall", cul);

            cbopt_1.Text = res_man.GetString("opt_copt_one_hall_a", cul);
            cbopt_2.Text = res_man.GetString("opt_copt_swap_hall_a", cul);
            cbopt_3.Text = res_man.GetString("opt_copt_one_hall_b", cul);
            cbopt_4.Text = res_man.GetString("opt_copt_swap_hall_b", cul);
            cbopt_5.Text = res_man.GetString("opt_copt_use_focus_sens", cul);
            cbopt_6.Text = res_man.GetString("opt_copt_use_wind_sens", cul);
            cbopt_7.Text = res_man.GetString("opt_copt_otemp_snow", cul);
            cbopt_8.Text = res_man.GetString("opt_copt_synced_run", cul);

            cbopt_10.Text = res_man.GetString("opt_copt_disable_ref", cul);

	    
            cbopt_11.Text = res_man.GetString("opt_copt_swap_direct_a", cul);
            cbopt_12.Text = res_man.GetString("opt_copt_swap_direct_b", cul);
            cbnce_1.Text = res_man.GetString("opt_nce_low_a", cul);
            cbnce_2.Text = res_man.GetString("opt_nce_low_b", cul);
            cbnce_3.Text = res_man.GetString("opt_nce_high_a", cul);
            cbnce_4.Text = res_man.GetString("opt_nce_high_b", cul);


            opt_1.Text = res_man.GetString("opt_opt_sec_communication", cul);
            opt_2.Text = res_man.GetString("opt_opt_01_res", cul);
            opt_3.Text = res_man.GetString("opt_opt_helistat", cul);
            opt_7.Text = res_man.GetString("opt_opt_ref_input", cul);
            opt_4.Text = res_man.GetString("opt_top_swind_in", cul);
            opt_6.Text = res_man.GetString("opt_opt_stop_clear_in", cul);
            opt_5.Text = res_man.GetString("opt_top_ssnow_in", cul);

            menu_file.Text = res_man.GetString("menu_file", cul);
            menu_system.Text = res_man.GetString("menu_system", cul);
            menu_settings.Text = res_man.GetString("menu_settings", cul);
            menu_exit.Text = res_man.GetString("menu_exit", cul);
            menu_update.Text = res_man.GetString("menu_update", cul);
            menu_fw_update.Text = res_man.GetString("menu_fw_update", cul);
            menu_import.Text = res_man.GetString("menu_import", cul);
            menu_export.Text = res_man.GetString("menu_export", cul);
            menu_logo.Text = res_man.GetString("menu_logo", cul);
            menu_load_logo.Text = res_man.GetString("menu_load_logo", cul);
            menu_remove_logo.Text = res_man.GetString("menu_remove_logo", cul);
            menu_drivers.Text = res_man.GetString("menu_drivers", cul);
            menu_support.Text = res_man.GetString("menu_support", cul);
            menu_con_support.Text = res_man.GetString("menu_con_support", cul);
            menu_locking.Text = res_man.GetString("menu_locking", cul);
            upd_port.Text = res_man.GetString("upd_port", cul);
	   
            // The button's Name doubles as its connection state. OnOpenHandler renames it to
            // "btn_open_disconn" and OnCloseHandler renames it back, so the text chosen here
            // matches the current state.
            if (btn_open_conn.Name == "btn_open_conn")
               btn_open_conn.Text = res_man.GetString("btn_open_conn", cul);
            else
               btn_open_conn.Text = res_man.GetString("btn_open_disconn", cul);

            // btn_test_start's Name is compared the same way to choose the start or stop caption.
            if (btn_test_start.Name == "btn_test_start")
               btn_test_start.Text = res_man.GetString("btn_test_start", cul);
            else
               btn_test_start.Text = res_man.GetString("btn_test_stop", cul);


            cmLoadMotorA.Text = res_man.GetString("cm_load_item", cul);
            cmLoadMotorB.Text = res_man.GetString("cm_load_item", cul);
            cmLoadGeometryA.Text = res_man.GetString("cm_load_item", cul);
            cmLoadGeometryB.Text = res_man.GetString("cm_load_item", cul);

            btn_motor_a.Text = res_man.GetString("lb_load", cul);
            btn_motor_b.Text = res_man.GetString("lb_load", cul);
            btn_geometry_a.Text = res_man.GetString("lb_load", cul);
            btn_geometry_b.Text = res_man.GetString("lb_load", cul);

            tt.SetToolTip(adv_gear_ratio, res_man.GetString("adv_gear_ratio", cul));
            tt.SetToolTip(adv_gear_ratio_b, res_man.GetString("adv_gear_ratio", cul));

            // These three captions come from the user settings, not from the resources, so they
            // are not translated.
            btn_wind_.Text = AlvoVik.Properties.Settings.Default.btn1_name;
            btn_snow_.Text = AlvoVik.Properties.Settings.Default.btn2_name;
            btn_custom_.Text = AlvoVik.Properties.Settings.Default.btn3_name;

            

            // Called with null arguments only to rebuild the status bar text in the new language.
            Monitor_OnStatusChange(this, null);
            
            // The same resource manager and culture go to the helper objects, so their texts
            // change together with this form.
            comcfg.LanguageChange(res_man, cul);
            update.LanguageChange(res_man, cul);
            sync.LanguageChange(res_man, cul);
            _locking.LanguageChange(res_man, cul);
	    eSerial.LanguageChange(res_man, cul);
	    Progress.LanguageChange(res_man, cul);

            ResumeLayout();

            // Items are replaced by position, so both speed lists must already hold at least three
            // items. Positions 0, 1 and 2 are the values Update_speeda and Update_speedb select.
            cb_speeda.Items[0] = res_man.GetString("cb_normal", cul);
            cb_speeda.Items[1] = res_man.GetString("cb_slow", cul);
            cb_speeda.Items[2] = res_man.GetString("cb_very_slow", cul);

            cb_speedb.Items[0] = res_man.GetString("cb_normal", cul);
            cb_speedb.Items[1] = res_man.GetString("cb_slow", cul);
            cb_speedb.Items[2] = res_man.GetString("cb_very_slow", cul);
        }

        /// <summary>
        /// Writes the selected device's parameters to a text file, one "id-value" line for each id
        /// from 0 to 254 that the device has, in rising id order. LoadTrackerSettings reads the
        /// same format back. Errors are shown in a message box and not thrown.
        /// </summary>
        private void SaveTrackerSettings(string filename)
        {
            // sw starts as null so the finally block can tell whether the file was ever opened.
            StreamWriter sw = null;
            try
            {
                // The device is checked first, so with no device selected an existing file is
                // left as it is.
                if (SelectedDevice == null)
                    return;

                sw = new StreamWriter(filename);

                // Ids with no parameter are skipped, so the file holds only parameters the device
                // reports.
                for (int i = 0; i < 255; i++)
                {
                    Param_Field field = SelectedDevice.GetParamByID(i);
                    if (field == null)
                        continue;
                    // For example, id 37 with value "X-1" is written as "37-X-1". The loader
                    // splits on the first dash only, so the value keeps its own dashes.
                    sw.WriteLine(field.ID.ToString() + "-" + field.Value);
                }
                // Closed here so that a failed write, which shows on closing, is reported below.
                sw.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(res_man.GetString("ser_msg_save_err", cul) + " " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Closing a writer that the try block already closed has no further effect. This
                // close matters when an exception came first.
                if (sw != null)
                    sw.Close();
            }

        }


        /// <summary>
        /// Reads an "id-value" file and sends each value to the selected device through
        /// TXUpdateField, in file order. It needs an open connection and a selected device;
        /// otherwise it only shows the not-ready warning.
        /// </summary>
        private void LoadTrackerSettings(string filename)
        {
            if (!OnlineAndSelected()) return;
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(filename);

                while (!sr.EndOfStream)
                {
                    // Splitting into at most two parts keeps any dashes inside the value. A line
                    // without a dash gives one part and is skipped.
                    string[] parts = sr.ReadLine().Split(new char[] { '-' }, 2);
                    if (parts.Length != 2)
                        continue;

                    // A non-numeric id throws here. The catch below then ends the load and tells
                    // the user, so lines after it are not sent.
                    int id = Convert.ToInt32(parts[0], 10);

                    // These ids are never sent from a file, even when the file contains them, so
                    // loading leaves those parameters as the device has them.
                    if (id == 40
                        || id == 41
                        || id == 42
                        || id == 43
                        || id == 59
                        || id == 60
                        || id == 175
                        || id == 174
                        || id == 173
                        || id == 176
                        || id == 177
                        || id == 178)
                        continue;

                    // The value is sent as the text read from the file, with no conversion.
                    SelectedDevice.TXUpdateField(id, parts[1]);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(res_man.GetString("log_file_err", cul) + " " + ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
            }
        }

        /// <summary>
        /// Returns true only when the monitor's port is open and a device is selected. Otherwise it
        /// stops the test timer and shows a warning, so callers can simply return on false.
        /// </summary>
        private bool OnlineAndSelected()
        {
            if (monitor.Opened && SelectedDevice != null)
                return true;

            tmr_test.Enabled = false;
            MessageBox.Show(res_man.GetString("msg_not_ready", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            return false;
        }

        /// <summary>
        /// Same check and timer stop as OnlineAndSelected, but without the warning box.
        /// </summary>
        private bool OnlineAndSelectedNoMessage()
        {
            if (monitor.Opened && SelectedDevice != null)
                return true;

            tmr_test.Enabled = false;

            return false;
        }

        #endregion

        #region Monitor events


        /// <summary>
        /// Sets the status bar to the port and mode when the port is open, and to the offline text
        /// otherwise. LanguageChange also calls it directly with null arguments, which it does not
        /// read.
        /// </summary>
        private void Monitor_OnStatusChange(object obj, EventArgs args)
        {
            if (monitor.Opened)
            {
                conn_status.Text = res_man.GetString("msg_online", cul) + " " + monitor.Port +
                  " -> " + res_man.GetString("msg_mode", cul) + " " + monitor.Mode;
            }
            else
            {
                conn_status.Text = res_man.GetString("msg_offline", cul);
            }
        }

        /// <summary>
        /// Marks the connection as open. The button gets the on image, the disconnect text and the
        /// new Name, and the port list is locked while the port is in use.
        /// </summary>
        private void OnOpenHandler(object obj, EventArgs args)
        {
            btn_open_conn.Image = AlvoVik.Properties.Resources.buttonOn;
            btn_open_conn.Text = res_man.GetString("btn_open_disconn", cul);
            btn_open_conn.Name = "btn_open_disconn";
            label55.Visible = false;
            cmCOMPorts.Enabled = false;
        }

        /// <summary>
        /// Restores the closed state. The button's image, text and Name go back, the port list is
        /// unlocked, and its refresh timer is restarted. The list is also refreshed at once instead
        /// of waiting for the timer.
        /// </summary>
        private void OnCloseHandler(object obj, EventArgs args)
        {
            btn_open_conn.Image = AlvoVik.Properties.Resources.buttonOff;
            btn_open_conn.Text = res_man.GetString("btn_open_conn", cul);
            btn_open_conn.Name = "btn_open_conn";

            tmr_portList.Enabled = true;
            cmCOMPorts.Enabled = true;
            label55.Visible = false;

            PortListRefresh(this, new EventArgs());
            Pb_MouseUp(null, null);
        }

        private void OnUpdateHandler(object obj, EventArgs args)
        {
            // The scan runs once, only for a master with a node selected and scanPending set to 1.
            // The flag is then reset.
            if (tdevices.SelectedNode != null)
                if (cbmaster.Checked)
                    if (scanPending == 1)
                    {
                        Btn_scan_Click(obj, args);
                        scanPending = 0;
                    }

            // Field data is updated on every update event, whether or not a scan ran.
            UpdateFieldData(false);
        }

        /// <summary>
        /// Runs when the port fails. The port list is opened again for a new choice and refreshed
        /// right away.
        /// </summary>
        private void OnPortError(object obj, EventArgs args)
        {
            MessageBox.Show(res_man.GetString("msg_port_closed", cul), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            tmr_portList.Enabled = true;
            cmCOMPorts.Enabled = true;
            PortListRefresh(this, new EventArgs());
        }

        /// <summary>
        /// Rebuilds the device tree from the monitor's device list, one node per device, keyed by
        /// its ID as text and labelled with its DevName. The node selected before is found again by
        /// key, so the selection survives the rebuild if that device is still present.
        /// </summary>
        private void OnNewDevice(object obj, EventArgs args)
        {
            // Key of the node selected before the rebuild; it stays empty when none was selected.
            string name = "";

            if (tdevices.SelectedNode != null)
            {
                name = tdevices.SelectedNode.Name;
            }


            // BeginUpdate and EndUpdate keep the tree from redrawing for each added node.
            tdevices.BeginUpdate();
            tdevices.Nodes.Clear();
            for (int i = 0; i < monitor.DeviceCnt; i++)
            {
                tdevices.Nodes.Add(monitor.GetDevicebyIndex(i).ID.ToString(), monitor.GetDevicebyIndex(i).DevName);
            }

            if (name != "")
            {
                // If the device is gone, no node is selected here and the fallback below picks the
                // first one.
                if (tdevices.Nodes.ContainsKey(name))
                {
                    tdevices.SelectedNode = tdevices.Nodes.Find(name, false)[0];
                    // SelectedDevice is looked up again by the same ID, so it refers to the object
                    // the monitor now returns for that device.
                    SelectedDevice = monitor.GetDevicebyID(Convert.ToInt32(name));
                }
            }

            tdevices.EndUpdate();

            // With no remembered node, or one that vanished, the first node is selected if the
            // tree is not empty.
            if (tdevices.SelectedNode == null)
            {
                if (tdevices.Nodes.Count > 0)
                    tdevices.SelectedNode = tdevices.Nodes[0];
            }

            // board type of the selected node
            try
            {
                // boardType takes the node's text, which is the device's DevName; any error here
                // is ignored.
                if (tdevices.SelectedNode != null)
                    boardType = tdevices.SelectedNode.Text;
            }
            catch { }
        }
        
        #endregion

        #region Monitor updata data

        /// <summary>
        /// Copies the low twelve bits of states to the check boxes cbopt_1 to cbopt_12, bit i to
        /// cbopt_(i+1). For example, states = 5 (binary 101) checks cbopt_1 and cbopt_3 and clears
        /// the rest.
        /// </summary>
        private void Update_cbopt_fields(int states)
        {
            bool st;

            for (int i = 0; i < 12; i++)
            {
                if ((states & (1 << i)) == (1 << i)) st = true;
                else st = false;

                // Names are built from the bit position, so renaming one of these check boxes
                // breaks its link to its bit. A number with no matching control is skipped.
                Control[] c = this.Controls.Find("cbopt_" + (i + 1).ToString(), true);
                // The match is cast to CheckBox, so each control with such a name must be a check
                // box.
                if (c != null && c.Length > 0)
                    ((CheckBox)c[0]).Checked = st;
            }
        }

        /// <summary>
        /// Decodes a packed options word into the tilt sensor settings of drives A and B, the
        /// dual-axis choice, the calibration box, the axis flips and swap, and the aux sensor
        /// fields. Each control is skipped while it has focus, except in the aux sensor part.
        /// </summary>
        private void Update_tilt_sensor_selection(int value)
        {
            // Bit 0x1000 enables a sensor on A. When it is set, 0x4000 and 0x20000 choose between
            // the two internal types, and with neither set the external sensor is shown. If both
            // are set, the 0x4000 test comes first and index 2 wins. For example, 0x21000 gives
            // index 3.
            if(!TiltSensorSelectA.Focused)
            {
                if((value & 0x00001000) == 0)//no sensor (goniometer) is used 
                {
                    TiltSensorSelectA.SelectedIndex = 0;
                }
                else if(((value & 0x00001000) != 0) && ((value & 0x00004000) == 0) && ((value & 0x00020000) == 0))//external I2C sensor is used
                {
                    TiltSensorSelectA.SelectedIndex = 1;
                }
                else if(((value & 0x00001000) != 0) && ((value & 0x00004000) != 0))//internal (ST6050) is used
                {
                    TiltSensorSelectA.SelectedIndex = 2;
                }
                else if(((value & 0x00001000) != 0) && ((value & 0x00020000) != 0))//internal (ADXL345) is used
                {
                    TiltSensorSelectA.SelectedIndex = 3;
                }

                /* Dual-Axis Goniometer for A-Drive */
                if(((value & 0x00010000) == 0x00010000))//Dual-Axis Goniometer
                {
                    // The dual-axis choice sits inside A's focus guard, so it is not refreshed
                    // while TiltSensorSelectA has focus.
                    radioButton2.Checked = true;
                    radioButton1.Checked = false;
                }
                else//Basic Goniometer (single axis)
                {
                    radioButton2.Checked = false;
                    radioButton1.Checked = true;
                }
            }

            // Drive B uses the next bits up: 0x2000 to enable, and 0x8000 and 0x40000 for the
            // internal types, tested in the same order as for A.
            if(!TiltSensorSelectB.Focused)
            {
                if((value & 0x00002000) == 0)//no sensor (goniometer) is used 
                {
                    TiltSensorSelectB.SelectedIndex = 0;
                }
                else if(((value & 0x00002000) != 0) && ((value & 0x00008000) == 0) && ((value & 0x00040000) == 0))//external I2C sensor is used
                {
                    TiltSensorSelectB.SelectedIndex = 1;
                }
                else if(((value & 0x00002000) != 0) && ((value & 0x00008000) != 0))//internal (ST6050) is used
                {
                    TiltSensorSelectB.SelectedIndex = 2;
                }
                else if(((value & 0x00002000) != 0) && ((value & 0x00040000) != 0))//internal (ADXL345) is used
                {
                    TiltSensorSelectB.SelectedIndex = 3;
                }
            }
            
            // Bit 0x80000 sets the calibration box.
            if(!useCalibrationCheckBox.Focused)
            {
                if((value & 0x00080000) == 0)//calibration offset for axis Z is not included
                {
                    useCalibrationCheckBox.Checked = false;
                }
                else//calibration offset for axis Z is included
                {
                    useCalibrationCheckBox.Checked = true;
                }
            }

            // Unlike the other boxes, the aux sensor state is not guarded by focus. The quadrature
            // and tilt fields are cleared when it is off, and copied from var45, var44, var49 and
            // var48 when it is on.
            if((value & 0x00100000) == 0)
            {
               useAuxSensorCheckBox.Checked = false;
               AuxQuadratureBox.Enabled = false;
               AuxTiltBox.Enabled = false;

               qImpulsesA.Text="";
               qAngleA.Text="";
               qImpulsesB.Text="";
               qAngleB.Text="";
               
               // var246 to var249 are cleared only here; the on branch leaves them as they are.
               var246.Text="";
               var247.Text="";
               var248.Text="";
               var249.Text="";
            }
            else
            {
               useAuxSensorCheckBox.Checked = true;
               AuxQuadratureBox.Enabled = true;
               AuxTiltBox.Enabled = true;

               qImpulsesA.Text=var45.Text;
               qAngleA.Text=var44.Text;
               qImpulsesB.Text=var49.Text;
               qAngleB.Text=var48.Text;
            }

            // Bits 0x200000, 0x400000 and 0x800000 set flip X, flip Y and the X/Y swap. Flip Z
            // below uses 0x4000000.
            if(!flipXCheckBox.Focused)
            {
			    
                if((value & 0x00200000) == 0)
                {
                    flipXCheckBox.Checked = false;
                }
                else
                {
                    flipXCheckBox.Checked = true;
                }
			}
            
            if(!flipYCheckBox.Focused)
            {
                if((value & 0x00400000) == 0)
                {
                    flipYCheckBox.Checked = false;
                }
                else
                {
                    flipYCheckBox.Checked = true;
                }
			}

            if(!changeXYCheckBox.Focused)
            {
                if((value & 0x00800000) == 0)
                {
                    changeXYCheckBox.Checked = false;
                }
                else
                {
                    changeXYCheckBox.Checked = true;
                }
			}

            if(!flipZCheckBox.Focused)
            {
                if((value & 0x04000000) == 0)
                {
                    flipZCheckBox.Checked = false;
                }
                else
                {
                    flipZCheckBox.Checked = true;
                }
			}
		}
		
        /// <summary>
        /// Copies bits 0 to 3 of states to cbnce_1 to cbnce_4, bit i to cbnce_(i+1), and ignores
        /// the higher bits. For example, states = 6 checks cbnce_2 and cbnce_3.
        /// </summary>
        private void Update_normally_close_endswitch(int states)
        {
            bool st;

            for (int i = 0; i < 4; i++)
            {
                if ((states & (1 << i)) == (1 << i)) st = true;
                else st = false;

                Control[] c = this.Controls.Find("cbnce_" + (i + 1).ToString(), true);
                if (c != null && c.Length > 0)
                    ((CheckBox)c[0]).Checked = st;
            }
        }

        /// <summary>
        /// Unpacks the overcurrent homing word. Bits 0 and 1 enable drives A and B, and bits 6 and
        /// 7 control the switch boxes for A and B when clear. Bits 16 to 23 hold A's number and
        /// bits 24 to 31 hold B's. For example, val = 0x0A050001 checks cb_ochaen and cb_ochasw,
        /// clears both B boxes, and shows 5 and 10.
        /// </summary>
        private void Update_overcurrent_homing(uint val)
        {
            if ((val & 0x01) == 0x01) cb_ochaen.Checked = true;
            else cb_ochaen.Checked = false;

            if ((val & 0x02) == 0x02) cb_ochben.Checked = true;
            else cb_ochben.Checked = false;

            // A switch box is checked only when its drive is enabled and its bit is clear, so a
            // disabled drive always shows it unchecked.
            if ((val & 0x40) != 0x40 && ((val & 0x01) == 0x01)) cb_ochasw.Checked = true;
            else cb_ochasw.Checked = false;

            if ((val & 0x80) != 0x80 && ((val & 0x02) == 0x02)) cb_ochbsw.Checked = true;
            else cb_ochbsw.Checked = false;

            // The modulo keeps only the byte at bits 16 to 23. For B the shift alone is enough,
            // because val is unsigned and shifting 24 bits right leaves 0 to 255.
            if (!tb_oc_sha.Focused) tb_oc_sha.Text = ((val >> 16) % 256).ToString();
            if (!tb_oc_shb.Focused) tb_oc_shb.Text = ((val >> 24)).ToString();
        }

        /// <summary>
        /// Applies the master flag. The value 1 checks cbmaster and clears var220; any other value
        /// unchecks it and empties both LoRa lists and the routing text boxes.
        /// </summary>
        private void Update_master(int master)
        {
            // In master mode var226 is cleared only when no LoRa entry is selected.
            if (master == 1)
            {
                cbmaster.Checked = true;
                var220.Text = "";
                if (listLora.SelectedIndex < 0)
                    var226.Text = "";
            }
            else
            {
                cbmaster.Checked = false;
                listLora.Items.Clear();
                listLoraDoubled.Items.Clear();
                tb_parent_route.Text = "";
                tb_routing_order.Text = "";
            }
        }

        /// <summary>
        /// Only 1 colours the bind button green; every other value resets it to transparent.
        /// </summary>
        private void Update_bind(int bind)
        {
            if (bind == 1)
                btn_bind.BackColor = Color.Green;
            else
                btn_bind.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Same rule for the calibration button: green only for 1.
        /// </summary>
        private void Update_calibration_Button(int calibrationStarted)
        {
            if (calibrationStarted == 1)
                StartCalibration.BackColor = Color.Green;
            else
                StartCalibration.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Values outside the list are ignored, and a focused list keeps the user's choice. The
        /// device value is used as the index: 0 normal, 1 slow, 2 very slow, as LanguageChange
        /// labels them.
        /// </summary>
        private void Update_speeda(int value)
        {
            if (value < 0 || value >= cb_speeda.Items.Count) return;
            if (!cb_speeda.Focused) cb_speeda.SelectedIndex = value;
        }

        /// <summary>
        /// Same rules as Update_speeda, for drive B.
        /// </summary>
        private void Update_speedb(int value)
        {
            if (value < 0 || value >= cb_speedb.Items.Count) return;
            if (!cb_speedb.Focused) cb_speedb.SelectedIndex = value;
        }

        private void Update_motor_operation(int value)
        {
            if (value < 0) return;

            // Drive A's mode is the low nibble and drive B's is the nibble at bit 16, one bit per
            // mode as Cb_m_operation_SelectedIndexChanged writes it: 0 is index 0, bit k is index
            // k+1. A nibble with more than one bit, or past the end of the list, is ignored.
            int[] bits = { 0, 1, 2, 4, 8 };
            // For example, value 0x00040002 has low nibble 2, at position 2 in bits, and nibble 4
            // at bit 16, at position 3. So A gets index 2 and B gets index 3. A nibble of 3 is not
            // in the array, gives -1 and leaves the list unchanged.
            int opa = Array.IndexOf(bits, value & 0x0F);
            int opb = Array.IndexOf(bits, (value >> 16) & 0x0F);

            if (opa >= 0 && opa < cb_ma_operation.Items.Count)
            {
                if (!cb_ma_operation.Focused) cb_ma_operation.SelectedIndex = opa;
            }

            if (opb >= 0 && opb < cb_mb_operation.Items.Count)
            {
                if (!cb_mb_operation.Focused) cb_mb_operation.SelectedIndex = opb;
            }
        }

        /// <summary>
        /// Decides whether the selected device runs as LoRa scan master and lays out the device
        /// panel to match. A device is master when parameter 37 contains "49A" or "57A", no LoRa
        /// list entry is selected, and parameter 218 equals "1". A master gets scanMode 1, a tree
        /// shrunk to 36 pixels and the doubled list shown. Every other case gives scanMode 0 and
        /// the full 605-pixel tree.
        /// </summary>
        private void Update_scan_positioners()
        {
            int treeHeight = 605;
            bool showDoubledList = false;
            scanMode = 0;
            int master = 0;

            if (tdevices.SelectedNode != null)
            {
                if ((SelectedDevice.GetParamByID(37).Value.Contains("49A")
                       || SelectedDevice.GetParamByID(37).Value.Contains("57A")) && (listLora.SelectedIndex < 0))
                {
                    // Any exception while reading parameter 218, for example when the device has
                    // no such parameter, counts as not master.
                    try
                    {
                        if (SelectedDevice.GetParamByID(218).Value == "1")
                        {
                            scanMaster_rb.Checked = true;
                            treeHeight = 36;
                            showDoubledList = true;
                            scanMode = 1;
                            master = 1;
                            loraMasterSeen = true;
                        }
                        else
                            scanMaster_rb.Checked = false;
                    }
                    catch
                    {
                        scanMaster_rb.Checked = false;
                    }
                }
                else
                    scanMaster_rb.Checked = false;
            }
            else
                scanMaster_rb.Checked = false;

            // Called on every pass, so leaving master mode also clears the LoRa lists and routing
            // fields through Update_master.
            Update_master(master);
            tdevices.Height = treeHeight;
            listLoraDoubled.Visible = showDoubledList;

            // Without the doubled list, the scan choice falls back to scanNone_rb.
            if (!showDoubledList)
                scanNone_rb.Checked = true;

            // Parameter 227 is sent only when the mode differs from the last call, or when
            // scanModePrev is -1. A node must be selected and no LoRa entry selected. scanModePrev
            // is updated on every call, so repeated polls with the same mode send nothing.
            if (tdevices.SelectedNode != null && ((scanMode != scanModePrev) || scanModePrev == -1)
                 && listLora.SelectedIndex < 0)
            {
                // For boards with these ids, the tab at index 4 is also brought to the front when
                // the mode is sent.
                if (SelectedDevice.GetParamByID(37).Value.Contains("49A")
                   || SelectedDevice.GetParamByID(37).Value.Contains("57A"))
                   tabControl1.SelectTab(4);

                SelectedDevice.TXUpdateField(227, scanMode.ToString());
            }

            scanModePrev = scanMode;
        }

        /// <summary>
        /// Same range and focus rules as the speed lists, with the device value used directly as
        /// the index.
        /// </summary>
        private void Update_lora_power(int value)
        {
            if (value < 0 || value >= cb_lora_power.Items.Count) return;
            if (!cb_lora_power.Focused) cb_lora_power.SelectedIndex = value;
        }

        /// <summary>
        /// Accepts only bandwidth values 6 to 9; anything else leaves both lists untouched.
        /// </summary>
        private void Update_lora_bw_datarate(int value)
        {
            if (value < 6 || value > 9) return;

            // The bandwidth list runs in reverse order: 9 gives index 0 and 6 gives index 3.
            if (!cb_lora_bw.Focused) cb_lora_bw.SelectedIndex = 9 - value;

            // The factor in var216 starts at 7, so 7 selects the first data-rate item. This needs
            // the list from Reload_lora_datarate to already be filled.
            int dr = Int32.Parse(var216.Text) - 7;
            // With var216 at 9, for example, the third item is selected.
            if (!cb_lora_datarate.Focused) cb_lora_datarate.SelectedIndex = dr;
        }

        /// <summary>
        /// Fills the data-rate list with the four choices for the given bandwidth value, highest
        /// first. Each lower bandwidth halves the numbers, for example 21.875 at 9, 10.938 at 8,
        /// 5.469 at 7 and 2.734 at 6. Other values leave the list empty. Position k matches a
        /// var216 factor of 7 plus k, as Update_lora_bw_datarate expects.
        /// </summary>
        private void Reload_lora_datarate(int bandwidth)
        {
            cb_lora_datarate.Items.Clear();

            switch (bandwidth)
            {
                case 9:
                    cb_lora_datarate.Items.Add("21.875");
                    cb_lora_datarate.Items.Add("12.500");
                    cb_lora_datarate.Items.Add("7.031");
                    cb_lora_datarate.Items.Add("3.906");
                    break;
                case 8:
                    cb_lora_datarate.Items.Add("10.938");
                    cb_lora_datarate.Items.Add("6.250");
                    cb_lora_datarate.Items.Add("3.516");
                    cb_lora_datarate.Items.Add("1.953");
                    break;
                case 7:
                    cb_lora_datarate.Items.Add("5.469");
                    cb_lora_datarate.Items.Add("3.125");
                    cb_lora_datarate.Items.Add("1.758");
                    cb_lora_datarate.Items.Add("0.977");
                    break;
                case 6:
                    cb_lora_datarate.Items.Add("2.734");
                    cb_lora_datarate.Items.Add("1.563");
                    cb_lora_datarate.Items.Add("0.879");
                    cb_lora_datarate.Items.Add("0.488");
                    break;
            }
        }

        /// <summary>
        /// The baud rate is matched against the list as thousands with three decimals in English
        /// format, so 9600 looks for "9.600" and 115200 for "115.200". A rate not in the list makes
        /// IndexOf return -1, which clears the selection.
        /// </summary>
        private void Update_lora_rs485br(int baudrate)
        {
            if (!cb_lora_rs485br.Focused)
                cb_lora_rs485br.SelectedIndex = cb_lora_rs485br.Items.IndexOf((baudrate / 1000d).ToString("0.000", CultureInfo.CreateSpecificCulture("en")));
        }

        /// <summary>
        /// Maps the hall voltage option to list positions: 5 to 1, 12 to 2, 20 to 3, and any other
        /// value, including 0, to position 0. The list is skipped while it has focus.
        /// </summary>
        private void Update_hall_voltage(int hvOpt, ComboBox comboBox)
        {
            if (!comboBox.Focused)
            {
                switch (hvOpt)
                {
                    case 5:
                        comboBox.SelectedIndex = 1;
                        break;
                    case 12:
                        comboBox.SelectedIndex = 2;
                        break;
                    case 20:
                        comboBox.SelectedIndex = 3;
                        break;
                    default:
                        comboBox.SelectedIndex = 0;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies bits 0 to 7 of states to opt_1 to opt_8, bit i to opt_(i+1). It then chooses the
        /// cbFlag5 and cbFlag61 captions from the new option states, with the same priority as
        /// LanguageChange.
        /// </summary>
        private void Update_opt_fields(int states)
        {
            bool st;

            for (int i = 0; i < 8; i++)
            {
                if ((states & (1 << i)) == (1 << i)) st = true;
                else st = false;

                Control[] c = this.Controls.Find("opt_" + (i + 1).ToString(), true);
                if (c != null && c.Length > 0)
                    ((CheckBox)c[0]).Checked = st;

                // This runs on every pass of the loop; only the last pass, after all eight boxes
                // are set, gives the final captions.
                if (opt_7.Checked) cbFlag5.Text = res_man.GetString("opt_opt_ref_input", cul);
                else if (opt_8.Checked) cbFlag5.Text = res_man.GetString("opt_goto_wind_input", cul);
                else if (opt_5.Checked) cbFlag5.Text = res_man.GetString("opt_top_ssnow_in", cul);
                else cbFlag5.Text = res_man.GetString("fl_b_end_swich_pressed_h", cul);

                if (opt_6.Checked) cbFlag61.Text = res_man.GetString("opt_opt_stop_clear_in", cul);
                else if (opt_4.Checked) cbFlag61.Text = res_man.GetString("opt_top_swind_in", cul);
                else cbFlag61.Text = res_man.GetString("fl_a_end_swich_pressed_h", cul);
            }
        }

        /// <summary>
        /// Any nonzero value checks cb_dst and zero clears it; the control is found by name on each
        /// call.
        /// </summary>
        private void Update_system_states(int value)
        {
            bool st;
            
            if (value != 0) st = true;
            else st = false;

            Control[] c = this.Controls.Find("cb_dst", true);
            if (c != null && c.Length > 0)
                ((CheckBox)c[0]).Checked = st;
        }
	
	
	/// <summary>
	/// Same rule as Update_system_states, applied to cb_ov_occ.
	/// </summary>
	private void Update_overvoltage_states(int value)  // Update cb_ov_occ
	 {
	    bool st;
            
            if (value != 0) st = true;
            else st = false;

            Control[] c = this.Controls.Find("cb_ov_occ", true);
            if (c != null && c.Length > 0)
                ((CheckBox)c[0]).Checked = st;
			
	 }

        /// <summary>
        /// Shows motor fault texts for drives A and B. The value 0xFF means no fault on either
        /// drive and paints both labels green. Otherwise each set bit writes its text and a salmon
        /// colour, tested in the order shown, so a later bit overwrites an earlier one on the same
        /// label. For example, 0x00108000 shows the reversed-hall text on A, not the end switch
        /// text. With no tested bit set, the labels keep what they showed before.
        /// </summary>
        private void Update_motor_exstates(int states)
        {
            if (states == 0xFF)
            {
                mA_err.Text=res_man.GetString("pos_err_none", cul);
                mB_err.Text=res_man.GetString("pos_err_none", cul);

                mA_err.BackColor = Color.GreenYellow;
                mB_err.BackColor = Color.GreenYellow;
            }
            else
            {
                if((states & 0x00100000) == 0x00100000)//endswitch fault detected on driver A
                {
                    mA_err.Text=res_man.GetString("pos_err_endswitch", cul);
                    mA_err.BackColor = Color.Salmon;
                }

                if((states & 0x00080000) == 0x00080000)//endswitch fault detected on driver B
                {
                    mB_err.Text=res_man.GetString("pos_err_endswitch", cul);
                    mB_err.BackColor = Color.Salmon;
                }

                if((states & 0x00010000) == 0x00010000)//halls are shorted
                {
                    mA_err.Text=res_man.GetString("fl_hall_short", cul);
                    mB_err.Text=res_man.GetString("fl_hall_short", cul);

                    mA_err.BackColor = Color.Salmon;
                    mB_err.BackColor = Color.Salmon;
                }

                // Bits 0x8000 and 0x4000 flag reversed halls on A and on B. They are tested last,
                // so their text wins over the other faults.
                if((states & 0x00008000) == 0x00008000)
                {
                    mA_err.Text=res_man.GetString("fl_hall_reversed", cul);
                    mA_err.BackColor = Color.Salmon;
                }

                if((states & 0x00004000) == 0x00004000)
                {
                    mB_err.Text=res_man.GetString("fl_hall_reversed", cul);
                    mB_err.BackColor = Color.Salmon;
                }
            }
        }
        #endregion	
    }
}
