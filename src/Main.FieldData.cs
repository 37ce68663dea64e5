/*
 * Turns parameter values reported by SelectedDevice into form state, and sends some form settings
 * back to the device. UpdateFieldData walks the device's parameters, and for each dirty one (or
 * every one when forced) it either hands bit-packed values to decoders such as
 * Update_motor_states, or copies the raw value into the control named "var" plus the parameter ID.
 * Speed parameter 204 feeds MotorSpeedAverage, which collects samples while a motor moves and
 * writes one log row when the speed falls to zero or below. TimeZoneSet runs at the start of each
 * UpdateFieldData pass. The Send methods pack checkboxes into bitmasks and push them with
 * TXUpdateField.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Globalization;

namespace AlvoVik
{
    public partial class Main : System.Windows.Forms.Form
    {

        /// <summary>
        /// Decodes a status bitmask into error text and colours for positioner A (mA_err) and
        /// positioner B (mB_err), plus status labels and flag checkboxes. Each later matching check
        /// overwrites the label text, so when several warnings apply, the last one checked is
        /// shown. Some bits mean different things depending on the first three characters of
        /// parameter 37. A label is reset to green "none" only when no error or warning was found
        /// and it does not already show the end-switch text.
        /// </summary>
        private void Update_motor_states(int states)
        {
            /* positioner A */
            bool positionerError = false;
            // positionerError marks the salmon-coloured hard errors and inputError the orange
            // warnings. Either one stops the reset to "none" at the end of each positioner block.
            bool inputError = false;

            // If parameter 37 cannot be read or holds fewer than 3 characters, Remove(3) throws,
            // the catch swallows it, and deviceName stays empty. No device-specific branch below
            // then matches.
            string deviceName = "";
            try
            { deviceName = SelectedDevice.GetParamByID(37).Value.Remove(3); } //first 3 chars of name
            catch { }

            // Bits 0 to 3 are A's errors, and the break keeps only the lowest set bit. Example:
            // states = 0b0110 sets bits 1 and 2, so the loop stops at i = 1 and shows the hall
            // error.
            for (int i = 0; i < 4; i++)
            {
                if ((states & (1 << i)) == (1 << i))
                {
                    switch (i)
                    {
                        case 0: mA_err.Text = res_man.GetString("pos_err_overcurrent", cul); break;
                        case 1: mA_err.Text = res_man.GetString("pos_err_hall", cul); break;
                        case 2: mA_err.Text = res_man.GetString("pos_err_ref_too_long", cul); break;
                        case 3: mA_err.Text = res_man.GetString("pos_err_cable", cul); break;
                    }

                    positionerError = true;
                    mA_err.BackColor = Color.Salmon;
                    break;
                }
            }

            // For devices outside the listed names, bit 24 alone is A's end-switch warning. The
            // listed names are handled through the position-based checks that follow.
            if ((states & (1 << 24)) == (1 << 24) &&
                 deviceName != "30F" && deviceName != "29G" && deviceName != "36F" && deviceName != "49A" && deviceName != "57A" && deviceName != " ")
            {
                mA_err.Text = res_man.GetString("fl_end_swich_pressed_w", cul);
                inputError = true;
                mA_err.BackColor = Color.Orange;
            }

            // For these names, A's end-switch warning needs both a set bit and a position check
            // against parameter 45.
            if (deviceName == "30F" || deviceName == "29G" || deviceName == "36F")
            {
                if ((states & (1 << 19)) == (1 << 19)) //LS1_EN
                {
                    double pos_M1 = 0;
                    try
                    {
                        // The value is parsed with the "en" culture, so a dot is the decimal
                        // separator. If parsing fails, pos_M1 stays 0 and no warning is raised.
                        // Example: bit 19 set and a position of "-2.5" gives 2.5, which is 1 or
                        // more, so the warning shows.
                        pos_M1 = Math.Abs(Convert.ToDouble(SelectedDevice.GetParamByID(45).Value, CultureInfo.CreateSpecificCulture("en")));
                    }
                    catch { }

                    if (pos_M1 >= 1)
                    {
                        mA_err.Text = res_man.GetString("fl_end_swich_pressed_w", cul);
                        inputError = true;
                        mA_err.BackColor = Color.Orange;
                    }
                }

                // Bit 20 is ignored while opt_4 or opt_6 is checked.
                if ((states & (1 << 20)) == (1 << 20) && (!opt_4.Checked && !opt_6.Checked)) //LS2_EN
                {
                    try
                    {
                        double pos_M1 = 0;
                        double LSB_M1 = 0;
                        double LST_M1 = 0;
                        // If any one of the three parameters fails to parse, the catch skips the
                        // whole comparison and no warning is raised.
                        pos_M1 = Convert.ToDouble(SelectedDevice.GetParamByID(45).Value, CultureInfo.CreateSpecificCulture("en"));
                        LST_M1 = Convert.ToDouble(SelectedDevice.GetParamByID(46).Value, CultureInfo.CreateSpecificCulture("en"));
                        LSB_M1 = Convert.ToDouble(SelectedDevice.GetParamByID(79).Value, CultureInfo.CreateSpecificCulture("en"));

                        // This warns only when the position is 1 or more away from both the bottom
                        // limit (79) and the top limit (46). Example: pos 10, LSB 0, LST 10 does not
                        // warn, because the position equals the top limit.
                        if ((Math.Abs(LSB_M1 - pos_M1) >= 1) && (Math.Abs(LST_M1 - pos_M1) >= 1))
                        {
                            mA_err.Text = res_man.GetString("fl_end_swich_pressed_w", cul);
                            inputError = true;
                            mA_err.BackColor = Color.Orange;
                        }
                    }
                    catch { }
                }
            }
            // Bit 25 means undervoltage only for the names listed here. For other devices, this
            // bit is used as B's end-switch warning further down.
            if ((states & (1 << 25)) == (1 << 25) && (deviceName == "36F" || deviceName == "29F" || deviceName == "29G"))
            {
                mA_err.Text = res_man.GetString("fl_undervolt", cul);
                inputError = true;
                mA_err.BackColor = Color.Orange;
            }
            // This check and the one after it have opposite name conditions, so a set bit 26
            // yields exactly one of the two messages: overvoltage for these names, the other
            // warning for every other name.
            if ((states & (1 << 26)) == (1 << 26) && (deviceName == "36F" || deviceName == "29F" || deviceName == "29G"))
            {
                mA_err.Text = res_man.GetString("fl_overvolt", cul);
                inputError = true;
                mA_err.BackColor = Color.Orange;
            }
            if ((states & (1 << 26)) == (1 << 26) &&
                deviceName != "36F" && deviceName != "29F" && deviceName != "29G")
            {
                mA_err.Text = res_man.GetString("fl_ov_occ_w", cul);
                inputError = true;
                mA_err.BackColor = Color.Orange;
            }
            // Bit 29 is checked last for A, so its text replaces any earlier warning.
            if ((states & (1 << 29)) == (1 << 29))
            {
                mA_err.Text = res_man.GetString("fl_rtc_backup", cul);
                inputError = true;
                mA_err.BackColor = Color.Orange;
            }

            // The hall-short text is never written in this method. When it is already on the
            // label, it is treated as an error so the reset below leaves it in place.
            if (mA_err.Text == res_man.GetString("fl_hall_short", cul))
            {
                positionerError = true;
            }

            // Example: states = 0 with an ordinary warning text on the label ends here, turning
            // the label green with the "none" text.
            if (!positionerError && !inputError && mA_err.Text != res_man.GetString("pos_err_endswitch", cul))
            {
                mA_err.BackColor = Color.GreenYellow;
                mA_err.Text = res_man.GetString("pos_err_none", cul);
            }

            // Both flags are cleared so the positioner B checks start fresh.
            positionerError = false;
            inputError = false;


            /* positioner B */
            for (int i = 4; i < 8; i++)
            {
                // Bits 4 to 7 map to the same four errors as A's bits 0 to 3, in the same order.
                // The lowest set bit wins.
                if ((states & (1 << i)) == (1 << i))
                {
                    switch (i)
                    {
                        case 4: mB_err.Text = res_man.GetString("pos_err_overcurrent", cul); break;
                        case 5: mB_err.Text = res_man.GetString("pos_err_hall", cul); break;
                        case 6: mB_err.Text = res_man.GetString("pos_err_ref_too_long", cul); break;
                        case 7: mB_err.Text = res_man.GetString("pos_err_cable", cul); break;
                    }

                    positionerError = true;
                    mB_err.BackColor = Color.Salmon;
                    break;
                }
            }

            // Bit 25 is B's end-switch bit for devices outside the list, in the same way that bit
            // 24 is A's.
            if ((states & (1 << 25)) == (1 << 25) &&
                 deviceName != "30F" && deviceName != "29G" && deviceName != "36F" && deviceName != "49A" && deviceName != "57A" && deviceName != " ")
            {
                mB_err.Text = res_man.GetString("fl_end_swich_pressed_w", cul);
                inputError = true;
                mB_err.BackColor = Color.Orange;
            }

            // Only 30F and 36F get B's position-based end-switch checks. Unlike A, 29G is not
            // included here.
            if (deviceName == "30F" || deviceName == "36F")
            {
                if ((states & (1 << 21)) == (1 << 21)) //LS1_EN
                {
                    double pos_M2 = 0;
                    try
                    {
                        // Parameter 49 is B's position, the counterpart of A's parameter 45. An
                        // absolute value of 1 or more with bit 21 set raises the warning.
                        pos_M2 = Math.Abs(Convert.ToDouble(SelectedDevice.GetParamByID(49).Value, CultureInfo.CreateSpecificCulture("en")));
                    }
                    catch { }

                    if (pos_M2 >= 1)
                    {
                        mB_err.Text = res_man.GetString("fl_end_swich_pressed_w", cul);
                        inputError = true;
                        mB_err.BackColor = Color.Orange;
                    }
                }

                // Bit 22 is ignored while opt_5, opt_7 or opt_8 is checked.
                if ((states & (1 << 22)) == (1 << 22) && (!opt_5.Checked && !opt_7.Checked && !opt_8.Checked)) //LS2_EN
                {
                    try
                    {
                        double pos_M2 = 0;
                        double LSB_M2 = 0;
                        double LST_M2 = 0;
                        pos_M2 = Convert.ToDouble(SelectedDevice.GetParamByID(49).Value, CultureInfo.CreateSpecificCulture("en"));
                        // 50 is the top-limit parameter ID for motor B, paired with bottom limit
                        // 105.
                        LST_M2 = Convert.ToDouble(SelectedDevice.GetParamByID(50).Value, CultureInfo.CreateSpecificCulture("en"));
                        // Any parse failure among the three reads skips the comparison through the
                        // catch, so no warning is raised.
                        LSB_M2 = Convert.ToDouble(SelectedDevice.GetParamByID(105).Value, CultureInfo.CreateSpecificCulture("en"));

                        if ((Math.Abs(LSB_M2 - pos_M2) >= 1) && (Math.Abs(LST_M2 - pos_M2) >= 1))
                        {
                            mB_err.Text = res_man.GetString("fl_end_swich_pressed_w", cul);
                            inputError = true;
                            mB_err.BackColor = Color.Orange;
                        }
                    }
                    catch { }
                }
            }
            // For B, undervoltage and overvoltage apply only to 36F and 29F, a shorter list than
            // A's.
            if ((states & (1 << 25)) == (1 << 25) && (deviceName == "36F" || deviceName == "29F"))
            {
                mB_err.Text = res_man.GetString("fl_undervolt", cul);
                inputError = true;
                mB_err.BackColor = Color.Orange;
            }
            if ((states & (1 << 26)) == (1 << 26) && (deviceName == "36F" || deviceName == "29F"))
            {
                mB_err.Text = res_man.GetString("fl_overvolt", cul);
                inputError = true;
                mB_err.BackColor = Color.Orange;
            }
            // This complements the previous condition, so with bit 26 set, every device other than
            // 36F and 29F gets the other warning on B.
            if ((states & (1 << 26)) == (1 << 26) &&
                deviceName != "36F" && deviceName != "29F")
            {
                mB_err.Text = res_man.GetString("fl_ov_occ_w", cul);
                inputError = true;
                mB_err.BackColor = Color.Orange;
            }
            // Bit 30 is checked last for B, so its text wins over earlier B warnings.
            if ((states & (1 << 30)) == (1 << 30))
            {
                mB_err.Text = res_man.GetString("fl_rtc_backup", cul);
                inputError = true;
                mB_err.BackColor = Color.Orange;
            }

            // A hall-short text already on mB_err is kept, just as it is for A.
            if (mB_err.Text == res_man.GetString("fl_hall_short", cul))
            {
                positionerError = true;
            }

            if (!positionerError && !inputError && mB_err.Text != res_man.GetString("pos_err_endswitch", cul))
            {
                mB_err.BackColor = Color.GreenYellow;
                mB_err.Text = res_man.GetString("pos_err_none", cul);
            }


            // Bits 8, 9 and 10 drive cbFlag1, cbFlag2 and cbFlag3 directly. Each is set when its
            // bit is 1 and cleared when it is 0.
            if ((states & (1 << 8)) == (1 << 8)) cbFlag1.Checked = true;
            else cbFlag1.Checked = false;

            if ((states & (1 << 9)) == (1 << 9)) cbFlag2.Checked = true;
            else cbFlag2.Checked = false;

            if ((states & (1 << 10)) == (1 << 10)) cbFlag3.Checked = true;
            else cbFlag3.Checked = false;

            // A's motion status uses a fixed order: bit 11, then bit 13, then bit 12, otherwise
            // idle. Example: with bits 12 and 13 both set, the label shows the reference status,
            // not the move-in status.
            if ((states & (1 << 11)) == (1 << 11)) mA_stat.Text = res_man.GetString("pos_stat_move_out", cul);
            else if ((states & (1 << 13)) == (1 << 13)) mA_stat.Text = res_man.GetString("pos_stat_ref", cul);
            else if ((states & (1 << 12)) == (1 << 12)) mA_stat.Text = res_man.GetString("pos_stat_move_in", cul);
            else mA_stat.Text = res_man.GetString("pos_stat_idle", cul);
            
            if ((states & (1 << 14)) == (1 << 14)) cbFlag4.Checked = true;
            else cbFlag4.Checked = false;

            // B's motion status uses bits 15, 17 and 16 in the same order of priority as A's.
            if ((states & (1 << 15)) == (1 << 15)) mB_stat.Text = res_man.GetString("pos_stat_move_out", cul);
            else if ((states & (1 << 17)) == (1 << 17)) mB_stat.Text = res_man.GetString("pos_stat_ref", cul);
            else if ((states & (1 << 16)) == (1 << 16)) mB_stat.Text = res_man.GetString("pos_stat_move_in", cul);
            else mB_stat.Text = res_man.GetString("pos_stat_idle", cul);
            
            // For these device names, cbFlag5, cbFlag9 and cbFlag10 read bits 22, 23 and 24. For
            // all others, they read bits 18, 22 and 23. As a result, bit 22 feeds cbFlag9 on some
            // devices and cbFlag5 on others.
            if (deviceName == "36F" || deviceName == "30F" || deviceName == "29F" || deviceName == "29G")
            {
                if ((states & (1 << 22)) == (1 << 22)) cbFlag5.Checked = true;
                else cbFlag5.Checked = false;

                if ((states & (1 << 23)) == (1 << 23)) cbFlag9.Checked = true;
                else cbFlag9.Checked = false;

                if ((states & (1 << 24)) == (1 << 24)) cbFlag10.Checked = true;
                else cbFlag10.Checked = false;
            }
            else
            {
                if ((states & (1 << 18)) == (1 << 18)) cbFlag5.Checked = true;
                else cbFlag5.Checked = false;

                if ((states & (1 << 22)) == (1 << 22)) cbFlag9.Checked = true;
                else cbFlag9.Checked = false;

                if ((states & (1 << 23)) == (1 << 23)) cbFlag10.Checked = true;
                else cbFlag10.Checked = false;
            }

            // Bits 19, 20 and 21 always map to cbFlag6, cbFlag61 and cbFlag8, whatever the device
            // name. These are the same bits read as end-switch enables above.
            if ((states & (1 << 19)) == (1 << 19)) cbFlag6.Checked = true;
            else cbFlag6.Checked = false;

            if ((states & (1 << 20)) == (1 << 20)) cbFlag61.Checked = true;
            else cbFlag61.Checked = false;

            if ((states & (1 << 21)) == (1 << 21)) cbFlag8.Checked = true;
            else cbFlag8.Checked = false;
        }

        /// <summary>
        /// Blanks every var control and resets each decoder with its neutral input, so the form
        /// shows no device data. Resetting the stored firmware value also lets TriggerFwCheck run
        /// again for the next device.
        /// </summary>
        private void ClearFieldData()
        {
            // Only the names var1 to var299 are cleared. A control numbered 300 or higher keeps
            // its text.
            for (int i = 1; i < 300; i++)
            {
                // Searching child controls finds var controls nested in panels or tabs. Only the
                // first match is cleared.
                Control[] cntrl = this.Controls.Find("var" + i.ToString(), true);
                if ((cntrl != null) && (cntrl.Length != 0))
                {
                    if (cntrl[0] is TextBox) ((TextBox)cntrl[0]).Text = "";
                    else if (cntrl[0] is Label) ((Label)cntrl[0]).Text = "";
                }
            }
            Update_opt_fields(0);
            Update_cbopt_fields(0);
            Update_normally_close_endswitch(0);
            Update_system_states(0);
            // With states = 0, both error labels go green with the "none" text unless they hold
            // the end-switch or hall-short text.
            Update_motor_states(0);
            // 0xff is the extended-state "no error" value.
            Update_motor_exstates(0xff);
            // Clearing _fwCheckedValue matters because TriggerFwCheck returns early when the value
            // is unchanged.
            lb_new_fw.Visible = false; _fwCheckedValue = null;
        }

        /// <summary>
        /// Appends one tab-separated row to the speed log at SPEED_PATH. The header row is written
        /// only when the file does not exist yet. Any write error shows a message box, and the
        /// finally block closes the writer in both cases.
        /// </summary>
        private void LogToFileSpeed(string data)
        {
            StreamWriter writer = null;
            try
            {
                if (!File.Exists(SPEED_PATH))
                {
                    writer = new StreamWriter(SPEED_PATH);
                    // The header columns must match the field order of the row built in
                    // MotorSpeedAverage: voltage, current, weight, motor and direction, then the
                    // two speed values.
                    writer.WriteLine("U[V]\tI[A]\tW[Kg]\tM-move\tS[/min]\tS[mm or °/s]");
                }
                else
                {
                    writer = new StreamWriter(SPEED_PATH, true);
                }

                // The data is written as given, with no check on its format.
                writer.WriteLine(data);
            }
            catch (Exception)
            {
                MessageBox.Show("Error writing motor speed data!", "Error", MessageBoxButtons.OK);
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Averages motor speed, voltage and current over a run of positive speed samples, using
        /// fields that persist between calls: the sample arrays, sampleIndex, speedMPrev,
        /// motorTestLast, speedLogPending and the previous positions. A speed of zero or below ends
        /// the run, writes at most one log row, and clears the arrays for the next run.
        /// </summary>
        private void MotorSpeedAverage(float speedM)
        {
            if (speedM > 0)
            {
                // detect increase/decrease - 10% changes -> restart values gathering
                if ((speedMPrev != 0) && ((speedMPrev < (speedM * 0.9))))
                {
                    // Example: speedMPrev = 100 and speedM = 120 gives 100 < 108, so a rise of
                    // more than 10% restarts collection at slot 0. The new speed is kept only as
                    // the reference value and is not stored as a sample.
                    speedMPrev = speedM;
                    sampleIndex = 0;
                }
                else if ((speedMPrev != 0) && ((speedMPrev * 0.9) > speedM))
                {
                    // do nothing - there was glitch! Maybe not so reliable it the glitch was data lost
                }
                else
                {
                    // add data to table
                    speedMPrev = speedM;
                    // If a field fails to parse, sampleIndex is not advanced and the sample is dropped.
                    // speedMArray may already hold the new speed at that slot, though.
                    try
                    {
                        // The speed is written before the voltage is parsed, so a failed parse
                        // leaves this speed in its slot while sampleIndex stays the same.
                        speedMArray[sampleIndex] = speedM;
                        voltageArray[sampleIndex] = float.Parse(var39.Text, System.Globalization.CultureInfo.InvariantCulture);

                        // Current is stored only once motorTestLast names a motor (1 or 2 for A, 3
                        // or 4 for B). Until then, the current slot stays 0 and is left out of the
                        // current average.
                        if ((motorTestLast == 1) || (motorTestLast == 2))
                            currentArray[sampleIndex] = float.Parse(var47.Text, System.Globalization.CultureInfo.InvariantCulture);
                        else if ((motorTestLast == 3) || (motorTestLast == 4))
                            currentArray[sampleIndex] = float.Parse(var51.Text, System.Globalization.CultureInfo.InvariantCulture);

                        sampleIndex++;
                    }
                    catch
                    {
                    }

                    // calculate average
                    float speedAvgTmp = 0;
                    float voltageAvgTmp = 0;
                    float currentAvgTmp = 0f;
                    float noCurrentSamples = 0f;

                    // Slots are filled from 0 and unused slots hold 0, so the loop stops at the
                    // first zero speed. noMeasures ends up as the count of leading filled slots.
                    for (int i = 0; i < MAX_MEASURE; i++)
                    {
                        if (speedMArray[i] == 0) break;

                        noMeasures = i + 1;
                        speedAvgTmp += speedMArray[i];
                        voltageAvgTmp += voltageArray[i];

                        // Only positive currents count, so the current average is divided by its
                        // own sample count, not by noMeasures.
                        if (currentArray[i] > 0f)
                        {
                            currentAvgTmp += currentArray[i];
                            noCurrentSamples += 1;
                        }
                    }

                    // The flag is set on every pass that reaches the averaging step. The stop
                    // branch then writes one row.
                    speedLogPending = true;

                    // The averages and displays update only after at least two samples in the
                    // current fill.
                    if ((sampleIndex > 1) && (noMeasures > 0))
                    {
                        float speedAvgRotTmp = speedAvgTmp / noMeasures;
                        speedAvg = (float)Math.Round(speedAvgRotTmp, 1);
                        //mm/min or °/s:
                        speedAvgRotTmp = 4 * speedAvgRotTmp / float.Parse(var78.Text, System.Globalization.CultureInfo.InvariantCulture) / 60;
                        // Example: an average of 120 with var78 = 2 gives 4 × 120 / 2 / 60 = 4.
                        // The result is rounded to 4 decimal places.
                        speedAvgUnit = (float)Math.Round(speedAvgRotTmp, 4);
                        voltageAvg = (float)Math.Round(voltageAvgTmp / noMeasures, 2);

                        // If no positive current was sampled, currentAvg keeps its value from an
                        // earlier run.
                        if (noCurrentSamples > 0f)
                            currentAvg = (float)Math.Round(currentAvgTmp / noCurrentSamples, 4);

                        // The direction comes from the change in var45 (motor A) or var49 (motor
                        // B) since the previous pass. A is checked first, so B is considered only
                        // when A's position is unchanged. motorTestLast records 1 for A out, 2 for
                        // A in, 3 for B out and 4 for B in.
                        if (float.Parse(var45.Text, System.Globalization.CultureInfo.InvariantCulture) != posMAprev)   // movement on motor A
                        {
                            if (float.Parse(var45.Text, System.Globalization.CultureInfo.InvariantCulture) > posMAprev)
                            {
                                motorTestLast = 1;

                                lb_speed_avg_out.Text = res_man.GetString("lb_speed_avg_outA", cul);
                                var204_avg_out.Text = speedAvg.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                var204_avg_out_unit.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####}", speedAvgUnit);
                            }
                            else if (float.Parse(var45.Text, System.Globalization.CultureInfo.InvariantCulture) < posMAprev)
                            {
                                motorTestLast = 2;

                                lb_speed_avg_in.Text = res_man.GetString("lb_speed_avg_inA", cul);
                                var204_avg_in.Text = speedAvg.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                var204_avg_in_unit.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####}", speedAvgUnit);
                            }
                        }
                        else if (float.Parse(var49.Text, System.Globalization.CultureInfo.InvariantCulture) != posMBprev)     // movement on motor B
                        {
                            if (float.Parse(var49.Text, System.Globalization.CultureInfo.InvariantCulture) > posMBprev)
                            {
                                motorTestLast = 3;
                                lb_speed_avg_out.Text = res_man.GetString("lb_speed_avg_outB", cul);
                                var204_avg_out.Text = speedAvg.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                var204_avg_out_unit.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####}", speedAvgUnit);
                            }
                            else if (float.Parse(var49.Text, System.Globalization.CultureInfo.InvariantCulture) < posMBprev)
                            {
                                motorTestLast = 4;
                                lb_speed_avg_in.Text = res_man.GetString("lb_speed_avg_inB", cul);
                                var204_avg_in.Text = speedAvg.ToString(System.Globalization.CultureInfo.InvariantCulture);
                                var204_avg_in_unit.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####}", speedAvgUnit);
                            }
                        }
                    }

                    // remember previous motor position
                    posMAprev = float.Parse(var45.Text, System.Globalization.CultureInfo.InvariantCulture);
                    // The positions are stored on every pass, so each direction test compares
                    // against the previous sample, not against the start of the run.
                    posMBprev = float.Parse(var49.Text, System.Globalization.CultureInfo.InvariantCulture);

                    // When all MAX_MEASURE slots are full, writing wraps to slot 0 and overwrites
                    // the oldest samples. The averaging loop still reads every non-zero slot.
                    if (sampleIndex == MAX_MEASURE)    // row full of samples -> restart from start
                    {
                        sampleIndex = 0;
                    }
                }
            }
            else
            {
                // The speedLogPending flag makes sure only one row is written per move, on the
                // first non-positive speed after sampling.
                if (speedLogPending)
                {
                    // write the averages to the speed logs
                    if ((sampleIndex > 0) && (motorTestLast > 0))
                    {
                        // The row is written only if samples exist and a direction was found.
                        // Otherwise speedLogPending stays set, while sampleIndex is reset below.
                        string motorName = "";
                        switch (motorTestLast)
                        {
                            case 1: motorName = "MA-out"; break;
                            case 2: motorName = "MA-in"; break;
                            case 3: motorName = "MB-out"; break;
                            case 4: motorName = "MB-in"; break;
                        }

                        // Rounds the typed weight to 2 places and writes it back, so the logged
                        // value and the field match. An empty or non-numeric weight is logged as 0.
                        float weight;
                        // If TryParse fails, weight is set to 0. That 0 is logged and written back
                        // into the field.
                        float.TryParse(tb_speed_weight.Text, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out weight);
                        weight = (float)Math.Round(weight, 2);
                        tb_speed_weight.Text = string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", weight);

                        //write data to file
                        LogToFileSpeed(string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", voltageAvg) + "\t" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####}", currentAvg) + "\t" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.##}", weight) + "\t" + motorName + "\t" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.#}", speedAvg) + "\t" + string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:0.####}", speedAvgUnit));

                        //reset the values
                        speedLogPending = false;
                        // Clearing motorTestLast makes the next run detect its direction again
                        // before current samples are stored.
                        motorTestLast = 0;

                        // open xls file and write the data
                        try
                        {
                            // Errors from the spreadsheet log are ignored. By this point the text
                            // log row has already been written.
                            LogToFileSpeedXls(voltageAvg, currentAvg, weight, motorName, speedAvg, speedAvgUnit);
                        }
                        catch
                        { }
                    }
                }

                /* reset speed array values */
                sampleIndex = 0;
                // New zero-filled arrays ensure the averaging loop of the next run sees only that
                // run's samples.
                speedMArray = new float[MAX_MEASURE];
                voltageArray = new float[MAX_MEASURE];
                currentArray = new float[MAX_MEASURE];
                // With speedMPrev at 0, the first sample of the next run skips both 10% tests and
                // is stored directly.
                speedMPrev = 0;
            }
        }

        /// <summary>
        /// Copies device parameters into the form. For each parameter that is dirty, or for every
        /// parameter when force is true, certain IDs are decoded by dedicated helpers. Each of
        /// those sits in a try, so an unparsable value leaves its controls unchanged. Every other
        /// ID has its raw value written into the control named "var" plus the ID. Dirty flags are
        /// not cleared here.
        /// </summary>
        private void UpdateFieldData(bool force)
        {
            if (SelectedDevice != null)
            {
                // Called once per pass. TimeZoneSet does real work only on every 100th call.
                TimeZoneSet();
                Param_Field p;
                for (int x = 0; x < SelectedDevice.ParmCnt; x++)
                {
                    p = SelectedDevice.GetParamByIndex(x);
                    if (p != null)
                    {
                        // When force is true, every parameter is processed, whatever its Dirty
                        // flag.
                        if (p.Dirty | force)
                        {
                            if (p.ID == 86)
                            {
                                try
                                {
                                    int tmpD = Convert.ToInt32(p.Value);
                                    // The same parameter 86 value feeds both the option checkboxes
                                    // and the tilt sensor selection.
                                    Update_cbopt_fields(tmpD);
                                    Update_tilt_sensor_selection(tmpD);
                                }
                                catch { }
                            }
                            else if (p.ID == 91)
                            {
                                try
                                {
                                    Update_opt_fields(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 136)
                            {
                                try
                                {
                                    Update_motor_states(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 244)
                            {
                                try
                                {
                                    Update_motor_exstates(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 180)
                            {
                                try
                                {
                                    Update_system_states(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 187)
                            {
                                try
                                {
                                    Update_speeda(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 188)
                            {
                                try
                                {
                                    Update_speedb(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 194)
                            {
                                try
                                {
                                    Update_normally_close_endswitch(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 195)
                            {
                                try
                                {
                                    int tmpD = Convert.ToInt32(p.Value);
                                    // The low 6 bits hold A's hall voltage setting and bit 7
                                    // drives pw_save_opt. Example: 133 (0x85) gives a hall voltage
                                    // of 5 with pw_save_opt checked.
                                    Update_hall_voltage(tmpD & 0x3f, cb_ma_hv);
                                    if ((tmpD & (1 << 7)) == (1 << 7))
                                    {
                                        pw_save_opt.Checked = true;
                                    }
                                    else
                                    {
                                        pw_save_opt.Checked = false;
                                    }
                                }
                                catch { }
                            }
                            else if (p.ID == 196)
                            {
                                try
                                {
                                    int tmpD = Convert.ToInt32(p.Value);
                                    // B's value is passed whole, with no masking, unlike A's.
                                    Update_hall_voltage(tmpD, cb_mb_hv);
                                }
                                catch { }
                            }
                            else if (p.ID == 215)    //rf power
                            {
                                try
                                {
                                    Update_lora_power(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 217)     //lora bw datarate sf crc
                            {
                                try
                                {
                                    Update_lora_bw_datarate(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 240)    //reason for red flag
                            {
                                try
                                {
                                    int tmpD = Convert.ToInt32(p.Value);
                                    // A value above 65000 hides the label. A value of 0 shows the
                                    // expired text, and any other value shows the hours left, e.g.
                                    // 12 gives "will expire in 12 hours". When the label text is
                                    // "hide", it is blanked once without changing its visibility.
                                    if (tmpD <= 65000)
                                    {
                                        
                                        if (label55.Text == "hide")
                                        {
                                            label55.Text = ""; 
                                        }
                                        else if (tmpD == 0)
                                        {
                                            label55.Text = "Your trial licence has expired";
                                            label55.Visible = true;
                                        }
                                        else
                                        {
                                            label55.Text = "Your trial licence will expire in " + tmpD.ToString() + " hours";
                                            label55.Visible = true;
                                        } 
                                    }
                                    else
                                    {
                                        label55.Visible = false;
                                    }
                                }
                                catch { }
                            }
                            else if (p.ID == 197)  /* analog input voltage */
                            {
                                try
                                {
                                    // The parse only checks that the value is numeric. If it
                                    // fails, var197 keeps its old text.
                                    double tmpD = Convert.ToDouble(p.Value);
                                    var197.Text = p.Value;
                                }
                                catch { }
                            }
                            else if (p.ID == 219)   //bind device
                            {
                                try
                                {
                                    Update_bind(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 241)   //communication module type
                            {
                                try
                                {
                                    int tmpD = Convert.ToInt32(p.Value);
                                    // The value indexes this table, so 0 to 3 are shown and any
                                    // other value leaves var241 unchanged.
                                    string[] moduleValues = { "none", "RA01", "E220 433MHz", "E220 900MHz"};
                                    if (tmpD >= 0 && tmpD < moduleValues.Length)
                                        var241.Text = "Module: " + moduleValues[tmpD];
                                }
                                catch { }
                            }
                            else if (p.ID == 245)   //calibration interval
                            {
                                try
                                {
                                     int tmpD = Convert.ToInt32(p.Value);
                                     // Bit 7 and above give the enabled flag, and the low 7 bits
                                     // give an interval of 0 to 127. Example: 138 (0x8A) gives
                                     // enabled 1 and interval 10. The field is not overwritten
                                     // while it has focus. If the user has typed a non-number,
                                     // int.Parse throws and the button update is skipped.
                                     int calibrationEnabled = tmpD >> 7;
                                     if (!calibration_Interval_field.Focused)
                                     {
                                         calibration_Interval_field.Text = Convert.ToString(tmpD & 127);
                                     }
                                    int calibrationInterval = int.Parse(calibration_Interval_field.Text);
                                    Update_calibration_Button(calibrationEnabled);
                                }
                                catch { }
                            }
                            else if (p.ID == 221)   //list values
                            {
                                try
                                {
                                    // The 48 slots are filled once. Later updates replace the slot
                                    // whose 1-based index is in ids[0].
                                    if (listLora.Items.Count == 0)
                                    {
                                        for (int i = 1; i <= 48; i++)
                                        {
                                            listLora.Items.Add(i);
                                            listLoraDoubled.Items.Add(i);
                                        }
                                    }
                                    // The value is an index followed by six IDs, separated by "|".
                                    // Fewer fields cause an index error that the catch swallows.
                                    // Example: "5|12|0|12|30|0|0" gives "5 - 12;  30" in slot 5.
                                    // The second 12 is skipped as a duplicate of ids[1].
                                    string[] ids = p.Value.Split('|');
                                    string text = ids[0];

                                    // id1 & id2
                                    if (int.Parse(ids[1]) != 0)
                                    {
                                        text = text + " - " + ids[1];
                                    }

                                    // id3-7
                                    for (int i = 2; i < 7; i++)
                                    {
                                        // IDs equal to the second ID are skipped as duplicates.
                                        // Only the first extra ID shown gets the "; " separator.
                                        if ((int.Parse(ids[i]) != 0) && ( int.Parse(ids[i]) != int.Parse(ids[1])))
                                        {
                                            if (!text.Contains(";")) text += "; ";
                                            text = text + " " + ids[i];
                                        }
                                    }

                                    // set value to listLora and listLoraDoubled
                                    if (text.Contains(" - "))
                                    {
                                        // ids[0] must be between 1 and 48. Any other value throws
                                        // and is swallowed, leaving both lists unchanged.
                                        listLora.Items[int.Parse(ids[0]) - 1] = text;
                                        listLoraDoubled.Items[int.Parse(ids[0]) - 1] = text;
                                    }
                                    else
                                    {
                                        // When ids[1] is 0, the text has no " - ", so the slot
                                        // shows only the index even if later IDs are non-zero.
                                        listLora.Items[int.Parse(ids[0]) - 1] = ids[0];
                                        listLoraDoubled.Items[int.Parse(ids[0]) - 1] = ids[0];
                                    }
                                }
                                catch { }
                            }
                            else if (p.ID == 223)  //lora rs485 baud rate
                            {
                                try
                                {
                                    int tmpD = Convert.ToInt32(p.Value);
                                    // Bit 0 is shown inverted on checkBox1 and is then cleared, so
                                    // Update_lora_rs485br receives only the remaining bits.
                                    if ((tmpD & 0x01) == 0x01) { checkBox1.Checked = false; } // external or internal power
                                    else { checkBox1.Checked = true; }
                                    tmpD &= ~0x01;
                                    Update_lora_rs485br(tmpD);
                                }
                                catch { }
                            }
                            else if (p.ID == 225)  //motor operation
                            {
                                try
                                {
                                    Update_motor_operation(Convert.ToInt32(p.Value));
                                }
                                catch { }
                            }
                            else if (p.ID == 229)   //load reacts after overcurrent motor A and/or B
                            {
                                try
                                {
                                    // This value is parsed as unsigned, unlike the other IDs, so a
                                    // negative value throws and is ignored.
                                    Update_overcurrent_homing(Convert.ToUInt32(p.Value));
                                }
                                catch { }
                            }
                            else
                            {
                                // Generic path: the raw string is copied as-is into the first
                                // control named "var" plus the ID. IDs with no such control are
                                // skipped.
                                Control[] cntrl = this.Controls.Find("var" + p.ID.ToString(), true);
                                if ((cntrl != null) && (cntrl.Length != 0))
                                {
                                    // Controls painted EDIT_COLOR are skipped, so device updates
                                    // don't overwrite a value the user is editing.
                                    if (cntrl[0].BackColor != EDIT_COLOR)
                                    {
                                        if (cntrl[0] is TextBox) ((TextBox)cntrl[0]).Text = p.Value;
                                        else if (cntrl[0] is Label) ((Label)cntrl[0]).Text = p.Value;

                                        if (p.ID == 119)
                                            doubled119.Text = p.Value;
                                        if (p.ID == 38)
                                            TriggerFwCheck(p.Value);

                                        if (p.ID == 90)
                                        {
                                            // For 49A and 57A devices, parameter 90 is copied into
                                            // var226 only when its value is above 100 and var226
                                            // is not focused. The tooltip shows which parameter
                                            // var226 currently represents. A non-numeric value
                                            // skips both the copy and the tooltip.
                                            if (SelectedDevice.GetParamByID(37).Value.Contains("49A") || SelectedDevice.GetParamByID(37).Value.Contains("57A"))
                                            {
                                                try
                                                {
                                                    if (int.Parse(p.Value) > 100)
                                                        if (!var226.Focused) var226.Text = p.Value;

                                                    tt.SetToolTip(var226, "90");
                                                }
                                                catch { }
                                            }
                                            else
                                                tt.SetToolTip(var226, "226");
                                        }

                                        if (p.ID == 87)
                                        {
                                            if (SelectedDevice != null)
                                            {
                                                // var228 mirrors parameter 87 only on 49A and 57A
                                                // devices.
                                                if (SelectedDevice.GetParamByID(37).Value.Contains("49A") || SelectedDevice.GetParamByID(37).Value.Contains("57A"))
                                                    var228.Text = p.Value;
                                            }
                                        }
                                        // For IDs 87 to 89, the tooltip repeats the control's
                                        // text, so long values can be read in full.
                                        if (p.ID >= 87 && p.ID <= 89)
                                            tt.SetToolTip(cntrl[0], cntrl[0].Text);

                                        if (p.ID == 204)
                                        {
                                            // Samples reach the speed averaging only while logging
                                            // is enabled, so a run only partly logged may miss
                                            // samples or a final row.
                                            if (cb_log_speed_en.Checked)
                                            {
                                                //logging
                                                MotorSpeedAverage(float.Parse(p.Value, System.Globalization.CultureInfo.InvariantCulture));
                                            }
                                        }
                                    }
                                }
                            }

                            // parameter list to get refreshed (filtered by selecteds)
                            if (listLora.SelectedIndex < 0) //if not all positioners are in listLora manipulate with scanning
                                Update_scan_positioners();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Asks a firmware server in the background whether a newer version exists than the one the
        /// device reports, and shows the answer in lb_new_fw. A value equal to the last one checked
        /// is ignored. A result of 0 from ParseDeviceVersion means no check is made and the banner
        /// stays hidden.
        /// </summary>
        private void TriggerFwCheck(string fwValue)
        {
            // Reset the “new firmware” banner whenever the device reports a new FW version.
            if (fwValue == _fwCheckedValue) return;
            // The value is stored before the check runs, so repeated reports of the same version
            // queue no further checks, even if this one fails.
            _fwCheckedValue = fwValue;
            lb_new_fw.Visible = false;

            int devVer = FirmwareServer.ParseDeviceVersion(fwValue);
            if (devVer == 0) return;

            // The server check runs on a thread-pool thread, so the UI thread is not blocked. Any
            // exception is swallowed, and a null result leaves the banner hidden.
            System.Threading.ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    FirmwareServer.Info info = FirmwareServer.Check(devVer);
                    if (info == null) return;
                    // Controls must be updated on the UI thread. BeginInvoke queues the update
                    // there without making the worker wait.
                    this.BeginInvoke((Action)(() =>
                    {
                        if (info.Version > devVer)
                        {
                            lb_new_fw.Text = "V" + info.Version + " available";
                            lb_new_fw.ForeColor = Color.Firebrick;
                        }
                        else
                        {
                            lb_new_fw.Text = "up to date";
                            lb_new_fw.ForeColor = Color.Green;
                        }
                        lb_new_fw.Visible = true;
                    }));
                }
                catch { }
            });
        }

        /// <summary>
        /// When cb_auto is checked, on every 100th call, compares the PC's UTC offset and
        /// daylight-saving state with the device's and sends any change. The counter advances only
        /// while cb_auto is checked. The device's date and time are read from var178 down to
        /// var173, in the order DateTime's constructor takes them: year, month, day, hour, minute,
        /// second. An empty or invalid field ends the method.
        /// </summary>
        private void TimeZoneSet()
        {
            if (!cb_auto.Checked)
                return;
            timeZoneSetCalls++;
            if (timeZoneSetCalls % 100 != 0)
                return;
            if (SelectedDevice == null)
                return;

            TimeZone localzone = TimeZone.CurrentTimeZone;
            DateTime dt;
            try
            {
                dt = new DateTime(int.Parse(var178.Text),
                                  int.Parse(var177.Text),
                                  int.Parse(var176.Text),
                                  int.Parse(var175.Text),
                                  int.Parse(var174.Text),
                                  int.Parse(var173.Text));
            }
            catch
            {
                return;
            }

            DateTime localTime = localzone.ToLocalTime(dt); 
            // The offset is taken on the day after daylight saving ends in that year, so it is the
            // standard offset. For a zone at UTC+1 with summer time, this gives 1, not 2.
            TimeSpan localOffset = localzone.GetUtcOffset(localzone.GetDaylightChanges(localTime.Year).End.AddDays(1));
            int dstOffset = DefineOffsetDst(localzone, localTime);
            // Minutes are converted to fractions of an hour. Example: +5:30 gives 5.5, and −3:30
            // gives −3 + (−30/60) = −3.5.
            float utcOffsetHours = localOffset.Hours + localOffset.Minutes / 60F;

            try
            {
                // The offset is sent only when it differs from the value in var157. If var157
                // cannot be parsed, the method returns before the daylight-saving step.
                if (utcOffsetHours != float.Parse(var157.Text, System.Globalization.CultureInfo.InvariantCulture))
                    SelectedDevice.SetTimeZone(utcOffsetHours);
            }
            catch
            {
                return;
            }

            // cb_dst is taken as the current flag. dstOffset is sent when daylight saving is
            // active and the box is unchecked, and 0 is sent when it is inactive and the box is
            // checked. Nothing is sent when the two already agree.
            bool isDst = localzone.IsDaylightSavingTime(localTime);
            if (isDst)
            {
                if (!cb_dst.Checked)
                    SendFlagDst(dstOffset);
            }
            else
            {
                if (cb_dst.Checked)
                    SendFlagDst(0);
            }
        }

        /// <summary>
        /// Builds parameter 91 from scratch, with opt_1 to opt_8 as bits 0 to 7, so any higher bits
        /// are sent as 0. Example: only opt_1 and opt_3 checked sends "5". Nothing is sent unless
        /// OnlineAndSelected() returns true.
        /// </summary>
        private void SendFlagopts()
        {
            if (!OnlineAndSelected()) return;
            int tmpF = 0;
            if (opt_1.Checked) tmpF |= (1 << 0);
            if (opt_2.Checked) tmpF |= (1 << 1);
            if (opt_3.Checked) tmpF |= (1 << 2);
            if (opt_4.Checked) tmpF |= (1 << 3);
            if (opt_5.Checked) tmpF |= (1 << 4);
            if (opt_6.Checked) tmpF |= (1 << 5);
            if (opt_7.Checked) tmpF |= (1 << 6);
            if (opt_8.Checked) tmpF |= (1 << 7);

            SelectedDevice.TXUpdateField(91, tmpF.ToString()); //send one field update
        }

        /// <summary>
        /// Read-modify-write of parameter 86. The mask 0x04E00FFF clears bits 0 to 11, 21, 22, 23
        /// and 26. Those bits are then set again from the checkboxes, and every other bit keeps the
        /// device's current value. If the stored value does not parse, the catch skips sending.
        /// </summary>
        private void SendFlagCbopts()
        {
            try
            {
                if (!OnlineAndSelected()) return;
                int tmpF = Int32.Parse(SelectedDevice.GetParamByID(86).Value);

                //overall reset
                tmpF &= ~0x04E00FFF;

                //tilt
                if (cbopt_1.Checked) tmpF |= (1 << 0);
                if (cbopt_2.Checked) tmpF |= (1 << 1);
                if (cbopt_3.Checked) tmpF |= (1 << 2);
                if (cbopt_4.Checked) tmpF |= (1 << 3);
                if (cbopt_5.Checked) tmpF |= (1 << 4);
                if (cbopt_6.Checked) tmpF |= (1 << 5);
                if (cbopt_7.Checked) tmpF |= (1 << 6);
                if (cbopt_8.Checked) tmpF |= (1 << 7);
                if (cbopt_9.Checked) tmpF |= (1 << 8);
                if (cbopt_10.Checked) tmpF |= (1 << 9);
                if (cbopt_11.Checked) tmpF |= (1 << 10);
                if (cbopt_12.Checked) tmpF |= (1 << 11);

                //xy flipping
                if (flipXCheckBox.Checked) tmpF |= (1 << 21);
                if (flipYCheckBox.Checked) tmpF |= (1 << 22);
                if (changeXYCheckBox.Checked) tmpF |= (1 << 23);
                if (flipZCheckBox.Checked) tmpF |= (1 << 26);

                SelectedDevice.TXUpdateField(86, tmpF.ToString()); //send one field update
            }
            catch { }
        }

        /// <summary>
        /// Sends parameter 194 with cbnce_1 to cbnce_4 as bits 0 to 3, after the
        /// OnlineAndSelected() check. All higher bits are sent as 0. Example: only cbnce_2 and
        /// cbnce_4 checked sends "10".
        /// </summary>
        private void Send_normally_close_switch()
        {
            if (!OnlineAndSelected()) return;
            int tmpF = 0;
            if (cbnce_1.Checked) tmpF |= (1 << 0);
            if (cbnce_2.Checked) tmpF |= (1 << 1);
            if (cbnce_3.Checked) tmpF |= (1 << 2);
            if (cbnce_4.Checked) tmpF |= (1 << 3);
            
            SelectedDevice.TXUpdateField(194, tmpF.ToString()); //send one field update
        }

    }
}
