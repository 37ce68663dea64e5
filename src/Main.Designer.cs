namespace AlvoVik
{
    partial class Main
    {
        private System.Windows.Forms.ContextMenuStrip cms_logo;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tdevices = new System.Windows.Forms.TreeView();
            this.images = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lb_positioners = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tab_advanced = new System.Windows.Forms.TabPage();
            this.tab_monitoring = new System.Windows.Forms.TabPage();
            this.tab_sensors = new System.Windows.Forms.TabPage();
            this.tab_options = new System.Windows.Forms.TabPage();
            this.var37 = new System.Windows.Forms.TextBox();
            this.var45 = new System.Windows.Forms.TextBox();
            this.var53 = new System.Windows.Forms.TextBox();
            this.var46 = new System.Windows.Forms.TextBox();
            this.var40 = new System.Windows.Forms.TextBox();
            this.var38 = new System.Windows.Forms.TextBox();
            this.lb_new_fw = new System.Windows.Forms.Label();
            this.gb_motor_a = new System.Windows.Forms.GroupBox();
            this.l_i2 = new System.Windows.Forms.Label();
            this.l_i1 = new System.Windows.Forms.Label();
            this.l_deg19 = new System.Windows.Forms.Label();
            this.lb_angle_a = new System.Windows.Forms.Label();
            this.var44 = new System.Windows.Forms.TextBox();
            this.lb_destination_a = new System.Windows.Forms.Label();
            this.lb_position_a = new System.Windows.Forms.Label();
            this.mA_err = new System.Windows.Forms.Label();
            this.lb_error_a = new System.Windows.Forms.Label();
            this.gb_overview = new System.Windows.Forms.GroupBox();
            this.label40 = new System.Windows.Forms.Label();
            this.var39 = new System.Windows.Forms.Label();
            this.var56 = new System.Windows.Forms.Label();
            this.gb_tracker_control = new System.Windows.Forms.GroupBox();
            this.btn_allignment = new System.Windows.Forms.Button();
            this.gb_system_settings = new System.Windows.Forms.GroupBox();
            this.var60 = new System.Windows.Forms.TextBox();
            this.var59 = new System.Windows.Forms.TextBox();
            this.var43 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.l_s1 = new System.Windows.Forms.Label();
            this.var54 = new System.Windows.Forms.TextBox();
            this.lb_moving_interval = new System.Windows.Forms.Label();
            this.l_deg2 = new System.Windows.Forms.Label();
            this.l_deg1 = new System.Windows.Forms.Label();
            this.var52 = new System.Windows.Forms.TextBox();
            this.lb_lon_lat = new System.Windows.Forms.Label();
            this.var157 = new System.Windows.Forms.TextBox();
            this.lb_timezone = new System.Windows.Forms.Label();
            this.var42 = new System.Windows.Forms.TextBox();
            this.var41 = new System.Windows.Forms.TextBox();
            this.lb_date = new System.Windows.Forms.Label();
            this.lb_time = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.gb_motor_b = new System.Windows.Forms.GroupBox();
            this.l_A2 = new System.Windows.Forms.Label();
            this.lb_i_motor_b = new System.Windows.Forms.Label();
            this.var51 = new System.Windows.Forms.TextBox();
            this.lb_status_b = new System.Windows.Forms.Label();
            this.l_i4 = new System.Windows.Forms.Label();
            this.l_i3 = new System.Windows.Forms.Label();
            this.l_deg20 = new System.Windows.Forms.Label();
            this.lb_angle_b = new System.Windows.Forms.Label();
            this.var48 = new System.Windows.Forms.TextBox();
            this.lb_destination_b = new System.Windows.Forms.Label();
            this.lb_position_b = new System.Windows.Forms.Label();
            this.mB_err = new System.Windows.Forms.Label();
            this.lb_error_b = new System.Windows.Forms.Label();
            this.var49 = new System.Windows.Forms.TextBox();
            this.var50 = new System.Windows.Forms.TextBox();
            this.l_A1 = new System.Windows.Forms.Label();
            this.lb_i_motor_a = new System.Windows.Forms.Label();
            this.var47 = new System.Windows.Forms.TextBox();
            this.lb_status_a = new System.Windows.Forms.Label();
            this.gb_common = new System.Windows.Forms.GroupBox();
            this.cbFlag10 = new System.Windows.Forms.CheckBox();
            this.cbFlag9 = new System.Windows.Forms.CheckBox();
            this.cbFlag8 = new System.Windows.Forms.CheckBox();
            this.cbFlag6 = new System.Windows.Forms.CheckBox();
            this.cbFlag61 = new System.Windows.Forms.CheckBox();
            this.cbFlag5 = new System.Windows.Forms.CheckBox();
            this.cbFlag4 = new System.Windows.Forms.CheckBox();
            this.cbFlag3 = new System.Windows.Forms.CheckBox();
            this.cbFlag2 = new System.Windows.Forms.CheckBox();
            this.cbFlag1 = new System.Windows.Forms.CheckBox();
            this.var159 = new System.Windows.Forms.Label();
            this.var158 = new System.Windows.Forms.Label();
            this.btn_tdisable = new System.Windows.Forms.Button();
            this.btn_tenable = new System.Windows.Forms.Button();
            this.lb_automatic_tracking = new System.Windows.Forms.Label();
            this.adv_gb_motor_a = new System.Windows.Forms.GroupBox();
            this.var141 = new System.Windows.Forms.TextBox();
            this.adv_i_motor = new System.Windows.Forms.Label();
            this.adv_gear_ratio = new System.Windows.Forms.Label();
            this.adv_max_range = new System.Windows.Forms.Label();
            this.var78 = new System.Windows.Forms.TextBox();
            this.var79 = new System.Windows.Forms.TextBox();
            this.var112 = new System.Windows.Forms.TextBox();
            this.adv_min_range = new System.Windows.Forms.Label();
            this.adv_b2 = new System.Windows.Forms.Label();
            this.adv_b1 = new System.Windows.Forms.Label();
            this.adv_a6 = new System.Windows.Forms.Label();
            this.adv_a5 = new System.Windows.Forms.Label();
            this.adv_a4 = new System.Windows.Forms.Label();
            this.adv_a3 = new System.Windows.Forms.Label();
            this.adv_a2 = new System.Windows.Forms.Label();
            this.adv_a1 = new System.Windows.Forms.Label();
            this.var77 = new System.Windows.Forms.TextBox();
            this.var76 = new System.Windows.Forms.TextBox();
            this.var110 = new System.Windows.Forms.TextBox();
            this.var75 = new System.Windows.Forms.TextBox();
            this.var74 = new System.Windows.Forms.TextBox();
            this.var73 = new System.Windows.Forms.TextBox();
            this.var72 = new System.Windows.Forms.TextBox();
            this.var71 = new System.Windows.Forms.TextBox();
            this.var70 = new System.Windows.Forms.TextBox();
            this.adv_gb_common = new System.Windows.Forms.GroupBox();
            this.l_i9 = new System.Windows.Forms.Label();
            this.l_s4 = new System.Windows.Forms.Label();
            this.l_m4 = new System.Windows.Forms.Label();
            this.l_m3 = new System.Windows.Forms.Label();
            this.l_m2 = new System.Windows.Forms.Label();
            this.l_m1 = new System.Windows.Forms.Label();
            this.l_h5 = new System.Windows.Forms.Label();
            this.adv_u_supply = new System.Windows.Forms.Label();
            this.adv_ab_async_diff = new System.Windows.Forms.Label();
            this.adv_helio_target_v = new System.Windows.Forms.Label();
            this.adv_helio_target_h = new System.Windows.Forms.Label();
            this.adv_rtc_correction = new System.Windows.Forms.Label();
            this.adv_pannel_space_ns = new System.Windows.Forms.Label();
            this.adv_pannel_width_ns = new System.Windows.Forms.Label();
            this.adv_pannel_space_ew = new System.Windows.Forms.Label();
            this.adv_pannel_width_ew = new System.Windows.Forms.Label();
            this.adv_rs485_id = new System.Windows.Forms.Label();
            this.adv_sunset_offset = new System.Windows.Forms.Label();
            this.adv_sunrise_offset = new System.Windows.Forms.Label();
            this.l_h4 = new System.Windows.Forms.Label();
            this.var137 = new System.Windows.Forms.TextBox();
            this.l_deg9 = new System.Windows.Forms.Label();
            this.var161 = new System.Windows.Forms.TextBox();
            this.l_deg10 = new System.Windows.Forms.Label();
            this.var160 = new System.Windows.Forms.TextBox();
            this.var81 = new System.Windows.Forms.TextBox();
            this.var90 = new System.Windows.Forms.TextBox();
            this.var62 = new System.Windows.Forms.TextBox();
            this.var94 = new System.Windows.Forms.TextBox();
            this.var84 = new System.Windows.Forms.TextBox();
            this.var95 = new System.Windows.Forms.TextBox();
            this.var116 = new System.Windows.Forms.TextBox();
            this.var61 = new System.Windows.Forms.TextBox();
            this.var138 = new System.Windows.Forms.TextBox();
            this.adv_gb_motor_b = new System.Windows.Forms.GroupBox();
            this.l_d2 = new System.Windows.Forms.Label();
            this.l_deg6 = new System.Windows.Forms.Label();
            this.l_cm4 = new System.Windows.Forms.Label();
            this.l_A4 = new System.Windows.Forms.Label();
            this.var156 = new System.Windows.Forms.TextBox();
            this.l_i7 = new System.Windows.Forms.Label();
            this.l_i8 = new System.Windows.Forms.Label();
            this.adv_panel_safe_width_b = new System.Windows.Forms.Label();
            this.var118 = new System.Windows.Forms.TextBox();
            this.adv_panel_width_b = new System.Windows.Forms.Label();
            this.adv_goto_ref_b = new System.Windows.Forms.Label();
            this.adv_panel_space_b = new System.Windows.Forms.Label();
            this.adv_night_pos_b = new System.Windows.Forms.Label();
            this.var152 = new System.Windows.Forms.TextBox();
            this.adv_i_motor_factor_b = new System.Windows.Forms.Label();
            this.var153 = new System.Windows.Forms.TextBox();
            this.adv_slope_of_terain_b = new System.Windows.Forms.Label();
            this.adv_geometry_b = new System.Windows.Forms.Label();
            this.var155 = new System.Windows.Forms.TextBox();
            this.adv_coordinate_b = new System.Windows.Forms.Label();
            this.adv_deviation_b = new System.Windows.Forms.Label();
            this.var154 = new System.Windows.Forms.TextBox();
            this.var109 = new System.Windows.Forms.TextBox();
            this.var114 = new System.Windows.Forms.TextBox();
            this.var107 = new System.Windows.Forms.TextBox();
            this.var106 = new System.Windows.Forms.TextBox();
            this.adv_i_motor_b = new System.Windows.Forms.Label();
            this.adv_gear_ratio_b = new System.Windows.Forms.Label();
            this.adv_max_range_b = new System.Windows.Forms.Label();
            this.var104 = new System.Windows.Forms.TextBox();
            this.var105 = new System.Windows.Forms.TextBox();
            this.var113 = new System.Windows.Forms.TextBox();
            this.adv_min_range_b = new System.Windows.Forms.Label();
            this.adv_b2_b = new System.Windows.Forms.Label();
            this.adv_b1_b = new System.Windows.Forms.Label();
            this.adv_a6_b = new System.Windows.Forms.Label();
            this.adv_a5_b = new System.Windows.Forms.Label();
            this.adv_a4_b = new System.Windows.Forms.Label();
            this.adv_a3_b = new System.Windows.Forms.Label();
            this.adv_a2_b = new System.Windows.Forms.Label();
            this.adv_a1_b = new System.Windows.Forms.Label();
            this.var103 = new System.Windows.Forms.TextBox();
            this.var102 = new System.Windows.Forms.TextBox();
            this.var111 = new System.Windows.Forms.TextBox();
            this.var101 = new System.Windows.Forms.TextBox();
            this.var100 = new System.Windows.Forms.TextBox();
            this.var99 = new System.Windows.Forms.TextBox();
            this.var98 = new System.Windows.Forms.TextBox();
            this.var97 = new System.Windows.Forms.TextBox();
            this.var96 = new System.Windows.Forms.TextBox();
            this.l_d1 = new System.Windows.Forms.Label();
            this.l_deg3 = new System.Windows.Forms.Label();
            this.var151 = new System.Windows.Forms.TextBox();
            this.l_ms1 = new System.Windows.Forms.Label();
            this.adv_panel_safe_width = new System.Windows.Forms.Label();
            this.l_A3 = new System.Windows.Forms.Label();
            this.adv_panel_width = new System.Windows.Forms.Label();
            this.l_i5 = new System.Windows.Forms.Label();
            this.adv_panel_space = new System.Windows.Forms.Label();
            this.l_i6 = new System.Windows.Forms.Label();
            this.var147 = new System.Windows.Forms.TextBox();
            this.var117 = new System.Windows.Forms.TextBox();
            this.var148 = new System.Windows.Forms.TextBox();
            this.adv_goto_ref = new System.Windows.Forms.Label();
            this.adv_slope_of_terain = new System.Windows.Forms.Label();
            this.var150 = new System.Windows.Forms.TextBox();
            this.adv_night_pos = new System.Windows.Forms.Label();
            this.adv_deviation = new System.Windows.Forms.Label();
            this.adv_i_motor_factor = new System.Windows.Forms.Label();
            this.var149 = new System.Windows.Forms.TextBox();
            this.adv_geometry = new System.Windows.Forms.Label();
            this.adv_coordinate = new System.Windows.Forms.Label();
            this.adv_inrush_time = new System.Windows.Forms.Label();
            this.var108 = new System.Windows.Forms.TextBox();
            this.var85 = new System.Windows.Forms.TextBox();
            this.var83 = new System.Windows.Forms.TextBox();
            this.var80 = new System.Windows.Forms.TextBox();
            this.var143 = new System.Windows.Forms.TextBox();
            this.adv_inrush_ratio = new System.Windows.Forms.Label();
            this.l_cm6 = new System.Windows.Forms.Label();
            this.l_cm5 = new System.Windows.Forms.Label();
            this.l_deg8 = new System.Windows.Forms.Label();
            this.l_deg7 = new System.Windows.Forms.Label();
            this.l_cm3 = new System.Windows.Forms.Label();
            this.l_cm2 = new System.Windows.Forms.Label();
            this.l_cm1 = new System.Windows.Forms.Label();
            this.l_deg5 = new System.Windows.Forms.Label();
            this.l_deg4 = new System.Windows.Forms.Label();
            this.var204 = new System.Windows.Forms.TextBox();
            this.sen_gb_overtemp = new System.Windows.Forms.GroupBox();
            this.l_min2 = new System.Windows.Forms.Label();
            this.l_deg18 = new System.Windows.Forms.Label();
            this.sen_otemp_shift_time_out = new System.Windows.Forms.Label();
            this.sen_otemp_shift_angle = new System.Windows.Forms.Label();
            this.var140 = new System.Windows.Forms.TextBox();
            this.var139 = new System.Windows.Forms.TextBox();
            this.sen_gb_snow = new System.Windows.Forms.GroupBox();
            this.l_deg15 = new System.Windows.Forms.Label();
            this.l_deg14 = new System.Windows.Forms.Label();
            this.sen_snow_dest_b = new System.Windows.Forms.Label();
            this.sen_snow_dest_a = new System.Windows.Forms.Label();
            this.var127 = new System.Windows.Forms.TextBox();
            this.var126 = new System.Windows.Forms.TextBox();
            this.sen_gb_wind = new System.Windows.Forms.GroupBox();
            this.l_min1 = new System.Windows.Forms.Label();
            this.l_kmh2 = new System.Windows.Forms.Label();
            this.l_kmh1 = new System.Windows.Forms.Label();
            this.l_deg16 = new System.Windows.Forms.Label();
            this.l_deg17 = new System.Windows.Forms.Label();
            this.sen_wind_factor = new System.Windows.Forms.Label();
            this.var124 = new System.Windows.Forms.TextBox();
            this.sen_wind_angle_b = new System.Windows.Forms.Label();
            this.sen_wind_angle_a = new System.Windows.Forms.Label();
            this.sen_wind_fall_time = new System.Windows.Forms.Label();
            this.sen_wind_treshold = new System.Windows.Forms.Label();
            this.sen_wind_speed = new System.Windows.Forms.Label();
            this.var123 = new System.Windows.Forms.TextBox();
            this.var122 = new System.Windows.Forms.TextBox();
            this.var133 = new System.Windows.Forms.TextBox();
            this.var120 = new System.Windows.Forms.TextBox();
            this.var119 = new System.Windows.Forms.TextBox();
            this.sen_gb_focus = new System.Windows.Forms.GroupBox();
            this.l_deg11 = new System.Windows.Forms.Label();
            this.l_deg13 = new System.Windows.Forms.Label();
            this.l_deg12 = new System.Windows.Forms.Label();
            this.sen_focus_offset_b = new System.Windows.Forms.Label();
            this.sen_focus_offset_a = new System.Windows.Forms.Label();
            this.var135 = new System.Windows.Forms.TextBox();
            this.var134 = new System.Windows.Forms.TextBox();
            this.sen_focus_max_offset = new System.Windows.Forms.Label();
            this.sen_focus_middle_b = new System.Windows.Forms.Label();
            this.sen_focus_middle_a = new System.Windows.Forms.Label();
            this.sen_focus_out_b = new System.Windows.Forms.Label();
            this.sen_focus_out_a = new System.Windows.Forms.Label();
            this.var145 = new System.Windows.Forms.TextBox();
            this.var131 = new System.Windows.Forms.TextBox();
            this.var130 = new System.Windows.Forms.TextBox();
            this.var129 = new System.Windows.Forms.TextBox();
            this.var128 = new System.Windows.Forms.TextBox();
            this.opt_gb_opts = new System.Windows.Forms.GroupBox();
            this.opt_4 = new System.Windows.Forms.CheckBox();
            this.opt_6 = new System.Windows.Forms.CheckBox();
            this.opt_5 = new System.Windows.Forms.CheckBox();
            this.opt_3 = new System.Windows.Forms.CheckBox();
            this.opt_2 = new System.Windows.Forms.CheckBox();
            this.opt_1 = new System.Windows.Forms.CheckBox();
            this.opt_gb_cfgopts = new System.Windows.Forms.GroupBox();
            this.cbopt_8 = new System.Windows.Forms.CheckBox();
            this.cbopt_7 = new System.Windows.Forms.CheckBox();
            this.cbopt_6 = new System.Windows.Forms.CheckBox();
            this.cbopt_5 = new System.Windows.Forms.CheckBox();
            this.cbopt_4 = new System.Windows.Forms.CheckBox();
            this.cbopt_3 = new System.Windows.Forms.CheckBox();
            this.cbopt_2 = new System.Windows.Forms.CheckBox();
            this.cbopt_1 = new System.Windows.Forms.CheckBox();
            this.btn_COMsettings = new System.Windows.Forms.ToolStripMenuItem();
            this.var115 = new System.Windows.Forms.TextBox();
            this.l_h1 = new System.Windows.Forms.Label();
            this.mB_stat = new System.Windows.Forms.Label();
            this.mA_stat = new System.Windows.Forms.Label();
            this.btn_refB = new System.Windows.Forms.Button();
            this.btn_refA = new System.Windows.Forms.Button();
            this.pbDown = new System.Windows.Forms.PictureBox();
            this.pbLeft = new System.Windows.Forms.PictureBox();
            this.pbRight = new System.Windows.Forms.PictureBox();
            this.pbUp = new System.Windows.Forms.PictureBox();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.l_h3 = new System.Windows.Forms.Label();
            this.adv_night_mode_time = new System.Windows.Forms.Label();
            this.adv_day_mode_time = new System.Windows.Forms.Label();
            this.l_h2 = new System.Windows.Forms.Label();
            this.var132 = new System.Windows.Forms.TextBox();
            this.var82 = new System.Windows.Forms.TextBox();
            this.settingsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_file = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_exit = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_system = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_settings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.cmCOMPorts = new System.Windows.Forms.ToolStripComboBox();
            this.lb_sunrise = new System.Windows.Forms.Label();
            this.lb_sunset = new System.Windows.Forms.Label();
            this.lb_voltage = new System.Windows.Forms.Label();
            this.lb_mode = new System.Windows.Forms.Label();
            this.lb_rpm = new System.Windows.Forms.Label();
            this.lb_version = new System.Windows.Forms.Label();
            this.lb_type = new System.Windows.Forms.Label();
            this.lb_link = new System.Windows.Forms.Label();
            this.menu_import = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_export = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_logo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_load_logo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_remove_logo = new System.Windows.Forms.ToolStripMenuItem();
            this.svfile = new System.Windows.Forms.SaveFileDialog();
            this.opfile = new System.Windows.Forms.OpenFileDialog();
            this.opimgfile = new System.Windows.Forms.OpenFileDialog();
            this.menu_update = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_fw_update = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_sync = new System.Windows.Forms.Button();
            this.btn_clear = new System.Windows.Forms.Button();
            this.lb_manual = new System.Windows.Forms.Label();
            this.btn_custom_ = new System.Windows.Forms.Button();
            this.btn_snow_ = new System.Windows.Forms.Button();
            this.btn_wind_ = new System.Windows.Forms.Button();
            this.menu_support = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_drivers = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_con_support = new System.Windows.Forms.ToolStripMenuItem();
            this.upd_port = new System.Windows.Forms.ToolStripLabel();
            this.menu_locking = new System.Windows.Forms.ToolStripMenuItem();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.var165 = new System.Windows.Forms.TextBox();
            this.var164 = new System.Windows.Forms.TextBox();
            this.adv_helio_target3_v = new System.Windows.Forms.Label();
            this.adv_helio_target3_h = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.var163 = new System.Windows.Forms.TextBox();
            this.var162 = new System.Windows.Forms.TextBox();
            this.adv_helio_target2_v = new System.Windows.Forms.Label();
            this.adv_helio_target2_h = new System.Windows.Forms.Label();
            this.var171 = new System.Windows.Forms.TextBox();
            this.adv_helio3_end = new System.Windows.Forms.Label();
            this.var170 = new System.Windows.Forms.TextBox();
            this.adv_helio3_start = new System.Windows.Forms.Label();
            this.var169 = new System.Windows.Forms.TextBox();
            this.adv_helio2_end = new System.Windows.Forms.Label();
            this.var168 = new System.Windows.Forms.TextBox();
            this.adv_helio2_start = new System.Windows.Forms.Label();
            this.cbopt_9 = new System.Windows.Forms.CheckBox();
            this.l_s5 = new System.Windows.Forms.Label();
            this.var172 = new System.Windows.Forms.TextBox();
            this.adv_software_rtc_correction = new System.Windows.Forms.Label();
            this.var173 = new System.Windows.Forms.TextBox();
            this.var174 = new System.Windows.Forms.TextBox();
            this.var175 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lb_GMTtime = new System.Windows.Forms.Label();
            this.var178 = new System.Windows.Forms.TextBox();
            this.var177 = new System.Windows.Forms.TextBox();
            this.var176 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lb_GMTdate = new System.Windows.Forms.Label();
            this.ctrlPannel = new System.Windows.Forms.Panel();
            this.cbopt_10 = new System.Windows.Forms.CheckBox();
            this.btn_stop = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_open_conn = new System.Windows.Forms.ToolStripButton();
            this.conn_status = new System.Windows.Forms.ToolStripLabel();
            this.var179 = new System.Windows.Forms.Label();
            this.lb_last_sync = new System.Windows.Forms.Label();
            this.cb_dst = new System.Windows.Forms.CheckBox();
            this.tab_wireless = new System.Windows.Forms.TabPage();
            this.tab_test = new System.Windows.Forms.TabPage();
            this.tab_loading = new System.Windows.Forms.TabPage();
            this.lb_load_b = new System.Windows.Forms.Label();
            this.btn_motor_b = new System.Windows.Forms.Button();
            this.lb_load_a = new System.Windows.Forms.Label();
            this.cmLoadMotorB = new System.Windows.Forms.ComboBox();
            this.btn_motor_a = new System.Windows.Forms.Button();
            this.cmLoadMotorA = new System.Windows.Forms.ComboBox();
            this.lb_load_file_dst = new System.Windows.Forms.Label();
            this.lb_load_file = new System.Windows.Forms.Label();
            this.load_gb_motor = new System.Windows.Forms.GroupBox();
            this.load_gb_geometry = new System.Windows.Forms.GroupBox();
            this.lb_load_g_file = new System.Windows.Forms.Label();
            this.lb_load_file_g_dst = new System.Windows.Forms.Label();
            this.cmLoadGeometryA = new System.Windows.Forms.ComboBox();
            this.btn_geometry_a = new System.Windows.Forms.Button();
            this.lb_load_g_b = new System.Windows.Forms.Label();
            this.cmLoadGeometryB = new System.Windows.Forms.ComboBox();
            this.btn_geometry_b = new System.Windows.Forms.Button();
            this.lb_load_g_a = new System.Windows.Forms.Label();
            this.cb_auto = new System.Windows.Forms.CheckBox();
            this.lb_mb_speed = new System.Windows.Forms.Label();
            this.lb_ma_speed = new System.Windows.Forms.Label();
            this.cb_speedb = new System.Windows.Forms.ComboBox();
            this.cb_speeda = new System.Windows.Forms.ComboBox();
            this.btn_reset = new System.Windows.Forms.Button();
            this.sen_wind_speed_ = new System.Windows.Forms.Label();
            this.doubled119 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.var191 = new System.Windows.Forms.Label();
            this.var190 = new System.Windows.Forms.Label();
            this.lb_elevation = new System.Windows.Forms.Label();
            this.lb_hour_angle = new System.Windows.Forms.Label();
            this.lb_ov_occ = new System.Windows.Forms.Label();
            this.var189 = new System.Windows.Forms.TextBox();
            this.cbopt_12 = new System.Windows.Forms.CheckBox();
            this.cbopt_11 = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.var89 = new System.Windows.Forms.TextBox();
            this.var87 = new System.Windows.Forms.TextBox();
            this.var88 = new System.Windows.Forms.TextBox();
            this.btn_serial = new System.Windows.Forms.Button();
            this.lb_remain_a = new System.Windows.Forms.Label();
            this.var63 = new System.Windows.Forms.TextBox();
            this.l_i12 = new System.Windows.Forms.Label();
            this.lb_remain_b = new System.Windows.Forms.Label();
            this.var64 = new System.Windows.Forms.TextBox();
            this.l_i11 = new System.Windows.Forms.Label();
            this.var193 = new System.Windows.Forms.TextBox();
            this.adv_motor_home_offset_b = new System.Windows.Forms.Label();
            this.adv_motor_home_offset = new System.Windows.Forms.Label();
            this.var192 = new System.Windows.Forms.TextBox();
            this.l_mm_deg2 = new System.Windows.Forms.Label();
            this.l_mm_deg1 = new System.Windows.Forms.Label();
            this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opt_norm_close_es = new System.Windows.Forms.GroupBox();
            this.cbnce_4 = new System.Windows.Forms.CheckBox();
            this.cbnce_2 = new System.Windows.Forms.CheckBox();
            this.cbnce_3 = new System.Windows.Forms.CheckBox();
            this.cbnce_1 = new System.Windows.Forms.CheckBox();
            this.bldc_gb_speed = new System.Windows.Forms.GroupBox();
            this.cb_log_speed_en = new System.Windows.Forms.CheckBox();
            this.var204_avg_out = new System.Windows.Forms.TextBox();
            this.var204_avg_in = new System.Windows.Forms.TextBox();
            this.lb_speed_avg_in = new System.Windows.Forms.Label();
            this.lb_speed_avg_out = new System.Windows.Forms.Label();
            this.tb_speed_weight = new System.Windows.Forms.TextBox();
            this.lb_speed_weight = new System.Windows.Forms.Label();
            this.var204_avg_in_unit = new System.Windows.Forms.TextBox();
            this.var204_avg_out_unit = new System.Windows.Forms.TextBox();
            this.lb_speed_unit_in = new System.Windows.Forms.Label();
            this.lb_speed_unit_out = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lora_gb = new System.Windows.Forms.GroupBox();
            this.lb_lora_sf = new System.Windows.Forms.Label();
            this.lb_lora_dr = new System.Windows.Forms.Label();
            this.lb_lora_bw = new System.Windows.Forms.Label();
            this.lb_lora_pw = new System.Windows.Forms.Label();
            this.var214 = new System.Windows.Forms.TextBox();
            this.lb_lora_ch = new System.Windows.Forms.Label();
            this.var216 = new System.Windows.Forms.Label();
            this.cb_lora_power = new System.Windows.Forms.ComboBox();
            this.cb_lora_datarate = new System.Windows.Forms.ComboBox();
            this.cb_lora_bw = new System.Windows.Forms.ComboBox();
            this.var205 = new System.Windows.Forms.TextBox();
            this.adv_bldc_pole_pairs = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_ms = new System.Windows.Forms.Button();
            this.cbmaster = new System.Windows.Forms.CheckBox();
            this.btn_bind = new System.Windows.Forms.Button();
            this.var220 = new System.Windows.Forms.Label();
            this.lb_rssi = new System.Windows.Forms.Label();
            this.cb_keepch = new System.Windows.Forms.CheckBox();
            this.lb_lora_ids = new System.Windows.Forms.Label();
            this.listLora = new System.Windows.Forms.ListBox();
            this.btn_reset_routes = new System.Windows.Forms.Button();
            this.var226 = new System.Windows.Forms.TextBox();
            this.lb_lora_id = new System.Windows.Forms.Label();
            this.var228 = new System.Windows.Forms.TextBox();
            this.lb_sn = new System.Windows.Forms.Label();
            this.var241 = new System.Windows.Forms.Label();
            this.btn_reset_doubled = new System.Windows.Forms.Button();
            this.tb_routing_order = new System.Windows.Forms.TextBox();
            this.tb_parent_route = new System.Windows.Forms.TextBox();
            this.lb_rorder = new System.Windows.Forms.Label();
            this.lb_plora = new System.Windows.Forms.Label();
            this.cb_lora_rs485br = new System.Windows.Forms.ComboBox();
            this.lb_lora_rs485br = new System.Windows.Forms.Label();
            this.gb_test_procedure = new System.Windows.Forms.GroupBox();
            this.cb_proc = new System.Windows.Forms.ComboBox();
            this.lb_proc = new System.Windows.Forms.Label();
            this.btn_test_start = new System.Windows.Forms.Button();
            this.textBox_proc = new System.Windows.Forms.TextBox();
            this.cb_mb_operation = new System.Windows.Forms.ComboBox();
            this.lb_mb_operation = new System.Windows.Forms.Label();
            this.cb_ma_operation = new System.Windows.Forms.ComboBox();
            this.lb_ma_operation = new System.Windows.Forms.Label();
            this.scan_gb = new System.Windows.Forms.GroupBox();
            this.scanNone_rb = new System.Windows.Forms.RadioButton();
            this.scanMaster_rb = new System.Windows.Forms.RadioButton();
            this.lb_position_t = new System.Windows.Forms.Label();
            this.lb_destination_t = new System.Windows.Forms.Label();
            this.posTest = new System.Windows.Forms.TextBox();
            this.dstTest = new System.Windows.Forms.TextBox();
            this.l_i14 = new System.Windows.Forms.Label();
            this.l_i13 = new System.Windows.Forms.Label();
            this.btn_scan = new System.Windows.Forms.Button();
            this.listLoraDoubled = new System.Windows.Forms.ListBox();
            this.opt_hall_voltage = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.var198 = new System.Windows.Forms.Label();
            this.var197 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cb_mb_hv = new System.Windows.Forms.ComboBox();
            this.cb_ma_hv = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.var199 = new System.Windows.Forms.Label();
            this.lb_bat = new System.Windows.Forms.Label();
            this.opt_m_operation = new System.Windows.Forms.GroupBox();
            this.opt_oc_home = new System.Windows.Forms.GroupBox();
            this.lb_oc_procb = new System.Windows.Forms.Label();
            this.lb_oc_proca = new System.Windows.Forms.Label();
            this.tb_oc_shb = new System.Windows.Forms.TextBox();
            this.tb_oc_sha = new System.Windows.Forms.TextBox();
            this.lb_oc_shb = new System.Windows.Forms.Label();
            this.lb_oc_sha = new System.Windows.Forms.Label();
            this.btn_oc_homeb = new System.Windows.Forms.Button();
            this.btn_oc_homea = new System.Windows.Forms.Button();
            this.btn_homeb = new System.Windows.Forms.Button();
            this.btn_homea = new System.Windows.Forms.Button();
            this.cb_ochben = new System.Windows.Forms.CheckBox();
            this.cb_ochasw = new System.Windows.Forms.CheckBox();
            this.cb_ochbsw = new System.Windows.Forms.CheckBox();
            this.cb_ochaen = new System.Windows.Forms.CheckBox();
            this.lb_cpa = new System.Windows.Forms.Label();
            this.tb_curr_posb = new System.Windows.Forms.TextBox();
            this.tb_curr_posa = new System.Windows.Forms.TextBox();
            this.lb_cpb = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.var231 = new System.Windows.Forms.TextBox();
            this.var233 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.var232 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.var238 = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.var235 = new System.Windows.Forms.TextBox();
            this.var237 = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.var236 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.var144 = new System.Windows.Forms.TextBox();
            this.var142 = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.var234 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.var239 = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label55 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.TiltSensorSelectB = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.TiltSensorSelectA = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.opt_8 = new System.Windows.Forms.CheckBox();
            this.opt_7 = new System.Windows.Forms.CheckBox();
            this.pw_save_opt = new System.Windows.Forms.CheckBox();
            this.label60 = new System.Windows.Forms.Label();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.var243 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.btn_setID = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.change_ID_field = new System.Windows.Forms.TextBox();
            this.StartCalibration = new System.Windows.Forms.Button();
            this.label62 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.calibration_Interval_field = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.useCalibrationCheckBox = new System.Windows.Forms.CheckBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.useAuxSensorCheckBox = new System.Windows.Forms.CheckBox();
            this.AuxTiltBox = new System.Windows.Forms.GroupBox();
            this.AuxQuadratureBox = new System.Windows.Forms.GroupBox();
            this.qImpulsesA = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.var247 = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.var249 = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.var246 = new System.Windows.Forms.TextBox();
            this.label78 = new System.Windows.Forms.Label();
            this.var248 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.qAngleB = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.qImpulsesB = new System.Windows.Forms.TextBox();
            this.label71 = new System.Windows.Forms.Label();
            this.qAngleA = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.changeXYCheckBox = new System.Windows.Forms.CheckBox();
            this.flipYCheckBox = new System.Windows.Forms.CheckBox();
            this.flipXCheckBox = new System.Windows.Forms.CheckBox();
            this.label82 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.var253 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.var213 = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.var252 = new System.Windows.Forms.TextBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.var254 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.var251 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.var250 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.var212 = new System.Windows.Forms.Label();
            this.flipZCheckBox = new System.Windows.Forms.CheckBox();
            this.cms_logo = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tab_advanced.SuspendLayout();
            this.tab_monitoring.SuspendLayout();
            this.tab_sensors.SuspendLayout();
            this.tab_options.SuspendLayout();
            this.gb_motor_a.SuspendLayout();
            this.gb_overview.SuspendLayout();
            this.gb_tracker_control.SuspendLayout();
            this.gb_system_settings.SuspendLayout();
            this.gb_motor_b.SuspendLayout();
            this.gb_common.SuspendLayout();
            this.adv_gb_motor_a.SuspendLayout();
            this.adv_gb_common.SuspendLayout();
            this.adv_gb_motor_b.SuspendLayout();
            this.sen_gb_overtemp.SuspendLayout();
            this.sen_gb_snow.SuspendLayout();
            this.sen_gb_wind.SuspendLayout();
            this.sen_gb_focus.SuspendLayout();
            this.opt_gb_opts.SuspendLayout();
            this.opt_gb_cfgopts.SuspendLayout();
            this.ctrlPannel.SuspendLayout();
            this.tab_wireless.SuspendLayout();
            this.tab_test.SuspendLayout();
            this.tab_loading.SuspendLayout();
            this.load_gb_motor.SuspendLayout();
            this.load_gb_geometry.SuspendLayout();
            this.opt_norm_close_es.SuspendLayout();
            this.bldc_gb_speed.SuspendLayout();
            this.lora_gb.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gb_test_procedure.SuspendLayout();
            this.scan_gb.SuspendLayout();
            this.opt_hall_voltage.SuspendLayout();
            this.opt_m_operation.SuspendLayout();
            this.opt_oc_home.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.AuxTiltBox.SuspendLayout();
            this.AuxQuadratureBox.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_file,
            this.menu_system,
            this.menu_support});
            this.menuStrip1.Name = "menuStrip1";
            // 
            // menu_file
            // 
            this.menu_file.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_import,
            this.menu_export,
            this.menu_logo,
            this.menu_exit});
            this.menu_file.Name = "menu_file";
            // 
            // menu_import
            // 
            this.menu_import.Name = "menu_import";
            this.menu_import.Click += new System.EventHandler(this.Menu_import_Click);
            // 
            // menu_export
            // 
            this.menu_export.Name = "menu_export";
            this.menu_export.Click += new System.EventHandler(this.Menu_export_Click);
            // 
            // menu_exit
            // 
            this.menu_exit.Name = "menu_exit";
            this.menu_exit.Click += new System.EventHandler(this.Exitbtn_Click);
            // 
            // menu_logo
            // 
            this.menu_logo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_load_logo,
            this.menu_remove_logo});
            this.menu_logo.Name = "menu_logo";
            // 
            // menu_load_logo
            // 
            this.menu_load_logo.Name = "menu_load_logo";
            this.menu_load_logo.Click += new System.EventHandler(this.Menu_load_logo_Click);
            // 
            // menu_remove_logo
            // 
            this.menu_remove_logo.Name = "menu_remove_logo";
            this.menu_remove_logo.Click += new System.EventHandler(this.Menu_remove_logo_Click);
            // 
            // menu_system
            // 
            this.menu_system.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_settings,
            this.menu_update,
            this.menu_locking});
            this.menu_system.Name = "menu_system";
            // 
            // menu_settings
            // 
            this.menu_settings.Name = "menu_settings";
            this.menu_settings.Click += new System.EventHandler(this.Btn_COMsettings_Click);
            // 
            // menu_locking
            // 
            this.menu_locking.Name = "menu_locking";
            this.menu_locking.Click += new System.EventHandler(this.Menu_locking_Click);
            // 
            // menu_update
            // 
            this.menu_update.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_fw_update});
            this.menu_update.Name = "menu_update";
            // 
            // menu_fw_update
            // 
            this.menu_fw_update.Name = "menu_fw_update";
            this.menu_fw_update.Click += new System.EventHandler(this.Menu_firmwareUpdate_Click);
            // 
            // menu_support
            // 
            this.menu_support.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_drivers,
            this.menu_con_support});
            this.menu_support.Name = "menu_support";
            // 
            // menu_drivers
            // 
            this.menu_drivers.Name = "menu_drivers";
            // 
            // menu_con_support
            // 
            this.menu_con_support.Name = "menu_con_support";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.upd_port,
            this.cmCOMPorts,
            this.btn_open_conn,
            this.conn_status,
            this.btn_COMsettings,
            this.toolStripStatusLabel1});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // upd_port
            // 
            this.upd_port.Name = "upd_port";
            // 
            // cmCOMPorts
            // 
            this.cmCOMPorts.Name = "cmCOMPorts";
            this.cmCOMPorts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmCOMPorts.DropDown += new System.EventHandler(this.CmCOMPorts_DropDown);
            this.cmCOMPorts.DropDownClosed += new System.EventHandler(this.CmCOMPorts_DropDownClosed);
            // 
            // btn_open_conn
            // 
            this.btn_open_conn.Name = "btn_open_conn";
            this.btn_open_conn.Image = global::AlvoVik.Properties.Resources.buttonOff;
            this.btn_open_conn.Click += new System.EventHandler(this.BtnOpen_Click);
            // 
            // conn_status
            // 
            this.conn_status.Name = "conn_status";
            // 
            // btn_COMsettings
            // 
            this.btn_COMsettings.Name = "btn_COMsettings";
            this.btn_COMsettings.Text = "Settings";
            this.btn_COMsettings.Click += new System.EventHandler(this.Btn_COMsettings_Click);
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            // 
            // cms_logo
            // 
            this.cms_logo.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.settingsToolStripMenuItem1,
            this.exitToolStripMenuItem});
            this.cms_logo.Name = "cms_logo";
            this.cms_logo.Size = new System.Drawing.Size(150, 92);
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Text = "Load logo";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.Menu_load_logo_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            this.removeToolStripMenuItem.Text = "Remove logo";
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.Menu_remove_logo_Click);
            // 
            // settingsToolStripMenuItem1
            // 
            this.settingsToolStripMenuItem1.Name = "settingsToolStripMenuItem1";
            this.settingsToolStripMenuItem1.Text = "Settings";
            this.settingsToolStripMenuItem1.Click += new System.EventHandler(this.Btn_COMsettings_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.Exitbtn_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label55);
            this.panel2.Controls.Add(this.pictureBoxLogo);
            this.panel2.Controls.Add(this.listLoraDoubled);
            this.panel2.Controls.Add(this.tdevices);
            this.panel2.Controls.Add(this.lb_positioners);
            this.panel2.ContextMenuStrip = this.cms_logo;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 760);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tab_monitoring);
            this.tabControl1.Controls.Add(this.tab_advanced);
            this.tabControl1.Controls.Add(this.tab_sensors);
            this.tabControl1.Controls.Add(this.tab_options);
            this.tabControl1.Controls.Add(this.tab_wireless);
            this.tabControl1.Controls.Add(this.tab_test);
            this.tabControl1.Controls.Add(this.tab_loading);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tab_monitoring
            // 
            this.tab_monitoring.AutoScroll = true;
            this.tab_monitoring.Controls.Add(this.gb_motor_a);
            this.tab_monitoring.Controls.Add(this.gb_overview);
            this.tab_monitoring.Controls.Add(this.gb_tracker_control);
            this.tab_monitoring.Controls.Add(this.gb_system_settings);
            this.tab_monitoring.Controls.Add(this.gb_motor_b);
            this.tab_monitoring.Controls.Add(this.gb_common);
            this.tab_monitoring.Controls.Add(this.ctrlPannel);
            this.tab_monitoring.Name = "tab_monitoring";
            this.tab_monitoring.UseVisualStyleBackColor = true;
            // 
            // tab_advanced
            // 
            this.tab_advanced.AutoScroll = true;
            this.tab_advanced.Controls.Add(this.adv_gb_motor_a);
            this.tab_advanced.Controls.Add(this.adv_gb_common);
            this.tab_advanced.Controls.Add(this.adv_gb_motor_b);
            this.tab_advanced.Name = "tab_advanced";
            this.tab_advanced.UseVisualStyleBackColor = true;
            // 
            // tab_sensors
            // 
            this.tab_sensors.AutoScroll = true;
            this.tab_sensors.Controls.Add(this.sen_gb_overtemp);
            this.tab_sensors.Controls.Add(this.sen_gb_snow);
            this.tab_sensors.Controls.Add(this.sen_gb_wind);
            this.tab_sensors.Controls.Add(this.sen_gb_focus);
            this.tab_sensors.Name = "tab_sensors";
            this.tab_sensors.UseVisualStyleBackColor = true;
            // 
            // tab_options
            // 
            this.tab_options.AutoScroll = true;
            this.tab_options.Controls.Add(this.opt_gb_opts);
            this.tab_options.Controls.Add(this.opt_gb_cfgopts);
            this.tab_options.Controls.Add(this.opt_norm_close_es);
            this.tab_options.Controls.Add(this.opt_hall_voltage);
            this.tab_options.Controls.Add(this.opt_m_operation);
            this.tab_options.Controls.Add(this.opt_oc_home);
            this.tab_options.Controls.Add(this.groupBox1);
            this.tab_options.Controls.Add(this.AuxTiltBox);
            this.tab_options.Controls.Add(this.AuxQuadratureBox);
            this.tab_options.Name = "tab_options";
            this.tab_options.UseVisualStyleBackColor = true;
            // 
            // tab_wireless
            // 
            this.tab_wireless.AutoScroll = true;
            this.tab_wireless.Controls.Add(this.lora_gb);
            this.tab_wireless.Controls.Add(this.groupBox3);
            this.tab_wireless.Controls.Add(this.scan_gb);
            this.tab_wireless.Name = "tab_wireless";
            this.tab_wireless.UseVisualStyleBackColor = true;
            // 
            // tab_test
            // 
            this.tab_test.AutoScroll = true;
            this.tab_test.Controls.Add(this.bldc_gb_speed);
            this.tab_test.Controls.Add(this.gb_test_procedure);
            this.tab_test.Name = "tab_test";
            this.tab_test.UseVisualStyleBackColor = true;
            // 
            // tab_loading
            // 
            this.tab_loading.AutoScroll = true;
            this.tab_loading.Controls.Add(this.load_gb_motor);
            this.tab_loading.Controls.Add(this.load_gb_geometry);
            this.tab_loading.Name = "tab_loading";
            this.tab_loading.UseVisualStyleBackColor = true;
            // 
            // tdevices
            // 
            this.tdevices.Location = new System.Drawing.Point(6, 24);
            this.tdevices.Name = "tdevices";
            this.tdevices.Size = new System.Drawing.Size(208, 605);
            this.tdevices.HideSelection = false;
            this.tdevices.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.Tdevices_AfterSelect);
            // 
            // lb_positioners
            // 
            this.lb_positioners.Location = new System.Drawing.Point(6, 4);
            this.lb_positioners.Name = "lb_positioners";
            this.lb_positioners.Size = new System.Drawing.Size(200, 18);
            // 
            // var37
            // 
            this.var37.Location = new System.Drawing.Point(60, 20);
            this.var37.Name = "var37";
            this.var37.Size = new System.Drawing.Size(80, 20);
            this.var37.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var45
            // 
            this.var45.Location = new System.Drawing.Point(162, 20);
            this.var45.Name = "var45";
            this.var45.Size = new System.Drawing.Size(80, 20);
            this.var45.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var53
            // 
            this.var53.Location = new System.Drawing.Point(162, 92);
            this.var53.Name = "var53";
            this.var53.Size = new System.Drawing.Size(80, 20);
            this.var53.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var46
            // 
            this.var46.Location = new System.Drawing.Point(162, 68);
            this.var46.Name = "var46";
            this.var46.Size = new System.Drawing.Size(80, 20);
            this.var46.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var40
            // 
            this.var40.Location = new System.Drawing.Point(60, 20);
            this.var40.Name = "var40";
            this.var40.Size = new System.Drawing.Size(80, 20);
            this.var40.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var38
            // 
            this.var38.Location = new System.Drawing.Point(162, 44);
            this.var38.Name = "var38";
            this.var38.Size = new System.Drawing.Size(80, 20);
            this.var38.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_new_fw
            // 
            this.lb_new_fw.Location = new System.Drawing.Point(246, 44);
            this.lb_new_fw.Name = "lb_new_fw";
            this.lb_new_fw.Size = new System.Drawing.Size(150, 20);
            // 
            // gb_motor_a
            // 
            this.gb_motor_a.Controls.Add(this.lb_position_a);
            this.gb_motor_a.Controls.Add(this.var45);
            this.gb_motor_a.Controls.Add(this.l_i1);
            this.gb_motor_a.Controls.Add(this.lb_destination_a);
            this.gb_motor_a.Controls.Add(this.var44);
            this.gb_motor_a.Controls.Add(this.l_i2);
            this.gb_motor_a.Controls.Add(this.lb_angle_a);
            this.gb_motor_a.Controls.Add(this.var46);
            this.gb_motor_a.Controls.Add(this.l_deg19);
            this.gb_motor_a.Controls.Add(this.lb_i_motor_a);
            this.gb_motor_a.Controls.Add(this.var47);
            this.gb_motor_a.Controls.Add(this.l_A1);
            this.gb_motor_a.Controls.Add(this.lb_remain_a);
            this.gb_motor_a.Controls.Add(this.var63);
            this.gb_motor_a.Controls.Add(this.l_i12);
            this.gb_motor_a.Controls.Add(this.lb_status_a);
            this.gb_motor_a.Controls.Add(this.mA_stat);
            this.gb_motor_a.Controls.Add(this.lb_error_a);
            this.gb_motor_a.Controls.Add(this.mA_err);
            this.gb_motor_a.Location = new System.Drawing.Point(6, 6);
            this.gb_motor_a.Name = "gb_motor_a";
            this.gb_motor_a.Size = new System.Drawing.Size(470, 194);
            // 
            // l_i2
            // 
            this.l_i2.Location = new System.Drawing.Point(246, 44);
            this.l_i2.Name = "l_i2";
            this.l_i2.Size = new System.Drawing.Size(32, 20);
            // 
            // l_i1
            // 
            this.l_i1.Location = new System.Drawing.Point(246, 20);
            this.l_i1.Name = "l_i1";
            this.l_i1.Size = new System.Drawing.Size(32, 20);
            // 
            // l_deg19
            // 
            this.l_deg19.Location = new System.Drawing.Point(246, 68);
            this.l_deg19.Name = "l_deg19";
            this.l_deg19.Size = new System.Drawing.Size(16, 20);
            // 
            // lb_angle_a
            // 
            this.lb_angle_a.Location = new System.Drawing.Point(8, 68);
            this.lb_angle_a.Name = "lb_angle_a";
            this.lb_angle_a.Size = new System.Drawing.Size(150, 20);
            // 
            // var44
            // 
            this.var44.Location = new System.Drawing.Point(162, 44);
            this.var44.Name = "var44";
            this.var44.Size = new System.Drawing.Size(80, 20);
            this.var44.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_destination_a
            // 
            this.lb_destination_a.Location = new System.Drawing.Point(8, 44);
            this.lb_destination_a.Name = "lb_destination_a";
            this.lb_destination_a.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_position_a
            // 
            this.lb_position_a.Location = new System.Drawing.Point(8, 20);
            this.lb_position_a.Name = "lb_position_a";
            this.lb_position_a.Size = new System.Drawing.Size(150, 20);
            // 
            // mA_err
            // 
            this.mA_err.Location = new System.Drawing.Point(162, 164);
            this.mA_err.Name = "mA_err";
            this.mA_err.Size = new System.Drawing.Size(110, 20);
            // 
            // lb_error_a
            // 
            this.lb_error_a.Location = new System.Drawing.Point(8, 164);
            this.lb_error_a.Name = "lb_error_a";
            this.lb_error_a.Size = new System.Drawing.Size(150, 20);
            // 
            // gb_overview
            // 
            this.gb_overview.Controls.Add(this.lb_type);
            this.gb_overview.Controls.Add(this.var37);
            this.gb_overview.Controls.Add(this.lb_version);
            this.gb_overview.Controls.Add(this.var38);
            this.gb_overview.Controls.Add(this.lb_new_fw);
            this.gb_overview.Controls.Add(this.lb_link);
            this.gb_overview.Controls.Add(this.var90);
            this.gb_overview.Controls.Add(this.lb_voltage);
            this.gb_overview.Controls.Add(this.var39);
            this.gb_overview.Controls.Add(this.label40);
            this.gb_overview.Controls.Add(this.lb_mode);
            this.gb_overview.Controls.Add(this.var56);
            this.gb_overview.Controls.Add(this.lb_sunrise);
            this.gb_overview.Controls.Add(this.var158);
            this.gb_overview.Controls.Add(this.lb_sunset);
            this.gb_overview.Controls.Add(this.var159);
            this.gb_overview.Controls.Add(this.lb_elevation);
            this.gb_overview.Controls.Add(this.var190);
            this.gb_overview.Controls.Add(this.label9);
            this.gb_overview.Controls.Add(this.lb_hour_angle);
            this.gb_overview.Controls.Add(this.var191);
            this.gb_overview.Controls.Add(this.lb_ov_occ);
            this.gb_overview.Controls.Add(this.var189);
            this.gb_overview.Controls.Add(this.label10);
            this.gb_overview.Controls.Add(this.var87);
            this.gb_overview.Controls.Add(this.var88);
            this.gb_overview.Controls.Add(this.var89);
            this.gb_overview.Controls.Add(this.btn_serial);
            this.gb_overview.Location = new System.Drawing.Point(484, 6);
            this.gb_overview.Name = "gb_overview";
            this.gb_overview.Size = new System.Drawing.Size(470, 319);
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(276, 92);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(16, 20);
            // 
            // var39
            // 
            this.var39.Location = new System.Drawing.Point(162, 92);
            this.var39.Name = "var39";
            this.var39.Size = new System.Drawing.Size(110, 20);
            // 
            // var56
            // 
            this.var56.Location = new System.Drawing.Point(162, 116);
            this.var56.Name = "var56";
            this.var56.Size = new System.Drawing.Size(110, 20);
            // 
            // gb_tracker_control
            // 
            this.gb_tracker_control.Controls.Add(this.lb_automatic_tracking);
            this.gb_tracker_control.Controls.Add(this.btn_tenable);
            this.gb_tracker_control.Controls.Add(this.btn_tdisable);
            this.gb_tracker_control.Controls.Add(this.btn_sync);
            this.gb_tracker_control.Controls.Add(this.btn_clear);
            this.gb_tracker_control.Controls.Add(this.btn_reset);
            this.gb_tracker_control.Controls.Add(this.btn_wind_);
            this.gb_tracker_control.Controls.Add(this.btn_snow_);
            this.gb_tracker_control.Controls.Add(this.btn_custom_);
            this.gb_tracker_control.Controls.Add(this.lb_ma_speed);
            this.gb_tracker_control.Controls.Add(this.cb_speeda);
            this.gb_tracker_control.Controls.Add(this.lb_mb_speed);
            this.gb_tracker_control.Controls.Add(this.cb_speedb);
            this.gb_tracker_control.Controls.Add(this.btn_allignment);
            this.gb_tracker_control.Location = new System.Drawing.Point(6, 206);
            this.gb_tracker_control.Name = "gb_tracker_control";
            this.gb_tracker_control.Size = new System.Drawing.Size(470, 192);
            // 
            // btn_allignment
            // 
            this.btn_allignment.Location = new System.Drawing.Point(8, 157);
            this.btn_allignment.Name = "btn_allignment";
            this.btn_allignment.Size = new System.Drawing.Size(130, 25);
            this.btn_allignment.Click += new System.EventHandler(this.Btn_allignment_Click);
            // 
            // gb_system_settings
            // 
            this.gb_system_settings.Controls.Add(this.lb_time);
            this.gb_system_settings.Controls.Add(this.var40);
            this.gb_system_settings.Controls.Add(this.label25);
            this.gb_system_settings.Controls.Add(this.var41);
            this.gb_system_settings.Controls.Add(this.label26);
            this.gb_system_settings.Controls.Add(this.var42);
            this.gb_system_settings.Controls.Add(this.lb_date);
            this.gb_system_settings.Controls.Add(this.var43);
            this.gb_system_settings.Controls.Add(this.label28);
            this.gb_system_settings.Controls.Add(this.var59);
            this.gb_system_settings.Controls.Add(this.label29);
            this.gb_system_settings.Controls.Add(this.var60);
            this.gb_system_settings.Controls.Add(this.lb_timezone);
            this.gb_system_settings.Controls.Add(this.var157);
            this.gb_system_settings.Controls.Add(this.lb_lon_lat);
            this.gb_system_settings.Controls.Add(this.var53);
            this.gb_system_settings.Controls.Add(this.l_deg1);
            this.gb_system_settings.Controls.Add(this.var52);
            this.gb_system_settings.Controls.Add(this.l_deg2);
            this.gb_system_settings.Controls.Add(this.lb_moving_interval);
            this.gb_system_settings.Controls.Add(this.var54);
            this.gb_system_settings.Controls.Add(this.l_s1);
            this.gb_system_settings.Controls.Add(this.lb_GMTtime);
            this.gb_system_settings.Controls.Add(this.var175);
            this.gb_system_settings.Controls.Add(this.label3);
            this.gb_system_settings.Controls.Add(this.var174);
            this.gb_system_settings.Controls.Add(this.label4);
            this.gb_system_settings.Controls.Add(this.var173);
            this.gb_system_settings.Controls.Add(this.lb_GMTdate);
            this.gb_system_settings.Controls.Add(this.var176);
            this.gb_system_settings.Controls.Add(this.label8);
            this.gb_system_settings.Controls.Add(this.var177);
            this.gb_system_settings.Controls.Add(this.label11);
            this.gb_system_settings.Controls.Add(this.var178);
            this.gb_system_settings.Controls.Add(this.lb_last_sync);
            this.gb_system_settings.Controls.Add(this.var179);
            this.gb_system_settings.Controls.Add(this.cb_dst);
            this.gb_system_settings.Controls.Add(this.cb_auto);
            this.gb_system_settings.Location = new System.Drawing.Point(484, 331);
            this.gb_system_settings.Name = "gb_system_settings";
            this.gb_system_settings.Size = new System.Drawing.Size(470, 244);
            // 
            // var60
            // 
            this.var60.Location = new System.Drawing.Point(268, 44);
            this.var60.Name = "var60";
            this.var60.Size = new System.Drawing.Size(80, 20);
            this.var60.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var59
            // 
            this.var59.Location = new System.Drawing.Point(164, 44);
            this.var59.Name = "var59";
            this.var59.Size = new System.Drawing.Size(80, 20);
            this.var59.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var43
            // 
            this.var43.Location = new System.Drawing.Point(60, 44);
            this.var43.Name = "var43";
            this.var43.Size = new System.Drawing.Size(80, 20);
            this.var43.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(144, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(16, 20);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(248, 44);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(16, 20);
            // 
            // l_s1
            // 
            this.l_s1.Location = new System.Drawing.Point(246, 116);
            this.l_s1.Name = "l_s1";
            this.l_s1.Size = new System.Drawing.Size(16, 20);
            // 
            // var54
            // 
            this.var54.Location = new System.Drawing.Point(162, 116);
            this.var54.Name = "var54";
            this.var54.Size = new System.Drawing.Size(80, 20);
            this.var54.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_moving_interval
            // 
            this.lb_moving_interval.Location = new System.Drawing.Point(8, 116);
            this.lb_moving_interval.Name = "lb_moving_interval";
            this.lb_moving_interval.Size = new System.Drawing.Size(150, 20);
            // 
            // l_deg2
            // 
            this.l_deg2.Location = new System.Drawing.Point(350, 92);
            this.l_deg2.Name = "l_deg2";
            this.l_deg2.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg1
            // 
            this.l_deg1.Location = new System.Drawing.Point(246, 92);
            this.l_deg1.Name = "l_deg1";
            this.l_deg1.Size = new System.Drawing.Size(16, 20);
            // 
            // var52
            // 
            this.var52.Location = new System.Drawing.Point(266, 92);
            this.var52.Name = "var52";
            this.var52.Size = new System.Drawing.Size(80, 20);
            this.var52.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_lon_lat
            // 
            this.lb_lon_lat.Location = new System.Drawing.Point(8, 92);
            this.lb_lon_lat.Name = "lb_lon_lat";
            this.lb_lon_lat.Size = new System.Drawing.Size(150, 20);
            // 
            // var157
            // 
            this.var157.Location = new System.Drawing.Point(162, 68);
            this.var157.Name = "var157";
            this.var157.Size = new System.Drawing.Size(80, 20);
            this.var157.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_timezone
            // 
            this.lb_timezone.Location = new System.Drawing.Point(8, 68);
            this.lb_timezone.Name = "lb_timezone";
            this.lb_timezone.Size = new System.Drawing.Size(150, 20);
            // 
            // var42
            // 
            this.var42.Location = new System.Drawing.Point(268, 20);
            this.var42.Name = "var42";
            this.var42.Size = new System.Drawing.Size(80, 20);
            this.var42.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var41
            // 
            this.var41.Location = new System.Drawing.Point(164, 20);
            this.var41.Name = "var41";
            this.var41.Size = new System.Drawing.Size(80, 20);
            this.var41.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_date
            // 
            this.lb_date.Location = new System.Drawing.Point(8, 44);
            this.lb_date.Name = "lb_date";
            this.lb_date.Size = new System.Drawing.Size(48, 20);
            // 
            // lb_time
            // 
            this.lb_time.Location = new System.Drawing.Point(8, 20);
            this.lb_time.Name = "lb_time";
            this.lb_time.Size = new System.Drawing.Size(48, 20);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(248, 20);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(16, 20);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(144, 20);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 20);
            // 
            // gb_motor_b
            // 
            this.gb_motor_b.Controls.Add(this.lb_position_b);
            this.gb_motor_b.Controls.Add(this.var49);
            this.gb_motor_b.Controls.Add(this.l_i3);
            this.gb_motor_b.Controls.Add(this.lb_destination_b);
            this.gb_motor_b.Controls.Add(this.var48);
            this.gb_motor_b.Controls.Add(this.l_i4);
            this.gb_motor_b.Controls.Add(this.lb_angle_b);
            this.gb_motor_b.Controls.Add(this.var50);
            this.gb_motor_b.Controls.Add(this.l_deg20);
            this.gb_motor_b.Controls.Add(this.lb_i_motor_b);
            this.gb_motor_b.Controls.Add(this.var51);
            this.gb_motor_b.Controls.Add(this.l_A2);
            this.gb_motor_b.Controls.Add(this.lb_remain_b);
            this.gb_motor_b.Controls.Add(this.var64);
            this.gb_motor_b.Controls.Add(this.l_i11);
            this.gb_motor_b.Controls.Add(this.lb_status_b);
            this.gb_motor_b.Controls.Add(this.mB_stat);
            this.gb_motor_b.Controls.Add(this.lb_error_b);
            this.gb_motor_b.Controls.Add(this.mB_err);
            this.gb_motor_b.Location = new System.Drawing.Point(6, 404);
            this.gb_motor_b.Name = "gb_motor_b";
            this.gb_motor_b.Size = new System.Drawing.Size(470, 194);
            // 
            // l_A2
            // 
            this.l_A2.Location = new System.Drawing.Point(246, 92);
            this.l_A2.Name = "l_A2";
            this.l_A2.Size = new System.Drawing.Size(16, 20);
            // 
            // lb_i_motor_b
            // 
            this.lb_i_motor_b.Location = new System.Drawing.Point(8, 92);
            this.lb_i_motor_b.Name = "lb_i_motor_b";
            this.lb_i_motor_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var51
            // 
            this.var51.Location = new System.Drawing.Point(162, 92);
            this.var51.Name = "var51";
            this.var51.Size = new System.Drawing.Size(80, 20);
            this.var51.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_status_b
            // 
            this.lb_status_b.Location = new System.Drawing.Point(8, 140);
            this.lb_status_b.Name = "lb_status_b";
            this.lb_status_b.Size = new System.Drawing.Size(150, 20);
            // 
            // l_i4
            // 
            this.l_i4.Location = new System.Drawing.Point(246, 44);
            this.l_i4.Name = "l_i4";
            this.l_i4.Size = new System.Drawing.Size(32, 20);
            // 
            // l_i3
            // 
            this.l_i3.Location = new System.Drawing.Point(246, 20);
            this.l_i3.Name = "l_i3";
            this.l_i3.Size = new System.Drawing.Size(32, 20);
            // 
            // l_deg20
            // 
            this.l_deg20.Location = new System.Drawing.Point(246, 68);
            this.l_deg20.Name = "l_deg20";
            this.l_deg20.Size = new System.Drawing.Size(16, 20);
            // 
            // lb_angle_b
            // 
            this.lb_angle_b.Location = new System.Drawing.Point(8, 68);
            this.lb_angle_b.Name = "lb_angle_b";
            this.lb_angle_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var48
            // 
            this.var48.Location = new System.Drawing.Point(162, 44);
            this.var48.Name = "var48";
            this.var48.Size = new System.Drawing.Size(80, 20);
            this.var48.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_destination_b
            // 
            this.lb_destination_b.Location = new System.Drawing.Point(8, 44);
            this.lb_destination_b.Name = "lb_destination_b";
            this.lb_destination_b.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_position_b
            // 
            this.lb_position_b.Location = new System.Drawing.Point(8, 20);
            this.lb_position_b.Name = "lb_position_b";
            this.lb_position_b.Size = new System.Drawing.Size(150, 20);
            // 
            // mB_err
            // 
            this.mB_err.Location = new System.Drawing.Point(162, 164);
            this.mB_err.Name = "mB_err";
            this.mB_err.Size = new System.Drawing.Size(110, 20);
            // 
            // lb_error_b
            // 
            this.lb_error_b.Location = new System.Drawing.Point(8, 164);
            this.lb_error_b.Name = "lb_error_b";
            this.lb_error_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var49
            // 
            this.var49.Location = new System.Drawing.Point(162, 20);
            this.var49.Name = "var49";
            this.var49.Size = new System.Drawing.Size(80, 20);
            this.var49.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var50
            // 
            this.var50.Location = new System.Drawing.Point(162, 68);
            this.var50.Name = "var50";
            this.var50.Size = new System.Drawing.Size(80, 20);
            this.var50.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_A1
            // 
            this.l_A1.Location = new System.Drawing.Point(246, 92);
            this.l_A1.Name = "l_A1";
            this.l_A1.Size = new System.Drawing.Size(16, 20);
            // 
            // lb_i_motor_a
            // 
            this.lb_i_motor_a.Location = new System.Drawing.Point(8, 92);
            this.lb_i_motor_a.Name = "lb_i_motor_a";
            this.lb_i_motor_a.Size = new System.Drawing.Size(150, 20);
            // 
            // var47
            // 
            this.var47.Location = new System.Drawing.Point(162, 92);
            this.var47.Name = "var47";
            this.var47.Size = new System.Drawing.Size(80, 20);
            this.var47.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_status_a
            // 
            this.lb_status_a.Location = new System.Drawing.Point(8, 140);
            this.lb_status_a.Name = "lb_status_a";
            this.lb_status_a.Size = new System.Drawing.Size(150, 20);
            // 
            // gb_common
            // 
            this.gb_common.Controls.Add(this.cbFlag10);
            this.gb_common.Controls.Add(this.cbFlag9);
            this.gb_common.Controls.Add(this.cbFlag8);
            this.gb_common.Controls.Add(this.cbFlag6);
            this.gb_common.Controls.Add(this.cbFlag61);
            this.gb_common.Controls.Add(this.cbFlag5);
            this.gb_common.Controls.Add(this.cbFlag4);
            this.gb_common.Controls.Add(this.cbFlag3);
            this.gb_common.Controls.Add(this.cbFlag2);
            this.gb_common.Controls.Add(this.cbFlag1);
            this.gb_common.Location = new System.Drawing.Point(484, 581);
            this.gb_common.Name = "gb_common";
            this.gb_common.Size = new System.Drawing.Size(470, 156);
            // 
            // cbFlag10
            // 
            this.cbFlag10.Location = new System.Drawing.Point(8, 20);
            this.cbFlag10.Name = "cbFlag10";
            this.cbFlag10.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag9
            // 
            this.cbFlag9.Location = new System.Drawing.Point(227, 20);
            this.cbFlag9.Name = "cbFlag9";
            this.cbFlag9.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag8
            // 
            this.cbFlag8.Location = new System.Drawing.Point(8, 46);
            this.cbFlag8.Name = "cbFlag8";
            this.cbFlag8.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag6
            // 
            this.cbFlag6.Location = new System.Drawing.Point(227, 46);
            this.cbFlag6.Name = "cbFlag6";
            this.cbFlag6.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag61
            // 
            this.cbFlag61.Location = new System.Drawing.Point(8, 72);
            this.cbFlag61.Name = "cbFlag61";
            this.cbFlag61.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag5
            // 
            this.cbFlag5.Location = new System.Drawing.Point(227, 72);
            this.cbFlag5.Name = "cbFlag5";
            this.cbFlag5.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag4
            // 
            this.cbFlag4.Location = new System.Drawing.Point(8, 98);
            this.cbFlag4.Name = "cbFlag4";
            this.cbFlag4.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag3
            // 
            this.cbFlag3.Location = new System.Drawing.Point(227, 98);
            this.cbFlag3.Name = "cbFlag3";
            this.cbFlag3.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag2
            // 
            this.cbFlag2.Location = new System.Drawing.Point(8, 124);
            this.cbFlag2.Name = "cbFlag2";
            this.cbFlag2.Size = new System.Drawing.Size(215, 22);
            // 
            // cbFlag1
            // 
            this.cbFlag1.Location = new System.Drawing.Point(227, 124);
            this.cbFlag1.Name = "cbFlag1";
            this.cbFlag1.Size = new System.Drawing.Size(215, 22);
            // 
            // var159
            // 
            this.var159.Location = new System.Drawing.Point(162, 164);
            this.var159.Name = "var159";
            this.var159.Size = new System.Drawing.Size(110, 20);
            // 
            // var158
            // 
            this.var158.Location = new System.Drawing.Point(162, 140);
            this.var158.Name = "var158";
            this.var158.Size = new System.Drawing.Size(110, 20);
            // 
            // btn_tdisable
            // 
            this.btn_tdisable.Location = new System.Drawing.Point(296, 20);
            this.btn_tdisable.Name = "btn_tdisable";
            this.btn_tdisable.Size = new System.Drawing.Size(130, 25);
            this.btn_tdisable.Click += new System.EventHandler(this.Btn_TrackingDisable_Click);
            // 
            // btn_tenable
            // 
            this.btn_tenable.Location = new System.Drawing.Point(162, 20);
            this.btn_tenable.Name = "btn_tenable";
            this.btn_tenable.Size = new System.Drawing.Size(130, 25);
            this.btn_tenable.Click += new System.EventHandler(this.Btn_TrackingEnable_Click);
            // 
            // lb_automatic_tracking
            // 
            this.lb_automatic_tracking.Location = new System.Drawing.Point(8, 20);
            this.lb_automatic_tracking.Name = "lb_automatic_tracking";
            this.lb_automatic_tracking.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_gb_motor_a
            // 
            this.adv_gb_motor_a.Controls.Add(this.adv_a1);
            this.adv_gb_motor_a.Controls.Add(this.var70);
            this.adv_gb_motor_a.Controls.Add(this.adv_a2);
            this.adv_gb_motor_a.Controls.Add(this.var71);
            this.adv_gb_motor_a.Controls.Add(this.adv_a3);
            this.adv_gb_motor_a.Controls.Add(this.var72);
            this.adv_gb_motor_a.Controls.Add(this.adv_a4);
            this.adv_gb_motor_a.Controls.Add(this.var73);
            this.adv_gb_motor_a.Controls.Add(this.adv_a5);
            this.adv_gb_motor_a.Controls.Add(this.var74);
            this.adv_gb_motor_a.Controls.Add(this.adv_a6);
            this.adv_gb_motor_a.Controls.Add(this.var75);
            this.adv_gb_motor_a.Controls.Add(this.adv_b1);
            this.adv_gb_motor_a.Controls.Add(this.var76);
            this.adv_gb_motor_a.Controls.Add(this.adv_b2);
            this.adv_gb_motor_a.Controls.Add(this.var77);
            this.adv_gb_motor_a.Controls.Add(this.adv_gear_ratio);
            this.adv_gb_motor_a.Controls.Add(this.var78);
            this.adv_gb_motor_a.Controls.Add(this.adv_min_range);
            this.adv_gb_motor_a.Controls.Add(this.var79);
            this.adv_gb_motor_a.Controls.Add(this.adv_max_range);
            this.adv_gb_motor_a.Controls.Add(this.var110);
            this.adv_gb_motor_a.Controls.Add(this.adv_i_motor);
            this.adv_gb_motor_a.Controls.Add(this.var112);
            this.adv_gb_motor_a.Controls.Add(this.adv_motor_home_offset);
            this.adv_gb_motor_a.Controls.Add(this.var192);
            this.adv_gb_motor_a.Controls.Add(this.l_mm_deg1);
            this.adv_gb_motor_a.Controls.Add(this.adv_panel_safe_width);
            this.adv_gb_motor_a.Controls.Add(this.var147);
            this.adv_gb_motor_a.Controls.Add(this.adv_panel_width);
            this.adv_gb_motor_a.Controls.Add(this.var117);
            this.adv_gb_motor_a.Controls.Add(this.adv_panel_space);
            this.adv_gb_motor_a.Controls.Add(this.var148);
            this.adv_gb_motor_a.Controls.Add(this.adv_goto_ref);
            this.adv_gb_motor_a.Controls.Add(this.var150);
            this.adv_gb_motor_a.Controls.Add(this.adv_slope_of_terain);
            this.adv_gb_motor_a.Controls.Add(this.var149);
            this.adv_gb_motor_a.Controls.Add(this.adv_night_pos);
            this.adv_gb_motor_a.Controls.Add(this.var108);
            this.adv_gb_motor_a.Controls.Add(this.adv_deviation);
            this.adv_gb_motor_a.Controls.Add(this.var85);
            this.adv_gb_motor_a.Controls.Add(this.adv_i_motor_factor);
            this.adv_gb_motor_a.Controls.Add(this.var83);
            this.adv_gb_motor_a.Controls.Add(this.adv_geometry);
            this.adv_gb_motor_a.Controls.Add(this.var80);
            this.adv_gb_motor_a.Controls.Add(this.adv_coordinate);
            this.adv_gb_motor_a.Controls.Add(this.var143);
            this.adv_gb_motor_a.Controls.Add(this.adv_inrush_time);
            this.adv_gb_motor_a.Controls.Add(this.var151);
            this.adv_gb_motor_a.Controls.Add(this.adv_inrush_ratio);
            this.adv_gb_motor_a.Controls.Add(this.var141);
            this.adv_gb_motor_a.Controls.Add(this.l_d1);
            this.adv_gb_motor_a.Controls.Add(this.l_deg3);
            this.adv_gb_motor_a.Controls.Add(this.l_ms1);
            this.adv_gb_motor_a.Controls.Add(this.l_A3);
            this.adv_gb_motor_a.Controls.Add(this.l_i5);
            this.adv_gb_motor_a.Controls.Add(this.l_i6);
            this.adv_gb_motor_a.Controls.Add(this.l_cm6);
            this.adv_gb_motor_a.Controls.Add(this.l_cm5);
            this.adv_gb_motor_a.Controls.Add(this.l_deg8);
            this.adv_gb_motor_a.Controls.Add(this.l_deg7);
            this.adv_gb_motor_a.Controls.Add(this.l_cm3);
            this.adv_gb_motor_a.Controls.Add(this.l_cm2);
            this.adv_gb_motor_a.Controls.Add(this.l_cm1);
            this.adv_gb_motor_a.Controls.Add(this.l_deg5);
            this.adv_gb_motor_a.Controls.Add(this.l_deg4);
            this.adv_gb_motor_a.Location = new System.Drawing.Point(6, 6);
            this.adv_gb_motor_a.Name = "adv_gb_motor_a";
            this.adv_gb_motor_a.Size = new System.Drawing.Size(470, 650);
            // 
            // var141
            // 
            this.var141.Location = new System.Drawing.Point(162, 596);
            this.var141.Name = "var141";
            this.var141.Size = new System.Drawing.Size(80, 20);
            this.var141.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_i_motor
            // 
            this.adv_i_motor.Location = new System.Drawing.Point(8, 284);
            this.adv_i_motor.Name = "adv_i_motor";
            this.adv_i_motor.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_gear_ratio
            // 
            this.adv_gear_ratio.Location = new System.Drawing.Point(8, 212);
            this.adv_gear_ratio.Name = "adv_gear_ratio";
            this.adv_gear_ratio.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_max_range
            // 
            this.adv_max_range.Location = new System.Drawing.Point(8, 260);
            this.adv_max_range.Name = "adv_max_range";
            this.adv_max_range.Size = new System.Drawing.Size(150, 20);
            // 
            // var78
            // 
            this.var78.Location = new System.Drawing.Point(162, 212);
            this.var78.Name = "var78";
            this.var78.Size = new System.Drawing.Size(80, 20);
            this.var78.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var79
            // 
            this.var79.Location = new System.Drawing.Point(162, 236);
            this.var79.Name = "var79";
            this.var79.Size = new System.Drawing.Size(80, 20);
            this.var79.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var112
            // 
            this.var112.Location = new System.Drawing.Point(162, 284);
            this.var112.Name = "var112";
            this.var112.Size = new System.Drawing.Size(80, 20);
            this.var112.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_min_range
            // 
            this.adv_min_range.Location = new System.Drawing.Point(8, 236);
            this.adv_min_range.Name = "adv_min_range";
            this.adv_min_range.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_b2
            // 
            this.adv_b2.Location = new System.Drawing.Point(8, 188);
            this.adv_b2.Name = "adv_b2";
            this.adv_b2.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_b1
            // 
            this.adv_b1.Location = new System.Drawing.Point(8, 164);
            this.adv_b1.Name = "adv_b1";
            this.adv_b1.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a6
            // 
            this.adv_a6.Location = new System.Drawing.Point(8, 140);
            this.adv_a6.Name = "adv_a6";
            this.adv_a6.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a5
            // 
            this.adv_a5.Location = new System.Drawing.Point(8, 116);
            this.adv_a5.Name = "adv_a5";
            this.adv_a5.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a4
            // 
            this.adv_a4.Location = new System.Drawing.Point(8, 92);
            this.adv_a4.Name = "adv_a4";
            this.adv_a4.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a3
            // 
            this.adv_a3.Location = new System.Drawing.Point(8, 68);
            this.adv_a3.Name = "adv_a3";
            this.adv_a3.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a2
            // 
            this.adv_a2.Location = new System.Drawing.Point(8, 44);
            this.adv_a2.Name = "adv_a2";
            this.adv_a2.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a1
            // 
            this.adv_a1.Location = new System.Drawing.Point(8, 20);
            this.adv_a1.Name = "adv_a1";
            this.adv_a1.Size = new System.Drawing.Size(150, 20);
            // 
            // var77
            // 
            this.var77.Location = new System.Drawing.Point(162, 188);
            this.var77.Name = "var77";
            this.var77.Size = new System.Drawing.Size(80, 20);
            this.var77.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var76
            // 
            this.var76.Location = new System.Drawing.Point(162, 164);
            this.var76.Name = "var76";
            this.var76.Size = new System.Drawing.Size(80, 20);
            this.var76.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var110
            // 
            this.var110.Location = new System.Drawing.Point(162, 260);
            this.var110.Name = "var110";
            this.var110.Size = new System.Drawing.Size(80, 20);
            this.var110.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var75
            // 
            this.var75.Location = new System.Drawing.Point(162, 140);
            this.var75.Name = "var75";
            this.var75.Size = new System.Drawing.Size(80, 20);
            this.var75.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var74
            // 
            this.var74.Location = new System.Drawing.Point(162, 116);
            this.var74.Name = "var74";
            this.var74.Size = new System.Drawing.Size(80, 20);
            this.var74.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var73
            // 
            this.var73.Location = new System.Drawing.Point(162, 92);
            this.var73.Name = "var73";
            this.var73.Size = new System.Drawing.Size(80, 20);
            this.var73.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var72
            // 
            this.var72.Location = new System.Drawing.Point(162, 68);
            this.var72.Name = "var72";
            this.var72.Size = new System.Drawing.Size(80, 20);
            this.var72.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var71
            // 
            this.var71.Location = new System.Drawing.Point(162, 44);
            this.var71.Name = "var71";
            this.var71.Size = new System.Drawing.Size(80, 20);
            this.var71.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var70
            // 
            this.var70.Location = new System.Drawing.Point(162, 20);
            this.var70.Name = "var70";
            this.var70.Size = new System.Drawing.Size(80, 20);
            this.var70.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_gb_common
            // 
            this.adv_gb_common.Controls.Add(this.adv_helio2_start);
            this.adv_gb_common.Controls.Add(this.var168);
            this.adv_gb_common.Controls.Add(this.adv_helio2_end);
            this.adv_gb_common.Controls.Add(this.var169);
            this.adv_gb_common.Controls.Add(this.adv_helio3_start);
            this.adv_gb_common.Controls.Add(this.var170);
            this.adv_gb_common.Controls.Add(this.adv_helio3_end);
            this.adv_gb_common.Controls.Add(this.var171);
            this.adv_gb_common.Controls.Add(this.adv_helio_target2_h);
            this.adv_gb_common.Controls.Add(this.var162);
            this.adv_gb_common.Controls.Add(this.label1);
            this.adv_gb_common.Controls.Add(this.adv_helio_target2_v);
            this.adv_gb_common.Controls.Add(this.var163);
            this.adv_gb_common.Controls.Add(this.label2);
            this.adv_gb_common.Controls.Add(this.adv_helio_target3_h);
            this.adv_gb_common.Controls.Add(this.var164);
            this.adv_gb_common.Controls.Add(this.label5);
            this.adv_gb_common.Controls.Add(this.adv_helio_target3_v);
            this.adv_gb_common.Controls.Add(this.var165);
            this.adv_gb_common.Controls.Add(this.label6);
            this.adv_gb_common.Controls.Add(this.adv_software_rtc_correction);
            this.adv_gb_common.Controls.Add(this.var172);
            this.adv_gb_common.Controls.Add(this.l_s5);
            this.adv_gb_common.Controls.Add(this.cbopt_9);
            this.adv_gb_common.Controls.Add(this.adv_bldc_pole_pairs);
            this.adv_gb_common.Controls.Add(this.var205);
            this.adv_gb_common.Controls.Add(this.adv_u_supply);
            this.adv_gb_common.Controls.Add(this.var137);
            this.adv_gb_common.Controls.Add(this.adv_ab_async_diff);
            this.adv_gb_common.Controls.Add(this.var161);
            this.adv_gb_common.Controls.Add(this.adv_helio_target_v);
            this.adv_gb_common.Controls.Add(this.var160);
            this.adv_gb_common.Controls.Add(this.adv_helio_target_h);
            this.adv_gb_common.Controls.Add(this.var81);
            this.adv_gb_common.Controls.Add(this.adv_rtc_correction);
            this.adv_gb_common.Controls.Add(this.var62);
            this.adv_gb_common.Controls.Add(this.adv_pannel_space_ns);
            this.adv_gb_common.Controls.Add(this.var94);
            this.adv_gb_common.Controls.Add(this.adv_pannel_width_ns);
            this.adv_gb_common.Controls.Add(this.var84);
            this.adv_gb_common.Controls.Add(this.adv_pannel_space_ew);
            this.adv_gb_common.Controls.Add(this.var95);
            this.adv_gb_common.Controls.Add(this.adv_pannel_width_ew);
            this.adv_gb_common.Controls.Add(this.var116);
            this.adv_gb_common.Controls.Add(this.adv_rs485_id);
            this.adv_gb_common.Controls.Add(this.var61);
            this.adv_gb_common.Controls.Add(this.adv_sunset_offset);
            this.adv_gb_common.Controls.Add(this.var138);
            this.adv_gb_common.Controls.Add(this.adv_sunrise_offset);
            this.adv_gb_common.Controls.Add(this.var115);
            this.adv_gb_common.Controls.Add(this.adv_night_mode_time);
            this.adv_gb_common.Controls.Add(this.var132);
            this.adv_gb_common.Controls.Add(this.adv_day_mode_time);
            this.adv_gb_common.Controls.Add(this.var82);
            this.adv_gb_common.Controls.Add(this.l_h1);
            this.adv_gb_common.Controls.Add(this.l_h3);
            this.adv_gb_common.Controls.Add(this.l_h2);
            this.adv_gb_common.Controls.Add(this.l_i9);
            this.adv_gb_common.Controls.Add(this.l_s4);
            this.adv_gb_common.Controls.Add(this.l_m4);
            this.adv_gb_common.Controls.Add(this.l_m3);
            this.adv_gb_common.Controls.Add(this.l_m2);
            this.adv_gb_common.Controls.Add(this.l_m1);
            this.adv_gb_common.Controls.Add(this.l_h5);
            this.adv_gb_common.Controls.Add(this.l_h4);
            this.adv_gb_common.Controls.Add(this.l_deg9);
            this.adv_gb_common.Controls.Add(this.l_deg10);
            this.adv_gb_common.Location = new System.Drawing.Point(484, 6);
            this.adv_gb_common.Name = "adv_gb_common";
            this.adv_gb_common.Size = new System.Drawing.Size(470, 652);
            // 
            // l_i9
            // 
            this.l_i9.Location = new System.Drawing.Point(306, 598);
            this.l_i9.Name = "l_i9";
            this.l_i9.Size = new System.Drawing.Size(32, 20);
            // 
            // l_s4
            // 
            this.l_s4.Location = new System.Drawing.Point(342, 598);
            this.l_s4.Name = "l_s4";
            this.l_s4.Size = new System.Drawing.Size(16, 20);
            // 
            // l_m4
            // 
            this.l_m4.Location = new System.Drawing.Point(362, 598);
            this.l_m4.Name = "l_m4";
            this.l_m4.Size = new System.Drawing.Size(16, 20);
            // 
            // l_m3
            // 
            this.l_m3.Location = new System.Drawing.Point(382, 598);
            this.l_m3.Name = "l_m3";
            this.l_m3.Size = new System.Drawing.Size(16, 20);
            // 
            // l_m2
            // 
            this.l_m2.Location = new System.Drawing.Point(402, 598);
            this.l_m2.Name = "l_m2";
            this.l_m2.Size = new System.Drawing.Size(16, 20);
            // 
            // l_m1
            // 
            this.l_m1.Location = new System.Drawing.Point(422, 598);
            this.l_m1.Name = "l_m1";
            this.l_m1.Size = new System.Drawing.Size(16, 20);
            // 
            // l_h5
            // 
            this.l_h5.Location = new System.Drawing.Point(442, 598);
            this.l_h5.Name = "l_h5";
            this.l_h5.Size = new System.Drawing.Size(16, 20);
            // 
            // adv_u_supply
            // 
            this.adv_u_supply.Location = new System.Drawing.Point(8, 286);
            this.adv_u_supply.Name = "adv_u_supply";
            this.adv_u_supply.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_ab_async_diff
            // 
            this.adv_ab_async_diff.Location = new System.Drawing.Point(8, 310);
            this.adv_ab_async_diff.Name = "adv_ab_async_diff";
            this.adv_ab_async_diff.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_helio_target_v
            // 
            this.adv_helio_target_v.Location = new System.Drawing.Point(8, 334);
            this.adv_helio_target_v.Name = "adv_helio_target_v";
            this.adv_helio_target_v.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_helio_target_h
            // 
            this.adv_helio_target_h.Location = new System.Drawing.Point(8, 358);
            this.adv_helio_target_h.Name = "adv_helio_target_h";
            this.adv_helio_target_h.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_rtc_correction
            // 
            this.adv_rtc_correction.Location = new System.Drawing.Point(8, 382);
            this.adv_rtc_correction.Name = "adv_rtc_correction";
            this.adv_rtc_correction.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_pannel_space_ns
            // 
            this.adv_pannel_space_ns.Location = new System.Drawing.Point(8, 406);
            this.adv_pannel_space_ns.Name = "adv_pannel_space_ns";
            this.adv_pannel_space_ns.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_pannel_width_ns
            // 
            this.adv_pannel_width_ns.Location = new System.Drawing.Point(8, 430);
            this.adv_pannel_width_ns.Name = "adv_pannel_width_ns";
            this.adv_pannel_width_ns.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_pannel_space_ew
            // 
            this.adv_pannel_space_ew.Location = new System.Drawing.Point(8, 454);
            this.adv_pannel_space_ew.Name = "adv_pannel_space_ew";
            this.adv_pannel_space_ew.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_pannel_width_ew
            // 
            this.adv_pannel_width_ew.Location = new System.Drawing.Point(8, 478);
            this.adv_pannel_width_ew.Name = "adv_pannel_width_ew";
            this.adv_pannel_width_ew.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_rs485_id
            // 
            this.adv_rs485_id.Location = new System.Drawing.Point(8, 502);
            this.adv_rs485_id.Name = "adv_rs485_id";
            this.adv_rs485_id.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_sunset_offset
            // 
            this.adv_sunset_offset.Location = new System.Drawing.Point(8, 526);
            this.adv_sunset_offset.Name = "adv_sunset_offset";
            this.adv_sunset_offset.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_sunrise_offset
            // 
            this.adv_sunrise_offset.Location = new System.Drawing.Point(8, 550);
            this.adv_sunrise_offset.Name = "adv_sunrise_offset";
            this.adv_sunrise_offset.Size = new System.Drawing.Size(150, 20);
            // 
            // l_h4
            // 
            this.l_h4.Location = new System.Drawing.Point(8, 622);
            this.l_h4.Name = "l_h4";
            this.l_h4.Size = new System.Drawing.Size(16, 20);
            // 
            // var137
            // 
            this.var137.Location = new System.Drawing.Point(162, 286);
            this.var137.Name = "var137";
            this.var137.Size = new System.Drawing.Size(80, 20);
            this.var137.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_deg9
            // 
            this.l_deg9.Location = new System.Drawing.Point(28, 622);
            this.l_deg9.Name = "l_deg9";
            this.l_deg9.Size = new System.Drawing.Size(16, 20);
            // 
            // var161
            // 
            this.var161.Location = new System.Drawing.Point(162, 310);
            this.var161.Name = "var161";
            this.var161.Size = new System.Drawing.Size(80, 20);
            this.var161.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_deg10
            // 
            this.l_deg10.Location = new System.Drawing.Point(48, 622);
            this.l_deg10.Name = "l_deg10";
            this.l_deg10.Size = new System.Drawing.Size(16, 20);
            // 
            // var160
            // 
            this.var160.Location = new System.Drawing.Point(162, 334);
            this.var160.Name = "var160";
            this.var160.Size = new System.Drawing.Size(80, 20);
            this.var160.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var81
            // 
            this.var81.Location = new System.Drawing.Point(162, 358);
            this.var81.Name = "var81";
            this.var81.Size = new System.Drawing.Size(80, 20);
            this.var81.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var90
            // 
            this.var90.Location = new System.Drawing.Point(162, 68);
            this.var90.Name = "var90";
            this.var90.Size = new System.Drawing.Size(80, 20);
            this.var90.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var62
            // 
            this.var62.Location = new System.Drawing.Point(162, 382);
            this.var62.Name = "var62";
            this.var62.Size = new System.Drawing.Size(80, 20);
            this.var62.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var94
            // 
            this.var94.Location = new System.Drawing.Point(162, 406);
            this.var94.Name = "var94";
            this.var94.Size = new System.Drawing.Size(80, 20);
            this.var94.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var84
            // 
            this.var84.Location = new System.Drawing.Point(162, 430);
            this.var84.Name = "var84";
            this.var84.Size = new System.Drawing.Size(80, 20);
            this.var84.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var95
            // 
            this.var95.Location = new System.Drawing.Point(162, 454);
            this.var95.Name = "var95";
            this.var95.Size = new System.Drawing.Size(80, 20);
            this.var95.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var116
            // 
            this.var116.Location = new System.Drawing.Point(162, 478);
            this.var116.Name = "var116";
            this.var116.Size = new System.Drawing.Size(80, 20);
            this.var116.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var61
            // 
            this.var61.Location = new System.Drawing.Point(162, 502);
            this.var61.Name = "var61";
            this.var61.Size = new System.Drawing.Size(80, 20);
            this.var61.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var138
            // 
            this.var138.Location = new System.Drawing.Point(162, 526);
            this.var138.Name = "var138";
            this.var138.Size = new System.Drawing.Size(80, 20);
            this.var138.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_gb_motor_b
            // 
            this.adv_gb_motor_b.Controls.Add(this.adv_a1_b);
            this.adv_gb_motor_b.Controls.Add(this.var96);
            this.adv_gb_motor_b.Controls.Add(this.adv_a2_b);
            this.adv_gb_motor_b.Controls.Add(this.var97);
            this.adv_gb_motor_b.Controls.Add(this.adv_a3_b);
            this.adv_gb_motor_b.Controls.Add(this.var98);
            this.adv_gb_motor_b.Controls.Add(this.adv_a4_b);
            this.adv_gb_motor_b.Controls.Add(this.var99);
            this.adv_gb_motor_b.Controls.Add(this.adv_a5_b);
            this.adv_gb_motor_b.Controls.Add(this.var100);
            this.adv_gb_motor_b.Controls.Add(this.adv_a6_b);
            this.adv_gb_motor_b.Controls.Add(this.var101);
            this.adv_gb_motor_b.Controls.Add(this.adv_b1_b);
            this.adv_gb_motor_b.Controls.Add(this.var102);
            this.adv_gb_motor_b.Controls.Add(this.adv_b2_b);
            this.adv_gb_motor_b.Controls.Add(this.var103);
            this.adv_gb_motor_b.Controls.Add(this.adv_gear_ratio_b);
            this.adv_gb_motor_b.Controls.Add(this.var104);
            this.adv_gb_motor_b.Controls.Add(this.adv_min_range_b);
            this.adv_gb_motor_b.Controls.Add(this.var105);
            this.adv_gb_motor_b.Controls.Add(this.adv_max_range_b);
            this.adv_gb_motor_b.Controls.Add(this.var111);
            this.adv_gb_motor_b.Controls.Add(this.adv_i_motor_b);
            this.adv_gb_motor_b.Controls.Add(this.var113);
            this.adv_gb_motor_b.Controls.Add(this.adv_motor_home_offset_b);
            this.adv_gb_motor_b.Controls.Add(this.var193);
            this.adv_gb_motor_b.Controls.Add(this.l_mm_deg2);
            this.adv_gb_motor_b.Controls.Add(this.adv_panel_safe_width_b);
            this.adv_gb_motor_b.Controls.Add(this.var118);
            this.adv_gb_motor_b.Controls.Add(this.adv_panel_width_b);
            this.adv_gb_motor_b.Controls.Add(this.var152);
            this.adv_gb_motor_b.Controls.Add(this.adv_goto_ref_b);
            this.adv_gb_motor_b.Controls.Add(this.var153);
            this.adv_gb_motor_b.Controls.Add(this.adv_panel_space_b);
            this.adv_gb_motor_b.Controls.Add(this.var155);
            this.adv_gb_motor_b.Controls.Add(this.adv_night_pos_b);
            this.adv_gb_motor_b.Controls.Add(this.var154);
            this.adv_gb_motor_b.Controls.Add(this.adv_i_motor_factor_b);
            this.adv_gb_motor_b.Controls.Add(this.var109);
            this.adv_gb_motor_b.Controls.Add(this.adv_slope_of_terain_b);
            this.adv_gb_motor_b.Controls.Add(this.var114);
            this.adv_gb_motor_b.Controls.Add(this.adv_geometry_b);
            this.adv_gb_motor_b.Controls.Add(this.var107);
            this.adv_gb_motor_b.Controls.Add(this.adv_coordinate_b);
            this.adv_gb_motor_b.Controls.Add(this.var106);
            this.adv_gb_motor_b.Controls.Add(this.adv_deviation_b);
            this.adv_gb_motor_b.Controls.Add(this.var156);
            this.adv_gb_motor_b.Controls.Add(this.l_d2);
            this.adv_gb_motor_b.Controls.Add(this.l_deg6);
            this.adv_gb_motor_b.Controls.Add(this.l_cm4);
            this.adv_gb_motor_b.Controls.Add(this.l_A4);
            this.adv_gb_motor_b.Controls.Add(this.l_i7);
            this.adv_gb_motor_b.Controls.Add(this.l_i8);
            this.adv_gb_motor_b.Location = new System.Drawing.Point(6, 662);
            this.adv_gb_motor_b.Name = "adv_gb_motor_b";
            this.adv_gb_motor_b.Size = new System.Drawing.Size(470, 578);
            // 
            // l_d2
            // 
            this.l_d2.Location = new System.Drawing.Point(246, 548);
            this.l_d2.Name = "l_d2";
            this.l_d2.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg6
            // 
            this.l_deg6.Location = new System.Drawing.Point(266, 548);
            this.l_deg6.Name = "l_deg6";
            this.l_deg6.Size = new System.Drawing.Size(16, 20);
            // 
            // l_cm4
            // 
            this.l_cm4.Location = new System.Drawing.Point(286, 548);
            this.l_cm4.Name = "l_cm4";
            this.l_cm4.Size = new System.Drawing.Size(24, 20);
            // 
            // l_A4
            // 
            this.l_A4.Location = new System.Drawing.Point(314, 548);
            this.l_A4.Name = "l_A4";
            this.l_A4.Size = new System.Drawing.Size(16, 20);
            // 
            // var156
            // 
            this.var156.Location = new System.Drawing.Point(162, 548);
            this.var156.Name = "var156";
            this.var156.Size = new System.Drawing.Size(80, 20);
            this.var156.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_i7
            // 
            this.l_i7.Location = new System.Drawing.Point(334, 548);
            this.l_i7.Name = "l_i7";
            this.l_i7.Size = new System.Drawing.Size(32, 20);
            // 
            // l_i8
            // 
            this.l_i8.Location = new System.Drawing.Point(370, 548);
            this.l_i8.Name = "l_i8";
            this.l_i8.Size = new System.Drawing.Size(32, 20);
            // 
            // adv_panel_safe_width_b
            // 
            this.adv_panel_safe_width_b.Location = new System.Drawing.Point(8, 332);
            this.adv_panel_safe_width_b.Name = "adv_panel_safe_width_b";
            this.adv_panel_safe_width_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var118
            // 
            this.var118.Location = new System.Drawing.Point(162, 332);
            this.var118.Name = "var118";
            this.var118.Size = new System.Drawing.Size(80, 20);
            this.var118.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_panel_width_b
            // 
            this.adv_panel_width_b.Location = new System.Drawing.Point(8, 356);
            this.adv_panel_width_b.Name = "adv_panel_width_b";
            this.adv_panel_width_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_goto_ref_b
            // 
            this.adv_goto_ref_b.Location = new System.Drawing.Point(8, 380);
            this.adv_goto_ref_b.Name = "adv_goto_ref_b";
            this.adv_goto_ref_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_panel_space_b
            // 
            this.adv_panel_space_b.Location = new System.Drawing.Point(8, 404);
            this.adv_panel_space_b.Name = "adv_panel_space_b";
            this.adv_panel_space_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_night_pos_b
            // 
            this.adv_night_pos_b.Location = new System.Drawing.Point(8, 428);
            this.adv_night_pos_b.Name = "adv_night_pos_b";
            this.adv_night_pos_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var152
            // 
            this.var152.Location = new System.Drawing.Point(162, 356);
            this.var152.Name = "var152";
            this.var152.Size = new System.Drawing.Size(80, 20);
            this.var152.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_i_motor_factor_b
            // 
            this.adv_i_motor_factor_b.Location = new System.Drawing.Point(8, 452);
            this.adv_i_motor_factor_b.Name = "adv_i_motor_factor_b";
            this.adv_i_motor_factor_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var153
            // 
            this.var153.Location = new System.Drawing.Point(162, 380);
            this.var153.Name = "var153";
            this.var153.Size = new System.Drawing.Size(80, 20);
            this.var153.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_slope_of_terain_b
            // 
            this.adv_slope_of_terain_b.Location = new System.Drawing.Point(8, 476);
            this.adv_slope_of_terain_b.Name = "adv_slope_of_terain_b";
            this.adv_slope_of_terain_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_geometry_b
            // 
            this.adv_geometry_b.Location = new System.Drawing.Point(8, 500);
            this.adv_geometry_b.Name = "adv_geometry_b";
            this.adv_geometry_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var155
            // 
            this.var155.Location = new System.Drawing.Point(162, 404);
            this.var155.Name = "var155";
            this.var155.Size = new System.Drawing.Size(80, 20);
            this.var155.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_coordinate_b
            // 
            this.adv_coordinate_b.Location = new System.Drawing.Point(8, 524);
            this.adv_coordinate_b.Name = "adv_coordinate_b";
            this.adv_coordinate_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_deviation_b
            // 
            this.adv_deviation_b.Location = new System.Drawing.Point(8, 548);
            this.adv_deviation_b.Name = "adv_deviation_b";
            this.adv_deviation_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var154
            // 
            this.var154.Location = new System.Drawing.Point(162, 428);
            this.var154.Name = "var154";
            this.var154.Size = new System.Drawing.Size(80, 20);
            this.var154.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var109
            // 
            this.var109.Location = new System.Drawing.Point(162, 452);
            this.var109.Name = "var109";
            this.var109.Size = new System.Drawing.Size(80, 20);
            this.var109.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var114
            // 
            this.var114.Location = new System.Drawing.Point(162, 476);
            this.var114.Name = "var114";
            this.var114.Size = new System.Drawing.Size(80, 20);
            this.var114.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var107
            // 
            this.var107.Location = new System.Drawing.Point(162, 500);
            this.var107.Name = "var107";
            this.var107.Size = new System.Drawing.Size(80, 20);
            this.var107.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var106
            // 
            this.var106.Location = new System.Drawing.Point(162, 524);
            this.var106.Name = "var106";
            this.var106.Size = new System.Drawing.Size(80, 20);
            this.var106.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_i_motor_b
            // 
            this.adv_i_motor_b.Location = new System.Drawing.Point(8, 284);
            this.adv_i_motor_b.Name = "adv_i_motor_b";
            this.adv_i_motor_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_gear_ratio_b
            // 
            this.adv_gear_ratio_b.Location = new System.Drawing.Point(8, 212);
            this.adv_gear_ratio_b.Name = "adv_gear_ratio_b";
            this.adv_gear_ratio_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_max_range_b
            // 
            this.adv_max_range_b.Location = new System.Drawing.Point(8, 260);
            this.adv_max_range_b.Name = "adv_max_range_b";
            this.adv_max_range_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var104
            // 
            this.var104.Location = new System.Drawing.Point(162, 212);
            this.var104.Name = "var104";
            this.var104.Size = new System.Drawing.Size(80, 20);
            this.var104.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var105
            // 
            this.var105.Location = new System.Drawing.Point(162, 236);
            this.var105.Name = "var105";
            this.var105.Size = new System.Drawing.Size(80, 20);
            this.var105.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var113
            // 
            this.var113.Location = new System.Drawing.Point(162, 284);
            this.var113.Name = "var113";
            this.var113.Size = new System.Drawing.Size(80, 20);
            this.var113.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_min_range_b
            // 
            this.adv_min_range_b.Location = new System.Drawing.Point(8, 236);
            this.adv_min_range_b.Name = "adv_min_range_b";
            this.adv_min_range_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_b2_b
            // 
            this.adv_b2_b.Location = new System.Drawing.Point(8, 188);
            this.adv_b2_b.Name = "adv_b2_b";
            this.adv_b2_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_b1_b
            // 
            this.adv_b1_b.Location = new System.Drawing.Point(8, 164);
            this.adv_b1_b.Name = "adv_b1_b";
            this.adv_b1_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a6_b
            // 
            this.adv_a6_b.Location = new System.Drawing.Point(8, 140);
            this.adv_a6_b.Name = "adv_a6_b";
            this.adv_a6_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a5_b
            // 
            this.adv_a5_b.Location = new System.Drawing.Point(8, 116);
            this.adv_a5_b.Name = "adv_a5_b";
            this.adv_a5_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a4_b
            // 
            this.adv_a4_b.Location = new System.Drawing.Point(8, 92);
            this.adv_a4_b.Name = "adv_a4_b";
            this.adv_a4_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a3_b
            // 
            this.adv_a3_b.Location = new System.Drawing.Point(8, 68);
            this.adv_a3_b.Name = "adv_a3_b";
            this.adv_a3_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a2_b
            // 
            this.adv_a2_b.Location = new System.Drawing.Point(8, 44);
            this.adv_a2_b.Name = "adv_a2_b";
            this.adv_a2_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_a1_b
            // 
            this.adv_a1_b.Location = new System.Drawing.Point(8, 20);
            this.adv_a1_b.Name = "adv_a1_b";
            this.adv_a1_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var103
            // 
            this.var103.Location = new System.Drawing.Point(162, 188);
            this.var103.Name = "var103";
            this.var103.Size = new System.Drawing.Size(80, 20);
            this.var103.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var102
            // 
            this.var102.Location = new System.Drawing.Point(162, 164);
            this.var102.Name = "var102";
            this.var102.Size = new System.Drawing.Size(80, 20);
            this.var102.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var111
            // 
            this.var111.Location = new System.Drawing.Point(162, 260);
            this.var111.Name = "var111";
            this.var111.Size = new System.Drawing.Size(80, 20);
            this.var111.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var101
            // 
            this.var101.Location = new System.Drawing.Point(162, 140);
            this.var101.Name = "var101";
            this.var101.Size = new System.Drawing.Size(80, 20);
            this.var101.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var100
            // 
            this.var100.Location = new System.Drawing.Point(162, 116);
            this.var100.Name = "var100";
            this.var100.Size = new System.Drawing.Size(80, 20);
            this.var100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var99
            // 
            this.var99.Location = new System.Drawing.Point(162, 92);
            this.var99.Name = "var99";
            this.var99.Size = new System.Drawing.Size(80, 20);
            this.var99.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var98
            // 
            this.var98.Location = new System.Drawing.Point(162, 68);
            this.var98.Name = "var98";
            this.var98.Size = new System.Drawing.Size(80, 20);
            this.var98.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var97
            // 
            this.var97.Location = new System.Drawing.Point(162, 44);
            this.var97.Name = "var97";
            this.var97.Size = new System.Drawing.Size(80, 20);
            this.var97.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var96
            // 
            this.var96.Location = new System.Drawing.Point(162, 20);
            this.var96.Name = "var96";
            this.var96.Size = new System.Drawing.Size(80, 20);
            this.var96.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_d1
            // 
            this.l_d1.Location = new System.Drawing.Point(246, 596);
            this.l_d1.Name = "l_d1";
            this.l_d1.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg3
            // 
            this.l_deg3.Location = new System.Drawing.Point(266, 596);
            this.l_deg3.Name = "l_deg3";
            this.l_deg3.Size = new System.Drawing.Size(16, 20);
            // 
            // var151
            // 
            this.var151.Location = new System.Drawing.Point(162, 572);
            this.var151.Name = "var151";
            this.var151.Size = new System.Drawing.Size(80, 20);
            this.var151.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_ms1
            // 
            this.l_ms1.Location = new System.Drawing.Point(286, 596);
            this.l_ms1.Name = "l_ms1";
            this.l_ms1.Size = new System.Drawing.Size(24, 20);
            // 
            // adv_panel_safe_width
            // 
            this.adv_panel_safe_width.Location = new System.Drawing.Point(8, 332);
            this.adv_panel_safe_width.Name = "adv_panel_safe_width";
            this.adv_panel_safe_width.Size = new System.Drawing.Size(150, 20);
            // 
            // l_A3
            // 
            this.l_A3.Location = new System.Drawing.Point(314, 596);
            this.l_A3.Name = "l_A3";
            this.l_A3.Size = new System.Drawing.Size(16, 20);
            // 
            // adv_panel_width
            // 
            this.adv_panel_width.Location = new System.Drawing.Point(8, 356);
            this.adv_panel_width.Name = "adv_panel_width";
            this.adv_panel_width.Size = new System.Drawing.Size(150, 20);
            // 
            // l_i5
            // 
            this.l_i5.Location = new System.Drawing.Point(334, 596);
            this.l_i5.Name = "l_i5";
            this.l_i5.Size = new System.Drawing.Size(32, 20);
            // 
            // adv_panel_space
            // 
            this.adv_panel_space.Location = new System.Drawing.Point(8, 380);
            this.adv_panel_space.Name = "adv_panel_space";
            this.adv_panel_space.Size = new System.Drawing.Size(150, 20);
            // 
            // l_i6
            // 
            this.l_i6.Location = new System.Drawing.Point(370, 596);
            this.l_i6.Name = "l_i6";
            this.l_i6.Size = new System.Drawing.Size(32, 20);
            // 
            // var147
            // 
            this.var147.Location = new System.Drawing.Point(162, 332);
            this.var147.Name = "var147";
            this.var147.Size = new System.Drawing.Size(80, 20);
            this.var147.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var117
            // 
            this.var117.Location = new System.Drawing.Point(162, 356);
            this.var117.Name = "var117";
            this.var117.Size = new System.Drawing.Size(80, 20);
            this.var117.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var148
            // 
            this.var148.Location = new System.Drawing.Point(162, 380);
            this.var148.Name = "var148";
            this.var148.Size = new System.Drawing.Size(80, 20);
            this.var148.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_goto_ref
            // 
            this.adv_goto_ref.Location = new System.Drawing.Point(8, 404);
            this.adv_goto_ref.Name = "adv_goto_ref";
            this.adv_goto_ref.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_slope_of_terain
            // 
            this.adv_slope_of_terain.Location = new System.Drawing.Point(8, 428);
            this.adv_slope_of_terain.Name = "adv_slope_of_terain";
            this.adv_slope_of_terain.Size = new System.Drawing.Size(150, 20);
            // 
            // var150
            // 
            this.var150.Location = new System.Drawing.Point(162, 404);
            this.var150.Name = "var150";
            this.var150.Size = new System.Drawing.Size(80, 20);
            this.var150.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_night_pos
            // 
            this.adv_night_pos.Location = new System.Drawing.Point(8, 452);
            this.adv_night_pos.Name = "adv_night_pos";
            this.adv_night_pos.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_deviation
            // 
            this.adv_deviation.Location = new System.Drawing.Point(8, 476);
            this.adv_deviation.Name = "adv_deviation";
            this.adv_deviation.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_i_motor_factor
            // 
            this.adv_i_motor_factor.Location = new System.Drawing.Point(8, 500);
            this.adv_i_motor_factor.Name = "adv_i_motor_factor";
            this.adv_i_motor_factor.Size = new System.Drawing.Size(150, 20);
            // 
            // var149
            // 
            this.var149.Location = new System.Drawing.Point(162, 428);
            this.var149.Name = "var149";
            this.var149.Size = new System.Drawing.Size(80, 20);
            this.var149.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_geometry
            // 
            this.adv_geometry.Location = new System.Drawing.Point(8, 524);
            this.adv_geometry.Name = "adv_geometry";
            this.adv_geometry.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_coordinate
            // 
            this.adv_coordinate.Location = new System.Drawing.Point(8, 548);
            this.adv_coordinate.Name = "adv_coordinate";
            this.adv_coordinate.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_inrush_time
            // 
            this.adv_inrush_time.Location = new System.Drawing.Point(8, 572);
            this.adv_inrush_time.Name = "adv_inrush_time";
            this.adv_inrush_time.Size = new System.Drawing.Size(150, 20);
            // 
            // var108
            // 
            this.var108.Location = new System.Drawing.Point(162, 452);
            this.var108.Name = "var108";
            this.var108.Size = new System.Drawing.Size(80, 20);
            this.var108.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var85
            // 
            this.var85.Location = new System.Drawing.Point(162, 476);
            this.var85.Name = "var85";
            this.var85.Size = new System.Drawing.Size(80, 20);
            this.var85.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var83
            // 
            this.var83.Location = new System.Drawing.Point(162, 500);
            this.var83.Name = "var83";
            this.var83.Size = new System.Drawing.Size(80, 20);
            this.var83.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var80
            // 
            this.var80.Location = new System.Drawing.Point(162, 524);
            this.var80.Name = "var80";
            this.var80.Size = new System.Drawing.Size(80, 20);
            this.var80.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var143
            // 
            this.var143.Location = new System.Drawing.Point(162, 548);
            this.var143.Name = "var143";
            this.var143.Size = new System.Drawing.Size(80, 20);
            this.var143.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_inrush_ratio
            // 
            this.adv_inrush_ratio.Location = new System.Drawing.Point(8, 596);
            this.adv_inrush_ratio.Name = "adv_inrush_ratio";
            this.adv_inrush_ratio.Size = new System.Drawing.Size(150, 20);
            // 
            // l_cm6
            // 
            this.l_cm6.Location = new System.Drawing.Point(406, 596);
            this.l_cm6.Name = "l_cm6";
            this.l_cm6.Size = new System.Drawing.Size(24, 20);
            // 
            // l_cm5
            // 
            this.l_cm5.Location = new System.Drawing.Point(434, 596);
            this.l_cm5.Name = "l_cm5";
            this.l_cm5.Size = new System.Drawing.Size(24, 20);
            // 
            // l_deg8
            // 
            this.l_deg8.Location = new System.Drawing.Point(8, 620);
            this.l_deg8.Name = "l_deg8";
            this.l_deg8.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg7
            // 
            this.l_deg7.Location = new System.Drawing.Point(28, 620);
            this.l_deg7.Name = "l_deg7";
            this.l_deg7.Size = new System.Drawing.Size(16, 20);
            // 
            // l_cm3
            // 
            this.l_cm3.Location = new System.Drawing.Point(48, 620);
            this.l_cm3.Name = "l_cm3";
            this.l_cm3.Size = new System.Drawing.Size(24, 20);
            // 
            // l_cm2
            // 
            this.l_cm2.Location = new System.Drawing.Point(76, 620);
            this.l_cm2.Name = "l_cm2";
            this.l_cm2.Size = new System.Drawing.Size(24, 20);
            // 
            // l_cm1
            // 
            this.l_cm1.Location = new System.Drawing.Point(104, 620);
            this.l_cm1.Name = "l_cm1";
            this.l_cm1.Size = new System.Drawing.Size(24, 20);
            // 
            // l_deg5
            // 
            this.l_deg5.Location = new System.Drawing.Point(132, 620);
            this.l_deg5.Name = "l_deg5";
            this.l_deg5.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg4
            // 
            this.l_deg4.Location = new System.Drawing.Point(152, 620);
            this.l_deg4.Name = "l_deg4";
            this.l_deg4.Size = new System.Drawing.Size(16, 20);
            // 
            // var204
            // 
            this.var204.Location = new System.Drawing.Point(162, 46);
            this.var204.Name = "var204";
            this.var204.Size = new System.Drawing.Size(80, 20);
            this.var204.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // sen_gb_overtemp
            // 
            this.sen_gb_overtemp.Controls.Add(this.sen_otemp_shift_angle);
            this.sen_gb_overtemp.Controls.Add(this.var139);
            this.sen_gb_overtemp.Controls.Add(this.l_deg18);
            this.sen_gb_overtemp.Controls.Add(this.sen_otemp_shift_time_out);
            this.sen_gb_overtemp.Controls.Add(this.var140);
            this.sen_gb_overtemp.Controls.Add(this.l_min2);
            this.sen_gb_overtemp.Location = new System.Drawing.Point(6, 6);
            this.sen_gb_overtemp.Name = "sen_gb_overtemp";
            this.sen_gb_overtemp.Size = new System.Drawing.Size(470, 74);
            // 
            // l_min2
            // 
            this.l_min2.Location = new System.Drawing.Point(246, 44);
            this.l_min2.Name = "l_min2";
            this.l_min2.Size = new System.Drawing.Size(32, 20);
            // 
            // l_deg18
            // 
            this.l_deg18.Location = new System.Drawing.Point(246, 20);
            this.l_deg18.Name = "l_deg18";
            this.l_deg18.Size = new System.Drawing.Size(16, 20);
            // 
            // sen_otemp_shift_time_out
            // 
            this.sen_otemp_shift_time_out.Location = new System.Drawing.Point(8, 44);
            this.sen_otemp_shift_time_out.Name = "sen_otemp_shift_time_out";
            this.sen_otemp_shift_time_out.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_otemp_shift_angle
            // 
            this.sen_otemp_shift_angle.Location = new System.Drawing.Point(8, 20);
            this.sen_otemp_shift_angle.Name = "sen_otemp_shift_angle";
            this.sen_otemp_shift_angle.Size = new System.Drawing.Size(150, 20);
            // 
            // var140
            // 
            this.var140.Location = new System.Drawing.Point(162, 44);
            this.var140.Name = "var140";
            this.var140.Size = new System.Drawing.Size(80, 20);
            this.var140.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var139
            // 
            this.var139.Location = new System.Drawing.Point(162, 20);
            this.var139.Name = "var139";
            this.var139.Size = new System.Drawing.Size(80, 20);
            this.var139.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // sen_gb_snow
            // 
            this.sen_gb_snow.Controls.Add(this.sen_snow_dest_a);
            this.sen_gb_snow.Controls.Add(this.var126);
            this.sen_gb_snow.Controls.Add(this.l_deg14);
            this.sen_gb_snow.Controls.Add(this.sen_snow_dest_b);
            this.sen_gb_snow.Controls.Add(this.var127);
            this.sen_gb_snow.Controls.Add(this.l_deg15);
            this.sen_gb_snow.Location = new System.Drawing.Point(484, 6);
            this.sen_gb_snow.Name = "sen_gb_snow";
            this.sen_gb_snow.Size = new System.Drawing.Size(470, 74);
            // 
            // l_deg15
            // 
            this.l_deg15.Location = new System.Drawing.Point(246, 44);
            this.l_deg15.Name = "l_deg15";
            this.l_deg15.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg14
            // 
            this.l_deg14.Location = new System.Drawing.Point(246, 20);
            this.l_deg14.Name = "l_deg14";
            this.l_deg14.Size = new System.Drawing.Size(16, 20);
            // 
            // sen_snow_dest_b
            // 
            this.sen_snow_dest_b.Location = new System.Drawing.Point(8, 44);
            this.sen_snow_dest_b.Name = "sen_snow_dest_b";
            this.sen_snow_dest_b.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_snow_dest_a
            // 
            this.sen_snow_dest_a.Location = new System.Drawing.Point(8, 20);
            this.sen_snow_dest_a.Name = "sen_snow_dest_a";
            this.sen_snow_dest_a.Size = new System.Drawing.Size(150, 20);
            // 
            // var127
            // 
            this.var127.Location = new System.Drawing.Point(162, 44);
            this.var127.Name = "var127";
            this.var127.Size = new System.Drawing.Size(80, 20);
            this.var127.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var126
            // 
            this.var126.Location = new System.Drawing.Point(162, 20);
            this.var126.Name = "var126";
            this.var126.Size = new System.Drawing.Size(80, 20);
            this.var126.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // sen_gb_wind
            // 
            this.sen_gb_wind.Controls.Add(this.sen_wind_speed);
            this.sen_gb_wind.Controls.Add(this.var119);
            this.sen_gb_wind.Controls.Add(this.l_kmh1);
            this.sen_gb_wind.Controls.Add(this.sen_wind_speed_);
            this.sen_gb_wind.Controls.Add(this.doubled119);
            this.sen_gb_wind.Controls.Add(this.l_kmh2);
            this.sen_gb_wind.Controls.Add(this.sen_wind_treshold);
            this.sen_gb_wind.Controls.Add(this.var120);
            this.sen_gb_wind.Controls.Add(this.sen_wind_fall_time);
            this.sen_gb_wind.Controls.Add(this.var122);
            this.sen_gb_wind.Controls.Add(this.l_min1);
            this.sen_gb_wind.Controls.Add(this.sen_wind_angle_a);
            this.sen_gb_wind.Controls.Add(this.var123);
            this.sen_gb_wind.Controls.Add(this.l_deg16);
            this.sen_gb_wind.Controls.Add(this.sen_wind_angle_b);
            this.sen_gb_wind.Controls.Add(this.var124);
            this.sen_gb_wind.Controls.Add(this.l_deg17);
            this.sen_gb_wind.Controls.Add(this.sen_wind_factor);
            this.sen_gb_wind.Controls.Add(this.var133);
            this.sen_gb_wind.Location = new System.Drawing.Point(6, 86);
            this.sen_gb_wind.Name = "sen_gb_wind";
            this.sen_gb_wind.Size = new System.Drawing.Size(470, 194);
            // 
            // l_min1
            // 
            this.l_min1.Location = new System.Drawing.Point(246, 92);
            this.l_min1.Name = "l_min1";
            this.l_min1.Size = new System.Drawing.Size(32, 20);
            // 
            // l_kmh2
            // 
            this.l_kmh2.Location = new System.Drawing.Point(246, 44);
            this.l_kmh2.Name = "l_kmh2";
            this.l_kmh2.Size = new System.Drawing.Size(40, 20);
            // 
            // l_kmh1
            // 
            this.l_kmh1.Location = new System.Drawing.Point(246, 20);
            this.l_kmh1.Name = "l_kmh1";
            this.l_kmh1.Size = new System.Drawing.Size(40, 20);
            // 
            // l_deg16
            // 
            this.l_deg16.Location = new System.Drawing.Point(246, 116);
            this.l_deg16.Name = "l_deg16";
            this.l_deg16.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg17
            // 
            this.l_deg17.Location = new System.Drawing.Point(246, 140);
            this.l_deg17.Name = "l_deg17";
            this.l_deg17.Size = new System.Drawing.Size(16, 20);
            // 
            // sen_wind_factor
            // 
            this.sen_wind_factor.Location = new System.Drawing.Point(8, 164);
            this.sen_wind_factor.Name = "sen_wind_factor";
            this.sen_wind_factor.Size = new System.Drawing.Size(150, 20);
            // 
            // var124
            // 
            this.var124.Location = new System.Drawing.Point(162, 140);
            this.var124.Name = "var124";
            this.var124.Size = new System.Drawing.Size(80, 20);
            this.var124.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // sen_wind_angle_b
            // 
            this.sen_wind_angle_b.Location = new System.Drawing.Point(8, 140);
            this.sen_wind_angle_b.Name = "sen_wind_angle_b";
            this.sen_wind_angle_b.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_wind_angle_a
            // 
            this.sen_wind_angle_a.Location = new System.Drawing.Point(8, 116);
            this.sen_wind_angle_a.Name = "sen_wind_angle_a";
            this.sen_wind_angle_a.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_wind_fall_time
            // 
            this.sen_wind_fall_time.Location = new System.Drawing.Point(8, 92);
            this.sen_wind_fall_time.Name = "sen_wind_fall_time";
            this.sen_wind_fall_time.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_wind_treshold
            // 
            this.sen_wind_treshold.Location = new System.Drawing.Point(8, 68);
            this.sen_wind_treshold.Name = "sen_wind_treshold";
            this.sen_wind_treshold.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_wind_speed
            // 
            this.sen_wind_speed.Location = new System.Drawing.Point(8, 20);
            this.sen_wind_speed.Name = "sen_wind_speed";
            this.sen_wind_speed.Size = new System.Drawing.Size(150, 20);
            // 
            // var123
            // 
            this.var123.Location = new System.Drawing.Point(162, 116);
            this.var123.Name = "var123";
            this.var123.Size = new System.Drawing.Size(80, 20);
            this.var123.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var122
            // 
            this.var122.Location = new System.Drawing.Point(162, 92);
            this.var122.Name = "var122";
            this.var122.Size = new System.Drawing.Size(80, 20);
            this.var122.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var133
            // 
            this.var133.Location = new System.Drawing.Point(162, 164);
            this.var133.Name = "var133";
            this.var133.Size = new System.Drawing.Size(80, 20);
            this.var133.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var120
            // 
            this.var120.Location = new System.Drawing.Point(162, 68);
            this.var120.Name = "var120";
            this.var120.Size = new System.Drawing.Size(80, 20);
            this.var120.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var119
            // 
            this.var119.Location = new System.Drawing.Point(162, 20);
            this.var119.Name = "var119";
            this.var119.Size = new System.Drawing.Size(80, 20);
            this.var119.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // sen_gb_focus
            // 
            this.sen_gb_focus.Controls.Add(this.sen_focus_out_a);
            this.sen_gb_focus.Controls.Add(this.var128);
            this.sen_gb_focus.Controls.Add(this.sen_focus_out_b);
            this.sen_gb_focus.Controls.Add(this.var129);
            this.sen_gb_focus.Controls.Add(this.sen_focus_middle_a);
            this.sen_gb_focus.Controls.Add(this.var130);
            this.sen_gb_focus.Controls.Add(this.sen_focus_middle_b);
            this.sen_gb_focus.Controls.Add(this.var131);
            this.sen_gb_focus.Controls.Add(this.sen_focus_max_offset);
            this.sen_gb_focus.Controls.Add(this.var145);
            this.sen_gb_focus.Controls.Add(this.l_deg11);
            this.sen_gb_focus.Controls.Add(this.sen_focus_offset_a);
            this.sen_gb_focus.Controls.Add(this.var134);
            this.sen_gb_focus.Controls.Add(this.l_deg12);
            this.sen_gb_focus.Controls.Add(this.sen_focus_offset_b);
            this.sen_gb_focus.Controls.Add(this.var135);
            this.sen_gb_focus.Controls.Add(this.l_deg13);
            this.sen_gb_focus.Location = new System.Drawing.Point(484, 86);
            this.sen_gb_focus.Name = "sen_gb_focus";
            this.sen_gb_focus.Size = new System.Drawing.Size(470, 194);
            // 
            // l_deg11
            // 
            this.l_deg11.Location = new System.Drawing.Point(246, 116);
            this.l_deg11.Name = "l_deg11";
            this.l_deg11.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg13
            // 
            this.l_deg13.Location = new System.Drawing.Point(246, 164);
            this.l_deg13.Name = "l_deg13";
            this.l_deg13.Size = new System.Drawing.Size(16, 20);
            // 
            // l_deg12
            // 
            this.l_deg12.Location = new System.Drawing.Point(246, 140);
            this.l_deg12.Name = "l_deg12";
            this.l_deg12.Size = new System.Drawing.Size(16, 20);
            // 
            // sen_focus_offset_b
            // 
            this.sen_focus_offset_b.Location = new System.Drawing.Point(8, 164);
            this.sen_focus_offset_b.Name = "sen_focus_offset_b";
            this.sen_focus_offset_b.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_focus_offset_a
            // 
            this.sen_focus_offset_a.Location = new System.Drawing.Point(8, 140);
            this.sen_focus_offset_a.Name = "sen_focus_offset_a";
            this.sen_focus_offset_a.Size = new System.Drawing.Size(150, 20);
            // 
            // var135
            // 
            this.var135.Location = new System.Drawing.Point(162, 164);
            this.var135.Name = "var135";
            this.var135.Size = new System.Drawing.Size(80, 20);
            this.var135.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var134
            // 
            this.var134.Location = new System.Drawing.Point(162, 140);
            this.var134.Name = "var134";
            this.var134.Size = new System.Drawing.Size(80, 20);
            this.var134.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // sen_focus_max_offset
            // 
            this.sen_focus_max_offset.Location = new System.Drawing.Point(8, 116);
            this.sen_focus_max_offset.Name = "sen_focus_max_offset";
            this.sen_focus_max_offset.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_focus_middle_b
            // 
            this.sen_focus_middle_b.Location = new System.Drawing.Point(8, 92);
            this.sen_focus_middle_b.Name = "sen_focus_middle_b";
            this.sen_focus_middle_b.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_focus_middle_a
            // 
            this.sen_focus_middle_a.Location = new System.Drawing.Point(8, 68);
            this.sen_focus_middle_a.Name = "sen_focus_middle_a";
            this.sen_focus_middle_a.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_focus_out_b
            // 
            this.sen_focus_out_b.Location = new System.Drawing.Point(8, 44);
            this.sen_focus_out_b.Name = "sen_focus_out_b";
            this.sen_focus_out_b.Size = new System.Drawing.Size(150, 20);
            // 
            // sen_focus_out_a
            // 
            this.sen_focus_out_a.Location = new System.Drawing.Point(8, 20);
            this.sen_focus_out_a.Name = "sen_focus_out_a";
            this.sen_focus_out_a.Size = new System.Drawing.Size(150, 20);
            // 
            // var145
            // 
            this.var145.Location = new System.Drawing.Point(162, 116);
            this.var145.Name = "var145";
            this.var145.Size = new System.Drawing.Size(80, 20);
            this.var145.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var131
            // 
            this.var131.Location = new System.Drawing.Point(162, 92);
            this.var131.Name = "var131";
            this.var131.Size = new System.Drawing.Size(80, 20);
            this.var131.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var130
            // 
            this.var130.Location = new System.Drawing.Point(162, 68);
            this.var130.Name = "var130";
            this.var130.Size = new System.Drawing.Size(80, 20);
            this.var130.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var129
            // 
            this.var129.Location = new System.Drawing.Point(162, 44);
            this.var129.Name = "var129";
            this.var129.Size = new System.Drawing.Size(80, 20);
            this.var129.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var128
            // 
            this.var128.Location = new System.Drawing.Point(162, 20);
            this.var128.Name = "var128";
            this.var128.Size = new System.Drawing.Size(80, 20);
            this.var128.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // opt_gb_opts
            // 
            this.opt_gb_opts.Controls.Add(this.opt_7);
            this.opt_gb_opts.Controls.Add(this.opt_8);
            this.opt_gb_opts.Controls.Add(this.opt_4);
            this.opt_gb_opts.Controls.Add(this.opt_6);
            this.opt_gb_opts.Controls.Add(this.opt_5);
            this.opt_gb_opts.Controls.Add(this.opt_3);
            this.opt_gb_opts.Controls.Add(this.opt_2);
            this.opt_gb_opts.Controls.Add(this.opt_1);
            this.opt_gb_opts.Location = new System.Drawing.Point(6, 6);
            this.opt_gb_opts.Name = "opt_gb_opts";
            this.opt_gb_opts.Size = new System.Drawing.Size(470, 130);
            // 
            // opt_4
            // 
            this.opt_4.Location = new System.Drawing.Point(8, 46);
            this.opt_4.Name = "opt_4";
            this.opt_4.Size = new System.Drawing.Size(215, 22);
            this.opt_4.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_6
            // 
            this.opt_6.Location = new System.Drawing.Point(227, 46);
            this.opt_6.Name = "opt_6";
            this.opt_6.Size = new System.Drawing.Size(215, 22);
            this.opt_6.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_5
            // 
            this.opt_5.Location = new System.Drawing.Point(8, 72);
            this.opt_5.Name = "opt_5";
            this.opt_5.Size = new System.Drawing.Size(215, 22);
            this.opt_5.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_3
            // 
            this.opt_3.Location = new System.Drawing.Point(227, 72);
            this.opt_3.Name = "opt_3";
            this.opt_3.Size = new System.Drawing.Size(215, 22);
            this.opt_3.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_2
            // 
            this.opt_2.Location = new System.Drawing.Point(8, 98);
            this.opt_2.Name = "opt_2";
            this.opt_2.Size = new System.Drawing.Size(215, 22);
            this.opt_2.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_1
            // 
            this.opt_1.Location = new System.Drawing.Point(227, 98);
            this.opt_1.Name = "opt_1";
            this.opt_1.Size = new System.Drawing.Size(215, 22);
            this.opt_1.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_gb_cfgopts
            // 
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_10);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_11);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_12);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_8);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_7);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_6);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_5);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_4);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_3);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_2);
            this.opt_gb_cfgopts.Controls.Add(this.cbopt_1);
            this.opt_gb_cfgopts.Location = new System.Drawing.Point(484, 6);
            this.opt_gb_cfgopts.Name = "opt_gb_cfgopts";
            this.opt_gb_cfgopts.Size = new System.Drawing.Size(470, 182);
            // 
            // cbopt_8
            // 
            this.cbopt_8.Location = new System.Drawing.Point(227, 46);
            this.cbopt_8.Name = "cbopt_8";
            this.cbopt_8.Size = new System.Drawing.Size(215, 22);
            this.cbopt_8.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_7
            // 
            this.cbopt_7.Location = new System.Drawing.Point(8, 72);
            this.cbopt_7.Name = "cbopt_7";
            this.cbopt_7.Size = new System.Drawing.Size(215, 22);
            this.cbopt_7.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_6
            // 
            this.cbopt_6.Location = new System.Drawing.Point(227, 72);
            this.cbopt_6.Name = "cbopt_6";
            this.cbopt_6.Size = new System.Drawing.Size(215, 22);
            this.cbopt_6.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_5
            // 
            this.cbopt_5.Location = new System.Drawing.Point(8, 98);
            this.cbopt_5.Name = "cbopt_5";
            this.cbopt_5.Size = new System.Drawing.Size(215, 22);
            this.cbopt_5.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_4
            // 
            this.cbopt_4.Location = new System.Drawing.Point(227, 98);
            this.cbopt_4.Name = "cbopt_4";
            this.cbopt_4.Size = new System.Drawing.Size(215, 22);
            this.cbopt_4.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_3
            // 
            this.cbopt_3.Location = new System.Drawing.Point(8, 124);
            this.cbopt_3.Name = "cbopt_3";
            this.cbopt_3.Size = new System.Drawing.Size(215, 22);
            this.cbopt_3.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_2
            // 
            this.cbopt_2.Location = new System.Drawing.Point(227, 124);
            this.cbopt_2.Name = "cbopt_2";
            this.cbopt_2.Size = new System.Drawing.Size(215, 22);
            this.cbopt_2.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_1
            // 
            this.cbopt_1.Location = new System.Drawing.Point(8, 150);
            this.cbopt_1.Name = "cbopt_1";
            this.cbopt_1.Size = new System.Drawing.Size(215, 22);
            this.cbopt_1.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // var115
            // 
            this.var115.Location = new System.Drawing.Point(162, 550);
            this.var115.Name = "var115";
            this.var115.Size = new System.Drawing.Size(80, 20);
            this.var115.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_h1
            // 
            this.l_h1.Location = new System.Drawing.Point(246, 598);
            this.l_h1.Name = "l_h1";
            this.l_h1.Size = new System.Drawing.Size(16, 20);
            // 
            // mB_stat
            // 
            this.mB_stat.Location = new System.Drawing.Point(162, 140);
            this.mB_stat.Name = "mB_stat";
            this.mB_stat.Size = new System.Drawing.Size(110, 20);
            // 
            // mA_stat
            // 
            this.mA_stat.Location = new System.Drawing.Point(162, 140);
            this.mA_stat.Name = "mA_stat";
            this.mA_stat.Size = new System.Drawing.Size(110, 20);
            // 
            // btn_refB
            // 
            this.btn_refB.Location = new System.Drawing.Point(170, 75);
            this.btn_refB.Name = "btn_refB";
            this.btn_refB.Size = new System.Drawing.Size(130, 25);
            this.btn_refB.Click += new System.EventHandler(this.BtnRefB_Click);
            // 
            // btn_refA
            // 
            this.btn_refA.Location = new System.Drawing.Point(170, 45);
            this.btn_refA.Name = "btn_refA";
            this.btn_refA.Size = new System.Drawing.Size(130, 25);
            this.btn_refA.Click += new System.EventHandler(this.BtnRefA_Click);
            // 
            // pbDown
            // 
            this.pbDown.Location = new System.Drawing.Point(60, 124);
            this.pbDown.Name = "pbDown";
            this.pbDown.Size = new System.Drawing.Size(48, 48);
            this.pbDown.BackgroundImage = global::AlvoVik.Properties.Resources.arrow_down;
            this.pbDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseDown);
            this.pbDown.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseUp);
            // 
            // pbLeft
            // 
            this.pbLeft.Location = new System.Drawing.Point(8, 72);
            this.pbLeft.Name = "pbLeft";
            this.pbLeft.Size = new System.Drawing.Size(48, 48);
            this.pbLeft.BackgroundImage = global::AlvoVik.Properties.Resources.arrow_left;
            this.pbLeft.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseDown);
            this.pbLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseUp);
            // 
            // pbRight
            // 
            this.pbRight.Location = new System.Drawing.Point(112, 72);
            this.pbRight.Name = "pbRight";
            this.pbRight.Size = new System.Drawing.Size(48, 48);
            this.pbRight.BackgroundImage = global::AlvoVik.Properties.Resources.arrow_right;
            this.pbRight.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseDown);
            this.pbRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseUp);
            // 
            // pbUp
            // 
            this.pbUp.Location = new System.Drawing.Point(60, 20);
            this.pbUp.Name = "pbUp";
            this.pbUp.Size = new System.Drawing.Size(48, 48);
            this.pbUp.BackgroundImage = global::AlvoVik.Properties.Resources.arrow_up;
            this.pbUp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbUp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseDown);
            this.pbUp.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Pb_MouseUp);
            // 
            // l_h3
            // 
            this.l_h3.Location = new System.Drawing.Point(266, 598);
            this.l_h3.Name = "l_h3";
            this.l_h3.Size = new System.Drawing.Size(16, 20);
            // 
            // adv_night_mode_time
            // 
            this.adv_night_mode_time.Location = new System.Drawing.Point(8, 574);
            this.adv_night_mode_time.Name = "adv_night_mode_time";
            this.adv_night_mode_time.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_day_mode_time
            // 
            this.adv_day_mode_time.Location = new System.Drawing.Point(8, 598);
            this.adv_day_mode_time.Name = "adv_day_mode_time";
            this.adv_day_mode_time.Size = new System.Drawing.Size(150, 20);
            // 
            // l_h2
            // 
            this.l_h2.Location = new System.Drawing.Point(286, 598);
            this.l_h2.Name = "l_h2";
            this.l_h2.Size = new System.Drawing.Size(16, 20);
            // 
            // var132
            // 
            this.var132.Location = new System.Drawing.Point(162, 574);
            this.var132.Name = "var132";
            this.var132.Size = new System.Drawing.Size(80, 20);
            this.var132.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var82
            // 
            this.var82.Location = new System.Drawing.Point(162, 598);
            this.var82.Name = "var82";
            this.var82.Size = new System.Drawing.Size(80, 20);
            this.var82.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_sunrise
            // 
            this.lb_sunrise.Location = new System.Drawing.Point(8, 140);
            this.lb_sunrise.Name = "lb_sunrise";
            this.lb_sunrise.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_sunset
            // 
            this.lb_sunset.Location = new System.Drawing.Point(8, 164);
            this.lb_sunset.Name = "lb_sunset";
            this.lb_sunset.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_voltage
            // 
            this.lb_voltage.Location = new System.Drawing.Point(8, 92);
            this.lb_voltage.Name = "lb_voltage";
            this.lb_voltage.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_mode
            // 
            this.lb_mode.Location = new System.Drawing.Point(8, 116);
            this.lb_mode.Name = "lb_mode";
            this.lb_mode.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_rpm
            // 
            this.lb_rpm.Location = new System.Drawing.Point(8, 46);
            this.lb_rpm.Name = "lb_rpm";
            this.lb_rpm.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_version
            // 
            this.lb_version.Location = new System.Drawing.Point(8, 44);
            this.lb_version.Name = "lb_version";
            this.lb_version.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_type
            // 
            this.lb_type.Location = new System.Drawing.Point(8, 20);
            this.lb_type.Name = "lb_type";
            this.lb_type.Size = new System.Drawing.Size(48, 20);
            // 
            // lb_link
            // 
            this.lb_link.Location = new System.Drawing.Point(8, 68);
            this.lb_link.Name = "lb_link";
            this.lb_link.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_sync
            // 
            this.btn_sync.Location = new System.Drawing.Point(8, 49);
            this.btn_sync.Name = "btn_sync";
            this.btn_sync.Size = new System.Drawing.Size(130, 25);
            this.btn_sync.Click += new System.EventHandler(this.Btn_sync_Click);
            // 
            // btn_clear
            // 
            this.btn_clear.Location = new System.Drawing.Point(142, 49);
            this.btn_clear.Name = "btn_clear";
            this.btn_clear.Size = new System.Drawing.Size(130, 25);
            this.btn_clear.Click += new System.EventHandler(this.Btn_clear_Click);
            // 
            // lb_manual
            // 
            this.lb_manual.Location = new System.Drawing.Point(170, 20);
            this.lb_manual.Name = "lb_manual";
            this.lb_manual.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_custom_
            // 
            this.btn_custom_.Location = new System.Drawing.Point(276, 78);
            this.btn_custom_.Name = "btn_custom_";
            this.btn_custom_.Size = new System.Drawing.Size(130, 25);
            this.btn_custom_.Click += new System.EventHandler(this.Btn_custom3_Click);
            // 
            // btn_snow_
            // 
            this.btn_snow_.Location = new System.Drawing.Point(142, 78);
            this.btn_snow_.Name = "btn_snow_";
            this.btn_snow_.Size = new System.Drawing.Size(130, 25);
            this.btn_snow_.Click += new System.EventHandler(this.Btn_custom2_Click);
            // 
            // btn_wind_
            // 
            this.btn_wind_.Location = new System.Drawing.Point(8, 78);
            this.btn_wind_.Name = "btn_wind_";
            this.btn_wind_.Size = new System.Drawing.Size(130, 25);
            this.btn_wind_.Click += new System.EventHandler(this.Btn_custom1_Click);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(246, 164);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(246, 188);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(16, 20);
            // 
            // var165
            // 
            this.var165.Location = new System.Drawing.Point(162, 188);
            this.var165.Name = "var165";
            this.var165.Size = new System.Drawing.Size(80, 20);
            this.var165.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var164
            // 
            this.var164.Location = new System.Drawing.Point(162, 164);
            this.var164.Name = "var164";
            this.var164.Size = new System.Drawing.Size(80, 20);
            this.var164.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_helio_target3_v
            // 
            this.adv_helio_target3_v.Location = new System.Drawing.Point(8, 188);
            this.adv_helio_target3_v.Name = "adv_helio_target3_v";
            this.adv_helio_target3_v.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_helio_target3_h
            // 
            this.adv_helio_target3_h.Location = new System.Drawing.Point(8, 164);
            this.adv_helio_target3_h.Name = "adv_helio_target3_h";
            this.adv_helio_target3_h.Size = new System.Drawing.Size(150, 20);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(246, 116);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(246, 140);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 20);
            // 
            // var163
            // 
            this.var163.Location = new System.Drawing.Point(162, 140);
            this.var163.Name = "var163";
            this.var163.Size = new System.Drawing.Size(80, 20);
            this.var163.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var162
            // 
            this.var162.Location = new System.Drawing.Point(162, 116);
            this.var162.Name = "var162";
            this.var162.Size = new System.Drawing.Size(80, 20);
            this.var162.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_helio_target2_v
            // 
            this.adv_helio_target2_v.Location = new System.Drawing.Point(8, 140);
            this.adv_helio_target2_v.Name = "adv_helio_target2_v";
            this.adv_helio_target2_v.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_helio_target2_h
            // 
            this.adv_helio_target2_h.Location = new System.Drawing.Point(8, 116);
            this.adv_helio_target2_h.Name = "adv_helio_target2_h";
            this.adv_helio_target2_h.Size = new System.Drawing.Size(150, 20);
            // 
            // var171
            // 
            this.var171.Location = new System.Drawing.Point(162, 92);
            this.var171.Name = "var171";
            this.var171.Size = new System.Drawing.Size(80, 20);
            this.var171.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_helio3_end
            // 
            this.adv_helio3_end.Location = new System.Drawing.Point(8, 92);
            this.adv_helio3_end.Name = "adv_helio3_end";
            this.adv_helio3_end.Size = new System.Drawing.Size(150, 20);
            // 
            // var170
            // 
            this.var170.Location = new System.Drawing.Point(162, 68);
            this.var170.Name = "var170";
            this.var170.Size = new System.Drawing.Size(80, 20);
            this.var170.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_helio3_start
            // 
            this.adv_helio3_start.Location = new System.Drawing.Point(8, 68);
            this.adv_helio3_start.Name = "adv_helio3_start";
            this.adv_helio3_start.Size = new System.Drawing.Size(150, 20);
            // 
            // var169
            // 
            this.var169.Location = new System.Drawing.Point(162, 44);
            this.var169.Name = "var169";
            this.var169.Size = new System.Drawing.Size(80, 20);
            this.var169.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_helio2_end
            // 
            this.adv_helio2_end.Location = new System.Drawing.Point(8, 44);
            this.adv_helio2_end.Name = "adv_helio2_end";
            this.adv_helio2_end.Size = new System.Drawing.Size(150, 20);
            // 
            // var168
            // 
            this.var168.Location = new System.Drawing.Point(162, 20);
            this.var168.Name = "var168";
            this.var168.Size = new System.Drawing.Size(80, 20);
            this.var168.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_helio2_start
            // 
            this.adv_helio2_start.Location = new System.Drawing.Point(8, 20);
            this.adv_helio2_start.Name = "adv_helio2_start";
            this.adv_helio2_start.Size = new System.Drawing.Size(150, 20);
            // 
            // cbopt_9
            // 
            this.cbopt_9.Location = new System.Drawing.Point(8, 236);
            this.cbopt_9.Name = "cbopt_9";
            this.cbopt_9.Size = new System.Drawing.Size(215, 22);
            this.cbopt_9.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // l_s5
            // 
            this.l_s5.Location = new System.Drawing.Point(246, 212);
            this.l_s5.Name = "l_s5";
            this.l_s5.Size = new System.Drawing.Size(16, 20);
            // 
            // var172
            // 
            this.var172.Location = new System.Drawing.Point(162, 212);
            this.var172.Name = "var172";
            this.var172.Size = new System.Drawing.Size(80, 20);
            this.var172.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_software_rtc_correction
            // 
            this.adv_software_rtc_correction.Location = new System.Drawing.Point(8, 212);
            this.adv_software_rtc_correction.Name = "adv_software_rtc_correction";
            this.adv_software_rtc_correction.Size = new System.Drawing.Size(150, 20);
            // 
            // var173
            // 
            this.var173.Location = new System.Drawing.Point(370, 140);
            this.var173.Name = "var173";
            this.var173.Size = new System.Drawing.Size(80, 20);
            this.var173.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var174
            // 
            this.var174.Location = new System.Drawing.Point(266, 140);
            this.var174.Name = "var174";
            this.var174.Size = new System.Drawing.Size(80, 20);
            this.var174.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var175
            // 
            this.var175.Location = new System.Drawing.Point(162, 140);
            this.var175.Name = "var175";
            this.var175.Size = new System.Drawing.Size(80, 20);
            this.var175.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(246, 140);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(350, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 20);
            // 
            // lb_GMTtime
            // 
            this.lb_GMTtime.Location = new System.Drawing.Point(8, 140);
            this.lb_GMTtime.Name = "lb_GMTtime";
            this.lb_GMTtime.Size = new System.Drawing.Size(150, 20);
            // 
            // var178
            // 
            this.var178.Location = new System.Drawing.Point(370, 164);
            this.var178.Name = "var178";
            this.var178.Size = new System.Drawing.Size(80, 20);
            this.var178.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var177
            // 
            this.var177.Location = new System.Drawing.Point(266, 164);
            this.var177.Name = "var177";
            this.var177.Size = new System.Drawing.Size(80, 20);
            this.var177.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var176
            // 
            this.var176.Location = new System.Drawing.Point(162, 164);
            this.var176.Name = "var176";
            this.var176.Size = new System.Drawing.Size(80, 20);
            this.var176.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(246, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(350, 164);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(16, 20);
            // 
            // lb_GMTdate
            // 
            this.lb_GMTdate.Location = new System.Drawing.Point(8, 164);
            this.lb_GMTdate.Name = "lb_GMTdate";
            this.lb_GMTdate.Size = new System.Drawing.Size(150, 20);
            // 
            // ctrlPannel
            // 
            this.ctrlPannel.Controls.Add(this.pbUp);
            this.ctrlPannel.Controls.Add(this.pbDown);
            this.ctrlPannel.Controls.Add(this.pbLeft);
            this.ctrlPannel.Controls.Add(this.pbRight);
            this.ctrlPannel.Controls.Add(this.btn_refA);
            this.ctrlPannel.Controls.Add(this.btn_refB);
            this.ctrlPannel.Controls.Add(this.btn_stop);
            this.ctrlPannel.Controls.Add(this.lb_manual);
            this.ctrlPannel.Controls.Add(this.label7);
            this.ctrlPannel.Location = new System.Drawing.Point(6, 604);
            this.ctrlPannel.Name = "ctrlPannel";
            this.ctrlPannel.Size = new System.Drawing.Size(470, 180);
            // 
            // cbopt_10
            // 
            this.cbopt_10.Location = new System.Drawing.Point(8, 20);
            this.cbopt_10.Name = "cbopt_10";
            this.cbopt_10.Size = new System.Drawing.Size(215, 22);
            this.cbopt_10.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // btn_stop
            // 
            this.btn_stop.Location = new System.Drawing.Point(170, 105);
            this.btn_stop.Name = "btn_stop";
            this.btn_stop.Size = new System.Drawing.Size(130, 25);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(170, 135);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(150, 20);
            // 
            // var179
            // 
            this.var179.Location = new System.Drawing.Point(162, 188);
            this.var179.Name = "var179";
            this.var179.Size = new System.Drawing.Size(150, 20);
            this.var179.TextChanged += new System.EventHandler(this.LastSyncChanged);
            // 
            // lb_last_sync
            // 
            this.lb_last_sync.Location = new System.Drawing.Point(8, 188);
            this.lb_last_sync.Name = "lb_last_sync";
            this.lb_last_sync.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_dst
            // 
            this.cb_dst.Location = new System.Drawing.Point(8, 212);
            this.cb_dst.Name = "cb_dst";
            this.cb_dst.Size = new System.Drawing.Size(215, 22);
            this.cb_dst.Click += new System.EventHandler(this.Dst_Click);
            // 
            // lb_load_b
            // 
            this.lb_load_b.Location = new System.Drawing.Point(8, 97);
            this.lb_load_b.Name = "lb_load_b";
            this.lb_load_b.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_motor_b
            // 
            this.btn_motor_b.Location = new System.Drawing.Point(296, 97);
            this.btn_motor_b.Name = "btn_motor_b";
            this.btn_motor_b.Size = new System.Drawing.Size(130, 25);
            // 
            // lb_load_a
            // 
            this.lb_load_a.Location = new System.Drawing.Point(8, 68);
            this.lb_load_a.Name = "lb_load_a";
            this.lb_load_a.Size = new System.Drawing.Size(150, 20);
            // 
            // cmLoadMotorB
            // 
            this.cmLoadMotorB.Location = new System.Drawing.Point(162, 97);
            this.cmLoadMotorB.Name = "cmLoadMotorB";
            this.cmLoadMotorB.Size = new System.Drawing.Size(130, 21);
            this.cmLoadMotorB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btn_motor_a
            // 
            this.btn_motor_a.Location = new System.Drawing.Point(296, 68);
            this.btn_motor_a.Name = "btn_motor_a";
            this.btn_motor_a.Size = new System.Drawing.Size(130, 25);
            // 
            // cmLoadMotorA
            // 
            this.cmLoadMotorA.Location = new System.Drawing.Point(162, 68);
            this.cmLoadMotorA.Name = "cmLoadMotorA";
            this.cmLoadMotorA.Size = new System.Drawing.Size(130, 21);
            this.cmLoadMotorA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lb_load_file_dst
            // 
            this.lb_load_file_dst.Location = new System.Drawing.Point(8, 44);
            this.lb_load_file_dst.Name = "lb_load_file_dst";
            this.lb_load_file_dst.Size = new System.Drawing.Size(440, 20);
            // 
            // lb_load_file
            // 
            this.lb_load_file.Location = new System.Drawing.Point(8, 20);
            this.lb_load_file.Name = "lb_load_file";
            this.lb_load_file.Size = new System.Drawing.Size(150, 20);
            // 
            // load_gb_motor
            // 
            this.load_gb_motor.Controls.Add(this.lb_load_file);
            this.load_gb_motor.Controls.Add(this.lb_load_file_dst);
            this.load_gb_motor.Controls.Add(this.lb_load_a);
            this.load_gb_motor.Controls.Add(this.cmLoadMotorA);
            this.load_gb_motor.Controls.Add(this.btn_motor_a);
            this.load_gb_motor.Controls.Add(this.lb_load_b);
            this.load_gb_motor.Controls.Add(this.cmLoadMotorB);
            this.load_gb_motor.Controls.Add(this.btn_motor_b);
            this.load_gb_motor.Location = new System.Drawing.Point(6, 6);
            this.load_gb_motor.Name = "load_gb_motor";
            this.load_gb_motor.Size = new System.Drawing.Size(470, 132);
            // 
            // load_gb_geometry
            // 
            this.load_gb_geometry.Controls.Add(this.lb_load_g_file);
            this.load_gb_geometry.Controls.Add(this.lb_load_file_g_dst);
            this.load_gb_geometry.Controls.Add(this.lb_load_g_a);
            this.load_gb_geometry.Controls.Add(this.cmLoadGeometryA);
            this.load_gb_geometry.Controls.Add(this.btn_geometry_a);
            this.load_gb_geometry.Controls.Add(this.lb_load_g_b);
            this.load_gb_geometry.Controls.Add(this.cmLoadGeometryB);
            this.load_gb_geometry.Controls.Add(this.btn_geometry_b);
            this.load_gb_geometry.Location = new System.Drawing.Point(484, 6);
            this.load_gb_geometry.Name = "load_gb_geometry";
            this.load_gb_geometry.Size = new System.Drawing.Size(470, 132);
            // 
            // lb_load_g_file
            // 
            this.lb_load_g_file.Location = new System.Drawing.Point(8, 20);
            this.lb_load_g_file.Name = "lb_load_g_file";
            this.lb_load_g_file.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_load_file_g_dst
            // 
            this.lb_load_file_g_dst.Location = new System.Drawing.Point(8, 44);
            this.lb_load_file_g_dst.Name = "lb_load_file_g_dst";
            this.lb_load_file_g_dst.Size = new System.Drawing.Size(440, 20);
            // 
            // cmLoadGeometryA
            // 
            this.cmLoadGeometryA.Location = new System.Drawing.Point(162, 68);
            this.cmLoadGeometryA.Name = "cmLoadGeometryA";
            this.cmLoadGeometryA.Size = new System.Drawing.Size(130, 21);
            this.cmLoadGeometryA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btn_geometry_a
            // 
            this.btn_geometry_a.Location = new System.Drawing.Point(296, 68);
            this.btn_geometry_a.Name = "btn_geometry_a";
            this.btn_geometry_a.Size = new System.Drawing.Size(130, 25);
            // 
            // lb_load_g_b
            // 
            this.lb_load_g_b.Location = new System.Drawing.Point(8, 97);
            this.lb_load_g_b.Name = "lb_load_g_b";
            this.lb_load_g_b.Size = new System.Drawing.Size(150, 20);
            // 
            // cmLoadGeometryB
            // 
            this.cmLoadGeometryB.Location = new System.Drawing.Point(162, 97);
            this.cmLoadGeometryB.Name = "cmLoadGeometryB";
            this.cmLoadGeometryB.Size = new System.Drawing.Size(130, 21);
            this.cmLoadGeometryB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btn_geometry_b
            // 
            this.btn_geometry_b.Location = new System.Drawing.Point(296, 97);
            this.btn_geometry_b.Name = "btn_geometry_b";
            this.btn_geometry_b.Size = new System.Drawing.Size(130, 25);
            // 
            // lb_load_g_a
            // 
            this.lb_load_g_a.Location = new System.Drawing.Point(8, 68);
            this.lb_load_g_a.Name = "lb_load_g_a";
            this.lb_load_g_a.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_auto
            // 
            this.cb_auto.Location = new System.Drawing.Point(227, 212);
            this.cb_auto.Name = "cb_auto";
            this.cb_auto.Size = new System.Drawing.Size(215, 22);
            this.cb_auto.Click += new System.EventHandler(this.AutoZoneDst_Click);
            // 
            // lb_mb_speed
            // 
            this.lb_mb_speed.Location = new System.Drawing.Point(8, 132);
            this.lb_mb_speed.Name = "lb_mb_speed";
            this.lb_mb_speed.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_ma_speed
            // 
            this.lb_ma_speed.Location = new System.Drawing.Point(8, 107);
            this.lb_ma_speed.Name = "lb_ma_speed";
            this.lb_ma_speed.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_speedb
            // 
            this.cb_speedb.Location = new System.Drawing.Point(162, 132);
            this.cb_speedb.Name = "cb_speedb";
            this.cb_speedb.Size = new System.Drawing.Size(130, 21);
            this.cb_speedb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_speedb.Items.AddRange(new object[] {"Normal", "Slow", "Very slow"});
            this.cb_speedb.SelectedIndexChanged += new System.EventHandler(this.Cb_speedb_SelectedIndexChanged);
            // 
            // cb_speeda
            // 
            this.cb_speeda.Location = new System.Drawing.Point(162, 107);
            this.cb_speeda.Name = "cb_speeda";
            this.cb_speeda.Size = new System.Drawing.Size(130, 21);
            this.cb_speeda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_speeda.Items.AddRange(new object[] {"Normal", "Slow", "Very slow"});
            this.cb_speeda.SelectedIndexChanged += new System.EventHandler(this.Cb_speeda_SelectedIndexChanged);
            // 
            // btn_reset
            // 
            this.btn_reset.Location = new System.Drawing.Point(276, 49);
            this.btn_reset.Name = "btn_reset";
            this.btn_reset.Size = new System.Drawing.Size(130, 25);
            this.btn_reset.Click += new System.EventHandler(this.Btn_reset_Click);
            // 
            // sen_wind_speed_
            // 
            this.sen_wind_speed_.Location = new System.Drawing.Point(8, 44);
            this.sen_wind_speed_.Name = "sen_wind_speed_";
            this.sen_wind_speed_.Size = new System.Drawing.Size(150, 20);
            // 
            // doubled119
            // 
            this.doubled119.Location = new System.Drawing.Point(162, 44);
            this.doubled119.Name = "doubled119";
            this.doubled119.Size = new System.Drawing.Size(80, 20);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(276, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(16, 20);
            // 
            // var191
            // 
            this.var191.Location = new System.Drawing.Point(162, 212);
            this.var191.Name = "var191";
            this.var191.Size = new System.Drawing.Size(110, 20);
            // 
            // var190
            // 
            this.var190.Location = new System.Drawing.Point(162, 188);
            this.var190.Name = "var190";
            this.var190.Size = new System.Drawing.Size(110, 20);
            // 
            // lb_elevation
            // 
            this.lb_elevation.Location = new System.Drawing.Point(8, 188);
            this.lb_elevation.Name = "lb_elevation";
            this.lb_elevation.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_hour_angle
            // 
            this.lb_hour_angle.Location = new System.Drawing.Point(8, 212);
            this.lb_hour_angle.Name = "lb_hour_angle";
            this.lb_hour_angle.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_ov_occ
            // 
            this.lb_ov_occ.Location = new System.Drawing.Point(8, 236);
            this.lb_ov_occ.Name = "lb_ov_occ";
            this.lb_ov_occ.Size = new System.Drawing.Size(150, 20);
            // 
            // var189
            // 
            this.var189.Location = new System.Drawing.Point(162, 236);
            this.var189.Name = "var189";
            this.var189.Size = new System.Drawing.Size(80, 20);
            this.var189.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // cbopt_12
            // 
            this.cbopt_12.Location = new System.Drawing.Point(8, 46);
            this.cbopt_12.Name = "cbopt_12";
            this.cbopt_12.Size = new System.Drawing.Size(215, 22);
            this.cbopt_12.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // cbopt_11
            // 
            this.cbopt_11.Location = new System.Drawing.Point(227, 20);
            this.cbopt_11.Name = "cbopt_11";
            this.cbopt_11.Size = new System.Drawing.Size(215, 22);
            this.cbopt_11.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 260);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 20);
            // 
            // var89
            // 
            this.var89.Location = new System.Drawing.Point(330, 260);
            this.var89.Name = "var89";
            this.var89.Size = new System.Drawing.Size(80, 20);
            this.var89.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var87
            // 
            this.var87.Location = new System.Drawing.Point(162, 260);
            this.var87.Name = "var87";
            this.var87.Size = new System.Drawing.Size(80, 20);
            this.var87.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var88
            // 
            this.var88.Location = new System.Drawing.Point(246, 260);
            this.var88.Name = "var88";
            this.var88.Size = new System.Drawing.Size(80, 20);
            this.var88.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // btn_serial
            // 
            this.btn_serial.Location = new System.Drawing.Point(8, 284);
            this.btn_serial.Name = "btn_serial";
            this.btn_serial.Size = new System.Drawing.Size(130, 25);
            this.btn_serial.Click += new System.EventHandler(this.Btn_serial_Click);
            // 
            // lb_remain_a
            // 
            this.lb_remain_a.Location = new System.Drawing.Point(8, 116);
            this.lb_remain_a.Name = "lb_remain_a";
            this.lb_remain_a.Size = new System.Drawing.Size(150, 20);
            // 
            // var63
            // 
            this.var63.Location = new System.Drawing.Point(162, 116);
            this.var63.Name = "var63";
            this.var63.Size = new System.Drawing.Size(80, 20);
            this.var63.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_i12
            // 
            this.l_i12.Location = new System.Drawing.Point(246, 116);
            this.l_i12.Name = "l_i12";
            this.l_i12.Size = new System.Drawing.Size(32, 20);
            // 
            // lb_remain_b
            // 
            this.lb_remain_b.Location = new System.Drawing.Point(8, 116);
            this.lb_remain_b.Name = "lb_remain_b";
            this.lb_remain_b.Size = new System.Drawing.Size(150, 20);
            // 
            // var64
            // 
            this.var64.Location = new System.Drawing.Point(162, 116);
            this.var64.Name = "var64";
            this.var64.Size = new System.Drawing.Size(80, 20);
            this.var64.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_i11
            // 
            this.l_i11.Location = new System.Drawing.Point(246, 116);
            this.l_i11.Name = "l_i11";
            this.l_i11.Size = new System.Drawing.Size(32, 20);
            // 
            // var193
            // 
            this.var193.Location = new System.Drawing.Point(162, 308);
            this.var193.Name = "var193";
            this.var193.Size = new System.Drawing.Size(80, 20);
            this.var193.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_motor_home_offset_b
            // 
            this.adv_motor_home_offset_b.Location = new System.Drawing.Point(8, 308);
            this.adv_motor_home_offset_b.Name = "adv_motor_home_offset_b";
            this.adv_motor_home_offset_b.Size = new System.Drawing.Size(150, 20);
            // 
            // adv_motor_home_offset
            // 
            this.adv_motor_home_offset.Location = new System.Drawing.Point(8, 308);
            this.adv_motor_home_offset.Name = "adv_motor_home_offset";
            this.adv_motor_home_offset.Size = new System.Drawing.Size(150, 20);
            // 
            // var192
            // 
            this.var192.Location = new System.Drawing.Point(162, 308);
            this.var192.Name = "var192";
            this.var192.Size = new System.Drawing.Size(80, 20);
            this.var192.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // l_mm_deg2
            // 
            this.l_mm_deg2.Location = new System.Drawing.Point(246, 308);
            this.l_mm_deg2.Name = "l_mm_deg2";
            this.l_mm_deg2.Size = new System.Drawing.Size(40, 20);
            // 
            // l_mm_deg1
            // 
            this.l_mm_deg1.Location = new System.Drawing.Point(246, 308);
            this.l_mm_deg1.Name = "l_mm_deg1";
            this.l_mm_deg1.Size = new System.Drawing.Size(40, 20);
            // 
            // pictureBoxLogo
            // 
            this.pictureBoxLogo.Location = new System.Drawing.Point(6, 636);
            this.pictureBoxLogo.Name = "pictureBoxLogo";
            this.pictureBoxLogo.Size = new System.Drawing.Size(208, 80);
            this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // opt_norm_close_es
            // 
            this.opt_norm_close_es.Controls.Add(this.cbnce_4);
            this.opt_norm_close_es.Controls.Add(this.cbnce_2);
            this.opt_norm_close_es.Controls.Add(this.cbnce_3);
            this.opt_norm_close_es.Controls.Add(this.cbnce_1);
            this.opt_norm_close_es.Location = new System.Drawing.Point(6, 142);
            this.opt_norm_close_es.Name = "opt_norm_close_es";
            this.opt_norm_close_es.Size = new System.Drawing.Size(470, 78);
            // 
            // cbnce_4
            // 
            this.cbnce_4.Location = new System.Drawing.Point(8, 20);
            this.cbnce_4.Name = "cbnce_4";
            this.cbnce_4.Size = new System.Drawing.Size(215, 22);
            this.cbnce_4.Click += new System.EventHandler(this.Cnormally_close_switch_Click);
            // 
            // cbnce_2
            // 
            this.cbnce_2.Location = new System.Drawing.Point(227, 20);
            this.cbnce_2.Name = "cbnce_2";
            this.cbnce_2.Size = new System.Drawing.Size(215, 22);
            this.cbnce_2.Click += new System.EventHandler(this.Cnormally_close_switch_Click);
            // 
            // cbnce_3
            // 
            this.cbnce_3.Location = new System.Drawing.Point(8, 46);
            this.cbnce_3.Name = "cbnce_3";
            this.cbnce_3.Size = new System.Drawing.Size(215, 22);
            this.cbnce_3.Click += new System.EventHandler(this.Cnormally_close_switch_Click);
            // 
            // cbnce_1
            // 
            this.cbnce_1.Location = new System.Drawing.Point(227, 46);
            this.cbnce_1.Name = "cbnce_1";
            this.cbnce_1.Size = new System.Drawing.Size(215, 22);
            this.cbnce_1.Click += new System.EventHandler(this.Cnormally_close_switch_Click);
            // 
            // bldc_gb_speed
            // 
            this.bldc_gb_speed.Controls.Add(this.cb_log_speed_en);
            this.bldc_gb_speed.Controls.Add(this.lb_rpm);
            this.bldc_gb_speed.Controls.Add(this.var204);
            this.bldc_gb_speed.Controls.Add(this.lb_speed_weight);
            this.bldc_gb_speed.Controls.Add(this.tb_speed_weight);
            this.bldc_gb_speed.Controls.Add(this.lb_speed_avg_out);
            this.bldc_gb_speed.Controls.Add(this.var204_avg_out);
            this.bldc_gb_speed.Controls.Add(this.label12);
            this.bldc_gb_speed.Controls.Add(this.lb_speed_unit_out);
            this.bldc_gb_speed.Controls.Add(this.var204_avg_out_unit);
            this.bldc_gb_speed.Controls.Add(this.lb_speed_avg_in);
            this.bldc_gb_speed.Controls.Add(this.var204_avg_in);
            this.bldc_gb_speed.Controls.Add(this.label13);
            this.bldc_gb_speed.Controls.Add(this.lb_speed_unit_in);
            this.bldc_gb_speed.Controls.Add(this.var204_avg_in_unit);
            this.bldc_gb_speed.Location = new System.Drawing.Point(6, 6);
            this.bldc_gb_speed.Name = "bldc_gb_speed";
            this.bldc_gb_speed.Size = new System.Drawing.Size(470, 196);
            // 
            // cb_log_speed_en
            // 
            this.cb_log_speed_en.Location = new System.Drawing.Point(8, 20);
            this.cb_log_speed_en.Name = "cb_log_speed_en";
            this.cb_log_speed_en.Size = new System.Drawing.Size(215, 22);
            // 
            // var204_avg_out
            // 
            this.var204_avg_out.Location = new System.Drawing.Point(162, 94);
            this.var204_avg_out.Name = "var204_avg_out";
            this.var204_avg_out.Size = new System.Drawing.Size(80, 20);
            // 
            // var204_avg_in
            // 
            this.var204_avg_in.Location = new System.Drawing.Point(162, 142);
            this.var204_avg_in.Name = "var204_avg_in";
            this.var204_avg_in.Size = new System.Drawing.Size(80, 20);
            // 
            // lb_speed_avg_in
            // 
            this.lb_speed_avg_in.Location = new System.Drawing.Point(8, 142);
            this.lb_speed_avg_in.Name = "lb_speed_avg_in";
            this.lb_speed_avg_in.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_speed_avg_out
            // 
            this.lb_speed_avg_out.Location = new System.Drawing.Point(8, 94);
            this.lb_speed_avg_out.Name = "lb_speed_avg_out";
            this.lb_speed_avg_out.Size = new System.Drawing.Size(150, 20);
            // 
            // tb_speed_weight
            // 
            this.tb_speed_weight.Location = new System.Drawing.Point(162, 70);
            this.tb_speed_weight.Name = "tb_speed_weight";
            this.tb_speed_weight.Size = new System.Drawing.Size(80, 20);
            // 
            // lb_speed_weight
            // 
            this.lb_speed_weight.Location = new System.Drawing.Point(8, 70);
            this.lb_speed_weight.Name = "lb_speed_weight";
            this.lb_speed_weight.Size = new System.Drawing.Size(150, 20);
            // 
            // var204_avg_in_unit
            // 
            this.var204_avg_in_unit.Location = new System.Drawing.Point(162, 166);
            this.var204_avg_in_unit.Name = "var204_avg_in_unit";
            this.var204_avg_in_unit.Size = new System.Drawing.Size(80, 20);
            // 
            // var204_avg_out_unit
            // 
            this.var204_avg_out_unit.Location = new System.Drawing.Point(162, 118);
            this.var204_avg_out_unit.Name = "var204_avg_out_unit";
            this.var204_avg_out_unit.Size = new System.Drawing.Size(80, 20);
            // 
            // lb_speed_unit_in
            // 
            this.lb_speed_unit_in.Location = new System.Drawing.Point(8, 166);
            this.lb_speed_unit_in.Name = "lb_speed_unit_in";
            this.lb_speed_unit_in.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_speed_unit_out
            // 
            this.lb_speed_unit_out.Location = new System.Drawing.Point(8, 118);
            this.lb_speed_unit_out.Name = "lb_speed_unit_out";
            this.lb_speed_unit_out.Size = new System.Drawing.Size(150, 20);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(246, 142);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(246, 94);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 20);
            // 
            // lora_gb
            // 
            this.lora_gb.Controls.Add(this.lb_lora_ch);
            this.lora_gb.Controls.Add(this.var214);
            this.lora_gb.Controls.Add(this.lb_lora_pw);
            this.lora_gb.Controls.Add(this.cb_lora_power);
            this.lora_gb.Controls.Add(this.lb_lora_bw);
            this.lora_gb.Controls.Add(this.cb_lora_bw);
            this.lora_gb.Controls.Add(this.lb_lora_sf);
            this.lora_gb.Controls.Add(this.var216);
            this.lora_gb.Controls.Add(this.lb_lora_dr);
            this.lora_gb.Controls.Add(this.cb_lora_datarate);
            this.lora_gb.Location = new System.Drawing.Point(6, 6);
            this.lora_gb.Name = "lora_gb";
            this.lora_gb.Size = new System.Drawing.Size(470, 149);
            // 
            // lb_lora_sf
            // 
            this.lb_lora_sf.Location = new System.Drawing.Point(8, 94);
            this.lb_lora_sf.Name = "lb_lora_sf";
            this.lb_lora_sf.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_lora_dr
            // 
            this.lb_lora_dr.Location = new System.Drawing.Point(8, 118);
            this.lb_lora_dr.Name = "lb_lora_dr";
            this.lb_lora_dr.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_lora_bw
            // 
            this.lb_lora_bw.Location = new System.Drawing.Point(8, 69);
            this.lb_lora_bw.Name = "lb_lora_bw";
            this.lb_lora_bw.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_lora_pw
            // 
            this.lb_lora_pw.Location = new System.Drawing.Point(8, 44);
            this.lb_lora_pw.Name = "lb_lora_pw";
            this.lb_lora_pw.Size = new System.Drawing.Size(150, 20);
            // 
            // var214
            // 
            this.var214.Location = new System.Drawing.Point(162, 20);
            this.var214.Name = "var214";
            this.var214.Size = new System.Drawing.Size(80, 20);
            this.var214.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_lora_ch
            // 
            this.lb_lora_ch.Location = new System.Drawing.Point(8, 20);
            this.lb_lora_ch.Name = "lb_lora_ch";
            this.lb_lora_ch.Size = new System.Drawing.Size(150, 20);
            // 
            // var216
            // 
            this.var216.Location = new System.Drawing.Point(162, 94);
            this.var216.Name = "var216";
            this.var216.Size = new System.Drawing.Size(110, 20);
            // 
            // cb_lora_power
            // 
            this.cb_lora_power.Location = new System.Drawing.Point(162, 44);
            this.cb_lora_power.Name = "cb_lora_power";
            this.cb_lora_power.Size = new System.Drawing.Size(130, 21);
            this.cb_lora_power.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lora_power.Items.AddRange(new object[] {"Low", "Medium", "High", "Maximum"});
            // 
            // cb_lora_datarate
            // 
            this.cb_lora_datarate.Location = new System.Drawing.Point(162, 118);
            this.cb_lora_datarate.Name = "cb_lora_datarate";
            this.cb_lora_datarate.Size = new System.Drawing.Size(130, 21);
            this.cb_lora_datarate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cb_lora_bw
            // 
            this.cb_lora_bw.Location = new System.Drawing.Point(162, 69);
            this.cb_lora_bw.Name = "cb_lora_bw";
            this.cb_lora_bw.Size = new System.Drawing.Size(130, 21);
            this.cb_lora_bw.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lora_bw.Items.AddRange(new object[] {"500 kHz", "250 kHz", "125 kHz", "62.5 kHz"});
            this.cb_lora_bw.SelectedIndexChanged += new System.EventHandler(this.LoRaBandwidth_SelectedIndexChanged);
            // 
            // var205
            // 
            this.var205.Location = new System.Drawing.Point(162, 262);
            this.var205.Name = "var205";
            this.var205.Size = new System.Drawing.Size(80, 20);
            this.var205.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // adv_bldc_pole_pairs
            // 
            this.adv_bldc_pole_pairs.Location = new System.Drawing.Point(8, 262);
            this.adv_bldc_pole_pairs.Name = "adv_bldc_pole_pairs";
            this.adv_bldc_pole_pairs.Size = new System.Drawing.Size(150, 20);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.cbmaster);
            this.groupBox3.Controls.Add(this.btn_ms);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.btn_bind);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.cb_keepch);
            this.groupBox3.Controls.Add(this.lb_lora_id);
            this.groupBox3.Controls.Add(this.var226);
            this.groupBox3.Controls.Add(this.lb_sn);
            this.groupBox3.Controls.Add(this.var228);
            this.groupBox3.Controls.Add(this.lb_rssi);
            this.groupBox3.Controls.Add(this.var220);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.var241);
            this.groupBox3.Controls.Add(this.lb_lora_ids);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.listLora);
            this.groupBox3.Controls.Add(this.lb_rorder);
            this.groupBox3.Controls.Add(this.tb_routing_order);
            this.groupBox3.Controls.Add(this.lb_plora);
            this.groupBox3.Controls.Add(this.tb_parent_route);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.btn_reset_routes);
            this.groupBox3.Controls.Add(this.btn_reset_doubled);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.lb_lora_rs485br);
            this.groupBox3.Controls.Add(this.cb_lora_rs485br);
            this.groupBox3.Controls.Add(this.checkBox1);
            this.groupBox3.Location = new System.Drawing.Point(484, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(470, 586);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 505);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(150, 20);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 476);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(150, 20);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 128);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(150, 20);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 226);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(150, 20);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 274);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(150, 20);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 99);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(150, 20);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 44);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 20);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_ms
            // 
            this.btn_ms.Location = new System.Drawing.Point(8, 70);
            this.btn_ms.Name = "btn_ms";
            this.btn_ms.Size = new System.Drawing.Size(130, 25);
            // 
            // cbmaster
            // 
            this.cbmaster.Location = new System.Drawing.Point(162, 44);
            this.cbmaster.Name = "cbmaster";
            this.cbmaster.Size = new System.Drawing.Size(215, 22);
            // 
            // btn_bind
            // 
            this.btn_bind.Location = new System.Drawing.Point(162, 99);
            this.btn_bind.Name = "btn_bind";
            this.btn_bind.Size = new System.Drawing.Size(130, 25);
            // 
            // var220
            // 
            this.var220.Location = new System.Drawing.Point(60, 202);
            this.var220.Name = "var220";
            this.var220.Size = new System.Drawing.Size(110, 20);
            // 
            // lb_rssi
            // 
            this.lb_rssi.Location = new System.Drawing.Point(8, 202);
            this.lb_rssi.Name = "lb_rssi";
            this.lb_rssi.Size = new System.Drawing.Size(48, 20);
            // 
            // cb_keepch
            // 
            this.cb_keepch.Location = new System.Drawing.Point(162, 128);
            this.cb_keepch.Name = "cb_keepch";
            this.cb_keepch.Size = new System.Drawing.Size(215, 22);
            // 
            // lb_lora_ids
            // 
            this.lb_lora_ids.Location = new System.Drawing.Point(8, 250);
            this.lb_lora_ids.Name = "lb_lora_ids";
            this.lb_lora_ids.Size = new System.Drawing.Size(150, 20);
            // 
            // listLora
            // 
            this.listLora.Location = new System.Drawing.Point(162, 274);
            this.listLora.Name = "listLora";
            this.listLora.Size = new System.Drawing.Size(200, 150);
            // 
            // btn_reset_routes
            // 
            this.btn_reset_routes.Location = new System.Drawing.Point(162, 476);
            this.btn_reset_routes.Name = "btn_reset_routes";
            this.btn_reset_routes.Size = new System.Drawing.Size(130, 25);
            // 
            // var226
            // 
            this.var226.Location = new System.Drawing.Point(162, 154);
            this.var226.Name = "var226";
            this.var226.Size = new System.Drawing.Size(80, 20);
            this.var226.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_lora_id
            // 
            this.lb_lora_id.Location = new System.Drawing.Point(8, 154);
            this.lb_lora_id.Name = "lb_lora_id";
            this.lb_lora_id.Size = new System.Drawing.Size(150, 20);
            // 
            // var228
            // 
            this.var228.Location = new System.Drawing.Point(162, 178);
            this.var228.Name = "var228";
            this.var228.Size = new System.Drawing.Size(80, 20);
            this.var228.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // lb_sn
            // 
            this.lb_sn.Location = new System.Drawing.Point(8, 178);
            this.lb_sn.Name = "lb_sn";
            this.lb_sn.Size = new System.Drawing.Size(150, 20);
            // 
            // var241
            // 
            this.var241.Location = new System.Drawing.Point(162, 226);
            this.var241.Name = "var241";
            this.var241.Size = new System.Drawing.Size(110, 20);
            // 
            // btn_reset_doubled
            // 
            this.btn_reset_doubled.Location = new System.Drawing.Point(296, 476);
            this.btn_reset_doubled.Name = "btn_reset_doubled";
            this.btn_reset_doubled.Size = new System.Drawing.Size(130, 25);
            // 
            // tb_routing_order
            // 
            this.tb_routing_order.Location = new System.Drawing.Point(162, 428);
            this.tb_routing_order.Name = "tb_routing_order";
            this.tb_routing_order.Size = new System.Drawing.Size(80, 20);
            this.tb_routing_order.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Routing_keyUp);
            this.tb_routing_order.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Routing_KeyDown);
            // 
            // tb_parent_route
            // 
            this.tb_parent_route.Location = new System.Drawing.Point(162, 452);
            this.tb_parent_route.Name = "tb_parent_route";
            this.tb_parent_route.Size = new System.Drawing.Size(80, 20);
            this.tb_parent_route.KeyUp += new System.Windows.Forms.KeyEventHandler(this.Routing_keyUp);
            this.tb_parent_route.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Routing_KeyDown);
            // 
            // lb_rorder
            // 
            this.lb_rorder.Location = new System.Drawing.Point(8, 428);
            this.lb_rorder.Name = "lb_rorder";
            this.lb_rorder.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_plora
            // 
            this.lb_plora.Location = new System.Drawing.Point(8, 452);
            this.lb_plora.Name = "lb_plora";
            this.lb_plora.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_lora_rs485br
            // 
            this.cb_lora_rs485br.Location = new System.Drawing.Point(162, 529);
            this.cb_lora_rs485br.Name = "cb_lora_rs485br";
            this.cb_lora_rs485br.Size = new System.Drawing.Size(130, 21);
            this.cb_lora_rs485br.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_lora_rs485br.Items.AddRange(new object[] {"9.600", "19.200", "38.400", "57.600", "115.200"});
            // 
            // lb_lora_rs485br
            // 
            this.lb_lora_rs485br.Location = new System.Drawing.Point(8, 529);
            this.lb_lora_rs485br.Name = "lb_lora_rs485br";
            this.lb_lora_rs485br.Size = new System.Drawing.Size(150, 20);
            // 
            // gb_test_procedure
            // 
            this.gb_test_procedure.Controls.Add(this.lb_proc);
            this.gb_test_procedure.Controls.Add(this.cb_proc);
            this.gb_test_procedure.Controls.Add(this.btn_test_start);
            this.gb_test_procedure.Controls.Add(this.lb_position_t);
            this.gb_test_procedure.Controls.Add(this.posTest);
            this.gb_test_procedure.Controls.Add(this.l_i13);
            this.gb_test_procedure.Controls.Add(this.lb_destination_t);
            this.gb_test_procedure.Controls.Add(this.dstTest);
            this.gb_test_procedure.Controls.Add(this.l_i14);
            this.gb_test_procedure.Controls.Add(this.textBox_proc);
            this.gb_test_procedure.Location = new System.Drawing.Point(484, 6);
            this.gb_test_procedure.Name = "gb_test_procedure";
            this.gb_test_procedure.Size = new System.Drawing.Size(470, 257);
            // 
            // cb_proc
            // 
            this.cb_proc.Location = new System.Drawing.Point(162, 20);
            this.cb_proc.Name = "cb_proc";
            this.cb_proc.Size = new System.Drawing.Size(130, 21);
            this.cb_proc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_proc.Items.AddRange(new object[] {"Axis A", "Axis B"});
            // 
            // lb_proc
            // 
            this.lb_proc.Location = new System.Drawing.Point(8, 20);
            this.lb_proc.Name = "lb_proc";
            this.lb_proc.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_test_start
            // 
            this.btn_test_start.Location = new System.Drawing.Point(296, 20);
            this.btn_test_start.Name = "btn_test_start";
            this.btn_test_start.Size = new System.Drawing.Size(130, 25);
            this.btn_test_start.Click += new System.EventHandler(this.Btn_test_start_Click);
            // 
            // textBox_proc
            // 
            this.textBox_proc.Location = new System.Drawing.Point(8, 97);
            this.textBox_proc.Name = "textBox_proc";
            this.textBox_proc.Size = new System.Drawing.Size(440, 150);
            this.textBox_proc.Multiline = true;
            this.textBox_proc.ReadOnly = true;
            this.textBox_proc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // cb_mb_operation
            // 
            this.cb_mb_operation.Location = new System.Drawing.Point(162, 45);
            this.cb_mb_operation.Name = "cb_mb_operation";
            this.cb_mb_operation.Size = new System.Drawing.Size(130, 21);
            this.cb_mb_operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mb_operation.Items.AddRange(new object[] {"Standard", "Mode 1", "Mode 2", "Mode 3", "Mode 4"});
            this.cb_mb_operation.SelectedIndexChanged += new System.EventHandler(this.Cb_m_operation_SelectedIndexChanged);
            // 
            // lb_mb_operation
            // 
            this.lb_mb_operation.Location = new System.Drawing.Point(8, 45);
            this.lb_mb_operation.Name = "lb_mb_operation";
            this.lb_mb_operation.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_ma_operation
            // 
            this.cb_ma_operation.Location = new System.Drawing.Point(162, 20);
            this.cb_ma_operation.Name = "cb_ma_operation";
            this.cb_ma_operation.Size = new System.Drawing.Size(130, 21);
            this.cb_ma_operation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ma_operation.Items.AddRange(new object[] {"Standard", "Mode 1", "Mode 2", "Mode 3", "Mode 4"});
            this.cb_ma_operation.SelectedIndexChanged += new System.EventHandler(this.Cb_m_operation_SelectedIndexChanged);
            // 
            // lb_ma_operation
            // 
            this.lb_ma_operation.Location = new System.Drawing.Point(8, 20);
            this.lb_ma_operation.Name = "lb_ma_operation";
            this.lb_ma_operation.Size = new System.Drawing.Size(150, 20);
            // 
            // scan_gb
            // 
            this.scan_gb.Controls.Add(this.scanNone_rb);
            this.scan_gb.Controls.Add(this.scanMaster_rb);
            this.scan_gb.Controls.Add(this.btn_scan);
            this.scan_gb.Location = new System.Drawing.Point(6, 161);
            this.scan_gb.Name = "scan_gb";
            this.scan_gb.Size = new System.Drawing.Size(470, 81);
            // 
            // scanNone_rb
            // 
            this.scanNone_rb.Location = new System.Drawing.Point(8, 20);
            this.scanNone_rb.Name = "scanNone_rb";
            this.scanNone_rb.Size = new System.Drawing.Size(150, 22);
            // 
            // scanMaster_rb
            // 
            this.scanMaster_rb.Location = new System.Drawing.Point(162, 20);
            this.scanMaster_rb.Name = "scanMaster_rb";
            this.scanMaster_rb.Size = new System.Drawing.Size(150, 22);
            // 
            // lb_position_t
            // 
            this.lb_position_t.Location = new System.Drawing.Point(8, 49);
            this.lb_position_t.Name = "lb_position_t";
            this.lb_position_t.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_destination_t
            // 
            this.lb_destination_t.Location = new System.Drawing.Point(8, 73);
            this.lb_destination_t.Name = "lb_destination_t";
            this.lb_destination_t.Size = new System.Drawing.Size(150, 20);
            // 
            // posTest
            // 
            this.posTest.Location = new System.Drawing.Point(162, 49);
            this.posTest.Name = "posTest";
            this.posTest.Size = new System.Drawing.Size(80, 20);
            // 
            // dstTest
            // 
            this.dstTest.Location = new System.Drawing.Point(162, 73);
            this.dstTest.Name = "dstTest";
            this.dstTest.Size = new System.Drawing.Size(80, 20);
            // 
            // l_i14
            // 
            this.l_i14.Location = new System.Drawing.Point(246, 73);
            this.l_i14.Name = "l_i14";
            this.l_i14.Size = new System.Drawing.Size(32, 20);
            // 
            // l_i13
            // 
            this.l_i13.Location = new System.Drawing.Point(246, 49);
            this.l_i13.Name = "l_i13";
            this.l_i13.Size = new System.Drawing.Size(32, 20);
            // 
            // btn_scan
            // 
            this.btn_scan.Location = new System.Drawing.Point(8, 46);
            this.btn_scan.Name = "btn_scan";
            this.btn_scan.Size = new System.Drawing.Size(130, 25);
            this.btn_scan.Click += new System.EventHandler(this.Btn_scan_Click);
            // 
            // listLoraDoubled
            // 
            this.listLoraDoubled.Location = new System.Drawing.Point(6, 64);
            this.listLoraDoubled.Name = "listLoraDoubled";
            this.listLoraDoubled.Size = new System.Drawing.Size(208, 560);
            this.listLoraDoubled.Visible = false;
            // 
            // opt_hall_voltage
            // 
            this.opt_hall_voltage.Controls.Add(this.label22);
            this.opt_hall_voltage.Controls.Add(this.cb_ma_hv);
            this.opt_hall_voltage.Controls.Add(this.label23);
            this.opt_hall_voltage.Controls.Add(this.cb_mb_hv);
            this.opt_hall_voltage.Controls.Add(this.label24);
            this.opt_hall_voltage.Controls.Add(this.var197);
            this.opt_hall_voltage.Controls.Add(this.label27);
            this.opt_hall_voltage.Controls.Add(this.lb_bat);
            this.opt_hall_voltage.Controls.Add(this.var198);
            this.opt_hall_voltage.Controls.Add(this.label32);
            this.opt_hall_voltage.Controls.Add(this.var199);
            this.opt_hall_voltage.Controls.Add(this.pw_save_opt);
            this.opt_hall_voltage.Location = new System.Drawing.Point(484, 194);
            this.opt_hall_voltage.Name = "opt_hall_voltage";
            this.opt_hall_voltage.Size = new System.Drawing.Size(470, 174);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 70);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(150, 20);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 45);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(150, 20);
            // 
            // var198
            // 
            this.var198.Location = new System.Drawing.Point(162, 94);
            this.var198.Name = "var198";
            this.var198.Size = new System.Drawing.Size(110, 20);
            // 
            // var197
            // 
            this.var197.Location = new System.Drawing.Point(162, 70);
            this.var197.Name = "var197";
            this.var197.Size = new System.Drawing.Size(110, 20);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(276, 70);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(16, 20);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(150, 20);
            // 
            // cb_mb_hv
            // 
            this.cb_mb_hv.Location = new System.Drawing.Point(162, 45);
            this.cb_mb_hv.Name = "cb_mb_hv";
            this.cb_mb_hv.Size = new System.Drawing.Size(130, 21);
            this.cb_mb_hv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_mb_hv.Items.AddRange(new object[] {"other", "5 V", "12 V", "20 V"});
            // 
            // cb_ma_hv
            // 
            this.cb_ma_hv.Location = new System.Drawing.Point(162, 20);
            this.cb_ma_hv.Name = "cb_ma_hv";
            this.cb_ma_hv.Size = new System.Drawing.Size(130, 21);
            this.cb_ma_hv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_ma_hv.Items.AddRange(new object[] {"other", "5 V", "12 V", "20 V"});
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(276, 94);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(16, 20);
            // 
            // var199
            // 
            this.var199.Location = new System.Drawing.Point(8, 118);
            this.var199.Name = "var199";
            this.var199.Size = new System.Drawing.Size(110, 20);
            // 
            // lb_bat
            // 
            this.lb_bat.Location = new System.Drawing.Point(8, 94);
            this.lb_bat.Name = "lb_bat";
            this.lb_bat.Size = new System.Drawing.Size(150, 20);
            // 
            // opt_m_operation
            // 
            this.opt_m_operation.Controls.Add(this.lb_ma_operation);
            this.opt_m_operation.Controls.Add(this.cb_ma_operation);
            this.opt_m_operation.Controls.Add(this.lb_mb_operation);
            this.opt_m_operation.Controls.Add(this.cb_mb_operation);
            this.opt_m_operation.Location = new System.Drawing.Point(6, 226);
            this.opt_m_operation.Name = "opt_m_operation";
            this.opt_m_operation.Size = new System.Drawing.Size(470, 76);
            // 
            // opt_oc_home
            // 
            this.opt_oc_home.Controls.Add(this.cb_ochaen);
            this.opt_oc_home.Controls.Add(this.cb_ochasw);
            this.opt_oc_home.Controls.Add(this.cb_ochben);
            this.opt_oc_home.Controls.Add(this.cb_ochbsw);
            this.opt_oc_home.Controls.Add(this.lb_oc_sha);
            this.opt_oc_home.Controls.Add(this.tb_oc_sha);
            this.opt_oc_home.Controls.Add(this.lb_oc_shb);
            this.opt_oc_home.Controls.Add(this.tb_oc_shb);
            this.opt_oc_home.Controls.Add(this.lb_cpa);
            this.opt_oc_home.Controls.Add(this.tb_curr_posa);
            this.opt_oc_home.Controls.Add(this.lb_cpb);
            this.opt_oc_home.Controls.Add(this.tb_curr_posb);
            this.opt_oc_home.Controls.Add(this.btn_homea);
            this.opt_oc_home.Controls.Add(this.btn_homeb);
            this.opt_oc_home.Controls.Add(this.btn_oc_homea);
            this.opt_oc_home.Controls.Add(this.btn_oc_homeb);
            this.opt_oc_home.Controls.Add(this.lb_oc_proca);
            this.opt_oc_home.Controls.Add(this.lb_oc_procb);
            this.opt_oc_home.Controls.Add(this.label30);
            this.opt_oc_home.Controls.Add(this.var142);
            this.opt_oc_home.Controls.Add(this.label43);
            this.opt_oc_home.Controls.Add(this.label54);
            this.opt_oc_home.Controls.Add(this.label31);
            this.opt_oc_home.Controls.Add(this.var144);
            this.opt_oc_home.Controls.Add(this.label44);
            this.opt_oc_home.Controls.Add(this.label33);
            this.opt_oc_home.Controls.Add(this.var231);
            this.opt_oc_home.Controls.Add(this.label45);
            this.opt_oc_home.Controls.Add(this.label34);
            this.opt_oc_home.Controls.Add(this.var232);
            this.opt_oc_home.Controls.Add(this.label46);
            this.opt_oc_home.Controls.Add(this.label35);
            this.opt_oc_home.Controls.Add(this.var233);
            this.opt_oc_home.Controls.Add(this.label47);
            this.opt_oc_home.Controls.Add(this.label36);
            this.opt_oc_home.Controls.Add(this.var234);
            this.opt_oc_home.Controls.Add(this.label48);
            this.opt_oc_home.Controls.Add(this.label37);
            this.opt_oc_home.Controls.Add(this.var235);
            this.opt_oc_home.Controls.Add(this.label49);
            this.opt_oc_home.Controls.Add(this.label38);
            this.opt_oc_home.Controls.Add(this.var236);
            this.opt_oc_home.Controls.Add(this.label50);
            this.opt_oc_home.Controls.Add(this.label39);
            this.opt_oc_home.Controls.Add(this.var237);
            this.opt_oc_home.Controls.Add(this.label51);
            this.opt_oc_home.Controls.Add(this.label41);
            this.opt_oc_home.Controls.Add(this.var238);
            this.opt_oc_home.Controls.Add(this.label52);
            this.opt_oc_home.Controls.Add(this.label42);
            this.opt_oc_home.Controls.Add(this.var239);
            this.opt_oc_home.Controls.Add(this.label53);
            this.opt_oc_home.Location = new System.Drawing.Point(6, 308);
            this.opt_oc_home.Name = "opt_oc_home";
            this.opt_oc_home.Size = new System.Drawing.Size(470, 544);
            // 
            // lb_oc_procb
            // 
            this.lb_oc_procb.Location = new System.Drawing.Point(8, 250);
            this.lb_oc_procb.Name = "lb_oc_procb";
            this.lb_oc_procb.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_oc_proca
            // 
            this.lb_oc_proca.Location = new System.Drawing.Point(8, 226);
            this.lb_oc_proca.Name = "lb_oc_proca";
            this.lb_oc_proca.Size = new System.Drawing.Size(150, 20);
            // 
            // tb_oc_shb
            // 
            this.tb_oc_shb.Location = new System.Drawing.Point(162, 96);
            this.tb_oc_shb.Name = "tb_oc_shb";
            this.tb_oc_shb.Size = new System.Drawing.Size(80, 20);
            this.tb_oc_shb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_oc_KeyDown);
            // 
            // tb_oc_sha
            // 
            this.tb_oc_sha.Location = new System.Drawing.Point(162, 72);
            this.tb_oc_sha.Name = "tb_oc_sha";
            this.tb_oc_sha.Size = new System.Drawing.Size(80, 20);
            this.tb_oc_sha.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tb_oc_KeyDown);
            // 
            // lb_oc_shb
            // 
            this.lb_oc_shb.Location = new System.Drawing.Point(8, 96);
            this.lb_oc_shb.Name = "lb_oc_shb";
            this.lb_oc_shb.Size = new System.Drawing.Size(150, 20);
            // 
            // lb_oc_sha
            // 
            this.lb_oc_sha.Location = new System.Drawing.Point(8, 72);
            this.lb_oc_sha.Name = "lb_oc_sha";
            this.lb_oc_sha.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_oc_homeb
            // 
            this.btn_oc_homeb.Location = new System.Drawing.Point(142, 197);
            this.btn_oc_homeb.Name = "btn_oc_homeb";
            this.btn_oc_homeb.Size = new System.Drawing.Size(130, 25);
            // 
            // btn_oc_homea
            // 
            this.btn_oc_homea.Location = new System.Drawing.Point(8, 197);
            this.btn_oc_homea.Name = "btn_oc_homea";
            this.btn_oc_homea.Size = new System.Drawing.Size(130, 25);
            // 
            // btn_homeb
            // 
            this.btn_homeb.Location = new System.Drawing.Point(142, 168);
            this.btn_homeb.Name = "btn_homeb";
            this.btn_homeb.Size = new System.Drawing.Size(130, 25);
            // 
            // btn_homea
            // 
            this.btn_homea.Location = new System.Drawing.Point(8, 168);
            this.btn_homea.Name = "btn_homea";
            this.btn_homea.Size = new System.Drawing.Size(130, 25);
            // 
            // cb_ochben
            // 
            this.cb_ochben.Location = new System.Drawing.Point(8, 46);
            this.cb_ochben.Name = "cb_ochben";
            this.cb_ochben.Size = new System.Drawing.Size(215, 22);
            this.cb_ochben.Click += new System.EventHandler(this.Cb_och_Click);
            // 
            // cb_ochasw
            // 
            this.cb_ochasw.Location = new System.Drawing.Point(227, 20);
            this.cb_ochasw.Name = "cb_ochasw";
            this.cb_ochasw.Size = new System.Drawing.Size(215, 22);
            this.cb_ochasw.Click += new System.EventHandler(this.Cb_och_Click);
            // 
            // cb_ochbsw
            // 
            this.cb_ochbsw.Location = new System.Drawing.Point(227, 46);
            this.cb_ochbsw.Name = "cb_ochbsw";
            this.cb_ochbsw.Size = new System.Drawing.Size(215, 22);
            this.cb_ochbsw.Click += new System.EventHandler(this.Cb_och_Click);
            // 
            // cb_ochaen
            // 
            this.cb_ochaen.Location = new System.Drawing.Point(8, 20);
            this.cb_ochaen.Name = "cb_ochaen";
            this.cb_ochaen.Size = new System.Drawing.Size(215, 22);
            this.cb_ochaen.Click += new System.EventHandler(this.Cb_och_Click);
            // 
            // lb_cpa
            // 
            this.lb_cpa.Location = new System.Drawing.Point(8, 120);
            this.lb_cpa.Name = "lb_cpa";
            this.lb_cpa.Size = new System.Drawing.Size(150, 20);
            // 
            // tb_curr_posb
            // 
            this.tb_curr_posb.Location = new System.Drawing.Point(162, 144);
            this.tb_curr_posb.Name = "tb_curr_posb";
            this.tb_curr_posb.Size = new System.Drawing.Size(80, 20);
            // 
            // tb_curr_posa
            // 
            this.tb_curr_posa.Location = new System.Drawing.Point(162, 120);
            this.tb_curr_posa.Name = "tb_curr_posa";
            this.tb_curr_posa.Size = new System.Drawing.Size(80, 20);
            // 
            // lb_cpb
            // 
            this.lb_cpb.Location = new System.Drawing.Point(8, 144);
            this.lb_cpb.Name = "lb_cpb";
            this.lb_cpb.Size = new System.Drawing.Size(150, 20);
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(8, 322);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(150, 20);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 298);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(150, 20);
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(8, 442);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(150, 20);
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(8, 370);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(150, 20);
            // 
            // var231
            // 
            this.var231.Location = new System.Drawing.Point(162, 322);
            this.var231.Name = "var231";
            this.var231.Size = new System.Drawing.Size(80, 20);
            this.var231.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var233
            // 
            this.var233.Location = new System.Drawing.Point(162, 370);
            this.var233.Name = "var233";
            this.var233.Size = new System.Drawing.Size(80, 20);
            this.var233.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label37
            // 
            this.label37.Location = new System.Drawing.Point(8, 418);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(150, 20);
            // 
            // label36
            // 
            this.label36.Location = new System.Drawing.Point(8, 394);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(150, 20);
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 274);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(150, 20);
            // 
            // var232
            // 
            this.var232.Location = new System.Drawing.Point(162, 346);
            this.var232.Name = "var232";
            this.var232.Size = new System.Drawing.Size(80, 20);
            this.var232.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(8, 346);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(150, 20);
            // 
            // label39
            // 
            this.label39.Location = new System.Drawing.Point(8, 466);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 20);
            // 
            // var238
            // 
            this.var238.Location = new System.Drawing.Point(162, 490);
            this.var238.Name = "var238";
            this.var238.Size = new System.Drawing.Size(80, 20);
            this.var238.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(8, 490);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(150, 20);
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(8, 514);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(150, 20);
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(246, 274);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(48, 20);
            // 
            // var235
            // 
            this.var235.Location = new System.Drawing.Point(162, 418);
            this.var235.Name = "var235";
            this.var235.Size = new System.Drawing.Size(80, 20);
            this.var235.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var237
            // 
            this.var237.Location = new System.Drawing.Point(162, 466);
            this.var237.Name = "var237";
            this.var237.Size = new System.Drawing.Size(80, 20);
            this.var237.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(246, 298);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(48, 20);
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(246, 322);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(48, 20);
            // 
            // label48
            // 
            this.label48.Location = new System.Drawing.Point(246, 394);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(48, 20);
            // 
            // var236
            // 
            this.var236.Location = new System.Drawing.Point(162, 442);
            this.var236.Name = "var236";
            this.var236.Size = new System.Drawing.Size(80, 20);
            this.var236.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label49
            // 
            this.label49.Location = new System.Drawing.Point(246, 418);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(48, 20);
            // 
            // label50
            // 
            this.label50.Location = new System.Drawing.Point(246, 442);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(48, 20);
            // 
            // var144
            // 
            this.var144.Location = new System.Drawing.Point(162, 298);
            this.var144.Name = "var144";
            this.var144.Size = new System.Drawing.Size(80, 20);
            this.var144.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // var142
            // 
            this.var142.Location = new System.Drawing.Point(162, 274);
            this.var142.Name = "var142";
            this.var142.Size = new System.Drawing.Size(80, 20);
            this.var142.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(246, 466);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(48, 20);
            // 
            // label52
            // 
            this.label52.Location = new System.Drawing.Point(246, 490);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(48, 20);
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(246, 346);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(48, 20);
            // 
            // var234
            // 
            this.var234.Location = new System.Drawing.Point(162, 394);
            this.var234.Name = "var234";
            this.var234.Size = new System.Drawing.Size(80, 20);
            this.var234.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(246, 370);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(48, 20);
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(246, 514);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(48, 20);
            // 
            // var239
            // 
            this.var239.Location = new System.Drawing.Point(162, 514);
            this.var239.Name = "var239";
            this.var239.Size = new System.Drawing.Size(80, 20);
            this.var239.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label54
            // 
            this.label54.Location = new System.Drawing.Point(298, 274);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(48, 20);
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(8, 554);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(215, 22);
            // 
            // label55
            // 
            this.label55.Location = new System.Drawing.Point(6, 720);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(208, 34);
            this.label55.Visible = false;
            this.label55.ForeColor = System.Drawing.Color.Firebrick;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label56);
            this.groupBox1.Controls.Add(this.TiltSensorSelectA);
            this.groupBox1.Controls.Add(this.label57);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label58);
            this.groupBox1.Controls.Add(this.TiltSensorSelectB);
            this.groupBox1.Controls.Add(this.label59);
            this.groupBox1.Controls.Add(this.comboBox4);
            this.groupBox1.Controls.Add(this.label60);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.flipXCheckBox);
            this.groupBox1.Controls.Add(this.flipYCheckBox);
            this.groupBox1.Controls.Add(this.changeXYCheckBox);
            this.groupBox1.Controls.Add(this.flipZCheckBox);
            this.groupBox1.Controls.Add(this.useCalibrationCheckBox);
            this.groupBox1.Controls.Add(this.label62);
            this.groupBox1.Controls.Add(this.StartCalibration);
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.calibration_Interval_field);
            this.groupBox1.Controls.Add(this.label64);
            this.groupBox1.Controls.Add(this.label63);
            this.groupBox1.Controls.Add(this.change_ID_field);
            this.groupBox1.Controls.Add(this.btn_setID);
            this.groupBox1.Controls.Add(this.label66);
            this.groupBox1.Controls.Add(this.useAuxSensorCheckBox);
            this.groupBox1.Controls.Add(this.label67);
            this.groupBox1.Controls.Add(this.label61);
            this.groupBox1.Controls.Add(this.var212);
            this.groupBox1.Controls.Add(this.label89);
            this.groupBox1.Controls.Add(this.label82);
            this.groupBox1.Controls.Add(this.var213);
            this.groupBox1.Controls.Add(this.label90);
            this.groupBox1.Controls.Add(this.label83);
            this.groupBox1.Controls.Add(this.var243);
            this.groupBox1.Controls.Add(this.label91);
            this.groupBox1.Controls.Add(this.label84);
            this.groupBox1.Controls.Add(this.var250);
            this.groupBox1.Controls.Add(this.label92);
            this.groupBox1.Controls.Add(this.label85);
            this.groupBox1.Controls.Add(this.var251);
            this.groupBox1.Controls.Add(this.label93);
            this.groupBox1.Controls.Add(this.label86);
            this.groupBox1.Controls.Add(this.var252);
            this.groupBox1.Controls.Add(this.label94);
            this.groupBox1.Controls.Add(this.label87);
            this.groupBox1.Controls.Add(this.var253);
            this.groupBox1.Controls.Add(this.label96);
            this.groupBox1.Controls.Add(this.label88);
            this.groupBox1.Controls.Add(this.var254);
            this.groupBox1.Location = new System.Drawing.Point(484, 374);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 580);
            // 
            // label58
            // 
            this.label58.Location = new System.Drawing.Point(8, 70);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(150, 20);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 95);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(150, 20);
            // 
            // TiltSensorSelectB
            // 
            this.TiltSensorSelectB.Location = new System.Drawing.Point(162, 70);
            this.TiltSensorSelectB.Name = "TiltSensorSelectB";
            this.TiltSensorSelectB.Size = new System.Drawing.Size(130, 21);
            this.TiltSensorSelectB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TiltSensorSelectB.Items.AddRange(new object[] {"none", "external I2C", "internal ST6050", "internal ADXL345"});
            // 
            // comboBox4
            // 
            this.comboBox4.Location = new System.Drawing.Point(162, 95);
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(130, 21);
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label57
            // 
            this.label57.Location = new System.Drawing.Point(8, 45);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(150, 20);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(8, 20);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(150, 20);
            // 
            // TiltSensorSelectA
            // 
            this.TiltSensorSelectA.Location = new System.Drawing.Point(162, 20);
            this.TiltSensorSelectA.Name = "TiltSensorSelectA";
            this.TiltSensorSelectA.Size = new System.Drawing.Size(130, 21);
            this.TiltSensorSelectA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TiltSensorSelectA.Items.AddRange(new object[] {"none", "external I2C", "internal ST6050", "internal ADXL345"});
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(162, 45);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(130, 21);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // opt_8
            // 
            this.opt_8.Location = new System.Drawing.Point(227, 20);
            this.opt_8.Name = "opt_8";
            this.opt_8.Size = new System.Drawing.Size(215, 22);
            this.opt_8.Click += new System.EventHandler(this.Opt_Click);
            // 
            // opt_7
            // 
            this.opt_7.Location = new System.Drawing.Point(8, 20);
            this.opt_7.Name = "opt_7";
            this.opt_7.Size = new System.Drawing.Size(215, 22);
            this.opt_7.Click += new System.EventHandler(this.Opt_Click);
            // 
            // pw_save_opt
            // 
            this.pw_save_opt.Location = new System.Drawing.Point(8, 142);
            this.pw_save_opt.Name = "pw_save_opt";
            this.pw_save_opt.Size = new System.Drawing.Size(215, 22);
            // 
            // label60
            // 
            this.label60.Location = new System.Drawing.Point(8, 120);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(150, 20);
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(8, 146);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(150, 22);
            // 
            // radioButton1
            // 
            this.radioButton1.Location = new System.Drawing.Point(162, 120);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(150, 22);
            // 
            // var243
            // 
            this.var243.Location = new System.Drawing.Point(162, 430);
            this.var243.Name = "var243";
            this.var243.Size = new System.Drawing.Size(80, 20);
            this.var243.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label61
            // 
            this.label61.Location = new System.Drawing.Point(8, 382);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(150, 20);
            // 
            // btn_setID
            // 
            this.btn_setID.Location = new System.Drawing.Point(246, 303);
            this.btn_setID.Name = "btn_setID";
            this.btn_setID.Size = new System.Drawing.Size(130, 25);
            // 
            // label63
            // 
            this.label63.Location = new System.Drawing.Point(8, 303);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(150, 20);
            // 
            // change_ID_field
            // 
            this.change_ID_field.Location = new System.Drawing.Point(162, 303);
            this.change_ID_field.Name = "change_ID_field";
            this.change_ID_field.Size = new System.Drawing.Size(80, 20);
            // 
            // StartCalibration
            // 
            this.StartCalibration.Location = new System.Drawing.Point(162, 250);
            this.StartCalibration.Name = "StartCalibration";
            this.StartCalibration.Size = new System.Drawing.Size(130, 25);
            // 
            // label62
            // 
            this.label62.Location = new System.Drawing.Point(8, 250);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(150, 20);
            // 
            // label65
            // 
            this.label65.Location = new System.Drawing.Point(8, 279);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(150, 20);
            // 
            // calibration_Interval_field
            // 
            this.calibration_Interval_field.Location = new System.Drawing.Point(162, 279);
            this.calibration_Interval_field.Name = "calibration_Interval_field";
            this.calibration_Interval_field.Size = new System.Drawing.Size(80, 20);
            // 
            // label64
            // 
            this.label64.Location = new System.Drawing.Point(246, 279);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(40, 20);
            // 
            // useCalibrationCheckBox
            // 
            this.useCalibrationCheckBox.Location = new System.Drawing.Point(8, 224);
            this.useCalibrationCheckBox.Name = "useCalibrationCheckBox";
            this.useCalibrationCheckBox.Size = new System.Drawing.Size(215, 22);
            // 
            // label66
            // 
            this.label66.Location = new System.Drawing.Point(8, 332);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(150, 20);
            // 
            // label67
            // 
            this.label67.Location = new System.Drawing.Point(8, 358);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(150, 20);
            // 
            // useAuxSensorCheckBox
            // 
            this.useAuxSensorCheckBox.Location = new System.Drawing.Point(162, 332);
            this.useAuxSensorCheckBox.Name = "useAuxSensorCheckBox";
            this.useAuxSensorCheckBox.Size = new System.Drawing.Size(215, 22);
            // 
            // AuxTiltBox
            // 
            this.AuxTiltBox.Controls.Add(this.label74);
            this.AuxTiltBox.Controls.Add(this.var246);
            this.AuxTiltBox.Controls.Add(this.label78);
            this.AuxTiltBox.Controls.Add(this.label75);
            this.AuxTiltBox.Controls.Add(this.var247);
            this.AuxTiltBox.Controls.Add(this.label79);
            this.AuxTiltBox.Controls.Add(this.label76);
            this.AuxTiltBox.Controls.Add(this.var248);
            this.AuxTiltBox.Controls.Add(this.label80);
            this.AuxTiltBox.Controls.Add(this.label77);
            this.AuxTiltBox.Controls.Add(this.var249);
            this.AuxTiltBox.Controls.Add(this.label81);
            this.AuxTiltBox.Location = new System.Drawing.Point(6, 858);
            this.AuxTiltBox.Name = "AuxTiltBox";
            this.AuxTiltBox.Size = new System.Drawing.Size(470, 122);
            // 
            // AuxQuadratureBox
            // 
            this.AuxQuadratureBox.Controls.Add(this.label68);
            this.AuxQuadratureBox.Controls.Add(this.qImpulsesA);
            this.AuxQuadratureBox.Controls.Add(this.label69);
            this.AuxQuadratureBox.Controls.Add(this.qAngleA);
            this.AuxQuadratureBox.Controls.Add(this.label70);
            this.AuxQuadratureBox.Controls.Add(this.qImpulsesB);
            this.AuxQuadratureBox.Controls.Add(this.label71);
            this.AuxQuadratureBox.Controls.Add(this.qAngleB);
            this.AuxQuadratureBox.Controls.Add(this.label72);
            this.AuxQuadratureBox.Controls.Add(this.label73);
            this.AuxQuadratureBox.Location = new System.Drawing.Point(484, 960);
            this.AuxQuadratureBox.Name = "AuxQuadratureBox";
            this.AuxQuadratureBox.Size = new System.Drawing.Size(470, 170);
            // 
            // qImpulsesA
            // 
            this.qImpulsesA.Location = new System.Drawing.Point(162, 20);
            this.qImpulsesA.Name = "qImpulsesA";
            this.qImpulsesA.Size = new System.Drawing.Size(80, 20);
            // 
            // label68
            // 
            this.label68.Location = new System.Drawing.Point(8, 20);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(150, 20);
            // 
            // label81
            // 
            this.label81.Location = new System.Drawing.Point(246, 92);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(48, 20);
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(246, 68);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(48, 20);
            // 
            // label74
            // 
            this.label74.Location = new System.Drawing.Point(8, 20);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(150, 20);
            // 
            // label75
            // 
            this.label75.Location = new System.Drawing.Point(8, 44);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(150, 20);
            // 
            // var247
            // 
            this.var247.Location = new System.Drawing.Point(162, 44);
            this.var247.Name = "var247";
            this.var247.Size = new System.Drawing.Size(80, 20);
            this.var247.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label76
            // 
            this.label76.Location = new System.Drawing.Point(8, 68);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(150, 20);
            // 
            // var249
            // 
            this.var249.Location = new System.Drawing.Point(162, 92);
            this.var249.Name = "var249";
            this.var249.Size = new System.Drawing.Size(80, 20);
            this.var249.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label77
            // 
            this.label77.Location = new System.Drawing.Point(8, 92);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(150, 20);
            // 
            // var246
            // 
            this.var246.Location = new System.Drawing.Point(162, 20);
            this.var246.Name = "var246";
            this.var246.Size = new System.Drawing.Size(80, 20);
            this.var246.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label78
            // 
            this.label78.Location = new System.Drawing.Point(246, 20);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(48, 20);
            // 
            // var248
            // 
            this.var248.Location = new System.Drawing.Point(162, 68);
            this.var248.Name = "var248";
            this.var248.Size = new System.Drawing.Size(80, 20);
            this.var248.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label79
            // 
            this.label79.Location = new System.Drawing.Point(246, 44);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(48, 20);
            // 
            // label73
            // 
            this.label73.Location = new System.Drawing.Point(8, 140);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(150, 20);
            // 
            // label72
            // 
            this.label72.Location = new System.Drawing.Point(8, 116);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(150, 20);
            // 
            // qAngleB
            // 
            this.qAngleB.Location = new System.Drawing.Point(162, 92);
            this.qAngleB.Name = "qAngleB";
            this.qAngleB.Size = new System.Drawing.Size(80, 20);
            // 
            // label70
            // 
            this.label70.Location = new System.Drawing.Point(8, 68);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(150, 20);
            // 
            // qImpulsesB
            // 
            this.qImpulsesB.Location = new System.Drawing.Point(162, 68);
            this.qImpulsesB.Name = "qImpulsesB";
            this.qImpulsesB.Size = new System.Drawing.Size(80, 20);
            // 
            // label71
            // 
            this.label71.Location = new System.Drawing.Point(8, 92);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(150, 20);
            // 
            // qAngleA
            // 
            this.qAngleA.Location = new System.Drawing.Point(162, 44);
            this.qAngleA.Name = "qAngleA";
            this.qAngleA.Size = new System.Drawing.Size(80, 20);
            // 
            // label69
            // 
            this.label69.Location = new System.Drawing.Point(8, 44);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(150, 20);
            // 
            // changeXYCheckBox
            // 
            this.changeXYCheckBox.Location = new System.Drawing.Point(8, 198);
            this.changeXYCheckBox.Name = "changeXYCheckBox";
            this.changeXYCheckBox.Size = new System.Drawing.Size(215, 22);
            this.changeXYCheckBox.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // flipYCheckBox
            // 
            this.flipYCheckBox.Location = new System.Drawing.Point(227, 172);
            this.flipYCheckBox.Name = "flipYCheckBox";
            this.flipYCheckBox.Size = new System.Drawing.Size(215, 22);
            this.flipYCheckBox.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // flipXCheckBox
            // 
            this.flipXCheckBox.Location = new System.Drawing.Point(8, 172);
            this.flipXCheckBox.Name = "flipXCheckBox";
            this.flipXCheckBox.Size = new System.Drawing.Size(215, 22);
            this.flipXCheckBox.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // label82
            // 
            this.label82.Location = new System.Drawing.Point(8, 406);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(150, 20);
            // 
            // label94
            // 
            this.label94.Location = new System.Drawing.Point(246, 502);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(48, 20);
            // 
            // var253
            // 
            this.var253.Location = new System.Drawing.Point(162, 526);
            this.var253.Name = "var253";
            this.var253.Size = new System.Drawing.Size(80, 20);
            this.var253.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label92
            // 
            this.label92.Location = new System.Drawing.Point(246, 454);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(48, 20);
            // 
            // label93
            // 
            this.label93.Location = new System.Drawing.Point(246, 478);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(48, 20);
            // 
            // var213
            // 
            this.var213.Location = new System.Drawing.Point(162, 406);
            this.var213.Name = "var213";
            this.var213.Size = new System.Drawing.Size(80, 20);
            this.var213.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label91
            // 
            this.label91.Location = new System.Drawing.Point(246, 430);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(48, 20);
            // 
            // var252
            // 
            this.var252.Location = new System.Drawing.Point(162, 502);
            this.var252.Name = "var252";
            this.var252.Size = new System.Drawing.Size(80, 20);
            this.var252.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label89
            // 
            this.label89.Location = new System.Drawing.Point(276, 382);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(48, 20);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(246, 406);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(48, 20);
            // 
            // var254
            // 
            this.var254.Location = new System.Drawing.Point(162, 550);
            this.var254.Name = "var254";
            this.var254.Size = new System.Drawing.Size(80, 20);
            this.var254.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label88
            // 
            this.label88.Location = new System.Drawing.Point(8, 550);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(150, 20);
            // 
            // label87
            // 
            this.label87.Location = new System.Drawing.Point(8, 526);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(150, 20);
            // 
            // label86
            // 
            this.label86.Location = new System.Drawing.Point(8, 502);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(150, 20);
            // 
            // label85
            // 
            this.label85.Location = new System.Drawing.Point(8, 478);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(150, 20);
            // 
            // var251
            // 
            this.var251.Location = new System.Drawing.Point(162, 478);
            this.var251.Name = "var251";
            this.var251.Size = new System.Drawing.Size(80, 20);
            this.var251.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label84
            // 
            this.label84.Location = new System.Drawing.Point(8, 454);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(150, 20);
            // 
            // var250
            // 
            this.var250.Location = new System.Drawing.Point(162, 454);
            this.var250.Name = "var250";
            this.var250.Size = new System.Drawing.Size(80, 20);
            this.var250.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Var_KeyDown);
            // 
            // label83
            // 
            this.label83.Location = new System.Drawing.Point(8, 430);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(150, 20);
            // 
            // label96
            // 
            this.label96.Location = new System.Drawing.Point(246, 526);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(48, 20);
            // 
            // var212
            // 
            this.var212.Location = new System.Drawing.Point(162, 382);
            this.var212.Name = "var212";
            this.var212.Size = new System.Drawing.Size(110, 20);
            // 
            // flipZCheckBox
            // 
            this.flipZCheckBox.Location = new System.Drawing.Point(227, 198);
            this.flipZCheckBox.Name = "flipZCheckBox";
            this.flipZCheckBox.Size = new System.Drawing.Size(215, 22);
            this.flipZCheckBox.Click += new System.EventHandler(this.Cbopt_Click);
            // 
            // opimgfile
            // 
            this.opimgfile.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif;*.wmf";
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1220, 800);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Main";
            this.Text = "AlvoVik";
            this.Load += new System.EventHandler(this.Main_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.AuxQuadratureBox.ResumeLayout(false);
            this.AuxTiltBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.opt_oc_home.ResumeLayout(false);
            this.opt_m_operation.ResumeLayout(false);
            this.opt_hall_voltage.ResumeLayout(false);
            this.scan_gb.ResumeLayout(false);
            this.gb_test_procedure.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.lora_gb.ResumeLayout(false);
            this.bldc_gb_speed.ResumeLayout(false);
            this.opt_norm_close_es.ResumeLayout(false);
            this.load_gb_geometry.ResumeLayout(false);
            this.load_gb_motor.ResumeLayout(false);
            this.tab_loading.ResumeLayout(false);
            this.tab_test.ResumeLayout(false);
            this.tab_wireless.ResumeLayout(false);
            this.ctrlPannel.ResumeLayout(false);
            this.opt_gb_cfgopts.ResumeLayout(false);
            this.opt_gb_opts.ResumeLayout(false);
            this.sen_gb_focus.ResumeLayout(false);
            this.sen_gb_wind.ResumeLayout(false);
            this.sen_gb_snow.ResumeLayout(false);
            this.sen_gb_overtemp.ResumeLayout(false);
            this.adv_gb_motor_b.ResumeLayout(false);
            this.adv_gb_common.ResumeLayout(false);
            this.adv_gb_motor_a.ResumeLayout(false);
            this.gb_common.ResumeLayout(false);
            this.gb_motor_b.ResumeLayout(false);
            this.gb_system_settings.ResumeLayout(false);
            this.gb_tracker_control.ResumeLayout(false);
            this.gb_overview.ResumeLayout(false);
            this.gb_motor_a.ResumeLayout(false);
            this.tab_options.ResumeLayout(false);
            this.tab_sensors.ResumeLayout(false);
            this.tab_monitoring.ResumeLayout(false);
            this.tab_advanced.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
