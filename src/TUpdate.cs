/*
 * Flashes device firmware from a chosen file, either over a serial port with a
 * chunk-and-acknowledge protocol or, when the over-the-air box is ticked, through OtaUpdate on a
 * worker thread. The user picks a port and a file, either by hand or through the server check,
 * which downloads through FirmwareServer and may also fetch a bootloader file that is flashed
 * before the application. Upgrade closes the monitor's port, disables the controls and runs the
 * serial transfer on the UI thread, kept responsive with Application.DoEvents. The upgrading flag
 * is shared state: the transfer loop stops when it goes false, the close button clears it after
 * confirmation, and FormClosing keeps the form open while it is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace AlvoVik
{
    public partial class TUpdate : Form
    {

        // firmware version and bootloader version of the connected device, used by the
        // "Get from server" button. 0 = unknown (not connected).
        private int _deviceVersion = 0;
        private int _deviceBootVersion = 0;
        /// <summary>
        /// Cleared at the start of each server check and after a successful bootloader flash, so a
        /// later Upgrade does not flash the same bootloader again.
        /// </summary>
        private string _bootFile = null;   // bootloader file downloaded from the server (flashed before the app)

        // over-the-air target (new LoRa devices flashed through the converter)
        private int _loraId = 0;
        /// <summary>
        /// Decides whether the over-the-air checkbox is enabled, both when the form is shown and
        /// after an over-the-air run.
        /// </summary>
        private bool _viaConverter = false;

        /// <summary>
        /// Its port is closed before a serial upgrade so that TransferFirmware can open the same
        /// port itself.
        /// </summary>
        private SatMonitor _mon;
        /// <summary>
        /// Reply bytes read after each chunk in TransferFirmware; a reply with no case of its own,
        /// Error_OverFlow included, ends the transfer through the default branch.
        /// </summary>
        private const int Error_OK = 0x11;
        private const int Error_CRC = 0x22;
        private const int Error_Line = 0x33;
        private const int Error_Signature = 0x44;
        private const int Error_OverFlow = 0x55;
        private const int Error_TopModule = 0x66;
        /// <summary>
        /// Log and message texts, all null until LanguageChange has run.
        /// </summary>
        private string strOpenFile;
        private string strDevMode;
        private string strReadingFile;
        private string strFileErr;
        private string strOpenPort;
        private string strOpenPortErr;
        private string strCRCerr;
        private string strLineErr;
        private string strSending;
        private string strInvalidUpdate;
        private string strTop;
        private string strDevNoBoot;
        private string strOk;
        private string strCancel;
        private string strCancelUpdate;
        private string strSelectPort;
        private string strSelectFile;
        private string strFileNotExists;
        /// <summary>
        /// Set by each over-the-air run on the worker thread; the close button reads it to request
        /// cancellation.
        /// </summary>
        private OtaUpdate _ota;

        /// <summary>
        /// Every caption and log text comes from the resource manager for the given culture. The
        /// server button and the over-the-air checkbox are not translated here.
        /// </summary>
        public void LanguageChange(System.Resources.ResourceManager res_man, System.Globalization.CultureInfo cul)
        {
            upd_port.Text = res_man.GetString("upd_port", cul);
            upd_log.Text = res_man.GetString("upd_log", cul);
            upd_fw_file.Text = res_man.GetString("upd_fw_file", cul);
            btn_close.Text = res_man.GetString("btn_close", cul);
            btn_open.Text = res_man.GetString("btn_open", cul);
            btn_upgrade.Text = res_man.GetString("btn_upgrade", cul);
            btn_refresh.Text = res_man.GetString("btn_refresh", cul);
            this.Text = res_man.GetString("upd_caption", cul);
            strOpenFile = res_man.GetString("log_file_open", cul);
            strReadingFile = res_man.GetString("log_read_file", cul);
            strFileErr = res_man.GetString("log_file_err", cul);
            strOpenPort = res_man.GetString("log_port_open", cul);
            strOpenPortErr = res_man.GetString("log_port_open_err", cul);
            strCRCerr = res_man.GetString("log_crc_error", cul);
            strLineErr = res_man.GetString("log_line_err", cul);
            strSending = res_man.GetString("log_sending", cul);
            strInvalidUpdate = res_man.GetString("log_update_invalid", cul);
            strTop = res_man.GetString("log_top_module", cul);
            strDevMode = res_man.GetString("log_dev_mode_detection", cul);
            strDevNoBoot = res_man.GetString("log_dev_not_boot_restart", cul);
            strOk = res_man.GetString("log_finnished", cul);
            strCancel = res_man.GetString("log_canceled", cul);
            strCancelUpdate = res_man.GetString("msg_cancel_update", cul);
            strSelectPort = res_man.GetString("msg_select_port", cul);
            strSelectFile = res_man.GetString("msg_select_file", cul);
            strFileNotExists = res_man.GetString("msg_file_not_exists", cul);
        }

        

        /// <summary>
        /// True from Upgrade until the controls are enabled again; TransferFirmware checks it
        /// before each chunk, so clearing it stops a serial transfer at the next chunk.
        /// </summary>
        bool upgrading = false;
        public TUpdate(SatMonitor monitor)
        {
            InitializeComponent();
            _mon = monitor;
        }

        /// <summary>the connected device's firmware and bootloader versions</summary>
        public void SetDeviceVersions(int version, int bootVersion)
        {
            _deviceVersion = version;
            _deviceBootVersion = bootVersion;
        }

        /// <summary>which device is selected, and whether the link to it is via the converter (new LoRa devices)</summary>
        public void SetOtaTarget(int loraId, bool viaConverter)
        {
            _loraId = loraId;
            _viaConverter = viaConverter;
        }

        // Thread-safe progress/log helpers: the over-the-air update and the server check run in
        // worker threads, the UI must not be touched from there directly.
        private void SetProgress(int pct)
        {
            // BeginInvoke only queues the update, so progress from a worker shows up
            // asynchronously. Clamping keeps the value within the bar's default 0..100 range, for
            // example 130 becomes 100 and -5 becomes 0.
            if (this.InvokeRequired)
                this.BeginInvoke(new Action(() => { pb_update.Value = Math.Max(0, Math.Min(100, pct)); }));
            else
                pb_update.Value = Math.Max(0, Math.Min(100, pct));
        }
        private void LogLine(string text)
        {
            // Same marshalling as SetProgress: appends a line with CRLF, on the UI thread either
            // way.
            if (this.InvokeRequired)
                this.BeginInvoke(new Action(() => { tb_log.AppendText(text + "\r\n"); }));
            else
                tb_log.AppendText(text + "\r\n");
        }

        // firmware check/download: runs in a worker thread, the result is put in the firmware file box
        private void Btn_server_Click(object sender, EventArgs e)
        {
            // Zero means SetDeviceVersions has not supplied a version, and the server check needs
            // it.
            if (_deviceVersion == 0)
            {
                MessageBox.Show("Device firmware version unknown - connect to the device first.", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            btn_server.Enabled = false;
            LogLine("Checking server..");
            // The server work runs on a pool thread, so from here on the UI is touched only
            // through LogLine or BeginInvoke. The button is enabled again in the finally block
            // whatever the result.
            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    FirmwareServer.Info info = FirmwareServer.Check(_deviceVersion);
                    if (info == null)
                    {
                        LogLine("No firmware source for this device type.");
                        return;
                    }
                    LogLine("Server: V" + info.Version + " (" + info.Date + "), device: V" + _deviceVersion);
                    // Only logged; the download below still runs when the device is current, so
                    // the file box gets filled either way.
                    if (info.Version <= _deviceVersion) LogLine("Device is already up to date.");

                    // bootloader: flashed before the application when a newer one is available (needs a bootloader-capable device)
                    _bootFile = null;
                    // A bootloader is looked for only when the application on the server is newer
                    // and the device reports a bootloader version above zero.
                    if (info.Version > _deviceVersion && _deviceBootVersion > 0)
                    {
                        try
                        {
                            FirmwareServer.Info binfo = FirmwareServer.CheckBoot(_deviceVersion);
                            if (binfo != null && binfo.Version > _deviceBootVersion)
                            {
                                // Any exception in the bootloader check or download is swallowed,
                                // leaving _bootFile null, and the application download still goes
                                // ahead.
                                _bootFile = FirmwareServer.Download(binfo);
                                LogLine("Bootloader V" + binfo.Version + " downloaded (device: V" + _deviceBootVersion + ") - will be flashed before the application.");
                            }
                        }
                        catch { /* no bootloader available: application only */ }
                    }

                    // A failed application download lands in the outer catch and leaves the file
                    // box unchanged.
                    string file = FirmwareServer.Download(info);
                    LogLine("Downloaded: " + file);
                    this.BeginInvoke(new Action(() => { tb_file.Text = file; }));
                }
                catch (Exception ex) { LogLine("Server error: " + ex.Message); }
                finally { this.BeginInvoke(new Action(() => { btn_server.Enabled = true; })); }
            });
        }

        private void Btn_open_Click(object sender, EventArgs e)
        {
            // The dialog opens in the executable's folder each time; a cancelled dialog leaves the
            // current file text as it was.
            fwfile.InitialDirectory = Path.GetDirectoryName(Application.ExecutablePath);
            if (fwfile.ShowDialog() == DialogResult.Cancel) return;

            tb_file.Text = fwfile.FileName;
        }
        private void Btn_Upgrade_Click(object sender, EventArgs e)
        {
            // Checks run in order: port, then a non-empty file name, then a file that exists. The
            // first one that fails shows its message and stops.
            if (cb_ports.SelectedIndex == -1)
            {
                MessageBox.Show(strSelectPort, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tb_file.Text == "")
            {
                MessageBox.Show(strSelectFile, "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!File.Exists(tb_file.Text))
            {
                MessageBox.Show(strFileNotExists, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The monitor's port is closed first, with a 500 ms pause, so TransferFirmware can
            // open the same port.
            if (_mon.Opened)
            {
                _mon.Close();
                Thread.Sleep(500); //to release X2C/Y2C
            }
            upgrading = true;
            cb_ports.Enabled = false;
            btn_refresh.Enabled = false;
            btn_open.Enabled = false;
            btn_upgrade.Enabled = false;

            if (cb_ota.Checked)
            {
                // over-the-air update of a LoRa device via the converter: runs in a worker thread
                cb_ota.Enabled = false;
                // Port, file and target id are read on the UI thread before the worker starts,
                // because the worker must not read the controls.
                string otaPort = (string)cb_ports.SelectedItem;
                string otaFile = tb_file.Text;
                int otaId = _loraId;
                // The over-the-air path ignores _bootFile and sends only the chosen application
                // file.
                if (_bootFile != null) tb_log.AppendText("Note: over-the-air bootloader flashing is not supported - only the application will be updated.\r\n");
                ThreadPool.QueueUserWorkItem(delegate
                {
                    bool okResult = false;
                    try
                    {
                        byte[] bin = System.IO.File.ReadAllBytes(otaFile);
                        // _ota is assigned before Run starts, so the close button can set Cancel
                        // on the running instance.
                        _ota = new OtaUpdate(otaId, _deviceVersion);
                        okResult = _ota.Run(otaPort, bin, LogLine, SetProgress);
                    }
                    catch (Exception ex) { LogLine("OTA error: " + ex.Message); }
                    // The controls are enabled again on the UI thread, whether the run succeeded,
                    // failed or threw.
                    this.BeginInvoke(new Action(() =>
                    {
                        btn_upgrade.Enabled = true;
                        btn_open.Enabled = true;
                        btn_refresh.Enabled = true;
                        cb_ports.Enabled = true;
                        cb_ota.Enabled = _viaConverter;
                        upgrading = false;
                    }));
                });
                return;
            }
            
            // bootloader first (if available)
            bool ok=true;
            // Only reached on the serial path. TransferFirmware returns 0 both on success and on
            // cancel, so the check of upgrading is what turns a cancel into a failure.
            if (_bootFile != null && File.Exists(_bootFile))
            {
                tb_log.AppendText("Flashing bootloader..\r\n");
                // A cancel also returns 0, so it counts as a failure here.
                ok = (TransferFirmware(_bootFile, (string)cb_ports.SelectedItem) == 0) && upgrading;
                // The 3 s pause gives the device time to restart into the new bootloader before
                // the application goes out.
                if (ok) { _bootFile = null; Thread.Sleep(3000); }   // give the device time to reboot into its new bootloader
                else tb_log.AppendText("Bootloader update failed - application update skipped.\r\n");
            }
            // The application's result is not checked; success, failure or cancel are all reported
            // only in the log.
            if (ok) TransferFirmware(tb_file.Text, (string)cb_ports.SelectedItem);
            // Another 3 s pause, then the port list is refreshed, keeping the previous selection
            // when its index still exists.
            Thread.Sleep(3000);
            this.Btn_refresh_ports_Click(null, null);
            btn_upgrade.Enabled = true;
            btn_open.Enabled = true;
            btn_refresh.Enabled = true;
            cb_ports.Enabled = true;
            upgrading = false;
        }
        /// <summary>
        /// Turns hex text into bytes two characters at a time, for example "0A1F" gives {0x0A,
        /// 0x1F}. Input of odd length makes the last Substring throw, and any non-hex character,
        /// line breaks included, throws FormatException.
        /// </summary>
        public static byte[] StringToByteArray(string hex)
        {
            return Enumerable.Range(0, hex.Length).Where(x => x % 2 == 0).Select(x => Convert.ToByte(hex.Substring(x, 2), 16)).ToArray();
        }
        /// <summary>
        /// Returns 0 when every chunk is acknowledged or the user cancelled, and -1 on any file,
        /// port or protocol error. It runs on the UI thread and calls Application.DoEvents so the
        /// close button can still clear upgrading mid-transfer.
        /// </summary>
        private int TransferFirmware(string filename, string port)
        {
            int offset, chunkLen = 0, step = 0, failures = 0;
            byte[] fileBytes;
            byte[] image;
            bool binary = false;

            System.IO.Ports.SerialPort sp = new System.IO.Ports.SerialPort();
            System.Diagnostics.Stopwatch time = new System.Diagnostics.Stopwatch();

            tb_log.AppendText(strOpenFile + " " + Path.GetFileName(filename) + "..\r\n");
            Application.DoEvents();
            try
            {
                using (FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read))
                {
                    tb_log.AppendText(strReadingFile + " " + Path.GetFileName(filename) + "..\r\n");
                    Application.DoEvents();
                    fileBytes = new byte[(int)fs.Length];
                    fs.Read(fileBytes, 0, fileBytes.Length);
                    fs.Close();
                    // A name ending in .BIN, in any case, is sent as raw bytes. Any other file is
                    // decoded as code page 437 text and parsed as hex, and a parse exception lands
                    // in the catch below as a file error.
                    if (filename.Substring(filename.Length - 4, 4).ToUpper() == ".BIN")
                    {
                        image = fileBytes;
                        binary = true;
                    }
                    else image = StringToByteArray(Encoding.GetEncoding(437).GetString(fileBytes));
                }
            }
            catch
            {
                tb_log.AppendText(strFileErr + "\r\n");
                return (-1);
            }
            tb_log.AppendText(strOpenPort + " " + port + "..\r\n");
            Application.DoEvents();
            try
            {
                SerialPortFixer.Execute(port);
                sp.PortName = port;
                sp.Handshake = System.IO.Ports.Handshake.None;
                sp.DataBits = AlvoVik.Properties.Settings.Default.COM_BITS;
                sp.Parity = AlvoVik.Properties.Settings.Default.COM_PARITY;
                sp.StopBits = AlvoVik.Properties.Settings.Default.COM_STOPBITS;             
                sp.BaudRate = AlvoVik.Properties.Settings.Default.COM_BAUD;
                // A missing reply makes ReadByte throw after 5 s; that exception ends up in the
                // catch around the sending loop.
                sp.WriteTimeout = 5000;
                sp.ReadTimeout = 5000;
                sp.Open();
            }
            catch
            {
                tb_log.AppendText(strOpenPortErr + "\r\n");
                return (-1);
            }
            tb_log.AppendText(strDevMode + "\r\n");
            tb_log.Refresh();
            // Waits 2 s while pumping messages. More than 50 waiting bytes is taken to mean the
            // application is running rather than the bootloader.
            time.Restart();
            while (time.ElapsedMilliseconds < 2000) Application.DoEvents();

            if (sp.BytesToRead > 50) // Device reset and starts to send its field strings so we flush all this out to reset device.
            {
                tb_log.AppendText(strDevNoBoot + "\r\n"); // So I assume it's not in bootloader mode.
                Application.DoEvents();
                // The reset command is '$', byte 55, the text "reset" and a CR, so 8 of the 100
                // buffer bytes are written. The port is then closed, left for 6 s and opened
                // again.
                byte[] resetCmd = new byte[100];
                byte[] resetText = Encoding.GetEncoding(437).GetBytes("reset");
                resetCmd[0] = Encoding.GetEncoding(437).GetBytes("$")[0];
                resetCmd[1] = 55;// 55 is the field id of the reset command
                Array.Copy(resetText, 0, resetCmd, 2, resetText.Length);
                resetCmd[resetText.Length + 2] = 13;
                sp.Write(resetCmd, 0, resetText.Length + 3);
                Thread.Sleep(70);
                try { sp.Close(); } catch { }
                time.Restart();
                while (time.ElapsedMilliseconds < 6000) Application.DoEvents();
                try { sp.Open(); }
                catch
                {
                    tb_log.AppendText(strOpenPortErr + "\r\n");
                    return (-1);
                }
            }
            tb_log.AppendText(strSending + "\r\n");
            try
            {
                // step is set inside the loop before the header adds it, so each pass moves to the
                // next chunk unless a retry subtracts it again.
                for (offset = 0; offset < image.Length; offset = offset + step)
                {
                    if (upgrading == false) break;
                    Application.DoEvents();
                    if (binary)
                    {
                        // Raw images go out in 256-byte chunks with a shorter last one, for
                        // example a 600-byte file is sent as 256, 256 and 88.
                        if (image.Length - offset > 0x100) chunkLen = 0x100;
                        else chunkLen = image.Length - offset;
                        step = chunkLen;
                    }
                    else
                    {
                        // In an .ehx image each chunk starts with a two-byte big-endian payload
                        // length, and the whole chunk including those two bytes is sent. For
                        // example, bytes 0x01 0x00 give chunkLen = 256, so 258 bytes go out and
                        // offset advances by 258.
                        chunkLen = (image[offset]) << 8 | image[offset + 1];
                        step = chunkLen + 2;
                    }
                    // flush garbage (like line ping for instance)
                    while (sp.BytesToRead != 0)
                    {
                        // Everything buffered is discarded before each chunk, so the ReadByte
                        // below sees only the reply to this chunk.
                        sp.ReadByte();
                    }
                    // With offset below the length this stays within 0..100; at offset = 0 of a
                    // 600-byte image it shows 0.
                    pb_update.Value = (offset + 1) * 100 / image.Length;
                    if (binary) sp.Write(image, offset, chunkLen);
                    else sp.Write(image, offset, chunkLen + 2);
                    // Exactly one reply byte is read per chunk, blocking for up to ReadTimeout.
                    switch (sp.ReadByte())
                    {
                        case Error_OK:
                            // Any acknowledged chunk resets the run of failures, so retries count
                            // only consecutive failures.
                            failures = 0;
                            break;
                        case Error_CRC:
                            failures++;
                            if (failures < 4)
                            {
                                // Undoing the step here cancels the offset + step of the loop
                                // header, so the same chunk is sent again. failures counts failures
                                // in a row and is reset by any OK reply. The fourth failure in a
                                // row aborts, so a chunk is resent at most three times.
                                offset -= step;
                                break;
                            }
                            else
                            {
                                tb_log.AppendText(strCRCerr + "\r\n");
                                Application.DoEvents();
                                sp.Close();
                                return (-1);
                            }

                        // Line errors follow the same retry rule as CRC errors: the chunk is
                        // resent up to three times in a row before the transfer ends.
                        case Error_Line:
                            failures++;
                            if (failures < 4)
                            {
                                offset -= step;
                                break;
                            }
                            else
                            {
                                tb_log.AppendText(strLineErr + "\r\n");
                                Application.DoEvents();
                                sp.Close();
                                return (-1);
                            }
                        // Signature and top-module replies end the transfer at once, with no
                        // retry, and their log texts get no line break.
                        case Error_Signature:
                            tb_log.AppendText(strInvalidUpdate);
                            sp.Close();
                            return (-1);

                        case Error_TopModule:
                            tb_log.AppendText(strTop);
                            sp.Close();
                            return (-1);

                        default:
                            tb_log.AppendText("Error!");
                            sp.Close();
                            return (-1);
                    }
                }
            }
            catch
            {
                // Timeouts and write errors from the loop end here. The port is disposed, and
                // further errors from that are swallowed.
                tb_log.AppendText(strLineErr);
                try { sp.Dispose(); } catch { }
                return (-1);
            }
            // The bar is set to 100 on a cancel as well, and the cancel is reported only through
            // the log text and the caller's check of upgrading.
            pb_update.Value = 100;
            if (upgrading == false) tb_log.AppendText(strCancel + "\r\n"); else tb_log.AppendText(strOk + "\r\n");
            sp.Close();
            return 0;
        }

        private void Btn_refresh_ports_Click(object sender, EventArgs e)
        {
            // The previous index is kept only if the new list is long enough; otherwise the first
            // port is chosen. For example, index 2 with two ports now listed falls back to index
            // 0, and an empty list leaves nothing selected.
            int i = cb_ports.SelectedIndex;
            cb_ports.Items.Clear();
            cb_ports.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            if (i < cb_ports.Items.Count) cb_ports.SelectedIndex = i;
            if ((cb_ports.SelectedIndex == -1) && (cb_ports.Items.Count > 0)) cb_ports.SelectedIndex = 0;
        }



        /// <summary>
        /// Each time the form is shown it reloads the ports, clears the log and sets up the
        /// over-the-air checkbox from the last SetOtaTarget call. The box is ticked by default only
        /// with the converter link and a device id from 1 to 48.
        /// </summary>
        private void TUpdate_Shown(object sender, EventArgs e)
        {
            this.Btn_refresh_ports_Click(null, null);
            tb_log.Clear();
            cb_ota.Enabled = _viaConverter;
            cb_ota.Checked = (_viaConverter && _loraId >= 1 && _loraId <= 48);   // default target: the selected LoRa device when it can be flashed over the air
            cb_ota.Text = (_loraId > 0 ? "Over the air to device " + _loraId : "Over the air (via converter)");
            string boardType = Main.GetBoardType();
            if (boardType == null) fwfile.Filter = "Binary file|*.bin|Firmware file|*.ehx";// Board type is not found, we don't know what file to select.
            else if (boardType.Substring(0, 3) == "30F" || boardType.Substring(0, 3) == "49A" || boardType.Substring(0, 3) == "57A") fwfile.Filter = "Binary file|*.bin|Firmware file|*.ehx";// PIC
            else fwfile.Filter = "Binary file|*.bin|Firmware file|*.ehx";// AVR
        }

        /// <summary>
        /// The button's DialogResult starts a close after this handler runs. Confirming clears
        /// upgrading and signals any over-the-air run, so FormClosing lets the form close;
        /// declining sets the one-shot flag so that this close is refused.
        /// </summary>
        private void Btn_close_Click(object sender, EventArgs e)
        {
           if (upgrading)
            {
                if (MessageBox.Show(strCancelUpdate,"",MessageBoxButtons.OKCancel,MessageBoxIcon.Warning) == DialogResult.OK)
                { upgrading = false;
                    if (_ota != null) _ota.Cancel = true;   // ask the OTA worker to stop
                }
                else oneTime_cancel_close = true;
            }
        }
        /// <summary>
        /// A one-shot flag: every FormClosing clears it, so it blocks only the close that follows a
        /// declined cancel.
        /// </summary>
        bool oneTime_cancel_close = false;
        private void TUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The form stays open while upgrading or just after a declined cancel. After a
            // confirmed cancel both are false and the form closes.
            e.Cancel = upgrading | oneTime_cancel_close;
            oneTime_cancel_close = false;
            pb_update.Value = 0;
        }

        private void TUpdate_Load(object sender, EventArgs e)
        {

        }
    }
}
