/*
 * Builds and starts the main window of the device tool. The constructor creates the designer
 * controls and the serial monitor with its helper objects, and wires the monitor's open, close,
 * port error, update, new device and status events to handlers. It then starts a two second port
 * list refresh, leaves a one second test timer off, and restores saved motors, geometries, the
 * auto time zone flag, tooltips and a logo. Main_Load creates the resource manager for translated
 * texts and applies the saved language, and Lang_LoopIn_control walks the control tree to set each
 * control's text from that manager. TimeZoneThread polls the device clock every five seconds and
 * sends the selected device the PC's standard UTC offset and a daylight saving flag when they
 * disagree with what the form shows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Resources;
using System.Globalization;
using System.Threading;

namespace AlvoVik
{
    public partial class Main : Form
    {
        /// <summary>
        /// Device the form currently works with; TimeZoneThread does nothing but wait while it is
        /// null.
        /// </summary>
        SatMonitor.Device SelectedDevice = null;
        /// <summary>
        /// One shared ToolTip for every control; CreateTooltip sets its delays and texts.
        /// </summary>
        System.Windows.Forms.ToolTip tt = new System.Windows.Forms.ToolTip();

        /// <summary>
        /// Stays empty when LoadLogo finds no logo file, otherwise holds the relative name of the
        /// file that was loaded.
        /// </summary>
        string imageFile = ""; // Logo image check

        int scanMode = 0;
        /// <summary>
        /// Starts at -1 so it differs from the initial scanMode of 0.
        /// </summary>
        int scanModePrev = -1;
        bool loraMasterSeen = false;

        int sampleIndex = 0; //Write index into the speed sample arrays

        /// <summary>
        /// Per-sample speed, voltage and current buffers of MAX_MEASURE entries each, filled at the
        /// positions given by sampleIndex.
        /// </summary>
        float[] speedMArray = new float[MAX_MEASURE];
        float[] voltageArray = new float[MAX_MEASURE];
        float[] currentArray = new float[MAX_MEASURE];

        float posMAprev = 0.0f; //Previous motorA position
        float posMBprev = 0.0f; //Previous motorB position
        float speedMPrev = 0.0f; // Previous motor speed
        int motorTestLast = 0;

        bool speedLogPending = false; //Averages not yet written to the speed logs

        //Motor test procedure
        float speedAvg = 0.0f;
        /// <summary>
        /// Running results of the motor test, together with noMeasures as the count of samples
        /// taken into them.
        /// </summary>
        float speedAvgUnit = 0.0f;
        float voltageAvg = 0.0f;
        float currentAvg = 0.0f;
        int noMeasures = 0;

        /// <summary>
        /// Starts as null, so no value counts as checked yet.
        /// </summary>
        string _fwCheckedValue = null;

        //MCX controller
        int scanPending = 0;
        /// <summary>
        /// Counters used by the MCX controller code, both starting at zero.
        /// </summary>
        int selectSkipCount = 0;

        //MCX test procedure
        int testMode = 0; //Mode #0 - none, #1 - low speed, #2 - max speed
        /// <summary>
        /// Starts at -1 so that no test type is chosen before a test is set up.
        /// </summary>
        int testType = -1;
        int cyclesStop = 0;  //how much cycles has left until the test is stop
        int noPress = 0;    //how much time user is not pressing a keyboard buttons over the MCX test controls

        /// <summary>
        /// Designer container field, left null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Builds the form. The order matters: settings first, then the designer controls, then the
        /// monitor and the helpers that take it, then event wiring, timers and the restore steps
        /// that write into controls.
        /// </summary>
        public Main()
        {
            // If ASettings throws, the error is swallowed and comcfg keeps its default, so later
            // code must cope with that.
            try
            {
                comcfg = new ASettings(this);
            }
            catch
            {
                //Do nothing
            }

            // Must run before anything below that touches designer controls, such as tooltips, the
            // logo box and the auto checkbox.
            InitializeComponent();

            //Create objects
            this.tmr_portList = new System.Windows.Forms.Timer();
            // Both timers are Windows Forms timers, so their Tick handlers run on the UI thread.
            this.tmr_test = new System.Windows.Forms.Timer();
            this.monitor = new SatMonitor();
            this._locking = new Locking(HideLicenceCountdown);
            this.eSerial = new ExportSerial(this);
            this.Progress = new TXProgress(this.monitor);

            // Handlers are attached right after the monitor is created and before the first port
            // refresh below.
            monitor.OnOpen += new SatMonitor.SatMonitor_Opened(OnOpenHandler);
            monitor.OnClose += new SatMonitor.SatMonitor_Closed(OnCloseHandler);
            monitor.OnPortError += new SatMonitor.SatMonitor_Closed(OnPortError); //Catch com-port error and return to autoconnection
            monitor.OnUpdate += new SatMonitor.SatMonitor_ParamUpdated(OnUpdateHandler);
            monitor.OnNewDevice += new SatMonitor.Device_NewDevice(OnNewDevice);
            monitor.OnStatusChange += Monitor_OnStatusChange;

            //Port List Refresher
            tmr_portList.Interval = 2000;
            // Every 2000 ms PortListRefresh runs again; the timer is enabled at once.
            tmr_portList.Tick += new EventHandler(PortListRefresh);
            tmr_portList.Enabled = true;

            // Fires TestProcedure once a second, but stays disabled until a test turns it on.
            tmr_test.Interval = 1000;
            tmr_test.Tick += new EventHandler(TestProcedure);
            tmr_test.Enabled = false;

            // ManualMove gets the same monitor instance as the rest of the form.
            _mmove = new ManualMove(monitor);
            sync = new TimeSync();

            //Refresh Port list
            PortListRefresh(this, new EventArgs());
            // The port list is filled once at once so it is not empty for the first two seconds;
            // TUpdate is created after that, with the same monitor.
            update = new TUpdate(monitor);

            // Restores saved state into the form once its controls exist.
            MotorsLoad();
            GeometriesLoad();
            AutoZoneDstLoad();
            CreateTooltip();
            LoadLogo();
        }

        /// <summary>
        /// Static accessor for the static boardType field, so callers need no Main instance.
        /// </summary>
        public static string GetBoardType()
        {
            return boardType;
        }

        /// <summary>
        /// Picks the logo from the working directory. Extensions are tried in a fixed order and the
        /// first one found wins, so with logo.png and logo.gif both present, logo.png is used.
        /// </summary>
        private void LoadLogo()
        {
            //Logo image check
            if (File.Exists("logo.jpg"))
            {
                imageFile = "logo.jpg";
            }
            else if (File.Exists("logo.jpeg"))
            {
                imageFile = "logo.jpeg";
            }
            else if (File.Exists("logo.png"))
            {
                imageFile = "logo.png";
            }
            else if (File.Exists("logo.bmp"))
            {
                imageFile = "logo.bmp";
            }
            else if (File.Exists("logo.gif"))
            {
                imageFile = "logo.gif";
            }
            else if (File.Exists("logo.wmf"))
            {
                imageFile = "logo.wmf";
            }
            else
            {
                // With no logo file the picture box is hidden and nothing is loaded, leaving
                // imageFile empty.
                this.pictureBoxLogo.Visible = false;
                return;
            }

            // Only reached when a file was found; the image is read from disk and shown in the
            // picture box.
            this.pictureBoxLogo.Visible = true;
            //Load image from file
            imageLogo = Image.FromFile(imageFile);
            //Show logo in picturebox
            this.pictureBoxLogo.Image = imageLogo;
        }

        /// <summary>
        /// Sets the shared tooltip delays and gives each setting control a short numeric text. The
        /// delays are in milliseconds: shown after 1 s, hidden after 5 s, 0.5 s between tips.
        /// </summary>
        private void CreateTooltip()
        {
            this.tt.AutoPopDelay = 5000;
            this.tt.InitialDelay = 1000;
            this.tt.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            this.tt.ShowAlways = true;

            // Each control gets its own number as tooltip text, and the number matches the
            // control's name where the name is varNN.
            tt.SetToolTip(this.var37, "37");                              
            tt.SetToolTip(this.var38, "38");                              
            tt.SetToolTip(this.var39, "39");                              
            tt.SetToolTip(this.var40, "40");                              
            tt.SetToolTip(this.var41, "41");                              
            tt.SetToolTip(this.var42, "42");                              
            tt.SetToolTip(this.var43, "43");                              
            tt.SetToolTip(this.var44, "44");                              
            tt.SetToolTip(this.var45, "45");                               
            tt.SetToolTip(this.var46, "46");                              
            tt.SetToolTip(this.var47, "47");                               
            tt.SetToolTip(this.var48, "48");                               
            tt.SetToolTip(this.var49, "49");                               
            tt.SetToolTip(this.var50, "50");                               
            tt.SetToolTip(this.var51, "51");                               
            tt.SetToolTip(this.var52, "52");                              
            tt.SetToolTip(this.var53, "53");                            
            tt.SetToolTip(this.var54, "54");                            
            tt.SetToolTip(this.var56, "56");                            
            tt.SetToolTip(this.var59, "59");                            
            tt.SetToolTip(this.var60, "60");                            
            tt.SetToolTip(this.var61, "61");                            
            tt.SetToolTip(this.var62, "62");                            
            tt.SetToolTip(this.var63, "63");                            
            tt.SetToolTip(this.var64, "64");                           
            tt.SetToolTip(this.var70, "70");                           
            tt.SetToolTip(this.var71, "71");                           
            tt.SetToolTip(this.var72, "72");                           
            tt.SetToolTip(this.var73, "73");                          
            tt.SetToolTip(this.var74, "74");                            
            tt.SetToolTip(this.var75, "75");                          
            tt.SetToolTip(this.var76, "76");                          
            tt.SetToolTip(this.var77, "77");                          
            tt.SetToolTip(this.var78, "78");                           
            tt.SetToolTip(this.var79, "79");
            tt.SetToolTip(this.var80, "80");                          
            tt.SetToolTip(this.var81, "81");                          
            tt.SetToolTip(this.var82, "82");                           
            tt.SetToolTip(this.var83, "83");                          
            tt.SetToolTip(this.var84, "84");                           
            tt.SetToolTip(this.var85, "85");                           
            // All twelve option checkboxes share one tooltip text.
            tt.SetToolTip(this.cbopt_1, "86");                           
            tt.SetToolTip(this.cbopt_2, "86");                          
            tt.SetToolTip(this.cbopt_3, "86");                          
            tt.SetToolTip(this.cbopt_4, "86");                           
            tt.SetToolTip(this.cbopt_5, "86");                          
            tt.SetToolTip(this.cbopt_6, "86");                           
            tt.SetToolTip(this.cbopt_7, "86");                           
            tt.SetToolTip(this.cbopt_8, "86");                          
            tt.SetToolTip(this.cbopt_9, "86");                           
            tt.SetToolTip(this.cbopt_10, "86");                          
            tt.SetToolTip(this.cbopt_11, "86");                          
            tt.SetToolTip(this.cbopt_12, "86");                           
            tt.SetToolTip(this.var87, "87");                          
            // The four cbnce boxes share one tooltip text.
            tt.SetToolTip(this.cbnce_1, "194");                         
            tt.SetToolTip(this.cbnce_3, "194");                          
            tt.SetToolTip(this.cbnce_2, "194");                          
            tt.SetToolTip(this.cbnce_4, "194");                          
            tt.SetToolTip(this.var90, "90");                          
            tt.SetToolTip(this.var226, "226");                          
            // The seven opt controls share one tooltip text.
            tt.SetToolTip(this.opt_1, "91");                           
            tt.SetToolTip(this.opt_2, "91");                           
            tt.SetToolTip(this.opt_3, "91");                          
            tt.SetToolTip(this.opt_4, "91");                         
            tt.SetToolTip(this.opt_5, "91");                          
            tt.SetToolTip(this.opt_6, "91");                           
            tt.SetToolTip(this.opt_7, "91");                           
            tt.SetToolTip(this.var94, "94");                          
            tt.SetToolTip(this.var95, "95");                         
            tt.SetToolTip(this.var96, "96");                          
            tt.SetToolTip(this.var97, "97");                           
            tt.SetToolTip(this.var98, "98");                          
            tt.SetToolTip(this.var99, "99");                           
            tt.SetToolTip(this.var100, "100");                         
            tt.SetToolTip(this.var101, "101");                          
            tt.SetToolTip(this.var102, "102");                           
            tt.SetToolTip(this.var103, "103");                          
            tt.SetToolTip(this.var104, "104");                          
            tt.SetToolTip(this.var105, "105");                          
            tt.SetToolTip(this.var106, "106");                          
            tt.SetToolTip(this.var107, "107");                          
            tt.SetToolTip(this.var108, "108");                          
            tt.SetToolTip(this.var109, "109");                          
            tt.SetToolTip(this.var110, "110");                         
            tt.SetToolTip(this.var111, "111");                         
            tt.SetToolTip(this.var112, "112");                          
            tt.SetToolTip(this.var113, "113");                          
            tt.SetToolTip(this.var114, "114");                          
            tt.SetToolTip(this.var115, "115");                          
            tt.SetToolTip(this.var116, "116");                         
            tt.SetToolTip(this.var117, "117");                         
            tt.SetToolTip(this.var118, "118");                          
            tt.SetToolTip(this.var119, "119");                          
            tt.SetToolTip(this.doubled119, "119");                          
            tt.SetToolTip(this.var120, "120");                          
            tt.SetToolTip(this.var122, "122");                          
            tt.SetToolTip(this.var123, "123"); 
            tt.SetToolTip(this.var124, "124");
            tt.SetToolTip(this.var126, "126");
            tt.SetToolTip(this.var127, "127");
            tt.SetToolTip(this.var128, "128");
            tt.SetToolTip(this.var129, "129");
            tt.SetToolTip(this.var130, "130"); 
            tt.SetToolTip(this.var131, "131"); 
            tt.SetToolTip(this.var132, "132");
            tt.SetToolTip(this.var133, "133");
            tt.SetToolTip(this.var134, "134"); 
            tt.SetToolTip(this.var135, "135"); 
            // Motor error and status fields and the flag checkboxes all share one tooltip text.
            tt.SetToolTip(this.mA_err, "136");
            tt.SetToolTip(this.mB_err, "136");
            tt.SetToolTip(this.mA_stat, "136");
            tt.SetToolTip(this.mB_stat, "136");
            tt.SetToolTip(this.cbFlag1, "136");
            tt.SetToolTip(this.cbFlag2, "136");
            tt.SetToolTip(this.cbFlag3, "136");
            tt.SetToolTip(this.cbFlag4, "136");
            tt.SetToolTip(this.cbFlag5, "136");
            tt.SetToolTip(this.cbFlag6, "136");
            tt.SetToolTip(this.cbFlag61, "136");
            tt.SetToolTip(this.cbFlag8, "136");
            tt.SetToolTip(this.cbFlag9, "136");
            tt.SetToolTip(this.cbFlag10, "136");
            tt.SetToolTip(this.var137, "137");
            tt.SetToolTip(this.var138, "138");
            tt.SetToolTip(this.var139, "139");
            tt.SetToolTip(this.var140, "140");
            tt.SetToolTip(this.var141, "141");
            tt.SetToolTip(this.var142, "142");
            tt.SetToolTip(this.var143, "143");
            tt.SetToolTip(this.var144, "144");
            tt.SetToolTip(this.var145, "145");
            tt.SetToolTip(this.var147, "147");
            tt.SetToolTip(this.var148, "148");
            tt.SetToolTip(this.var149, "149");
            tt.SetToolTip(this.var150, "150");
            tt.SetToolTip(this.var151, "151");
            tt.SetToolTip(this.var152, "152");
            tt.SetToolTip(this.var153, "153");
            tt.SetToolTip(this.var154, "154");
            tt.SetToolTip(this.var155, "155");
            tt.SetToolTip(this.var156, "156");
            tt.SetToolTip(this.var157, "157");
            tt.SetToolTip(this.var158, "158");
            tt.SetToolTip(this.var159, "159");
            tt.SetToolTip(this.var160, "160");
            tt.SetToolTip(this.var161, "161");
            tt.SetToolTip(this.var162, "162");
            tt.SetToolTip(this.var163, "163");
            tt.SetToolTip(this.var164, "164");
            tt.SetToolTip(this.var165, "165");
            tt.SetToolTip(this.var168, "168");
            tt.SetToolTip(this.var169, "169");
            tt.SetToolTip(this.var170, "170");
            tt.SetToolTip(this.var171, "171");
            tt.SetToolTip(this.var172, "172");
            tt.SetToolTip(this.var173, "173");
            tt.SetToolTip(this.var174, "174");
            tt.SetToolTip(this.var175, "175");
            tt.SetToolTip(this.var176, "176");
            tt.SetToolTip(this.var177, "177");
            tt.SetToolTip(this.var178, "178");
            tt.SetToolTip(this.var179, "179");
            tt.SetToolTip(this.cb_dst, "180");
            tt.SetToolTip(this.cb_speeda, "187");
            tt.SetToolTip(this.cb_speedb, "188");
            tt.SetToolTip(this.var189, "189");
            tt.SetToolTip(this.var190, "190");
            tt.SetToolTip(this.var191, "191");
            tt.SetToolTip(this.var192, "192");
            tt.SetToolTip(this.var193, "193");
            tt.SetToolTip(this.cb_ma_hv, "195");
            tt.SetToolTip(this.cb_mb_hv, "196");
            tt.SetToolTip(this.var197, "197");
            tt.SetToolTip(this.var198, "198");
            tt.SetToolTip(this.var199, "199");
            tt.SetToolTip(this.var204, "204");
            tt.SetToolTip(this.var205, "205");
            tt.SetToolTip(this.var214, "214");
            tt.SetToolTip(this.cb_lora_power, "215");
            tt.SetToolTip(this.var216, "216");
            tt.SetToolTip(this.cb_lora_bw, "217");       
            // This control shows two numbers joined in one tooltip, the same ones used alone by
            // var216 and cb_lora_bw.
            tt.SetToolTip(this.cb_lora_datarate, "216, 217");
            tt.SetToolTip(this.cbmaster, "218");
            tt.SetToolTip(this.btn_bind, "219");
            tt.SetToolTip(this.var220, "220");
            tt.SetToolTip(this.listLora, "221");
            tt.SetToolTip(this.listLoraDoubled, "221");
            tt.SetToolTip(this.btn_reset_routes, "222");
            tt.SetToolTip(this.tb_parent_route, "221");
            tt.SetToolTip(this.tb_routing_order, "221");
            tt.SetToolTip(this.cb_lora_rs485br, "223");
            tt.SetToolTip(this.cb_ma_operation, "225");
            tt.SetToolTip(this.cb_mb_operation, "225");                            
            tt.SetToolTip(this.scanMaster_rb, "227");                            
            tt.SetToolTip(this.scanNone_rb, "227");                            
            tt.SetToolTip(this.var228, "228");                            
            tt.SetToolTip(this.cb_ochaen, "229");                            
            tt.SetToolTip(this.cb_ochben, "229");                            
            tt.SetToolTip(this.cb_ochasw, "229");                            
            tt.SetToolTip(this.cb_ochbsw, "229");                            
            tt.SetToolTip(this.tb_oc_sha, "229");                            
            tt.SetToolTip(this.tb_oc_shb, "229");                            
            tt.SetToolTip(this.tb_curr_posa, "230");                            
            tt.SetToolTip(this.tb_curr_posb, "230");                            
            tt.SetToolTip(this.var231, "231");                            
            tt.SetToolTip(this.var232, "232");                            
            tt.SetToolTip(this.var233, "233");                            
            tt.SetToolTip(this.var234, "234");                            
            tt.SetToolTip(this.var235, "235");                            
            tt.SetToolTip(this.var236, "236");                            
            tt.SetToolTip(this.var213, "213");                            
            tt.SetToolTip(this.var250, "250");                            
            tt.SetToolTip(this.var251, "251");                            
            tt.SetToolTip(this.var252, "252");                            
            tt.SetToolTip(this.var253, "253");                          
            tt.SetToolTip(this.var254, "254");                            
            tt.SetToolTip(this.var212, "212");                            
        }

        private void AutoZoneDstLoad()
        {
            // Restores the auto time zone checkbox from the saved application settings.
            this.cb_auto.Checked = AlvoVik.Properties.Settings.Default.autoTimeZoneDst;
        }

        /// <summary>
        /// Background polling loop, called off the UI thread, since it reads the form through
        /// Invoke. It waits 5 s before the first round and ends once the form is no longer visible.
        /// </summary>
        private void TimeZoneThread()
        {
            Thread.Sleep(5000);
            while (this.Visible)
            {
                // With no device selected it only sleeps and checks again.
                if (SelectedDevice == null)
                {
                    Thread.Sleep(5000);
                    continue;
                };

                // The local zone is taken again on every round.
                TimeZone localZone = TimeZone.CurrentTimeZone;
                DateTime deviceTime;
                float devOffset;
                // One Invoke reads all seven text boxes at once. Control text must be read on the
                // thread that owns the control.
                try { 
                    // The boxes are read on the UI thread that owns them.
                    string[] f = (string[])Invoke(new Func<string[]>(() => new[] { var178.Text, var177.Text, var176.Text, var175.Text, var174.Text, var173.Text, var157.Text }));
                    // Builds the device clock from the year, month, day, hour, minute and second
                    // fields, and reads the device's zone. Any empty, non-numeric or out-of-range
                    // field throws, and the round is skipped until the next poll.
                    deviceTime = new DateTime(Int32.Parse(f[0]), Int32.Parse(f[1]), Int32.Parse(f[2]), Int32.Parse(f[3]), Int32.Parse(f[4]), Int32.Parse(f[5]));
                    // The device zone is parsed with the invariant culture, so "5.5" reads the
                    // same under any regional setting.
                    devOffset = float.Parse(f[6], CultureInfo.InvariantCulture);
                }
                catch {
                    Thread.Sleep(5000);
                    continue;
                }
                // The converted time is used only to pick the year and to ask whether daylight
                // saving applies at that moment.
                DateTime currentTime = localZone.ToLocalTime(deviceTime);

                //get utc offset
                TimeSpan ts = localZone.GetUtcOffset(localZone.GetDaylightChanges(currentTime.Year).End.AddDays(1));
                // The day after daylight saving ends is standard time, so ts is the zone's
                // standard UTC offset in that year.
                int dstOffset = DefineOffsetDst(localZone, currentTime);

                //send offset since changing zone
                float offset = ts.Hours + ts.Minutes / 60.0f;
                // Hours and minutes become fractional hours, e.g. UTC+05:30 gives 5 + 30/60 = 5.5
                // and UTC-03:30 gives -3 + -30/60 = -3.5. The device is told only when this
                // differs from the zone it reports.
                if (offset != devOffset)
                    SelectedDevice.SetTimeZone(offset);

                //send dst event
                bool isDST = localZone.IsDaylightSavingTime(currentTime);
                // The DST flag is sent only when the form's DST box disagrees with the local zone:
                // on with the shift in minutes when daylight saving applies, or 0 to clear it.
                if (isDST)
                {
                    if (!cb_dst.Checked)
                        SendFlagDst(dstOffset);
                }
                else
                {
                    if (cb_dst.Checked)
                        SendFlagDst(0);
                }

                // One round per 5 s, whichever branch ran.
                Thread.Sleep(5000);
            }
        }

        /// <summary>
        /// Gives the size of the daylight saving shift in minutes, found from the UTC offsets on
        /// the days after the change dates.
        /// </summary>
        private int DefineOffsetDst(TimeZone localZone, DateTime cTime)
        {
            // The day after daylight saving ends falls in standard time.
            TimeSpan d1 = localZone.GetUtcOffset(localZone.GetDaylightChanges(cTime.Year).End.AddDays(1));
            // The day after daylight saving starts falls in daylight time. This holds in either
            // hemisphere, since both dates come from the same year's changes.
            TimeSpan d2 = localZone.GetUtcOffset(localZone.GetDaylightChanges(cTime.Year).Start.AddDays(1));

            // Daylight offset minus standard offset in minutes, e.g. +02:00 minus +01:00 gives 1 *
            // 60 + 0 = 60.
            return (d2 - d1).Hours * 60 + (d2 - d1).Minutes;
        }

        /// <summary>
        /// Runs when the form first loads, after the constructor.
        /// </summary>
        private void Main_Load(object sender, EventArgs e)
        {
            // Translated texts come from the AlvoVik.Lang.lang resources in this assembly; res_man
            // is created before the language switch that follows.
            res_man = new ResourceManager("AlvoVik.Lang.lang", typeof(Main).Assembly);

            // Applies the language stored in the application settings.
            LanguageChange(AlvoVik.Properties.Settings.Default.Language);

            // Selects the first entry of cb_proc by default.
            cb_proc.SelectedIndex = 0;
        }


        /// <summary>
        /// Passes the address to Process.Start, which opens it through the system shell.
        /// </summary>
        public void GotoSite(string url)
        {
            // Any exception from Process.Start reaches the caller.
            System.Diagnostics.Process.Start(url);
        }

        //Loop in all controls in a given control
        private void Lang_LoopIn_control(Control ctrl)
        {
            // Visits each child in turn and recurses into containers depth first, so every control
            // below ctrl gets its text.
            for (int i = 0; i < ctrl.Controls.Count; i++)
            {
                // The control name is the resource key, so a control is translated only if a
                // resource with exactly its name exists.
                string name = ctrl.Controls[i].Name;
                try
                {
                   
                    // Looked up in the culture held in cul.
                    string text = res_man.GetString(name, cul);

                    // Overwrites the control's text with the looked-up string.
                    ctrl.Controls[i].Text = text;

                    //Replace Active text to Inactive
                    if(name.StartsWith("adv"))
                    {
                        // For names starting with "adv", the whole form is searched, nested
                        // controls included, for a partner named name + "_b", and the first match
                        // gets the same text.
                        Control[] ctrls = ctrl.FindForm().Controls.Find(name + "_b", true);
                        // No partner found is not an error; the partner step is simply skipped.
                        if (ctrls.Length>0)
                        {
                            ctrls[0].Text = text;
                        }
                        
                    }
                    
                }
                catch
                {

                }

                //Check child nodes
                if(ctrl.Controls[i].HasChildren)
                {
                    // The recursion sits outside the try, so children are still visited when
                    // setting the parent's text failed and the catch swallowed it.
                    Lang_LoopIn_control(ctrl.Controls[i]);
                }

            }
        }
    }
};
