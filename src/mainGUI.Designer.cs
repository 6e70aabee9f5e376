namespace InterfacePotence
{
    partial class mainGUI
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainGUI));
            this.Fonctions = new System.Windows.Forms.TabControl();
            this.tabMES = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.scale_type = new System.Windows.Forms.ComboBox();
            this.clear_display = new System.Windows.Forms.CheckBox();
            this.button_stop = new System.Windows.Forms.Button();
            this.button_scale = new System.Windows.Forms.Button();
            this.waveformGraph_Force = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.MAXcursor = new NationalInstruments.UI.XYCursor();
            this.waveformPlot_Force = new NationalInstruments.UI.WaveformPlot();
            this.xAxis2 = new NationalInstruments.UI.XAxis();
            this.yAxis2 = new NationalInstruments.UI.YAxis();
            this.MINcursor = new NationalInstruments.UI.XYCursor();
            this.CURRENTcursor = new NationalInstruments.UI.XYCursor();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.save_to_Device = new System.Windows.Forms.Button();
            this.button_PREFS = new System.Windows.Forms.Button();
            this.infoBOX = new System.Windows.Forms.RichTextBox();
            this.User = new System.Windows.Forms.GroupBox();
            this.USRNM = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.button_tare = new System.Windows.Forms.Button();
            this.nom_aiguille = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.numeric_last_peak = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.no_broche = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numeric_Fmin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide_Fmin = new NationalInstruments.UI.WindowsForms.Slide();
            this.numeric_Fmax = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.numeric_Force = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.slide_Fmax = new NationalInstruments.UI.WindowsForms.Slide();
            this.Tank_force = new NationalInstruments.UI.WindowsForms.Tank();
            this.groupP2 = new System.Windows.Forms.GroupBox();
            this.P2_ID = new System.Windows.Forms.TextBox();
            this.Prog_P2 = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.groupP1 = new System.Windows.Forms.GroupBox();
            this.P1_ID = new System.Windows.Forms.TextBox();
            this.Prog_P1 = new System.Windows.Forms.Button();
            this.picture_LOGO = new System.Windows.Forms.PictureBox();
            this.tabPROG = new System.Windows.Forms.TabPage();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.prog_edit = new System.Windows.Forms.TextBox();
            this.prgm_saveas = new System.Windows.Forms.Button();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.p_NAME = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.p_VERSION = new System.Windows.Forms.TextBox();
            this.prgm_refresh = new System.Windows.Forms.Button();
            this.label44 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.p_E_name = new System.Windows.Forms.TextBox();
            this.p_E_Fmin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_E_Fmax = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_E_Fbeep = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.p_D_name = new System.Windows.Forms.TextBox();
            this.p_D_Fmin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_D_Fmax = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_D_Fbeep = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.p_A_name = new System.Windows.Forms.TextBox();
            this.p_A_Fmin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_A_Fmax = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_A_Fbeep = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.p_C_name = new System.Windows.Forms.TextBox();
            this.p_C_Fmin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_C_Fmax = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_C_Fbeep = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.p_B_name = new System.Windows.Forms.TextBox();
            this.p_B_Fmin = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_B_Fmax = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_B_Fbeep = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.Dénomination = new System.Windows.Forms.Label();
            this.tabSTAT = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox_hstgrm = new System.Windows.Forms.CheckBox();
            this.label13 = new System.Windows.Forms.Label();
            this.numeric_Bnb = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.numeric_StatDiv = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.stat_erase_MMC = new System.Windows.Forms.Button();
            this.stat_saveas = new System.Windows.Forms.Button();
            this.stat_read = new System.Windows.Forms.Button();
            this.scatterGraph1 = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.scatterPlot_Hist_0 = new NationalInstruments.UI.ScatterPlot();
            this.xAxis_stat = new NationalInstruments.UI.XAxis();
            this.yAxis_stat = new NationalInstruments.UI.YAxis();
            this.tabUSR = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label48 = new System.Windows.Forms.Label();
            this.par_scale_type = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBox_language = new System.Windows.Forms.ComboBox();
            this.enable_tare = new System.Windows.Forms.CheckBox();
            this.p_usr_beep_duration = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.p_usr_allpeaks = new System.Windows.Forms.CheckBox();
            this.login_code_barre = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.enable_PROG_tab = new System.Windows.Forms.CheckBox();
            this.enable_STAT_Tab = new System.Windows.Forms.CheckBox();
            this.prog_timeout_H = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.SET_prms_usr = new System.Windows.Forms.Button();
            this.enable_F_Setting = new System.Windows.Forms.CheckBox();
            this.tabCAL = new System.Windows.Forms.TabPage();
            this.SIG_std_DEV = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.cal_p2 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.mesure_m1 = new System.Windows.Forms.Button();
            this.m1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.mesure_m2 = new System.Windows.Forms.Button();
            this.Calibration = new System.Windows.Forms.Button();
            this.cal_p1 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.m2 = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.tabGLOBAL = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.USER_PSWRD = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.enable_CAL_tab = new System.Windows.Forms.CheckBox();
            this.storeSTATnet = new System.Windows.Forms.CheckBox();
            this.set_PATH_STAT_Local = new System.Windows.Forms.Button();
            this.PATH_STAT_Local = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.eraseDEVICEprg = new System.Windows.Forms.CheckBox();
            this.storeSTATlocal = new System.Windows.Forms.CheckBox();
            this.tare_automatique = new System.Windows.Forms.CheckBox();
            this.automatic_update = new System.Windows.Forms.CheckBox();
            this.set_PATH_CALIBRES_Local = new System.Windows.Forms.Button();
            this.label35 = new System.Windows.Forms.Label();
            this.PATH_CALIBRES_Local = new System.Windows.Forms.TextBox();
            this.SET_GLOBAL_prms = new System.Windows.Forms.Button();
            this.Force_neg_adm = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.Force_verrouillage = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.ADMIN_PSWRD = new System.Windows.Forms.TextBox();
            this.FILE_CALIBRES_MASTER = new System.Windows.Forms.TextBox();
            this.PATH_STAT_Network = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.set_PATH_STAT_Network = new System.Windows.Forms.Button();
            this.set_FILE_CALIBRES_MASTER = new System.Windows.Forms.Button();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.MANUFACTURE = new System.Windows.Forms.TextBox();
            this.tabSYS = new System.Windows.Forms.TabPage();
            this.groupBox_Device = new System.Windows.Forms.GroupBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.Get_current_Time = new System.Windows.Forms.Button();
            this.rtc_SET = new System.Windows.Forms.Button();
            this.rtc_GET = new System.Windows.Forms.Button();
            this.Display_Date = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.i2c_SET = new System.Windows.Forms.Button();
            this.i2c_GET = new System.Windows.Forms.Button();
            this.label20 = new System.Windows.Forms.Label();
            this.i2c_data = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.i2c_register = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.i2c_adress = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.p_sys_offset_num_broche = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.tare_usr = new System.Windows.Forms.Button();
            this.p_usr_tare = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.tare_sys = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.SET_prms_sys = new System.Windows.Forms.Button();
            this.p_sys_delay = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.p_sys_tmp_length = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.p_sys_SN = new System.Windows.Forms.TextBox();
            this.p_sys_sens_fact = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_sys_seuil = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.p_sys_gamme = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_sys_sensibility = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.p_sys_tare = new NationalInstruments.UI.WindowsForms.NumericEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tabFIRMWARE = new System.Windows.Forms.TabPage();
            this.upgrade_firmware = new System.Windows.Forms.Button();
            this.statutConnection = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statutMMC = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.statusPRGMS = new System.Windows.Forms.ToolStripStatusLabel();
            this.prgm_VERSION = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.VersionLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.timer_Mesure = new System.Windows.Forms.Timer(this.components);
            this.timer_shutDown = new System.Windows.Forms.Timer(this.components);
            this.timer_DeviceDetection = new System.Windows.Forms.Timer(this.components);
            this.Fonctions.SuspendLayout();
            this.tabMES.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph_Force)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAXcursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MINcursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CURRENTcursor)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.User.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_last_peak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.no_broche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Force)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tank_force)).BeginInit();
            this.groupP2.SuspendLayout();
            this.groupP1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_LOGO)).BeginInit();
            this.tabPROG.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_E_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_E_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_E_Fbeep)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_D_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_D_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_D_Fbeep)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_A_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_A_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_A_Fbeep)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_C_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_C_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_C_Fbeep)).BeginInit();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_B_Fmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_B_Fmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_B_Fbeep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.tabSTAT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Bnb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_StatDiv)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).BeginInit();
            this.tabUSR.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_usr_beep_duration)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prog_timeout_H)).BeginInit();
            this.tabCAL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SIG_std_DEV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_p2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_p1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m2)).BeginInit();
            this.tabGLOBAL.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Force_neg_adm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Force_verrouillage)).BeginInit();
            this.tabSYS.SuspendLayout();
            this.groupBox_Device.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.i2c_data)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.i2c_register)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.i2c_adress)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_offset_num_broche)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_usr_tare)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_delay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_tmp_length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_sens_fact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_seuil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_gamme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_sensibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_tare)).BeginInit();
            this.tabFIRMWARE.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Fonctions
            // 
            this.Fonctions.Controls.Add(this.tabMES);
            this.Fonctions.Controls.Add(this.tabPROG);
            this.Fonctions.Controls.Add(this.tabSTAT);
            this.Fonctions.Controls.Add(this.tabUSR);
            this.Fonctions.Controls.Add(this.tabCAL);
            this.Fonctions.Controls.Add(this.tabGLOBAL);
            this.Fonctions.Controls.Add(this.tabSYS);
            this.Fonctions.Controls.Add(this.tabFIRMWARE);
            resources.ApplyResources(this.Fonctions, "Fonctions");
            this.Fonctions.Name = "Fonctions";
            this.Fonctions.SelectedIndex = 0;
            this.Fonctions.SelectedIndexChanged += new System.EventHandler(this.Fonctions_SelectedIndexChanged);
            // 
            // tabMES
            // 
            resources.ApplyResources(this.tabMES, "tabMES");
            this.tabMES.Controls.Add(this.groupBox12);
            this.tabMES.Controls.Add(this.groupBox8);
            this.tabMES.Controls.Add(this.User);
            this.tabMES.Controls.Add(this.groupBox7);
            this.tabMES.Controls.Add(this.groupP2);
            this.tabMES.Controls.Add(this.groupP1);
            this.tabMES.Controls.Add(this.picture_LOGO);
            this.tabMES.Name = "tabMES";
            this.tabMES.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            resources.ApplyResources(this.groupBox12, "groupBox12");
            this.groupBox12.Controls.Add(this.scale_type);
            this.groupBox12.Controls.Add(this.clear_display);
            this.groupBox12.Controls.Add(this.button_stop);
            this.groupBox12.Controls.Add(this.button_scale);
            this.groupBox12.Controls.Add(this.waveformGraph_Force);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.TabStop = false;
            // 
            // scale_type
            // 
            resources.ApplyResources(this.scale_type, "scale_type");
            this.scale_type.FormattingEnabled = true;
            this.scale_type.Items.AddRange(new object[] {
            resources.GetString("scale_type.Items"),
            resources.GetString("scale_type.Items1"),
            resources.GetString("scale_type.Items2")});
            this.scale_type.Name = "scale_type";
            this.scale_type.SelectedIndexChanged += new System.EventHandler(this.scale_type_SelectedIndexChanged);
            // 
            // clear_display
            // 
            resources.ApplyResources(this.clear_display, "clear_display");
            this.clear_display.BackColor = System.Drawing.Color.Transparent;
            this.clear_display.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clear_display.Name = "clear_display";
            this.clear_display.UseVisualStyleBackColor = false;
            this.clear_display.CheckedChanged += new System.EventHandler(this.clear_display_CheckedChanged);
            // 
            // button_stop
            // 
            this.button_stop.AllowDrop = true;
            this.button_stop.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.button_stop, "button_stop");
            this.button_stop.Name = "button_stop";
            this.button_stop.UseVisualStyleBackColor = false;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // button_scale
            // 
            resources.ApplyResources(this.button_scale, "button_scale");
            this.button_scale.BackColor = System.Drawing.Color.Transparent;
            this.button_scale.Name = "button_scale";
            this.button_scale.UseVisualStyleBackColor = false;
            this.button_scale.Click += new System.EventHandler(this.button_scale_Click);
            // 
            // waveformGraph_Force
            // 
            resources.ApplyResources(this.waveformGraph_Force, "waveformGraph_Force");
            this.waveformGraph_Force.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.MAXcursor,
            this.MINcursor,
            this.CURRENTcursor});
            this.waveformGraph_Force.InteractionMode = ((NationalInstruments.UI.GraphInteractionModes)(255));
            this.waveformGraph_Force.Name = "waveformGraph_Force";
            this.waveformGraph_Force.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot_Force});
            this.waveformGraph_Force.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis2});
            this.waveformGraph_Force.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis2});
            // 
            // MAXcursor
            // 
            this.MAXcursor.Color = System.Drawing.Color.Red;
            this.MAXcursor.LineWidth = 3F;
            this.MAXcursor.Plot = this.waveformPlot_Force;
            this.MAXcursor.PointSize = new System.Drawing.Size(0, 0);
            this.MAXcursor.PointStyle = NationalInstruments.UI.PointStyle.None;
            this.MAXcursor.SnapMode = ((NationalInstruments.UI.CursorSnapMode)(0));
            this.MAXcursor.VerticalCrosshairMode = ((NationalInstruments.UI.CursorCrosshairMode)(0));
            // 
            // waveformPlot_Force
            // 
            this.waveformPlot_Force.HistoryCapacity = 1024;
            this.waveformPlot_Force.XAxis = this.xAxis2;
            this.waveformPlot_Force.YAxis = this.yAxis2;
            // 
            // xAxis2
            // 
            this.xAxis2.Caption = "Samples";
            this.xAxis2.Range = new NationalInstruments.UI.Range(0D, 1000D);
            // 
            // yAxis2
            // 
            this.yAxis2.Caption = "Load [N]";
            this.yAxis2.Mode = ((NationalInstruments.UI.AxisMode)(0));
            this.yAxis2.Range = new NationalInstruments.UI.Range(0D, 150D);
            // 
            // MINcursor
            // 
            this.MINcursor.Color = System.Drawing.Color.Green;
            this.MINcursor.LineWidth = 3F;
            this.MINcursor.Plot = this.waveformPlot_Force;
            this.MINcursor.PointSize = new System.Drawing.Size(0, 0);
            this.MINcursor.PointStyle = NationalInstruments.UI.PointStyle.None;
            this.MINcursor.SnapMode = ((NationalInstruments.UI.CursorSnapMode)(0));
            this.MINcursor.VerticalCrosshairMode = ((NationalInstruments.UI.CursorCrosshairMode)(0));
            // 
            // CURRENTcursor
            // 
            this.CURRENTcursor.Color = System.Drawing.Color.Yellow;
            this.CURRENTcursor.Plot = this.waveformPlot_Force;
            this.CURRENTcursor.PointSize = new System.Drawing.Size(0, 0);
            this.CURRENTcursor.PointStyle = NationalInstruments.UI.PointStyle.None;
            this.CURRENTcursor.SnapMode = ((NationalInstruments.UI.CursorSnapMode)(0));
            this.CURRENTcursor.VerticalCrosshairMode = ((NationalInstruments.UI.CursorCrosshairMode)(0));
            this.CURRENTcursor.XPosition = 0D;
            this.CURRENTcursor.YPosition = 0D;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.save_to_Device);
            this.groupBox8.Controls.Add(this.button_PREFS);
            this.groupBox8.Controls.Add(this.infoBOX);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // save_to_Device
            // 
            resources.ApplyResources(this.save_to_Device, "save_to_Device");
            this.save_to_Device.Name = "save_to_Device";
            this.save_to_Device.UseVisualStyleBackColor = true;
            this.save_to_Device.Click += new System.EventHandler(this.save_to_Device_Click);
            // 
            // button_PREFS
            // 
            resources.ApplyResources(this.button_PREFS, "button_PREFS");
            this.button_PREFS.Name = "button_PREFS";
            this.button_PREFS.UseVisualStyleBackColor = true;
            this.button_PREFS.Click += new System.EventHandler(this.button_PREFS_Click);
            // 
            // infoBOX
            // 
            resources.ApplyResources(this.infoBOX, "infoBOX");
            this.infoBOX.Name = "infoBOX";
            this.infoBOX.ReadOnly = true;
            this.infoBOX.DoubleClick += new System.EventHandler(this.infoBOX_DoubleClick);
            // 
            // User
            // 
            this.User.Controls.Add(this.USRNM);
            resources.ApplyResources(this.User, "User");
            this.User.Name = "User";
            this.User.TabStop = false;
            this.User.UseWaitCursor = true;
            // 
            // USRNM
            // 
            resources.ApplyResources(this.USRNM, "USRNM");
            this.USRNM.Name = "USRNM";
            this.USRNM.ReadOnly = true;
            this.USRNM.UseWaitCursor = true;
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.button_tare);
            this.groupBox7.Controls.Add(this.nom_aiguille);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Controls.Add(this.label16);
            this.groupBox7.Controls.Add(this.label15);
            this.groupBox7.Controls.Add(this.numeric_last_peak);
            this.groupBox7.Controls.Add(this.no_broche);
            this.groupBox7.Controls.Add(this.numeric_Fmin);
            this.groupBox7.Controls.Add(this.slide_Fmin);
            this.groupBox7.Controls.Add(this.numeric_Fmax);
            this.groupBox7.Controls.Add(this.numeric_Force);
            this.groupBox7.Controls.Add(this.slide_Fmax);
            this.groupBox7.Controls.Add(this.Tank_force);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // button_tare
            // 
            resources.ApplyResources(this.button_tare, "button_tare");
            this.button_tare.Name = "button_tare";
            this.button_tare.UseVisualStyleBackColor = true;
            this.button_tare.Click += new System.EventHandler(this.button_tare_Click);
            // 
            // nom_aiguille
            // 
            resources.ApplyResources(this.nom_aiguille, "nom_aiguille");
            this.nom_aiguille.Name = "nom_aiguille";
            this.nom_aiguille.ReadOnly = true;
            this.nom_aiguille.TextChanged += new System.EventHandler(this.nom_aiguille_TextChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // numeric_last_peak
            // 
            resources.ApplyResources(this.numeric_last_peak, "numeric_last_peak");
            this.numeric_last_peak.BackColor = System.Drawing.SystemColors.Control;
            this.numeric_last_peak.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.numeric_last_peak.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.numeric_last_peak.Name = "numeric_last_peak";
            // 
            // no_broche
            // 
            resources.ApplyResources(this.no_broche, "no_broche");
            this.no_broche.BackColor = System.Drawing.SystemColors.Control;
            this.no_broche.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.no_broche.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.no_broche.Name = "no_broche";
            this.no_broche.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.no_broche.Range = new NationalInstruments.UI.Range(-2D, 5D);
            this.no_broche.Value = 1D;
            // 
            // numeric_Fmin
            // 
            resources.ApplyResources(this.numeric_Fmin, "numeric_Fmin");
            this.numeric_Fmin.BackColor = System.Drawing.SystemColors.Control;
            this.numeric_Fmin.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.numeric_Fmin.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.numeric_Fmin.Name = "numeric_Fmin";
            this.numeric_Fmin.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numeric_Fmin_AfterChangeValue);
            // 
            // slide_Fmin
            // 
            resources.ApplyResources(this.slide_Fmin, "slide_Fmin");
            this.slide_Fmin.AllowDrop = true;
            this.slide_Fmin.Caption = "MINI";
            this.slide_Fmin.CaptionBackColor = System.Drawing.Color.Green;
            this.slide_Fmin.CaptionFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slide_Fmin.CaptionPosition = ((NationalInstruments.UI.CaptionPosition)(2));
            this.slide_Fmin.FillMode = ((NationalInstruments.UI.NumericFillMode)(0));
            this.slide_Fmin.Name = "slide_Fmin";
            this.slide_Fmin.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.slide_Fmin.PointerColor = System.Drawing.Color.Green;
            this.slide_Fmin.Range = new NationalInstruments.UI.Range(0D, 150D);
            this.slide_Fmin.SlideStyle = NationalInstruments.UI.SlideStyle.RaisedWithRoundedGrip;
            this.slide_Fmin.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide_Fmin_AfterChangeValue);
            // 
            // numeric_Fmax
            // 
            resources.ApplyResources(this.numeric_Fmax, "numeric_Fmax");
            this.numeric_Fmax.BackColor = System.Drawing.SystemColors.Control;
            this.numeric_Fmax.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.numeric_Fmax.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.numeric_Fmax.Name = "numeric_Fmax";
            this.numeric_Fmax.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numeric_Fmax_AfterChangeValue);
            // 
            // numeric_Force
            // 
            resources.ApplyResources(this.numeric_Force, "numeric_Force");
            this.numeric_Force.BackColor = System.Drawing.SystemColors.Control;
            this.numeric_Force.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.numeric_Force.Name = "numeric_Force";
            this.numeric_Force.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numeric_Force_AfterChangeValue);
            // 
            // slide_Fmax
            // 
            resources.ApplyResources(this.slide_Fmax, "slide_Fmax");
            this.slide_Fmax.AllowDrop = true;
            this.slide_Fmax.Caption = "MAXI";
            this.slide_Fmax.CaptionBackColor = System.Drawing.Color.Red;
            this.slide_Fmax.CaptionFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.slide_Fmax.CaptionPosition = ((NationalInstruments.UI.CaptionPosition)(3));
            this.slide_Fmax.FillMode = ((NationalInstruments.UI.NumericFillMode)(0));
            this.slide_Fmax.Name = "slide_Fmax";
            this.slide_Fmax.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.slide_Fmax.PointerColor = System.Drawing.Color.Red;
            this.slide_Fmax.Range = new NationalInstruments.UI.Range(0D, 150D);
            this.slide_Fmax.SlideStyle = NationalInstruments.UI.SlideStyle.RaisedWithRoundedGrip;
            this.slide_Fmax.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.slide_Fmax_AfterChangeValue);
            // 
            // Tank_force
            // 
            resources.ApplyResources(this.Tank_force, "Tank_force");
            this.Tank_force.CaptionFont = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tank_force.CaptionVerticalOrientation = ((NationalInstruments.UI.VerticalCaptionOrientation)(1));
            this.Tank_force.FillColor = System.Drawing.Color.Green;
            this.Tank_force.Name = "Tank_force";
            this.Tank_force.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.Tank_force.Range = new NationalInstruments.UI.Range(0D, 150D);
            this.Tank_force.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.Tank_force_AfterChangeValue);
            // 
            // groupP2
            // 
            this.groupP2.Controls.Add(this.P2_ID);
            this.groupP2.Controls.Add(this.Prog_P2);
            this.groupP2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupP2, "groupP2");
            this.groupP2.Name = "groupP2";
            this.groupP2.TabStop = false;
            // 
            // P2_ID
            // 
            resources.ApplyResources(this.P2_ID, "P2_ID");
            this.P2_ID.Name = "P2_ID";
            this.P2_ID.ReadOnly = true;
            // 
            // Prog_P2
            // 
            resources.ApplyResources(this.Prog_P2, "Prog_P2");
            this.Prog_P2.Name = "Prog_P2";
            this.Prog_P2.UseVisualStyleBackColor = true;
            this.Prog_P2.Click += new System.EventHandler(this.Prog_P2_Click);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // groupP1
            // 
            this.groupP1.BackColor = System.Drawing.Color.Transparent;
            this.groupP1.Controls.Add(this.P1_ID);
            this.groupP1.Controls.Add(this.Prog_P1);
            resources.ApplyResources(this.groupP1, "groupP1");
            this.groupP1.Name = "groupP1";
            this.groupP1.TabStop = false;
            // 
            // P1_ID
            // 
            resources.ApplyResources(this.P1_ID, "P1_ID");
            this.P1_ID.Name = "P1_ID";
            this.P1_ID.ReadOnly = true;
            // 
            // Prog_P1
            // 
            resources.ApplyResources(this.Prog_P1, "Prog_P1");
            this.Prog_P1.Name = "Prog_P1";
            this.Prog_P1.UseVisualStyleBackColor = true;
            this.Prog_P1.Click += new System.EventHandler(this.Prog_P1_Click);
            // 
            // picture_LOGO
            // 
            resources.ApplyResources(this.picture_LOGO, "picture_LOGO");
            this.picture_LOGO.Name = "picture_LOGO";
            this.picture_LOGO.TabStop = false;
            // 
            // tabPROG
            // 
            this.tabPROG.BackColor = System.Drawing.Color.Transparent;
            this.tabPROG.Controls.Add(this.groupBox18);
            this.tabPROG.Controls.Add(this.groupBox17);
            this.tabPROG.Controls.Add(this.pictureBox2);
            this.tabPROG.Controls.Add(this.label24);
            this.tabPROG.Controls.Add(this.label22);
            this.tabPROG.Controls.Add(this.label21);
            this.tabPROG.Controls.Add(this.label7);
            this.tabPROG.Controls.Add(this.Dénomination);
            resources.ApplyResources(this.tabPROG, "tabPROG");
            this.tabPROG.Name = "tabPROG";
            this.tabPROG.UseVisualStyleBackColor = true;
            // 
            // groupBox18
            // 
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Controls.Add(this.prog_edit);
            this.groupBox18.Controls.Add(this.prgm_saveas);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // prog_edit
            // 
            resources.ApplyResources(this.prog_edit, "prog_edit");
            this.prog_edit.Name = "prog_edit";
            this.prog_edit.ReadOnly = true;
            this.prog_edit.TextChanged += new System.EventHandler(this.prog_edit_TextChanged);
            // 
            // prgm_saveas
            // 
            resources.ApplyResources(this.prgm_saveas, "prgm_saveas");
            this.prgm_saveas.Name = "prgm_saveas";
            this.prgm_saveas.UseVisualStyleBackColor = true;
            this.prgm_saveas.Click += new System.EventHandler(this.prgm_saveas_Click);
            // 
            // groupBox17
            // 
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Controls.Add(this.label46);
            this.groupBox17.Controls.Add(this.label25);
            this.groupBox17.Controls.Add(this.pictureBox6);
            this.groupBox17.Controls.Add(this.pictureBox5);
            this.groupBox17.Controls.Add(this.label42);
            this.groupBox17.Controls.Add(this.label43);
            this.groupBox17.Controls.Add(this.p_NAME);
            this.groupBox17.Controls.Add(this.label40);
            this.groupBox17.Controls.Add(this.label41);
            this.groupBox17.Controls.Add(this.p_VERSION);
            this.groupBox17.Controls.Add(this.prgm_refresh);
            this.groupBox17.Controls.Add(this.label44);
            this.groupBox17.Controls.Add(this.groupBox16);
            this.groupBox17.Controls.Add(this.label45);
            this.groupBox17.Controls.Add(this.groupBox15);
            this.groupBox17.Controls.Add(this.groupBox4);
            this.groupBox17.Controls.Add(this.groupBox14);
            this.groupBox17.Controls.Add(this.groupBox13);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // pictureBox6
            // 
            resources.ApplyResources(this.pictureBox6, "pictureBox6");
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // p_NAME
            // 
            resources.ApplyResources(this.p_NAME, "p_NAME");
            this.p_NAME.Name = "p_NAME";
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // p_VERSION
            // 
            resources.ApplyResources(this.p_VERSION, "p_VERSION");
            this.p_VERSION.Name = "p_VERSION";
            // 
            // prgm_refresh
            // 
            resources.ApplyResources(this.prgm_refresh, "prgm_refresh");
            this.prgm_refresh.Name = "prgm_refresh";
            this.prgm_refresh.UseVisualStyleBackColor = true;
            this.prgm_refresh.Click += new System.EventHandler(this.prgm_refresh_Click);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // groupBox16
            // 
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.p_E_name);
            this.groupBox16.Controls.Add(this.p_E_Fmin);
            this.groupBox16.Controls.Add(this.p_E_Fmax);
            this.groupBox16.Controls.Add(this.p_E_Fbeep);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // p_E_name
            // 
            resources.ApplyResources(this.p_E_name, "p_E_name");
            this.p_E_name.Name = "p_E_name";
            // 
            // p_E_Fmin
            // 
            this.p_E_Fmin.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_E_Fmin, "p_E_Fmin");
            this.p_E_Fmin.Name = "p_E_Fmin";
            this.p_E_Fmin.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_E_Fmin.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_E_Fmin.Value = 1D;
            // 
            // p_E_Fmax
            // 
            this.p_E_Fmax.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_E_Fmax, "p_E_Fmax");
            this.p_E_Fmax.Name = "p_E_Fmax";
            this.p_E_Fmax.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_E_Fmax.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_E_Fmax.Value = 1D;
            // 
            // p_E_Fbeep
            // 
            this.p_E_Fbeep.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_E_Fbeep, "p_E_Fbeep");
            this.p_E_Fbeep.Name = "p_E_Fbeep";
            this.p_E_Fbeep.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_E_Fbeep.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_E_Fbeep.Value = 1D;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.p_D_name);
            this.groupBox15.Controls.Add(this.p_D_Fmin);
            this.groupBox15.Controls.Add(this.p_D_Fmax);
            this.groupBox15.Controls.Add(this.p_D_Fbeep);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // p_D_name
            // 
            resources.ApplyResources(this.p_D_name, "p_D_name");
            this.p_D_name.Name = "p_D_name";
            // 
            // p_D_Fmin
            // 
            this.p_D_Fmin.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_D_Fmin, "p_D_Fmin");
            this.p_D_Fmin.Name = "p_D_Fmin";
            this.p_D_Fmin.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_D_Fmin.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_D_Fmin.Value = 1D;
            // 
            // p_D_Fmax
            // 
            this.p_D_Fmax.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_D_Fmax, "p_D_Fmax");
            this.p_D_Fmax.Name = "p_D_Fmax";
            this.p_D_Fmax.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_D_Fmax.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_D_Fmax.Value = 1D;
            // 
            // p_D_Fbeep
            // 
            this.p_D_Fbeep.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_D_Fbeep, "p_D_Fbeep");
            this.p_D_Fbeep.Name = "p_D_Fbeep";
            this.p_D_Fbeep.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_D_Fbeep.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_D_Fbeep.Value = 1D;
            // 
            // groupBox4
            // 
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Controls.Add(this.p_A_name);
            this.groupBox4.Controls.Add(this.p_A_Fmin);
            this.groupBox4.Controls.Add(this.p_A_Fmax);
            this.groupBox4.Controls.Add(this.p_A_Fbeep);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // p_A_name
            // 
            resources.ApplyResources(this.p_A_name, "p_A_name");
            this.p_A_name.Name = "p_A_name";
            // 
            // p_A_Fmin
            // 
            this.p_A_Fmin.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_A_Fmin, "p_A_Fmin");
            this.p_A_Fmin.Name = "p_A_Fmin";
            this.p_A_Fmin.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_A_Fmin.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_A_Fmin.Value = 1D;
            // 
            // p_A_Fmax
            // 
            this.p_A_Fmax.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_A_Fmax, "p_A_Fmax");
            this.p_A_Fmax.Name = "p_A_Fmax";
            this.p_A_Fmax.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_A_Fmax.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_A_Fmax.Value = 1D;
            // 
            // p_A_Fbeep
            // 
            this.p_A_Fbeep.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_A_Fbeep, "p_A_Fbeep");
            this.p_A_Fbeep.Name = "p_A_Fbeep";
            this.p_A_Fbeep.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_A_Fbeep.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_A_Fbeep.Value = 1D;
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.BackColor = System.Drawing.Color.Transparent;
            this.groupBox14.Controls.Add(this.p_C_name);
            this.groupBox14.Controls.Add(this.p_C_Fmin);
            this.groupBox14.Controls.Add(this.p_C_Fmax);
            this.groupBox14.Controls.Add(this.p_C_Fbeep);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // p_C_name
            // 
            resources.ApplyResources(this.p_C_name, "p_C_name");
            this.p_C_name.Name = "p_C_name";
            // 
            // p_C_Fmin
            // 
            this.p_C_Fmin.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_C_Fmin, "p_C_Fmin");
            this.p_C_Fmin.Name = "p_C_Fmin";
            this.p_C_Fmin.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_C_Fmin.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_C_Fmin.Value = 1D;
            // 
            // p_C_Fmax
            // 
            this.p_C_Fmax.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_C_Fmax, "p_C_Fmax");
            this.p_C_Fmax.Name = "p_C_Fmax";
            this.p_C_Fmax.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_C_Fmax.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_C_Fmax.Value = 1D;
            // 
            // p_C_Fbeep
            // 
            this.p_C_Fbeep.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_C_Fbeep, "p_C_Fbeep");
            this.p_C_Fbeep.Name = "p_C_Fbeep";
            this.p_C_Fbeep.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_C_Fbeep.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_C_Fbeep.Value = 1D;
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.p_B_name);
            this.groupBox13.Controls.Add(this.p_B_Fmin);
            this.groupBox13.Controls.Add(this.p_B_Fmax);
            this.groupBox13.Controls.Add(this.p_B_Fbeep);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // p_B_name
            // 
            resources.ApplyResources(this.p_B_name, "p_B_name");
            this.p_B_name.Name = "p_B_name";
            // 
            // p_B_Fmin
            // 
            this.p_B_Fmin.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_B_Fmin, "p_B_Fmin");
            this.p_B_Fmin.Name = "p_B_Fmin";
            this.p_B_Fmin.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_B_Fmin.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_B_Fmin.Value = 1D;
            // 
            // p_B_Fmax
            // 
            this.p_B_Fmax.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_B_Fmax, "p_B_Fmax");
            this.p_B_Fmax.Name = "p_B_Fmax";
            this.p_B_Fmax.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_B_Fmax.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_B_Fmax.Value = 1D;
            // 
            // p_B_Fbeep
            // 
            this.p_B_Fbeep.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_B_Fbeep, "p_B_Fbeep");
            this.p_B_Fbeep.Name = "p_B_Fbeep";
            this.p_B_Fbeep.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.p_B_Fbeep.Range = new NationalInstruments.UI.Range(0D, double.PositiveInfinity);
            this.p_B_Fbeep.Value = 1D;
            // 
            // pictureBox2
            // 
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // Dénomination
            // 
            resources.ApplyResources(this.Dénomination, "Dénomination");
            this.Dénomination.Name = "Dénomination";
            // 
            // tabSTAT
            // 
            this.tabSTAT.Controls.Add(this.pictureBox1);
            this.tabSTAT.Controls.Add(this.groupBox6);
            this.tabSTAT.Controls.Add(this.groupBox5);
            this.tabSTAT.Controls.Add(this.scatterGraph1);
            resources.ApplyResources(this.tabSTAT, "tabSTAT");
            this.tabSTAT.Name = "tabSTAT";
            this.tabSTAT.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.checkBox_hstgrm);
            this.groupBox6.Controls.Add(this.label13);
            this.groupBox6.Controls.Add(this.numeric_Bnb);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.numeric_StatDiv);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // checkBox_hstgrm
            // 
            resources.ApplyResources(this.checkBox_hstgrm, "checkBox_hstgrm");
            this.checkBox_hstgrm.Name = "checkBox_hstgrm";
            this.checkBox_hstgrm.UseVisualStyleBackColor = true;
            this.checkBox_hstgrm.CheckedChanged += new System.EventHandler(this.checkBox_hstgrm_CheckedChanged);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // numeric_Bnb
            // 
            this.numeric_Bnb.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.numeric_Bnb, "numeric_Bnb");
            this.numeric_Bnb.Name = "numeric_Bnb";
            this.numeric_Bnb.OutOfRangeMode = ((NationalInstruments.UI.NumericOutOfRangeMode)(1));
            this.numeric_Bnb.Range = new NationalInstruments.UI.Range(-2D, 5D);
            this.numeric_Bnb.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numeric_Bnb_AfterChangeValue);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // numeric_StatDiv
            // 
            this.numeric_StatDiv.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.numeric_StatDiv, "numeric_StatDiv");
            this.numeric_StatDiv.Name = "numeric_StatDiv";
            this.numeric_StatDiv.Value = 50D;
            this.numeric_StatDiv.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.numeric_StatDiv_AfterChangeValue);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.stat_erase_MMC);
            this.groupBox5.Controls.Add(this.stat_saveas);
            this.groupBox5.Controls.Add(this.stat_read);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // stat_erase_MMC
            // 
            resources.ApplyResources(this.stat_erase_MMC, "stat_erase_MMC");
            this.stat_erase_MMC.Name = "stat_erase_MMC";
            this.stat_erase_MMC.UseVisualStyleBackColor = true;
            this.stat_erase_MMC.Click += new System.EventHandler(this.stat_erase_MMC_Click);
            // 
            // stat_saveas
            // 
            resources.ApplyResources(this.stat_saveas, "stat_saveas");
            this.stat_saveas.Name = "stat_saveas";
            this.stat_saveas.UseVisualStyleBackColor = true;
            this.stat_saveas.Click += new System.EventHandler(this.stat_saveas_Click);
            // 
            // stat_read
            // 
            resources.ApplyResources(this.stat_read, "stat_read");
            this.stat_read.Name = "stat_read";
            this.stat_read.UseVisualStyleBackColor = true;
            this.stat_read.Click += new System.EventHandler(this.button_statPot_Click);
            // 
            // scatterGraph1
            // 
            resources.ApplyResources(this.scatterGraph1, "scatterGraph1");
            this.scatterGraph1.Name = "scatterGraph1";
            this.scatterGraph1.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot_Hist_0});
            this.scatterGraph1.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis_stat});
            this.scatterGraph1.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis_stat});
            // 
            // scatterPlot_Hist_0
            // 
            this.scatterPlot_Hist_0.FillMode = ((NationalInstruments.UI.PlotFillMode)(5));
            this.scatterPlot_Hist_0.LineStep = ((NationalInstruments.UI.LineStep)(3));
            this.scatterPlot_Hist_0.XAxis = this.xAxis_stat;
            this.scatterPlot_Hist_0.YAxis = this.yAxis_stat;
            // 
            // xAxis_stat
            // 
            this.xAxis_stat.Caption = "Load [N]";
            this.xAxis_stat.Mode = ((NationalInstruments.UI.AxisMode)(2));
            // 
            // yAxis_stat
            // 
            this.yAxis_stat.Caption = "Samples";
            // 
            // tabUSR
            // 
            this.tabUSR.Controls.Add(this.groupBox9);
            resources.ApplyResources(this.tabUSR, "tabUSR");
            this.tabUSR.Name = "tabUSR";
            this.tabUSR.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.par_scale_type);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.comboBox_language);
            this.groupBox9.Controls.Add(this.enable_tare);
            this.groupBox9.Controls.Add(this.p_usr_beep_duration);
            this.groupBox9.Controls.Add(this.label38);
            this.groupBox9.Controls.Add(this.p_usr_allpeaks);
            this.groupBox9.Controls.Add(this.login_code_barre);
            this.groupBox9.Controls.Add(this.groupBox3);
            this.groupBox9.Controls.Add(this.prog_timeout_H);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.SET_prms_usr);
            this.groupBox9.Controls.Add(this.enable_F_Setting);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // par_scale_type
            // 
            resources.ApplyResources(this.par_scale_type, "par_scale_type");
            this.par_scale_type.FormattingEnabled = true;
            this.par_scale_type.Items.AddRange(new object[] {
            resources.GetString("par_scale_type.Items"),
            resources.GetString("par_scale_type.Items1"),
            resources.GetString("par_scale_type.Items2")});
            this.par_scale_type.Name = "par_scale_type";
            this.par_scale_type.SelectedIndexChanged += new System.EventHandler(this.par_scale_type_SelectedIndexChanged);
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // comboBox_language
            // 
            this.comboBox_language.FormattingEnabled = true;
            this.comboBox_language.Items.AddRange(new object[] {
            resources.GetString("comboBox_language.Items"),
            resources.GetString("comboBox_language.Items1"),
            resources.GetString("comboBox_language.Items2")});
            resources.ApplyResources(this.comboBox_language, "comboBox_language");
            this.comboBox_language.Name = "comboBox_language";
            // 
            // enable_tare
            // 
            resources.ApplyResources(this.enable_tare, "enable_tare");
            this.enable_tare.Name = "enable_tare";
            this.enable_tare.UseVisualStyleBackColor = true;
            // 
            // p_usr_beep_duration
            // 
            resources.ApplyResources(this.p_usr_beep_duration, "p_usr_beep_duration");
            this.p_usr_beep_duration.CoercionInterval = 0.1D;
            this.p_usr_beep_duration.Name = "p_usr_beep_duration";
            this.p_usr_beep_duration.Range = new NationalInstruments.UI.Range(0D, 3D);
            this.p_usr_beep_duration.Value = 1D;
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // p_usr_allpeaks
            // 
            resources.ApplyResources(this.p_usr_allpeaks, "p_usr_allpeaks");
            this.p_usr_allpeaks.Name = "p_usr_allpeaks";
            this.p_usr_allpeaks.UseVisualStyleBackColor = true;
            // 
            // login_code_barre
            // 
            resources.ApplyResources(this.login_code_barre, "login_code_barre");
            this.login_code_barre.Name = "login_code_barre";
            this.login_code_barre.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.enable_PROG_tab);
            this.groupBox3.Controls.Add(this.enable_STAT_Tab);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // enable_PROG_tab
            // 
            resources.ApplyResources(this.enable_PROG_tab, "enable_PROG_tab");
            this.enable_PROG_tab.Name = "enable_PROG_tab";
            this.enable_PROG_tab.UseVisualStyleBackColor = true;
            this.enable_PROG_tab.CheckedChanged += new System.EventHandler(this.enable_PROG_tab_CheckedChanged);
            // 
            // enable_STAT_Tab
            // 
            resources.ApplyResources(this.enable_STAT_Tab, "enable_STAT_Tab");
            this.enable_STAT_Tab.Name = "enable_STAT_Tab";
            this.enable_STAT_Tab.UseVisualStyleBackColor = true;
            this.enable_STAT_Tab.CheckedChanged += new System.EventHandler(this.enable_STAT_Tab_CheckedChanged);
            // 
            // prog_timeout_H
            // 
            resources.ApplyResources(this.prog_timeout_H, "prog_timeout_H");
            this.prog_timeout_H.Name = "prog_timeout_H";
            this.prog_timeout_H.Value = 1D;
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // SET_prms_usr
            // 
            resources.ApplyResources(this.SET_prms_usr, "SET_prms_usr");
            this.SET_prms_usr.Name = "SET_prms_usr";
            this.SET_prms_usr.UseVisualStyleBackColor = true;
            this.SET_prms_usr.Click += new System.EventHandler(this.SET_prms_usr_Click);
            // 
            // enable_F_Setting
            // 
            resources.ApplyResources(this.enable_F_Setting, "enable_F_Setting");
            this.enable_F_Setting.Name = "enable_F_Setting";
            this.enable_F_Setting.UseVisualStyleBackColor = true;
            // 
            // tabCAL
            // 
            this.tabCAL.BackColor = System.Drawing.Color.Red;
            this.tabCAL.Controls.Add(this.SIG_std_DEV);
            this.tabCAL.Controls.Add(this.label37);
            this.tabCAL.Controls.Add(this.label34);
            this.tabCAL.Controls.Add(this.label26);
            this.tabCAL.Controls.Add(this.cal_p2);
            this.tabCAL.Controls.Add(this.label36);
            this.tabCAL.Controls.Add(this.mesure_m1);
            this.tabCAL.Controls.Add(this.m1);
            this.tabCAL.Controls.Add(this.mesure_m2);
            this.tabCAL.Controls.Add(this.Calibration);
            this.tabCAL.Controls.Add(this.cal_p1);
            this.tabCAL.Controls.Add(this.m2);
            this.tabCAL.Controls.Add(this.label8);
            resources.ApplyResources(this.tabCAL, "tabCAL");
            this.tabCAL.Name = "tabCAL";
            this.tabCAL.UseVisualStyleBackColor = true;
            // 
            // SIG_std_DEV
            // 
            resources.ApplyResources(this.SIG_std_DEV, "SIG_std_DEV");
            this.SIG_std_DEV.BackColor = System.Drawing.SystemColors.Control;
            this.SIG_std_DEV.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.SIG_std_DEV.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.SIG_std_DEV.Name = "SIG_std_DEV";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.Name = "label37";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // cal_p2
            // 
            resources.ApplyResources(this.cal_p2, "cal_p2");
            this.cal_p2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.cal_p2.Name = "cal_p2";
            this.cal_p2.Value = 49.05D;
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // mesure_m1
            // 
            resources.ApplyResources(this.mesure_m1, "mesure_m1");
            this.mesure_m1.Name = "mesure_m1";
            this.mesure_m1.UseVisualStyleBackColor = true;
            this.mesure_m1.Click += new System.EventHandler(this.mesure_m1_Click);
            // 
            // m1
            // 
            resources.ApplyResources(this.m1, "m1");
            this.m1.BackColor = System.Drawing.SystemColors.Control;
            this.m1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.m1.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.m1.Name = "m1";
            // 
            // mesure_m2
            // 
            resources.ApplyResources(this.mesure_m2, "mesure_m2");
            this.mesure_m2.Name = "mesure_m2";
            this.mesure_m2.UseVisualStyleBackColor = true;
            this.mesure_m2.Click += new System.EventHandler(this.mesure_m2_Click);
            // 
            // Calibration
            // 
            resources.ApplyResources(this.Calibration, "Calibration");
            this.Calibration.BackColor = System.Drawing.Color.Transparent;
            this.Calibration.Name = "Calibration";
            this.Calibration.UseVisualStyleBackColor = false;
            this.Calibration.Click += new System.EventHandler(this.Calibration_Click);
            // 
            // cal_p1
            // 
            resources.ApplyResources(this.cal_p1, "cal_p1");
            this.cal_p1.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(2);
            this.cal_p1.Name = "cal_p1";
            this.cal_p1.Value = 9.81D;
            // 
            // m2
            // 
            resources.ApplyResources(this.m2, "m2");
            this.m2.BackColor = System.Drawing.SystemColors.Control;
            this.m2.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.m2.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(0));
            this.m2.Name = "m2";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // tabGLOBAL
            // 
            this.tabGLOBAL.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabGLOBAL, "tabGLOBAL");
            this.tabGLOBAL.Name = "tabGLOBAL";
            this.tabGLOBAL.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.USER_PSWRD);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.enable_CAL_tab);
            this.groupBox2.Controls.Add(this.storeSTATnet);
            this.groupBox2.Controls.Add(this.set_PATH_STAT_Local);
            this.groupBox2.Controls.Add(this.PATH_STAT_Local);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.eraseDEVICEprg);
            this.groupBox2.Controls.Add(this.storeSTATlocal);
            this.groupBox2.Controls.Add(this.tare_automatique);
            this.groupBox2.Controls.Add(this.automatic_update);
            this.groupBox2.Controls.Add(this.set_PATH_CALIBRES_Local);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.PATH_CALIBRES_Local);
            this.groupBox2.Controls.Add(this.SET_GLOBAL_prms);
            this.groupBox2.Controls.Add(this.Force_neg_adm);
            this.groupBox2.Controls.Add(this.Force_verrouillage);
            this.groupBox2.Controls.Add(this.ADMIN_PSWRD);
            this.groupBox2.Controls.Add(this.FILE_CALIBRES_MASTER);
            this.groupBox2.Controls.Add(this.PATH_STAT_Network);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.set_PATH_STAT_Network);
            this.groupBox2.Controls.Add(this.set_FILE_CALIBRES_MASTER);
            this.groupBox2.Controls.Add(this.label30);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.MANUFACTURE);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // USER_PSWRD
            // 
            resources.ApplyResources(this.USER_PSWRD, "USER_PSWRD");
            this.USER_PSWRD.Name = "USER_PSWRD";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // enable_CAL_tab
            // 
            resources.ApplyResources(this.enable_CAL_tab, "enable_CAL_tab");
            this.enable_CAL_tab.Name = "enable_CAL_tab";
            this.enable_CAL_tab.UseVisualStyleBackColor = true;
            this.enable_CAL_tab.CheckedChanged += new System.EventHandler(this.enable_CAL_tab_CheckedChanged_1);
            // 
            // storeSTATnet
            // 
            resources.ApplyResources(this.storeSTATnet, "storeSTATnet");
            this.storeSTATnet.Name = "storeSTATnet";
            this.storeSTATnet.UseVisualStyleBackColor = true;
            this.storeSTATnet.CheckedChanged += new System.EventHandler(this.storeSTATnet_CheckedChanged);
            // 
            // set_PATH_STAT_Local
            // 
            resources.ApplyResources(this.set_PATH_STAT_Local, "set_PATH_STAT_Local");
            this.set_PATH_STAT_Local.Name = "set_PATH_STAT_Local";
            this.set_PATH_STAT_Local.UseVisualStyleBackColor = true;
            this.set_PATH_STAT_Local.Click += new System.EventHandler(this.set_PATH_STAT_Local_Click);
            // 
            // PATH_STAT_Local
            // 
            resources.ApplyResources(this.PATH_STAT_Local, "PATH_STAT_Local");
            this.PATH_STAT_Local.Name = "PATH_STAT_Local";
            this.PATH_STAT_Local.ReadOnly = true;
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // eraseDEVICEprg
            // 
            resources.ApplyResources(this.eraseDEVICEprg, "eraseDEVICEprg");
            this.eraseDEVICEprg.Name = "eraseDEVICEprg";
            this.eraseDEVICEprg.UseVisualStyleBackColor = true;
            // 
            // storeSTATlocal
            // 
            resources.ApplyResources(this.storeSTATlocal, "storeSTATlocal");
            this.storeSTATlocal.Name = "storeSTATlocal";
            this.storeSTATlocal.UseVisualStyleBackColor = true;
            this.storeSTATlocal.CheckedChanged += new System.EventHandler(this.storeSTATlocal_CheckedChanged);
            // 
            // tare_automatique
            // 
            resources.ApplyResources(this.tare_automatique, "tare_automatique");
            this.tare_automatique.Name = "tare_automatique";
            this.tare_automatique.UseVisualStyleBackColor = true;
            // 
            // automatic_update
            // 
            resources.ApplyResources(this.automatic_update, "automatic_update");
            this.automatic_update.Name = "automatic_update";
            this.automatic_update.UseVisualStyleBackColor = true;
            // 
            // set_PATH_CALIBRES_Local
            // 
            resources.ApplyResources(this.set_PATH_CALIBRES_Local, "set_PATH_CALIBRES_Local");
            this.set_PATH_CALIBRES_Local.Name = "set_PATH_CALIBRES_Local";
            this.set_PATH_CALIBRES_Local.UseVisualStyleBackColor = true;
            this.set_PATH_CALIBRES_Local.Click += new System.EventHandler(this.set_PATH_CALIBRES_Local_Click);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // PATH_CALIBRES_Local
            // 
            resources.ApplyResources(this.PATH_CALIBRES_Local, "PATH_CALIBRES_Local");
            this.PATH_CALIBRES_Local.Name = "PATH_CALIBRES_Local";
            this.PATH_CALIBRES_Local.ReadOnly = true;
            // 
            // SET_GLOBAL_prms
            // 
            resources.ApplyResources(this.SET_GLOBAL_prms, "SET_GLOBAL_prms");
            this.SET_GLOBAL_prms.Name = "SET_GLOBAL_prms";
            this.SET_GLOBAL_prms.UseVisualStyleBackColor = true;
            this.SET_GLOBAL_prms.Click += new System.EventHandler(this.Valider_GLOBAL_prms_Click);
            // 
            // Force_neg_adm
            // 
            resources.ApplyResources(this.Force_neg_adm, "Force_neg_adm");
            this.Force_neg_adm.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Force_neg_adm.Name = "Force_neg_adm";
            // 
            // Force_verrouillage
            // 
            resources.ApplyResources(this.Force_verrouillage, "Force_verrouillage");
            this.Force_verrouillage.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.Force_verrouillage.Name = "Force_verrouillage";
            // 
            // ADMIN_PSWRD
            // 
            resources.ApplyResources(this.ADMIN_PSWRD, "ADMIN_PSWRD");
            this.ADMIN_PSWRD.Name = "ADMIN_PSWRD";
            // 
            // FILE_CALIBRES_MASTER
            // 
            resources.ApplyResources(this.FILE_CALIBRES_MASTER, "FILE_CALIBRES_MASTER");
            this.FILE_CALIBRES_MASTER.Name = "FILE_CALIBRES_MASTER";
            this.FILE_CALIBRES_MASTER.ReadOnly = true;
            // 
            // PATH_STAT_Network
            // 
            resources.ApplyResources(this.PATH_STAT_Network, "PATH_STAT_Network");
            this.PATH_STAT_Network.Name = "PATH_STAT_Network";
            this.PATH_STAT_Network.ReadOnly = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // set_PATH_STAT_Network
            // 
            resources.ApplyResources(this.set_PATH_STAT_Network, "set_PATH_STAT_Network");
            this.set_PATH_STAT_Network.Name = "set_PATH_STAT_Network";
            this.set_PATH_STAT_Network.UseVisualStyleBackColor = true;
            this.set_PATH_STAT_Network.Click += new System.EventHandler(this.set_PATH_STAT_Network_Click);
            // 
            // set_FILE_CALIBRES_MASTER
            // 
            resources.ApplyResources(this.set_FILE_CALIBRES_MASTER, "set_FILE_CALIBRES_MASTER");
            this.set_FILE_CALIBRES_MASTER.Name = "set_FILE_CALIBRES_MASTER";
            this.set_FILE_CALIBRES_MASTER.UseVisualStyleBackColor = true;
            this.set_FILE_CALIBRES_MASTER.Click += new System.EventHandler(this.set_FILE_CALIBRES_MASTER_Click);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // MANUFACTURE
            // 
            resources.ApplyResources(this.MANUFACTURE, "MANUFACTURE");
            this.MANUFACTURE.Name = "MANUFACTURE";
            // 
            // tabSYS
            // 
            this.tabSYS.Controls.Add(this.groupBox_Device);
            resources.ApplyResources(this.tabSYS, "tabSYS");
            this.tabSYS.Name = "tabSYS";
            this.tabSYS.UseVisualStyleBackColor = true;
            // 
            // groupBox_Device
            // 
            resources.ApplyResources(this.groupBox_Device, "groupBox_Device");
            this.groupBox_Device.Controls.Add(this.groupBox11);
            this.groupBox_Device.Controls.Add(this.groupBox10);
            this.groupBox_Device.Controls.Add(this.groupBox1);
            this.groupBox_Device.Name = "groupBox_Device";
            this.groupBox_Device.TabStop = false;
            // 
            // groupBox11
            // 
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Controls.Add(this.Get_current_Time);
            this.groupBox11.Controls.Add(this.rtc_SET);
            this.groupBox11.Controls.Add(this.rtc_GET);
            this.groupBox11.Controls.Add(this.Display_Date);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // Get_current_Time
            // 
            resources.ApplyResources(this.Get_current_Time, "Get_current_Time");
            this.Get_current_Time.Name = "Get_current_Time";
            this.Get_current_Time.UseVisualStyleBackColor = true;
            this.Get_current_Time.Click += new System.EventHandler(this.Get_current_Time_Click);
            // 
            // rtc_SET
            // 
            resources.ApplyResources(this.rtc_SET, "rtc_SET");
            this.rtc_SET.Name = "rtc_SET";
            this.rtc_SET.UseVisualStyleBackColor = true;
            this.rtc_SET.Click += new System.EventHandler(this.rtc_SET_Click);
            // 
            // rtc_GET
            // 
            resources.ApplyResources(this.rtc_GET, "rtc_GET");
            this.rtc_GET.Name = "rtc_GET";
            this.rtc_GET.UseVisualStyleBackColor = true;
            this.rtc_GET.Click += new System.EventHandler(this.rtc_GET_Click);
            // 
            // Display_Date
            // 
            resources.ApplyResources(this.Display_Date, "Display_Date");
            this.Display_Date.Name = "Display_Date";
            // 
            // groupBox10
            // 
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Controls.Add(this.i2c_SET);
            this.groupBox10.Controls.Add(this.i2c_GET);
            this.groupBox10.Controls.Add(this.label20);
            this.groupBox10.Controls.Add(this.i2c_data);
            this.groupBox10.Controls.Add(this.label19);
            this.groupBox10.Controls.Add(this.i2c_register);
            this.groupBox10.Controls.Add(this.label18);
            this.groupBox10.Controls.Add(this.i2c_adress);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // i2c_SET
            // 
            resources.ApplyResources(this.i2c_SET, "i2c_SET");
            this.i2c_SET.Name = "i2c_SET";
            this.i2c_SET.UseVisualStyleBackColor = true;
            this.i2c_SET.Click += new System.EventHandler(this.i2c_SET_Click);
            // 
            // i2c_GET
            // 
            resources.ApplyResources(this.i2c_GET, "i2c_GET");
            this.i2c_GET.Name = "i2c_GET";
            this.i2c_GET.UseVisualStyleBackColor = true;
            this.i2c_GET.Click += new System.EventHandler(this.i2c_GET_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // i2c_data
            // 
            this.i2c_data.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(2);
            this.i2c_data.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(2));
            resources.ApplyResources(this.i2c_data, "i2c_data");
            this.i2c_data.Name = "i2c_data";
            this.i2c_data.Range = new NationalInstruments.UI.Range(0D, 255D);
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // i2c_register
            // 
            this.i2c_register.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(2);
            this.i2c_register.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(2));
            resources.ApplyResources(this.i2c_register, "i2c_register");
            this.i2c_register.Name = "i2c_register";
            this.i2c_register.Range = new NationalInstruments.UI.Range(0D, 255D);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // i2c_adress
            // 
            this.i2c_adress.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateHexadecimalMode(2);
            this.i2c_adress.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(2));
            resources.ApplyResources(this.i2c_adress, "i2c_adress");
            this.i2c_adress.Name = "i2c_adress";
            this.i2c_adress.Range = new NationalInstruments.UI.Range(0D, 255D);
            this.i2c_adress.Value = 222D;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.p_sys_offset_num_broche);
            this.groupBox1.Controls.Add(this.tare_usr);
            this.groupBox1.Controls.Add(this.p_usr_tare);
            this.groupBox1.Controls.Add(this.tare_sys);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.SET_prms_sys);
            this.groupBox1.Controls.Add(this.p_sys_delay);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.p_sys_tmp_length);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.p_sys_SN);
            this.groupBox1.Controls.Add(this.p_sys_sens_fact);
            this.groupBox1.Controls.Add(this.p_sys_seuil);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.p_sys_gamme);
            this.groupBox1.Controls.Add(this.p_sys_sensibility);
            this.groupBox1.Controls.Add(this.p_sys_tare);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // p_sys_offset_num_broche
            // 
            resources.ApplyResources(this.p_sys_offset_num_broche, "p_sys_offset_num_broche");
            this.p_sys_offset_num_broche.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.p_sys_offset_num_broche.Name = "p_sys_offset_num_broche";
            this.p_sys_offset_num_broche.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.p_sys_offset_num_broche_AfterChangeValue);
            // 
            // tare_usr
            // 
            resources.ApplyResources(this.tare_usr, "tare_usr");
            this.tare_usr.Name = "tare_usr";
            this.tare_usr.UseVisualStyleBackColor = true;
            this.tare_usr.Click += new System.EventHandler(this.tare_usr_Click);
            // 
            // p_usr_tare
            // 
            this.p_usr_tare.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_usr_tare, "p_usr_tare");
            this.p_usr_tare.Name = "p_usr_tare";
            this.p_usr_tare.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.p_usr_tare_AfterChangeValue);
            // 
            // tare_sys
            // 
            resources.ApplyResources(this.tare_sys, "tare_sys");
            this.tare_sys.Name = "tare_sys";
            this.tare_sys.UseVisualStyleBackColor = true;
            this.tare_sys.Click += new System.EventHandler(this.tare_sys_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // SET_prms_sys
            // 
            resources.ApplyResources(this.SET_prms_sys, "SET_prms_sys");
            this.SET_prms_sys.Name = "SET_prms_sys";
            this.SET_prms_sys.UseVisualStyleBackColor = true;
            this.SET_prms_sys.Click += new System.EventHandler(this.button_SAVE_PRMS_SYS_Click);
            // 
            // p_sys_delay
            // 
            this.p_sys_delay.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_sys_delay, "p_sys_delay");
            this.p_sys_delay.Name = "p_sys_delay";
            this.p_sys_delay.Value = 2D;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // p_sys_tmp_length
            // 
            this.p_sys_tmp_length.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_sys_tmp_length, "p_sys_tmp_length");
            this.p_sys_tmp_length.Name = "p_sys_tmp_length";
            this.p_sys_tmp_length.Value = 16D;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // p_sys_SN
            // 
            resources.ApplyResources(this.p_sys_SN, "p_sys_SN");
            this.p_sys_SN.Name = "p_sys_SN";
            // 
            // p_sys_sens_fact
            // 
            this.p_sys_sens_fact.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.p_sys_sens_fact.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(2));
            resources.ApplyResources(this.p_sys_sens_fact, "p_sys_sens_fact");
            this.p_sys_sens_fact.Name = "p_sys_sens_fact";
            this.p_sys_sens_fact.Value = 2000D;
            // 
            // p_sys_seuil
            // 
            resources.ApplyResources(this.p_sys_seuil, "p_sys_seuil");
            this.p_sys_seuil.Name = "p_sys_seuil";
            this.p_sys_seuil.Value = 10D;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // p_sys_gamme
            // 
            resources.ApplyResources(this.p_sys_gamme, "p_sys_gamme");
            this.p_sys_gamme.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            this.p_sys_gamme.Name = "p_sys_gamme";
            this.p_sys_gamme.Value = 1024D;
            // 
            // p_sys_sensibility
            // 
            this.p_sys_sensibility.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(4);
            this.p_sys_sensibility.InteractionMode = ((NationalInstruments.UI.NumericEditInteractionModes)(2));
            resources.ApplyResources(this.p_sys_sensibility, "p_sys_sensibility");
            this.p_sys_sensibility.Name = "p_sys_sensibility";
            this.p_sys_sensibility.Value = 1D;
            // 
            // p_sys_tare
            // 
            this.p_sys_tare.FormatMode = NationalInstruments.UI.NumericFormatMode.CreateSimpleDoubleMode(0);
            resources.ApplyResources(this.p_sys_tare, "p_sys_tare");
            this.p_sys_tare.Name = "p_sys_tare";
            this.p_sys_tare.AfterChangeValue += new NationalInstruments.UI.AfterChangeNumericValueEventHandler(this.p_sys_tare_AfterChangeValue);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tabFIRMWARE
            // 
            this.tabFIRMWARE.BackColor = System.Drawing.Color.Red;
            this.tabFIRMWARE.Controls.Add(this.upgrade_firmware);
            resources.ApplyResources(this.tabFIRMWARE, "tabFIRMWARE");
            this.tabFIRMWARE.Name = "tabFIRMWARE";
            this.tabFIRMWARE.UseVisualStyleBackColor = true;
            // 
            // upgrade_firmware
            // 
            resources.ApplyResources(this.upgrade_firmware, "upgrade_firmware");
            this.upgrade_firmware.Name = "upgrade_firmware";
            this.upgrade_firmware.UseVisualStyleBackColor = true;
            this.upgrade_firmware.Click += new System.EventHandler(this.upgrade_firmware_Click);
            // 
            // statutConnection
            // 
            this.statutConnection.Name = "statutConnection";
            resources.ApplyResources(this.statutConnection, "statutConnection");
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel3,
            this.statutMMC,
            this.toolStripStatusLabel4,
            this.statutConnection,
            this.statusPRGMS,
            this.prgm_VERSION,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel1,
            this.VersionLabel});
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Name = "statusStrip1";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            resources.ApplyResources(this.toolStripStatusLabel3, "toolStripStatusLabel3");
            // 
            // statutMMC
            // 
            this.statutMMC.Name = "statutMMC";
            resources.ApplyResources(this.statutMMC, "statutMMC");
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            resources.ApplyResources(this.toolStripStatusLabel4, "toolStripStatusLabel4");
            // 
            // statusPRGMS
            // 
            this.statusPRGMS.Name = "statusPRGMS";
            resources.ApplyResources(this.statusPRGMS, "statusPRGMS");
            // 
            // prgm_VERSION
            // 
            this.prgm_VERSION.Name = "prgm_VERSION";
            resources.ApplyResources(this.prgm_VERSION, "prgm_VERSION");
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            resources.ApplyResources(this.toolStripStatusLabel2, "toolStripStatusLabel2");
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
            // 
            // VersionLabel
            // 
            this.VersionLabel.Name = "VersionLabel";
            resources.ApplyResources(this.VersionLabel, "VersionLabel");
            // 
            // timer_Mesure
            // 
            this.timer_Mesure.Interval = 10;
            this.timer_Mesure.Tick += new System.EventHandler(this.timer_Mesure_Tick);
            // 
            // timer_shutDown
            // 
            this.timer_shutDown.Interval = 10000;
            this.timer_shutDown.Tick += new System.EventHandler(this.timer_shutDown_Tick);
            // 
            // timer_DeviceDetection
            // 
            this.timer_DeviceDetection.Interval = 1000;
            this.timer_DeviceDetection.Tick += new System.EventHandler(this.timer_DeviceDetection_Tick);
            // 
            // mainGUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Fonctions);
            this.Controls.Add(this.statusStrip1);
            this.Name = "mainGUI";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.mainGUI_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainGUI_FormClosing);
            this.Fonctions.ResumeLayout(false);
            this.tabMES.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.waveformGraph_Force)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MAXcursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MINcursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CURRENTcursor)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.User.ResumeLayout(false);
            this.User.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_last_peak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.no_broche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Force)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slide_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tank_force)).EndInit();
            this.groupP2.ResumeLayout(false);
            this.groupP2.PerformLayout();
            this.groupP1.ResumeLayout(false);
            this.groupP1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture_LOGO)).EndInit();
            this.tabPROG.ResumeLayout(false);
            this.tabPROG.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_E_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_E_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_E_Fbeep)).EndInit();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_D_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_D_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_D_Fbeep)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_A_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_A_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_A_Fbeep)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_C_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_C_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_C_Fbeep)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_B_Fmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_B_Fmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_B_Fbeep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.tabSTAT.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_Bnb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numeric_StatDiv)).EndInit();
            this.groupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scatterGraph1)).EndInit();
            this.tabUSR.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_usr_beep_duration)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prog_timeout_H)).EndInit();
            this.tabCAL.ResumeLayout(false);
            this.tabCAL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SIG_std_DEV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_p2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cal_p1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m2)).EndInit();
            this.tabGLOBAL.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Force_neg_adm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Force_verrouillage)).EndInit();
            this.tabSYS.ResumeLayout(false);
            this.groupBox_Device.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.i2c_data)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.i2c_register)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.i2c_adress)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_offset_num_broche)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_usr_tare)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_delay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_tmp_length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_sens_fact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_seuil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_gamme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_sensibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p_sys_tare)).EndInit();
            this.tabFIRMWARE.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl Fonctions;
        private System.Windows.Forms.TabPage tabMES;
        private System.Windows.Forms.TabPage tabSTAT;
        private System.Windows.Forms.TabPage tabSYS;
        private System.Windows.Forms.GroupBox groupBox_Device;
        private NationalInstruments.UI.WindowsForms.Tank Tank_force;
        private NationalInstruments.UI.WindowsForms.Slide slide_Fmax;
        private NationalInstruments.UI.WindowsForms.ScatterGraph scatterGraph1;
        private NationalInstruments.UI.ScatterPlot scatterPlot_Hist_0;
        private NationalInstruments.UI.XAxis xAxis_stat;
        private NationalInstruments.UI.YAxis yAxis_stat;
        private NationalInstruments.UI.WindowsForms.NumericEdit numeric_Fmax;
        private NationalInstruments.UI.WindowsForms.NumericEdit numeric_Fmin;
        private NationalInstruments.UI.WindowsForms.Slide slide_Fmin;
        private System.Windows.Forms.ToolStripStatusLabel statutConnection;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Timer timer_Mesure;
        private NationalInstruments.UI.WindowsForms.WaveformGraph waveformGraph_Force;
        private NationalInstruments.UI.WaveformPlot waveformPlot_Force;
        private NationalInstruments.UI.XAxis xAxis2;
        private NationalInstruments.UI.YAxis yAxis2;
        public NationalInstruments.UI.WindowsForms.NumericEdit numeric_Force;
        private System.Windows.Forms.GroupBox groupBox1;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_sys_sensibility;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_sys_tare;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_sys_delay;
        private System.Windows.Forms.Label label6;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_sys_tmp_length;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_sys_seuil;
        private System.Windows.Forms.Label label3;
        private NationalInstruments.UI.WindowsForms.NumericEdit numeric_StatDiv;
        private System.Windows.Forms.Button stat_read;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel VersionLabel;
        private NationalInstruments.UI.WindowsForms.NumericEdit no_broche;
        private System.Windows.Forms.Label label9;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_sys_gamme;
        private System.Windows.Forms.ToolStripStatusLabel statutMMC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox picture_LOGO;
        private System.Windows.Forms.GroupBox groupP1;
        private System.Windows.Forms.GroupBox groupP2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button SET_prms_sys;
        private System.Windows.Forms.Label label12;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_sys_sens_fact;
        private System.Windows.Forms.Button button_scale;
        private NationalInstruments.UI.WindowsForms.NumericEdit numeric_Bnb;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox checkBox_hstgrm;
        private NationalInstruments.UI.XYCursor MAXcursor;
        private NationalInstruments.UI.XYCursor MINcursor;
        private NationalInstruments.UI.XYCursor CURRENTcursor;
        private System.Windows.Forms.TabPage tabUSR;
        private System.Windows.Forms.TextBox p_sys_SN;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox USRNM;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button Prog_P2;
        private System.Windows.Forms.Button Prog_P1;
        private System.Windows.Forms.Button SET_prms_usr;
        private System.Windows.Forms.GroupBox User;
        private System.Windows.Forms.Label label15;
        public NationalInstruments.UI.WindowsForms.NumericEdit numeric_last_peak;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox P2_ID;
        private System.Windows.Forms.TextBox P1_ID;
        private System.Windows.Forms.GroupBox groupBox9;
        private NationalInstruments.UI.WindowsForms.NumericEdit prog_timeout_H;
        private System.Windows.Forms.CheckBox enable_F_Setting;
        private System.Windows.Forms.TabPage tabPROG;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Dénomination;
        private System.Windows.Forms.Button prgm_saveas;
        private System.Windows.Forms.TabPage tabGLOBAL;
        private System.Windows.Forms.Timer timer_shutDown;
        private System.Windows.Forms.TextBox nom_aiguille;
        private System.Windows.Forms.RichTextBox infoBOX;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox enable_STAT_Tab;
        private System.Windows.Forms.TabPage tabCAL;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox enable_PROG_tab;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button i2c_SET;
        private System.Windows.Forms.Button i2c_GET;
        private System.Windows.Forms.Label label20;
        public NationalInstruments.UI.WindowsForms.NumericEdit i2c_data;
        private System.Windows.Forms.Label label19;
        public NationalInstruments.UI.WindowsForms.NumericEdit i2c_register;
        private System.Windows.Forms.Label label18;
        public NationalInstruments.UI.WindowsForms.NumericEdit i2c_adress;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Button rtc_SET;
        private System.Windows.Forms.Button rtc_GET;
        private System.Windows.Forms.TextBox Display_Date;
        private System.Windows.Forms.Button button_PREFS;
        private System.Windows.Forms.TextBox prog_edit;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox MANUFACTURE;
        private System.Windows.Forms.Button set_FILE_CALIBRES_MASTER;
        private System.Windows.Forms.Button set_PATH_STAT_Network;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox FILE_CALIBRES_MASTER;
        private System.Windows.Forms.TextBox PATH_STAT_Network;
        private NationalInstruments.UI.WindowsForms.NumericEdit Force_neg_adm;
        private NationalInstruments.UI.WindowsForms.NumericEdit Force_verrouillage;
        private System.Windows.Forms.TextBox ADMIN_PSWRD;
        private System.Windows.Forms.Button SET_GLOBAL_prms;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button Calibration;
        private System.Windows.Forms.Button mesure_m2;
        private System.Windows.Forms.Button mesure_m1;
        public NationalInstruments.UI.WindowsForms.NumericEdit cal_p2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label8;
        public NationalInstruments.UI.WindowsForms.NumericEdit cal_p1;
        private System.Windows.Forms.Button tare_sys;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox PATH_CALIBRES_Local;
        private System.Windows.Forms.Button set_PATH_CALIBRES_Local;
        private System.Windows.Forms.CheckBox automatic_update;
        private System.Windows.Forms.CheckBox tare_automatique;
        private System.Windows.Forms.Button tare_usr;
        public NationalInstruments.UI.WindowsForms.NumericEdit p_usr_tare;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label26;
        public NationalInstruments.UI.WindowsForms.NumericEdit m2;
        public NationalInstruments.UI.WindowsForms.NumericEdit m1;
        private System.Windows.Forms.Button Get_current_Time;
        private System.Windows.Forms.Label label10;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_sys_offset_num_broche;
        private System.Windows.Forms.Label label37;
        public NationalInstruments.UI.WindowsForms.NumericEdit SIG_std_DEV;
        private System.Windows.Forms.Button save_to_Device;
        private System.Windows.Forms.Timer timer_DeviceDetection;
        private System.Windows.Forms.CheckBox storeSTATlocal;
        private System.Windows.Forms.CheckBox eraseDEVICEprg;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox PATH_STAT_Local;
        private System.Windows.Forms.Button set_PATH_STAT_Local;
        private System.Windows.Forms.ToolStripStatusLabel statusPRGMS;
        private System.Windows.Forms.ToolStripStatusLabel prgm_VERSION;
        private System.Windows.Forms.CheckBox login_code_barre;
        private System.Windows.Forms.CheckBox storeSTATnet;
        private System.Windows.Forms.CheckBox p_usr_allpeaks;
        private System.Windows.Forms.Label label38;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_usr_beep_duration;
        private System.Windows.Forms.CheckBox enable_CAL_tab;
        private System.Windows.Forms.TextBox USER_PSWRD;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button button_tare;
        private System.Windows.Forms.CheckBox enable_tare;
        private System.Windows.Forms.TabPage tabFIRMWARE;
        private System.Windows.Forms.Button upgrade_firmware;
        private System.Windows.Forms.CheckBox clear_display;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button stat_saveas;
        private System.Windows.Forms.TextBox p_A_name;
        private System.Windows.Forms.TextBox p_VERSION;
        private System.Windows.Forms.TextBox p_NAME;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_A_Fbeep;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_A_Fmax;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_A_Fmin;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TextBox p_E_name;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_E_Fmin;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_E_Fmax;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_E_Fbeep;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.TextBox p_D_name;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_D_Fmin;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_D_Fmax;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_D_Fbeep;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.TextBox p_C_name;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_C_Fmin;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_C_Fmax;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_C_Fbeep;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TextBox p_B_name;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_B_Fmin;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_B_Fmax;
        private NationalInstruments.UI.WindowsForms.NumericEdit p_B_Fbeep;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button prgm_refresh;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button stat_erase_MMC;
        private System.Windows.Forms.ComboBox comboBox_language;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ComboBox scale_type;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox par_scale_type;
    }
}
