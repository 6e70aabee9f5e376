/*
 * Drives the main window of a force-measuring station. It loads settings through Parameters, finds
 * and opens USB devices through USB_DEVICE, and polls the active device to plot force, track peaks
 * and color the limit displays. The Interface_* fields are working copies of the active device's
 * system, user, program and state records. Handlers edit these copies and push them back with
 * device.Send_Command, so all four must be reloaded whenever active_device_No changes. Three
 * timers run the program: timer_Mesure polls and refreshes the screen, timer_DeviceDetection calls
 * init_PTNC to pick up newly plugged devices, and timer_shutDown closes the form after the
 * configured number of idle hours. Tare, calibration, statistics transfer and program loading stop
 * timer_Mesure before sending their own commands and enable it again afterwards.
 */
#region Imports
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments;
using NationalInstruments.UI;
using POTENCE_NEWTON;
using System.Threading;
using System.IO;
using NationalInstruments.UI.WindowsForms;
using Microsoft.VisualBasic.FileIO;
using System.Reflection;
#endregion
namespace InterfacePotence
{
    public partial class mainGUI : Form
    {
        #region Variables

        private USB_DEVICE device; // Classe regroupant toutes les fonctions de commandes, d'interrogation et d'enregistrement des diférentes potences connectées

        private double[] curve_F; //Tableau utilisé pour le tracé des courbes de la jauge de force
        /// <summary>
        /// Rebuilt from curve_F on every plotted sample and passed to
        /// waveformGraph_Force.PlotWaveform; it holds no state between ticks.
        /// </summary>
        private AnalogWaveform<double> wfrm_F; // Jauge de force
        /// <summary>
        /// Sliding window of the last five raw ADC force readings, newest at index 0. plot_graph
        /// averages it and compares its ends to detect a rising load. It is refilled with five
        /// copies of the current reading whenever the active device changes, so the average never
        /// mixes readings from two devices.
        /// </summary>
        public uint[] ADC_F = new uint[5];
        /// <summary>
        /// Next write position in curve_F; plot_graph wraps it back to 0 when it reaches the array
        /// length, so the curve is a circular buffer.
        /// </summary>
        private int curve_index = 0; // Valeur de l'index de la courbe

        private List<STAT_DATA> stat_data = new List<STAT_DATA>(); // Statistiques venant du dispositif
        private bool is_stat = false; //Flag de courbe de statistiques "prête"

        /// <summary>
        /// Holds local_PARAMS (per-station options such as language, tabs and timeout) and
        /// global_PARAMS (paths, passwords, force limits). saveParameters persists both; the
        /// constructor reads the language from here before any control exists.
        /// </summary>
        public Parameters InterfaceParameters;

        /// <summary>
        /// Working copies for the active device. Handlers edit these and then copy them into
        /// device.prms_usr, prms_sys or prgrm_chsg at active_device_No before sending the matching
        /// commands.
        /// </summary>
        private USB_DEVICE.PARAMETERS_USR Interface_PRM_USR = new USB_DEVICE.PARAMETERS_USR();
        private USB_DEVICE.PARAMETERS_SYS Interface_PRM_SYS = new USB_DEVICE.PARAMETERS_SYS();
        private USB_DEVICE.PROGRAM_CHSG Interface_PRG_CHSG = new USB_DEVICE.PROGRAM_CHSG();
        private USB_DEVICE.ETAT Interface_Etat = new USB_DEVICE.ETAT();

        private Data_Controls _dataC = new Data_Controls();

        /// <summary>
        /// Language code read once at start-up. Every message switch treats "en" and "de"
        /// explicitly and falls back to French for any other value.
        /// </summary>
        private string culture;

        /// <summary>
        /// Shared scratch string that each handler overwrites with the localized text it is about
        /// to show or write; no value is expected to survive between handlers.
        /// </summary>
        private string msg;

        private class Data_Controls : System.ComponentModel.INotifyPropertyChanged
        {
            private string _username;

            public string username
            {
                get { return _username; }
                set
                {
                    _username = value;
                    this.OnPropertyChanged("username");    // raise change notice for item
                }
            }

            public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

            protected void OnPropertyChanged(string name)
            {
                System.ComponentModel.PropertyChangedEventHandler handler = PropertyChanged;
                if (handler != null)
                {
                    handler(this, new System.ComponentModel.PropertyChangedEventArgs(name));
                }
            }
        }
        #endregion

        #region Constructeur
        /// <summary>
        /// ShowParam false strips every tab except tabMES, giving an operator-only window.
        /// mainGUI_Load can later add back PROG, STAT and CAL if the saved settings enable them.
        /// </summary>
        public mainGUI(bool ShowParam)
        {
            InterfaceParameters = new Parameters();
            culture = InterfaceParameters.local_PARAMS.language;
            // Must run before InitializeComponent, because resources.ApplyResources reads the
            // localized captions for the thread's UI culture while the controls are built.
            System.Threading.Thread.CurrentThread.CurrentUICulture = System.Globalization.CultureInfo.GetCultureInfo(culture);

            InitializeComponent();
            // Shows the assembly version followed by a separator, in the status strip's last
            // label.
            VersionLabel.Text = Assembly.GetExecutingAssembly().GetName().Version.ToString() + " / ";
            if (!ShowParam)
            {
                Fonctions.Controls.Remove(tabPROG);
                Fonctions.Controls.Remove(tabUSR);
                Fonctions.Controls.Remove(tabGLOBAL);
                Fonctions.Controls.Remove(tabSTAT);
                Fonctions.Controls.Remove(tabCAL);
                Fonctions.Controls.Remove(tabSYS);
                Fonctions.Controls.Remove(tabFIRMWARE);
            }
        }
        #endregion

        #region Actions à l'ouverture du programme
        /// <summary>
        /// The order here matters. Settings are copied into the controls first, because the later
        /// branches test the check boxes they set. USRNM is filled before init_PTNC, which writes
        /// that name into every newly opened device. The timers are enabled only at the end, so no
        /// tick runs against a half-built state.
        /// </summary>
        private void mainGUI_Load(object sender, EventArgs e)
        {
            device = new USB_DEVICE();

            // Pre-sizes the program to five spindle entries (indices 0–4). prgm_refresh_fields and
            // refresh_PRGRM_CHSG can then index b_info before any device or program file has
            // supplied one.
            Interface_PRG_CHSG.b_info.AddRange(Enumerable.Range(0, 5).Select(n => new USB_DEVICE.BRCH_INF()));

            // Setting these check boxes and combo boxes fires their change handlers. For example,
            // storeSTATnet being checked forces storeSTATlocal on, and scale_type mirrors its
            // index into par_scale_type.
            update_ParamsFromINI();

            // Routes unhandled exceptions from the UI thread to UIThreadException, which appends
            // them to error.log instead of showing the default dialog.
            Application.ThreadException += new ThreadExceptionEventHandler(UIThreadException);
            if (InterfaceParameters.local_PARAMS.onglet_PROG & !Fonctions.Controls.Contains(tabPROG)) Fonctions.Controls.Add(tabPROG);
            if (InterfaceParameters.local_PARAMS.onglet_STAT && !(Fonctions.Controls.Contains(tabSTAT)))Fonctions.Controls.Add(tabSTAT);
            if (InterfaceParameters.global_PARAMS.onglet_CAL && !(Fonctions.Controls.Contains(tabCAL))) Fonctions.Controls.Add(tabCAL);

            // Reads automatic_update.Checked, which update_ParamsFromINI has just set from
            // global_PARAMS. When it is checked, the master program file is split into the local
            // program folder at every start.
            if (automatic_update.Checked)
            {
                CSV_Prog _CSV = new CSV_Prog();
                // A missing master file is the only failure case handled here. The user chooses
                // between continuing with the programs already in the local folder and quitting
                // via Application.Exit.
                if (File.Exists(InterfaceParameters.global_PARAMS.FILE_CALIBRES_MASTER))
                {
                    _CSV.ExplodeMaster(InterfaceParameters.global_PARAMS.FILE_CALIBRES_MASTER, InterfaceParameters.global_PARAMS.PATH_CALIBRES_Local);
                    switch (culture)
                    {
                        case "en":
                            msg = "Successfull Program Update !";break;
                        case "de":
                            msg = "Program-Aktualisierung erfolgreich !";break;
                        default:
                            msg = "La mise à jour des programmes calibres a réussi !";break;
                    }
                    MessageBox.Show(this, msg);
                }
                else
                {
                    switch (culture)
                    {
                        case "en":
                            msg = "Program Update Fails! Restart the application. If the problem persists, contact the maintenance.\n\n Will you continue to use older programs ?";break;
                        case "de":
                            msg = "Program-Aktualisierung konnte nicht durchgeführt sein! Starten Sie die Applikation wieder. Wenn das Problem wieder auftritt, Kontaktieren Sie die Wartung.\n\n Wollen Sie mit den alten Programmen weiterarbeiten ?";break;
                        default:
                            msg = "La mise à jour des programmes calibres a échoué! Essayez de redémarrer le programme. Si le problème persiste contactez le service de maintenance.\n\n Souhaitez-vous continuer d'utiliser les anciens programmes ?";break;
                    }

                    if (MessageBox.Show(this,msg,"",MessageBoxButtons.YesNo)
                        == System.Windows.Forms.DialogResult.No) System.Windows.Forms.Application.Exit();
                }
            }
            // Moves statistics left in the local folder by a previous session to the network
            // folder before new measurements add more.
            if (storeSTATnet.Checked) storeSTATNetwork();

            // With bar-code login the operator name comes from Username_FORM. On cancel, or
            // without bar-code login, the Windows user name is used, cut to at most 12 characters
            // (a 15-character name keeps its first 12).
            if (login_code_barre.Checked)
            {
                Username_FORM f2 = new Username_FORM();
                if (f2.ShowDialog() == DialogResult.OK)
                    USRNM.Text = f2.usrnm;
                else
                    USRNM.Text = Environment.UserName.Substring(0, Math.Min(Environment.UserName.Length, 12));
            }
            else
                USRNM.Text = Environment.UserName.Substring(0, Math.Min(Environment.UserName.Length, 12));
            
            update_infoBOX("");

            // First device scan. Because device.ndev starts from the newly created USB_DEVICE,
            // init_PTNC treats every device found now as new and sends it the user settings.
            init_PTNC();

            switch (culture)
            {
                case "en":
                    msg = "Automatic tare of device Nr. "; break;
                case "de":
                    msg = "Automatische Tara des Gerätes Nr. ";break;
                default:
                    msg = "Tarage automatique de la potence n° ";break;
            }
            // Tares each opened device in turn. Every call shows its own numbered prompt and
            // samples 100 readings before moving on.
            if (InterfaceParameters.global_PARAMS.tare_automatique)
                for (int i=0;i<device.ndev;i++)
                tare_utilisateur(i, msg + Convert.ToString(i+1));

            this.update_Connection_Status();
            this.update_Interaction_Authorization();

            // Converts the idle timeout from hours to milliseconds: 1 h gives 3 600 000 ms.
            // update_Connection_Status restarts this timer whenever a new peak is counted, so the
            // form closes only after that long without a measurement.
            timer_shutDown.Interval = (int)(prog_timeout_H.Value * 3600 * 1000);

            timer_Mesure.Enabled = true;
            timer_shutDown.Enabled = true;
            timer_DeviceDetection.Enabled = true;
        }
        #endregion

        #region Actions à la fermeture du programme
        /// <summary>
        /// Flushes local statistics to the network folder on every close, including closes from
        /// timer_shutDown and upgrade_firmware.
        /// </summary>
        private void mainGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (storeSTATnet.Checked) storeSTATNetwork();
        }
        #endregion

        #region Mise à jour de l'interface utilisateur

        /// <summary>
        /// Copies the persisted settings into the option controls. These controls then serve as the
        /// live settings that the rest of the form reads.
        /// </summary>
        private void update_ParamsFromINI()
        {
            MANUFACTURE.Text = InterfaceParameters.global_PARAMS.MANUFACTURE;
            ADMIN_PSWRD.Text = InterfaceParameters.global_PARAMS.ADMIN_PSWD;
            USER_PSWRD.Text = InterfaceParameters.global_PARAMS.USER_PSWD;
            FILE_CALIBRES_MASTER.Text = InterfaceParameters.global_PARAMS.FILE_CALIBRES_MASTER;
            PATH_CALIBRES_Local.Text = InterfaceParameters.global_PARAMS.PATH_CALIBRES_Local;
            PATH_STAT_Network.Text = InterfaceParameters.global_PARAMS.PATH_STAT_Network;
            PATH_STAT_Local.Text = InterfaceParameters.global_PARAMS.PATH_STAT_Local;
            tare_automatique.Checked = InterfaceParameters.global_PARAMS.tare_automatique;
            automatic_update.Checked = InterfaceParameters.global_PARAMS.automatic_update;
            eraseDEVICEprg.Checked = InterfaceParameters.global_PARAMS.eraseDEVICEprg;
            storeSTATlocal.Checked = InterfaceParameters.global_PARAMS.storeSTATlocal; 
            storeSTATnet.Checked = InterfaceParameters.global_PARAMS.storeSTATNetwork; 
            Force_verrouillage.Value = InterfaceParameters.global_PARAMS.force_verrouillage;
            Force_neg_adm.Value = InterfaceParameters.global_PARAMS.force_neg_max;
            p_sys_offset_num_broche.Value = InterfaceParameters.global_PARAMS.offset_num_broche;

            enable_CAL_tab.Checked = InterfaceParameters.global_PARAMS.onglet_CAL;

            // The device stores the beep duration as a byte (0–255), while the editor shows
            // seconds from 0 to its Range.Maximum of 3. A stored 255 shows as 3 s, and 85 shows as
            // 1 s.
            p_usr_beep_duration.Value = InterfaceParameters.local_PARAMS.beep_duration * p_usr_beep_duration.Range.Maximum / 255;
            enable_F_Setting.Checked = InterfaceParameters.local_PARAMS.force_editable;
            prog_timeout_H.Value = InterfaceParameters.local_PARAMS.interface_timeout;
            login_code_barre.Checked = InterfaceParameters.local_PARAMS.login_code_barre;
            p_usr_allpeaks.Checked = InterfaceParameters.local_PARAMS.STAT_all_peaks;

            enable_tare.Checked = InterfaceParameters.local_PARAMS.enable_tare;
            // IndexOf returns -1 when the saved language is not among the combo items, which
            // leaves the combo with no selection.
            comboBox_language.SelectedIndex = comboBox_language.Items.IndexOf(InterfaceParameters.local_PARAMS.language);
            enable_PROG_tab.Checked = InterfaceParameters.local_PARAMS.onglet_PROG;
            enable_STAT_Tab.Checked = InterfaceParameters.local_PARAMS.onglet_STAT;
            scale_type.SelectedIndex = InterfaceParameters.local_PARAMS.scale_type;
        }

        /// <summary>
        /// Pushes Interface_PRG_CHSG to the active device. Polling is paused while the commands run
        /// and the optional confirmation is shown, and timer_Mesure is always enabled again on
        /// return. Without devices it only toggles the timer.
        /// </summary>
        private void update_PRG_CHSG()
        {
            timer_Mesure.Enabled = false;

            if (device.ndev > 0)
            {
                // With force editing enabled, any program sent from here is tagged with version
                // "MOD". The status bar and the statistics lines can then tell it apart from a
                // file program.
                if (enable_F_Setting.Checked) Interface_PRG_CHSG.version = "MOD";
                device.prgrm_chsg[device.active_device_No] = Interface_PRG_CHSG;
                device.Send_Command(0xdd);  device.Send_Command(0xed);

                switch (culture)
                {
                    case "en":
                        msg = "A MMC-Card is in the device. Would you like to overwrite the program on the card ?";break;
                    case "de":
                        msg = "Ein MMC-Karte ist im Gerät eingesteckt. Wollen Sie das gespeicherte Programm überschreiben ?";break;
                    default:
                        msg = "Une carte MMC est présente dans la potence. Souhaitez-vous écraser le programme y étant stocké ?";break;
                }

                // The overwrite question is asked only when the active device reports is_MMCCard
                // == 1. Command 0xce is sent only if the user answers Yes.
                if (device.state_crnt[device.active_device_No].is_MMCCard == 1)
                    if (MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        device.Send_Command(0xce);
            }

            timer_Mesure.Enabled = true;
        }

        /// <summary>
        /// Sends Interface_PRM_USR to the active device with polling paused. When no device is
        /// open, nothing is sent.
        /// </summary>
        private void update_PRM_USR()
        {
            timer_Mesure.Enabled = false;

            if (device.ndev > 0)
            {
                device.prms_usr[device.active_device_No] = Interface_PRM_USR;
                device.Send_Command(0xde); device.Send_Command(0xee);
            }

            timer_Mesure.Enabled = true;
        }

        /// <summary>
        /// Runs at start-up and on every timer_DeviceDetection tick, and acts only when
        /// detect_Device reports more devices than ndev held before. Devices that disappear are not
        /// handled here. When it acts, both timers are stopped until the new devices are opened and
        /// configured.
        /// </summary>
        private void init_PTNC()
        {
            int previous_devices = device.ndev;
            int detected_devices = device.detect_Device();
            if (detected_devices > previous_devices)
            {
                timer_Mesure.Enabled = false;
                timer_DeviceDetection.Enabled = false;

                // open_Devices may return fewer devices than were detected; the loop below uses
                // its result as the upper bound.
                detected_devices = device.open_Devices(detected_devices);
                if (device.is_PTNC)
                {
                    // Only indices from previous_devices upward are configured, so devices that
                    // were already open keep their settings and program.
                    for (int i=previous_devices; i< detected_devices; i++)
                    {
                        // When eraseDEVICEprg is set, each new device gets the default program
                        // file before anything else. If the file cannot be parsed (prgm null), the
                        // device keeps its own program.
                        if (InterfaceParameters.global_PARAMS.eraseDEVICEprg)
                        {
                            CSV_Prog _CSV = new CSV_Prog(Properties.Settings.Default.defaultProgFilename);
                            if (_CSV.prgm != null)
                            {
                                device.prgrm_chsg[i] = _CSV.prgm;
                                device.Send_Command(i, 0xdd); device.Send_Command(i, 0xed);
                            }
                        }
                        device.prms_usr[i].usrnm = USRNM.Text;
                        // Seconds to byte, the inverse of the display scaling: 1 s with a maximum
                        // of 3 gives 85, and 1.5 s gives 127 because the cast truncates 127.5.
                        device.prms_usr[i].beep_duration = (byte)(p_usr_beep_duration.Value * 255 / p_usr_beep_duration.Range.Maximum);
                        device.prms_usr[i].store_all_peaks = Convert.ToByte(p_usr_allpeaks.Checked);
                        device.Send_Command(i,0xde); device.Send_Command(i,0xee);
                        if (storeSTATlocal.Checked)
                        {
                            // With local statistics storage on, store_all_peaks is overwritten
                            // with 2 after the user settings have been sent, and only command 0xde
                            // is repeated.
                            device.prms_usr[i].store_all_peaks = 2;
                            device.Send_Command(i, 0xde);
                        }


                    }

                    // The button captions show the name of the program loaded in devices 0 and 1.
                    // Prog_P2 keeps its previous caption when there is only one device.
                    Prog_P1.Text = device.prgrm_chsg[0].name;
                    if (device.ndev > 1) Prog_P2.Text = device.prgrm_chsg[1].name;

                    // Reloads all working copies from whichever device is active after the scan,
                    // so the screen matches that device.
                    Interface_PRM_SYS = device.prms_sys[device.active_device_No];
                    Interface_PRM_USR = device.prms_usr[device.active_device_No];
                    Interface_PRG_CHSG = device.prgrm_chsg[device.active_device_No];
                    Interface_Etat = device.state_crnt[device.active_device_No];
                    
                    refresh_PRMS_SYS();
                    refresh_PRMS_USR();

                }

                // Runs even if is_PTNC is false after opening; it then uses the previous
                // Interface_Etat. Restarting curve_F and curve_index clears the plotted history.
                ADC_F = Enumerable.Repeat(Interface_Etat.ADC_F, 5).ToArray();
                curve_F = new double[1000];
                curve_index = 0;

                // Scales the force plot to the device's full range, gamme, replacing the fixed
                // 0–150 N range set in the layout.
                waveformPlot_Force.YAxis.Range = new Range(0, Interface_PRM_SYS.gamme);

                timer_DeviceDetection.Enabled = true;
                timer_Mesure.Enabled = true;
            }
        }

        /// <summary>
        /// Converts the active device's stored system parameters into display units. sensibility is
        /// kept as an integer scaled by sens_fact, and seuil is kept in ADC counts.
        /// </summary>
        private void refresh_PRMS_SYS()
        {
            // A zero range would give empty slider and tank scales, so their layout ranges are
            // kept until the device reports one.
            if (Interface_PRM_SYS.gamme != 0)
            {
                this.slide_Fmin.Range = new Range(0, Interface_PRM_SYS.gamme);
                this.slide_Fmax.Range = new Range(0, Interface_PRM_SYS.gamme);
                this.Tank_force.Range = new Range(0, Interface_PRM_SYS.gamme);
            }
            p_sys_SN.Text = Interface_PRM_SYS.Device_SN;
            p_sys_gamme.Value = Interface_PRM_SYS.gamme;
            // Example: sensibility 20380 with sens_fact 2000 shows 10.19 counts per newton.
            // button_SAVE_PRMS_SYS_Click multiplies back when saving.
            p_sys_sensibility.Value = (double)Interface_PRM_SYS.sensibility / Interface_PRM_SYS.sens_fact;
            p_sys_sens_fact.Value = Interface_PRM_SYS.sens_fact;
            p_sys_tare.Value = Interface_PRM_SYS.tare;
            // Threshold from counts to newtons using the sensitivity just set: 101 counts at 10.19
            // counts/N shows about 9.9 N. For this reason it must stay after the sensitivity line.
            p_sys_seuil.Value = Interface_PRM_SYS.seuil / p_sys_sensibility.Value;
            p_sys_tmp_length.Value = Interface_PRM_SYS.tmp_length;
            p_sys_delay.Value = Interface_PRM_SYS.delay;
            p_sys_offset_num_broche.Value = Interface_PRM_SYS.offset_num_broche;


            // Picks how many decimals numeric_Force shows from the range. gamme 1024 gives a
            // positive log, so 0 decimals; gamme 50 gives log10(0.5) ≈ -0.30, so 1 decimal; gamme
            // 5 gives log10(0.05) ≈ -1.30, so 2 decimals.
            double O_DIV = Math.Log10(Interface_PRM_SYS.gamme / 100d);
            if (O_DIV < 0) O_DIV = Math.Ceiling(-O_DIV); else O_DIV = 0;
            numeric_Force.FormatMode = NumericFormatMode.CreateSimpleDoubleMode((int)O_DIV);
        }

        /// <summary>
        /// Loads the active device's user settings into the option controls, scaling the beep byte
        /// back to seconds (byte × 3 / 255).
        /// </summary>
        private void refresh_PRMS_USR()
        {
            p_usr_allpeaks.Checked = Convert.ToBoolean(Interface_PRM_USR.store_all_peaks);
            p_usr_beep_duration.Value = Interface_PRM_USR.beep_duration * p_usr_beep_duration.Range.Maximum / 255;
            p_usr_tare.Value = Interface_PRM_USR.tare_usr;
        }

        /// <summary>
        /// Shows the limits and needle name of the spindle the device currently reports. b_info is
        /// indexed by the raw no_broche (0–4), while the displayed number adds offset_num_broche,
        /// so an offset of 1 shows spindles 1–5.
        /// </summary>
        private void refresh_PRGRM_CHSG()
        {
            no_broche.Value = Interface_Etat.no_broche + Interface_PRM_SYS.offset_num_broche;
            nom_aiguille.Text = Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].a_name;
            numeric_Fmax.Value = Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fmax;
            slide_Fmax.Value = Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fmax;
            numeric_Fmin.Value = Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fmin;
            slide_Fmin.Value = Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fmin; 

            CSV_Prog _CSV = new CSV_Prog();
            // Rebuilds the one-line text form of the whole program in the PROG tab editor. This
            // fires prog_edit_TextChanged, which parses the line back into Interface_PRG_CHSG.
            prog_edit.Text = _CSV.progToCMDLine(Interface_PRG_CHSG);

            prgm_VERSION.Text = Interface_PRG_CHSG.version;


        }

        /// <summary>
        /// Runs on every measurement tick. It refreshes captions and IDs, reacts to new peaks and
        /// switches the active device when another device shows activity. It ends by redrawing the
        /// program fields for whichever device is active.
        /// </summary>
        private void update_Connection_Status()
        {

            if (device.is_PTNC)
            {
                Prog_P1.Text = device.prgrm_chsg[0].name;
                if (device.ndev > 1) Prog_P2.Text = device.prgrm_chsg[1].name;
                P1_ID.Text = device.prms_sys[0].Device_SN;
                if (device.ndev > 1) P2_ID.Text = device.prms_sys[1].Device_SN; else P2_ID.Text = "";
                // pics_cntr going up on the active device means a new peak was recorded. It is
                // logged to the local CSV if enabled, and the idle shutdown countdown is
                // restarted.
                if (device.state_crnt[device.active_device_No].pics_cntr > device.state_prvs[device.active_device_No].pics_cntr)
                {
                    if (InterfaceParameters.global_PARAMS.storeSTATlocal) storeSTATLocal();
                    timer_shutDown.Stop();
                    timer_shutDown.Start();
                }

                for (int i = 0; i < device.ndev; i++)
                {
                    // A device counts as active when its spindle or card state changed, or when
                    // its tared reading exceeds its threshold. Example: ADC 700, system tare 500,
                    // user tare 20 gives 180 counts, which exceeds a seuil of 101.
                    if (device.state_crnt[i].no_broche != device.state_prvs[i].no_broche || device.state_crnt[i].is_MMCCard != device.state_prvs[i].is_MMCCard
                || (int)(device.state_crnt[i].ADC_F - device.prms_sys[i].tare) - device.prms_usr[i].tare_usr > (int)device.prms_sys[i].seuil)

                    {
                        // Switching reloads all working copies and refills the average window. If
                        // several devices qualify in one pass, the last index checked stays
                        // active.
                        if (i != device.active_device_No)
                        {
                            device.active_device_No = i;
                            Interface_PRM_SYS = device.prms_sys[device.active_device_No];
                            Interface_PRM_USR = device.prms_usr[device.active_device_No];
                            Interface_PRG_CHSG = device.prgrm_chsg[device.active_device_No];
                            Interface_Etat = device.state_crnt[device.active_device_No];
                            ADC_F = Enumerable.Repeat(Interface_Etat.ADC_F, 5).ToArray();
                        }

                        statutConnection.Text = device.ndev + " / ";
                        if (device.state_crnt[device.active_device_No].is_MMCCard == 1)
                        {
                            // The program is re-read from the device only on the change of
                            // statutMMC from "KO / " to "OK / ". While the card stays present,
                            // later ticks skip the reload.
                            if (statutMMC.Text == "KO / ")
                            {
                                statutMMC.Text = "OK / ";
                                System.Threading.Thread.Sleep(100);
                                device.Send_Command(0xfd);
                                Interface_PRG_CHSG = device.prgrm_chsg[device.active_device_No];
                                refresh_PRGRM_CHSG();
                            }
                        }
                        else statutMMC.Text = "KO / ";
                        // With the limits scale mode (index 1), the Y axis is recomputed every
                        // time activity is seen, because Fmax may have changed with the spindle.
                        if (scale_type.SelectedIndex == 1) button_scale_Click(null, null);
                        refresh_PRMS_SYS();
                        refresh_PRMS_USR();
                        // Activity resumes plotting even if the operator had paused it, because
                        // plot_graph runs only while the button caption is "Stop".
                        button_stop.Text = "Stop";
                    }
                }
            }
            else
            {
                P1_ID.Text = "";
                P2_ID.Text = "";
                statutConnection.Text = device.ndev + " / ";
            }

            // Highlights the group of the active device (0 or 1) in sky blue.
            if (device.active_device_No == 0)
            {
                groupP1.BackColor = Color.SkyBlue;
                groupP2.BackColor = Color.Transparent;
            }
            else
            {
                groupP1.BackColor = Color.Transparent;
                groupP2.BackColor = Color.SkyBlue;
            }

            refresh_PRGRM_CHSG();
        }

        /// <summary>
        /// Applies the permission options on every tick. It unlocks or locks limit editing, shows
        /// or hides tare and save buttons, blocks program changes under load and runs the
        /// negative-load safety tare.
        /// </summary>
        private void update_Interaction_Authorization()
        {
            // When editing is allowed, needle name and Fmin/Fmax become editable and
            // save_to_Device appears. Otherwise they return to mode 0, the read-only mode set in
            // the layout.
            if (enable_F_Setting.Checked)
            {
                save_to_Device.Show();
                this.nom_aiguille.ReadOnly = false;
                this.slide_Fmin.InteractionMode = (LinearNumericPointerInteractionModes)3;
                this.slide_Fmax.InteractionMode = (LinearNumericPointerInteractionModes)3;
                this.numeric_Fmin.InteractionMode = (NumericEditInteractionModes)6;
                this.numeric_Fmax.InteractionMode = (NumericEditInteractionModes)6; 
            }
            else
            {
                save_to_Device.Hide();
                this.nom_aiguille.ReadOnly = true;
                this.slide_Fmin.InteractionMode = (LinearNumericPointerInteractionModes)0;
                this.slide_Fmax.InteractionMode = (LinearNumericPointerInteractionModes)0;
                this.numeric_Fmin.InteractionMode = (NumericEditInteractionModes)0;
                this.numeric_Fmax.InteractionMode = (NumericEditInteractionModes)0; 
            }

            if (enable_tare.Checked)
            {
                button_tare.Show();
            }
            else button_tare.Hide();


            // While the measured force is above force_verrouillage, both program buttons are
            // disabled, so the program cannot be changed under load. Button visibility is updated
            // only when the force is at or below the limit.
            if (numeric_Force.Value > InterfaceParameters.global_PARAMS.force_verrouillage)
            {
                this.Prog_P1.Enabled = false;
                this.Prog_P2.Enabled = false;
            }
            else
            {
                this.Prog_P1.Enabled = true;
                this.Prog_P2.Enabled = true;
                if (device.ndev > 0) this.Prog_P1.Visible = true; else Prog_P1.Visible = false;
                if (device.ndev > 1) Prog_P2.Visible = true; else Prog_P2.Visible = false;
            }

            // Only with automatic tare enabled: a force below force_neg_max (for example -5 N)
            // triggers a blocking user tare of the active device, with polling paused around it.
            if (InterfaceParameters.global_PARAMS.tare_automatique && (numeric_Force.Value < InterfaceParameters.global_PARAMS.force_neg_max))
            {
                timer_Mesure.Enabled = false;

                switch (culture)
                {
                    case "en":
                        msg = "A negative load has been detected ! For security, a new tare is proceeded. Please select a new Program."; break;
                    case "de":
                        msg = "Negative Kräfte detektiert ! Eine Sichereitstara wird durchgeführt. Wählen Sie ein neues Program !";break;
                    default:
                        msg = "Force négative détectée ! Une tare de sécurité est effectuée. Veuillez recharger un programme !";break;
                }


                tare_utilisateur(device.active_device_No, msg);
                timer_Mesure.Enabled = true;
                
            }

        }

        #endregion

        #region Actions concernant l'onglet de menu
        /// <summary>
        /// Every tab change reloads the system, user and program fields from the working copies,
        /// discarding unsaved edits on those tabs.
        /// </summary>
        private void Fonctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            refresh_PRMS_SYS();
            refresh_PRMS_USR();
            prgm_refresh_fields();
            // Polling is stopped while tabSYS is shown, leaving its I2C, RTC and tare buttons as
            // the only source of device commands; any other tab restarts it.
            if (Fonctions.SelectedTab.Name == "tabSYS") timer_Mesure.Enabled = false; else timer_Mesure.Enabled = true;
        }
        #endregion

        #region Evènements de la minuterie
        /// <summary>
        /// Fires every 10 ms. It requests a state update from the active device, shifts the new ADC
        /// reading into the window and plots it if plotting is on. Exceptions from this polling are
        /// swallowed, and the status and permission updates below still run on every tick.
        /// </summary>
        private void timer_Mesure_Tick(object sender, EventArgs e)
        {
            if (device.is_PTNC)
            {
                try
                {
                    device.Send_Command(0xfc); // Commande d'état

                    Interface_Etat = device.state_crnt[device.active_device_No];

                    // Shifts the window one place toward the end, dropping the oldest reading, so
                    // index 0 is free for the newest one.
                    for (int i = ADC_F.Length - 1; i > 0; i--)
                    {
                        ADC_F[i] = ADC_F[i - 1];
                    }
                    ADC_F[0] = device.state_crnt[device.active_device_No].ADC_F;
                    if (this.button_stop.Text == "Stop") plot_graph();
                }
                catch { }
            }

            update_Connection_Status();
            update_Interaction_Authorization();
        }

        /// <summary>
        /// Reaching the idle timeout closes the form, which also runs the network statistics flush
        /// in mainGUI_FormClosing.
        /// </summary>
        private void timer_shutDown_Tick(object sender, EventArgs e)
        { Close(); }

        private void timer_DeviceDetection_Tick(object sender, EventArgs e)
        {
            init_PTNC();
        }



        #endregion

        #region Evènements générés par les actions des utilisateurs
        /// <summary>
        /// Turns the averaged ADC window into newtons, appends it to the circular curve and updates
        /// the last-peak display while the load is rising above the threshold.
        /// </summary>
        private void plot_graph()
        {
            //Détermination de la moyenne mobile sur 5 points de mesures
            double ADC_F_mobile = 0;
            // Combined zero point in counts: system tare plus user tare. Example: 500 + 20 = 520.
            int Tare = (int)device.prms_sys[device.active_device_No].tare+device.prms_usr[device.active_device_No].tare_usr;
            for (int i = 0; i < ADC_F.Length; i++) ADC_F_mobile += ADC_F[i];
            ADC_F_mobile /= ADC_F.Length;

            if (curve_index >= curve_F.Length) curve_index = 0;
            // Example: window 1000, 1010, 1020, 1030, 1040 averages 1020; (1020 − 520) / 10 counts
            // per N = 50 N. Setting numeric_Force fires its handler, which moves the tank.
            numeric_Force.Value = ((ADC_F_mobile - Tare) / p_sys_sensibility.Value);
            {
                this.curve_F[curve_index++] = this.numeric_Force.Value;
                wfrm_F = AnalogWaveform<double>.FromArray1D(curve_F);
                waveformGraph_Force.PlotWaveform(wfrm_F);
            }

            // Rising edge test: the newest reading is above the oldest one in the window, and the
            // force is above the threshold converted to newtons. While both hold, the last peak
            // follows the force, so it keeps the highest value of the latest rise.
            if (ADC_F[0] > ADC_F[ADC_F.Length - 1] && numeric_Force.Value > device.prms_sys[device.active_device_No].seuil / p_sys_sensibility.Value)
            {
                waveformGraph_Force.Cursors[2].YPosition = numeric_Force.Value;
                numeric_last_peak.Value = numeric_Force.Value;
                // Colors the last peak against the current spindle limits: red above Fmax, orange
                // below Fmin, green within.
                if (numeric_last_peak.Value > numeric_Fmax.Value)
                    numeric_last_peak.BackColor = Color.Red;
                else if (numeric_last_peak.Value < numeric_Fmin.Value)
                    numeric_last_peak.BackColor = Color.Orange;
                else
                    numeric_last_peak.BackColor = Color.Green;
            }
        }

        /// <summary>
        /// Makes device_num active, lets the user pick a program file for it, sends it with the PC
        /// clock, then asks for the holder and tares. update_PRG_CHSG re-enables timer_Mesure when
        /// it returns, so the timer is disabled again only by the tare sampling.
        /// </summary>
        private void setProg(byte device_num)
        {
            device.active_device_No = device_num;
            Interface_PRM_SYS = device.prms_sys[device.active_device_No];
            Interface_PRM_USR = device.prms_usr[device.active_device_No];
            Interface_PRG_CHSG = device.prgrm_chsg[device.active_device_No];
            Interface_Etat = device.state_crnt[device.active_device_No];
            // Refills the average window with the new device's reading, so the first averages do
            // not include the previous device.
            ADC_F = Enumerable.Repeat(Interface_Etat.ADC_F, 5).ToArray();
            
            refresh_PRGRM_CHSG();
            refresh_PRMS_SYS();
            refresh_PRMS_USR();
            this.update_Connection_Status();
            this.update_Interaction_Authorization();
            this.timer_Mesure.Enabled = false;

            OpenFileDialog ofD = new OpenFileDialog();
            ofD.InitialDirectory = InterfaceParameters.global_PARAMS.PATH_CALIBRES_Local;
            ofD.Filter = "Program File | *.csv";
            if (ofD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CSV_Prog _CSV = new CSV_Prog(ofD.FileName);
                if (_CSV.prgm != null)
                {
                    Interface_PRG_CHSG = _CSV.prgm;
                    update_PRG_CHSG();
                    // Copies the PC time into Display_Date and then sends it to the device clock,
                    // in that order, because rtc_SET_Click parses that text field.
                    Get_current_Time_Click(null, null);
                    rtc_SET_Click(null, null);
                }
                else
                {
                    switch (culture)
                    {
                        case "en":
                            msg = "The program file is corrupted ! Please contact the maintenance.";break;
                        case "de":
                            msg = "Das Program ist defekt! Bitte kontaktieren Sie die Wartung";break;
                        default:
                            msg = "Le fichier de programme est corrompu ! Contactez la maintenance.";break;
                    }
                    MessageBox.Show(msg);
                }
            }

            switch (culture)
            {
                case "en":
                    msg = "Insert the movement with its holder and press OK."; break;
                case "de":
                    msg = "Uhrwerk mit Halterung einfügen und OK drücken.";break;
                default:
                    msg = "Mettre en place le POSAGE AVEC CALIBRE et pressez OK pour démarrer la tare.";break;
            }
            // The tare runs even when the file dialog was cancelled or the file was rejected, so
            // the device is always re-zeroed after a program button is pressed.
            tare_utilisateur(device_num, msg);
            this.timer_Mesure.Enabled = true;

        }

        private void Prog_P1_Click(object sender, EventArgs e)
        {
            setProg(0);
        }

        private void Prog_P2_Click(object sender, EventArgs e)
        {
            setProg(1);
        }

        /// <summary>
        /// Edits only the working copy for the current spindle; nothing reaches the device until
        /// save_to_Device_Click.
        /// </summary>
        private void nom_aiguille_TextChanged(object sender, EventArgs e)
        {
            Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].a_name = nom_aiguille.Text;
        }

        /// <summary>
        /// Numeric and slide are kept in step through each other's change events. Setting the slide
        /// here fires slide_Fmax_AfterChangeValue, which writes the limit into the program.
        /// </summary>
        private void numeric_Fmax_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            slide_Fmax.Value = numeric_Fmax.Value;
        }

        private void slide_Fmax_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            numeric_Fmax.Value = slide_Fmax.Value;
            // Limits are stored as whole newtons: a slide value of 42.7 is saved as 42.
            Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fmax = (uint)slide_Fmax.Value;

            // Cursor 0 is MAXcursor (red) and cursor 1 is MINcursor (green), following their order
            // in the graph's Cursors collection.
            waveformGraph_Force.Cursors[0].YPosition = numeric_Fmax.Value;

        }

        private void numeric_Fmin_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            slide_Fmin.Value = numeric_Fmin.Value;
        }

        /// <summary>
        /// Same step-keeping as the maximum, with the value written to Fmin and shown on cursor 1.
        /// </summary>
        private void slide_Fmin_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            numeric_Fmin.Value = slide_Fmin.Value;
            Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fmin = (uint)slide_Fmin.Value;

            waveformGraph_Force.Cursors[1].YPosition = numeric_Fmin.Value;

        }

        /// <summary>
        /// Tank color follows the same limit rule as the last-peak display: red above Fmax, orange
        /// below Fmin, green in between.
        /// </summary>
        private void Tank_force_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (Tank_force.Value > numeric_Fmax.Value)
                Tank_force.FillColor = Color.Red;
            else if (Tank_force.Value < numeric_Fmin.Value)
                Tank_force.FillColor = Color.Orange;
            else
                Tank_force.FillColor = Color.Green;
        }

        /// <summary>
        /// Only positive forces move the tank, so a negative reading leaves it at the last positive
        /// value.
        /// </summary>
        private void numeric_Force_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            if (numeric_Force.Value > 0) Tank_force.Value = numeric_Force.Value;
        }

        /// <summary>
        /// A null message skips the prompt in getMeanDACValue, so this tare starts sampling at
        /// once.
        /// </summary>
        private void button_tare_Click(object sender, EventArgs e)
        {
            tare_utilisateur(device.active_device_No, null);
        }

        // Bouton de réglages menu POTENCE>OPTIONS
        private void button_PREFS_Click(object sender, EventArgs e)
        {
            // One password dialog serves both levels. A match with USER_PSWD opens tabUSR, and a
            // match with ADMIN_PSWD opens tabGLOBAL and tabFIRMWARE. If both passwords are equal,
            // both sets open and tabGLOBAL ends up selected.
            Password_FORM F = new Password_FORM();

            if (F.ShowDialog() == DialogResult.OK)
            {
                if (F.PSWD_text == InterfaceParameters.global_PARAMS.USER_PSWD)
                {
                    if (!Fonctions.Controls.Contains(tabUSR)) Fonctions.Controls.Add(tabUSR);
                    Fonctions.SelectTab(tabUSR);
                }

                if (F.PSWD_text == InterfaceParameters.global_PARAMS.ADMIN_PSWD)
                {
                    if (!Fonctions.Controls.Contains(tabGLOBAL)) Fonctions.Controls.Add(tabGLOBAL);
                    if (!Fonctions.Controls.Contains(tabFIRMWARE)) Fonctions.Controls.Add(tabFIRMWARE);
                    Fonctions.SelectTab(tabGLOBAL);
                }
            }
        }

        // Clear du box d'information
        private void infoBOX_DoubleClick(object sender, EventArgs e)
        {
            infoBOX.Clear();
        }

        // Bouton d'envoi à l'équipement
        private void save_to_Device_Click(object sender, EventArgs e)
        {
            switch (culture)
            {
                case "en":
                    msg = "Insert the movement with its holder and press OK.";break;
                case "de":
                    msg = "Uhrwerk mit Halterung einfügen und OK drücken.";break;
                default:
                    msg = "Mettre en place le POSAGE AVEC CALIBRE et pressez OK pour démarrer la tare.";break;
            }
            // Tares before saving, so the user tare sent by update_PRM_USR reflects the holder now
            // in place; the program is sent after that.
            tare_utilisateur(device.active_device_No, msg);

            update_PRM_USR();
            update_PRG_CHSG();
        }

        // Mise a jour de la zone d'information active
        private void update_infoBOX(string additional_TXT)
        {

            // Rebuilds the information box from scratch: one line each for limit editing, beeper
            // and statistics mode, and an optional extra line.
            infoBOX.Clear();

            string Fe, Fh, Be, Bh, Fae, Fah;

            switch (culture)
            {
                case "en":
                    Fe = "* Selectable loads\n"; Fh = "* Fixed loads\n"; Be = "* Beeper off\n"; Bh = "* Beeper on\n"; Fae = "* Full statistic\n"; Fah = "* Filtered statistic\n"; break;
                case "de":
                    Fe = "* Wählbare Kräfte\n"; Fh = "* Fixe Kräfte\n"; Be = "* Beeper ausgeschaltet\n"; Bh = "* Beeper eingeschaltet\n"; Fae = "* Vollständige Statistik\n"; Fah = "* Gefilterte Statistik\n";break;
                default:
                    Fe = "* Forces éditables\n"; Fh = "* Forces bloquées\n"; Be = "* Beeper déclenché\n"; Bh = "* Beeper enclenché\n";Fae = "* Statistique complète\n";Fah = "* Préfiltre statistique\n";break;
            }

            if (enable_F_Setting.Checked) infoBOX.AppendText(Fe); else infoBOX.AppendText(Fh);
            // A beep duration of 0 seconds is the only value treated as beeper off.
            if (p_usr_beep_duration.Value == 0) infoBOX.AppendText(Be); else infoBOX.AppendText(Bh);
            if (p_usr_allpeaks.Checked) infoBOX.AppendText(Fae); else infoBOX.AppendText(Fah);
            // An empty string adds no extra line; the start-up and user-settings calls pass "".
            if (additional_TXT != "") infoBOX.AppendText("* " + additional_TXT + "\n");
        }

        /// <summary>
        /// The button caption acts as the plotting flag. timer_Mesure_Tick plots only while it
        /// reads "Stop", and new activity in update_Connection_Status sets it back to "Stop".
        /// </summary>
        private void button_stop_Click(object sender, EventArgs e)
        {
            if (button_stop.Text=="Stop")
            {
                button_stop.Text = "Start";
            }
            else
            {
                button_stop.Text = "Stop";
            }
        }

        /// <summary>
        /// Sets the force graph's Y range by the mode in scale_type: 1 uses the current spindle's
        /// Fmax plus its Fbeep, 2 uses the full range, and any other index auto-scales from the
        /// data in curve_F.
        /// </summary>
        private void button_scale_Click(object sender, EventArgs e)
        {
            switch (scale_type.SelectedIndex)
            {
                case 1:
                    // Example: Fmax 40 N with Fbeep 5 gives a 0–45 N axis.
                    waveformPlot_Force.YAxis.Range = new Range(0, slide_Fmax.Value + Interface_PRG_CHSG.b_info[Interface_Etat.no_broche].Fbeep);
                    break;
                case 2:
                    waveformPlot_Force.YAxis.Range = new Range(0, p_sys_gamme.Value);
                    break;
                default:
                    // MIN starts at the full range and MAX at 0, so the loop narrows both from
                    // opposite ends. Unfilled slots of curve_F are 0, so MIN usually ends at 0.
                    double MAX = 0; double MIN = p_sys_gamme.Value;
                    for (int i = 0; i < curve_F.Length; i++)
                    {
                        MAX = Math.Max(MAX, curve_F[i]);
                        MIN = Math.Min(MIN, curve_F[i]);
                    }
                    MAX = Math.Min(MAX, p_sys_gamme.Value);
                    // An all-zero curve falls back to a 0–1024 axis.
                    if (MAX == 0) MAX = 1024;
                    // These two checks make sure the lower bound ends below the upper bound before
                    // both are rounded up for the axis.
                    if (MIN >= MAX) MIN = 0;
                    if (MIN == MAX) MAX = MIN + 1;
                    waveformPlot_Force.YAxis.Range = new Range((Math.Ceiling(MIN)), (Math.Ceiling(MAX)));
                    break;
            }
        }
        /// <summary>
        /// Keeps the measurement tab's and the user tab's scale selectors on the same index.
        /// Setting the same index again does not fire SelectedIndexChanged, so the two handlers
        /// stop after one exchange.
        /// </summary>
        private void scale_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            par_scale_type.SelectedIndex = scale_type.SelectedIndex;
        }

        private void par_scale_type_SelectedIndexChanged(object sender, EventArgs e)
        {
            scale_type.SelectedIndex = par_scale_type.SelectedIndex;
        }

        /// <summary>
        /// Switches between a light and a dark graph theme, recoloring only the plot area, curve
        /// and cursor 2 (CURRENTcursor).
        /// </summary>
        private void clear_display_CheckedChanged(object sender, EventArgs e)
        {
            if (clear_display.Checked)
            {
                waveformGraph_Force.PlotAreaColor = Color.FromArgb(220, 220, 220);
                waveformPlot_Force.LineColor = Color.FromArgb(0, 0, 255);
                waveformGraph_Force.Cursors[2].Color = Color.FromArgb(255, 0, 255);
            }
            else
            {
                waveformGraph_Force.PlotAreaColor = Color.Black;
                waveformPlot_Force.LineColor = Color.Lime;
                waveformGraph_Force.Cursors[2].Color = Color.Yellow;
            }
        }

        /// <summary>
        /// Reads the statistics file from the active device's card into stat_data and redraws. The
        /// display is refreshed and polling resumed even when no device or card is present.
        /// </summary>
        private void button_statPot_Click(object sender, EventArgs e)
        {
            if (device.is_PTNC)
            {
                timer_Mesure.Enabled = false;
                stat_data.Clear();
                if (device.state_crnt[device.active_device_No].is_MMCCard == 1)
                {
                    device.Send_Command(0xcd);
                    if (device.STAT_TMP.Length > 0)
                    {
                        try
                        {
                            // device.STAT_TMP is parsed as semicolon-separated text. Lines
                            // starting with the header's first field count as comments, so header
                            // lines are skipped.
                            TextFieldParser _TFP = new TextFieldParser(new MemoryStream(device.STAT_TMP));
                            _TFP.TextFieldType = FieldType.Delimited;
                            _TFP.SetDelimiters(";");
                            _TFP.CommentTokens = new string[] { "Date(JJ.MM.AA)" };
                            while (!_TFP.EndOfData)
                            {
                                string[] _temp = _TFP.ReadFields();
                                STAT_DATA _stat = new STAT_DATA(_temp);
                                stat_data.Add(_stat);
                            }
                            // is_stat is set only after the whole file parsed. On a failure, rows
                            // read before it stay in stat_data and is_stat keeps its earlier
                            // value.
                            is_stat = true;
                        }
                        catch
                        {
                            switch (culture)
                            {
                                case "en":
                                    msg = "Statistical data could not be transmited. If the problem persists, contact the maintenance."; break;
                                case "de":
                                    msg = "Statistische Daten konnten nicht übertragen sein. Wenn das Problem weiter auftritt, kontaktieren Sie die Wartung.";break;
                                default:
                                    msg = "Il est impossible de transférer les données statistiques. Si le problème persiste, contactez le service informatique"; break;
                            }
                            System.Windows.Forms.MessageBox.Show(msg);
                        }
                    }
                }
            }
            update_STAT_display();
            timer_Mesure.Enabled = true;
        }

        /// <summary>
        /// Writes a localized header line, then appends the raw bytes last read into
        /// device.STAT_TMP, so the saved file matches the card's contents plus a header.
        /// </summary>
        private void stat_saveas_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Text File | *.csv";
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    StreamWriter _STW = new StreamWriter(saveFileDialog1.FileName);
                    switch (culture)
                    {
                        case "en":
                            msg = "Date(JJ.MM.AA);Time(HH:MM:SS);Program;Version;Head Nr.;Needle;Load mini[N];Load measured[N];Load maxi[N];Offset beep[N];Devicename; Username; PC-name"; break;
                        case "de":
                            msg = "Datum(JJ.MM.AA);Zeit(HH:MM:SS);Programm;Version;Kopf Nr.;Nadel;Kraft mini[N];Gemessene Kraft[N];Kraft maxi[N];Offset beep[N];Gerät-Name; Anwender-Name; PC-Name";break;
                        default:
                            msg = "Date(JJ.MM.AA);Heure(HH:MM:SS);Programme;Version;Broche N°;Aiguille;Force mini[N];Force mesurée[N];Force maxi[N];Offset beep[N];Nom de la potence; Nom d'utilisateur; Nom de PC"; break;
                    }

                    _STW.WriteLine(msg);
                    _STW.Close();

                    // The file is reopened as a byte stream and sought to its end, so the bytes go
                    // after the header without text re-encoding.
                    FileStream _FS = new FileStream(saveFileDialog1.FileName, FileMode.Open);
                    _FS.Seek(0, SeekOrigin.End);
                    _FS.Write(device.STAT_TMP,0, device.STAT_TMP.Length);
                    _FS.Close();
                }
                catch
                {
                    switch (culture)
                    {
                        case "en":
                            msg = "Statistical data could not be saved. If the problem persists, contact the maintenance."; break;
                        case "de":
                            msg = "Die statistische Daten konnten nicht gespeichert sein. Wenn das Problem weiter auftritt, kontaktieren Sie die Wartung.";break;
                        default:
                            msg = "Il est impossible d'enregistrer les données statistiques. Si le problème persiste, contactez le service informatique"; break;
                    }
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// Only after confirmation, and only with a card present in the active device, command 0xcb
        /// is sent. stat_data is cleared whenever a device is open, even without a card.
        /// </summary>
        private void stat_erase_MMC_Click(object sender, EventArgs e)
        {
            switch (culture)
            {
                case "en":
                    msg = "Would you like to erase the data on the SD-card? All the data will be lost."; break;
                case "de":
                    msg = "Wollen Sie alle Daten auf der SD-Karte löschen ? Daten werden definitif verloren.";break;
                default:
                    msg = "Souhaitez-vous vraiment effacer le contenu de la carte SD ? Son contenu sera definitivement perdu."; break;
            }
            if (System.Windows.Forms.MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (device.is_PTNC)
                {
                    timer_Mesure.Enabled = false;
                    stat_data.Clear();
                    if (device.state_crnt[device.active_device_No].is_MMCCard == 1)
                    {
                        device.Send_Command(0xcb);
                    }
                }
                update_STAT_display();
                timer_Mesure.Enabled = true;
            }
        }

        private void numeric_StatDiv_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            update_STAT_display();
        }

        private void numeric_Bnb_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            // Clamps the spindle filter to the five displayed numbers: with an offset of 1, values
            // run from 1 to 5. Reassigning Value fires this handler again, which then finds the
            // value in range.
            if (numeric_Bnb.Value < p_sys_offset_num_broche.Value) numeric_Bnb.Value = p_sys_offset_num_broche.Value;
            if (numeric_Bnb.Value > 4 + p_sys_offset_num_broche.Value) numeric_Bnb.Value = 4 + p_sys_offset_num_broche.Value;
            update_STAT_display();
        }

        private void checkBox_hstgrm_CheckedChanged(object sender, EventArgs e)
        {
            update_STAT_display();
        }

        /// <summary>
        /// Redraws the statistics graph for the selected spindle, either as a histogram over the
        /// device range or as a scatter of each measured force in order. Before any successful read
        /// (is_stat false), it only clears the plot.
        /// </summary>
        private void update_STAT_display()
        {
            double[] force_number;
            // 80 is the range used when no device is open. With a device, its gamme replaces it.
            double gamme = 80;
            if (device != null)
            {
                scatterPlot_Hist_0.ClearData();
                if (device.is_PTNC) gamme = device.prms_sys[device.active_device_No].gamme;
                if (is_stat)
                {
                    // Filters on the displayed spindle number, the same numbering as numeric_Bnb.
                    List<STAT_DATA> res = stat_data.FindAll(stat => stat.Broche_no == numeric_Bnb.Value);
                    force_number = new double[res.Count];
                    if (checkBox_hstgrm.Checked)
                    {
                        scatterPlot_Hist_0.FillMode = (PlotFillMode)5;
                        scatterPlot_Hist_0.PointStyle = PointStyle.None;
                        scatterPlot_Hist_0.LineStep = (LineStep)3;
                        xAxis_stat.Caption = "Force [N]";
                        yAxis_stat.Caption = "Occurences";
                        double[] X = new double[(int)numeric_StatDiv.Value];
                        // X holds each bin's left edge. With gamme 80 and 50 bins they are 0, 1.6,
                        // 3.2 … 78.4, matching the bin widths used by eval_Stat.
                        for (int i = 0; i < X.Length; i++) X[i] = i * gamme / X.Length;
                        scatterGraph1.PlotXY(X,eval_Stat(res.Select(stat => stat.Force_mes).ToArray(),(uint)numeric_StatDiv.Value,gamme));
                    }
                    else
                    {
                        scatterPlot_Hist_0.FillMode = (PlotFillMode)0;
                        scatterPlot_Hist_0.PointStyle = PointStyle.EmptyCircle;
                        scatterPlot_Hist_0.LineStep = (LineStep)0;
                        xAxis_stat.Caption = "Sample";
                        yAxis_stat.Caption = "Force [N]";
                        // Samples are numbered from 1 in file order and used as the X values of
                        // the scatter.
                        for (int i = 0; i < force_number.Length; i++) force_number[i]=i+1;
                        scatterGraph1.PlotXY(force_number, res.Select(stat => stat.Force_mes).ToArray());
                        
                    }
                }
            }
        }


        private void BOOTLOADER_Click(object sender, EventArgs e)
        {
            device.Send_Command(0x66);
        }

        private void tare_sys_Click(object sender, EventArgs e)
        {
            // A system tare samples 100 readings with a prompt and stores their mean as the new
            // system zero. It stays in the working copy until SET_prms_sys is pressed.
            if (device.is_PTNC) Interface_PRM_SYS.tare = getMeanDACValue(device.active_device_No,"Effectue une tare système");
            refresh_PRMS_SYS();
        }

        private void tare_usr_Click(object sender, EventArgs e)
        {
            // The user tare is written straight to the device, unlike the system tare above.
            tare_utilisateur(device.active_device_No, "Effectue une tare utilisateur");
            refresh_PRMS_USR();
        }

        /// <summary>
        /// Typing a tare updates only the working copy; the value is truncated to a whole count.
        /// </summary>
        private void p_sys_tare_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            Interface_PRM_SYS.tare = (uint)p_sys_tare.Value;
        }

        private void p_usr_tare_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            Interface_PRM_USR.tare_usr = ((int)p_usr_tare.Value);
        }

        /// <summary>
        /// The spindle offset goes straight into the global settings, so it is saved with the next
        /// Valider_GLOBAL_prms_Click even though it is shown on tabSYS.
        /// </summary>
        private void p_sys_offset_num_broche_AfterChangeValue(object sender, AfterChangeNumericValueEventArgs e)
        {
            InterfaceParameters.global_PARAMS.offset_num_broche = (int)p_sys_offset_num_broche.Value;
        }

        /// <summary>
        /// Converts the tabSYS fields back to device units, sends the system block, then sends the
        /// user tare through update_PRM_USR.
        /// </summary>
        private void button_SAVE_PRMS_SYS_Click(object sender, EventArgs e)
        {
            Interface_PRM_SYS.Device_SN = p_sys_SN.Text.Trim();
            Interface_PRM_SYS.gamme = (uint)p_sys_gamme.Value;
            // Newton values become scaled integers: 10.19 × 2000 is stored as 20380.
            Interface_PRM_SYS.sensibility = (uint)(p_sys_sensibility.Value * p_sys_sens_fact.Value);
            Interface_PRM_SYS.sens_fact = (uint)p_sys_sens_fact.Value;
            Interface_PRM_SYS.tare = (uint)p_sys_tare.Value;
            // Threshold back to counts, for example 10 N × 10.19 counts/N gives 101 after
            // truncation.
            Interface_PRM_SYS.seuil = (uint)(p_sys_seuil.Value * p_sys_sensibility.Value);
            Interface_PRM_SYS.tmp_length = (byte)p_sys_tmp_length.Value;
            Interface_PRM_SYS.delay = (byte)p_sys_delay.Value;
            Interface_PRM_SYS.offset_num_broche = (sbyte)p_sys_offset_num_broche.Value;
            device.prms_sys[device.active_device_No] = Interface_PRM_SYS;
            device.Send_Command(0xdf); device.Send_Command(0xef);
            Interface_PRM_USR.tare_usr = (int)p_usr_tare.Value;
            update_PRM_USR();
        }

        /// <summary>
        /// Reads one byte: address and register come from the editors, which are limited to 0–255.
        /// After command 0xaf, device.bus_i2c.data is shown in the data field.
        /// </summary>
        private void i2c_GET_Click(object sender, EventArgs e)
        {
            device.bus_i2c.address = (byte)i2c_adress.Value;
            device.bus_i2c.register = (byte)i2c_register.Value;
            device.Send_Command(0xaf);
            i2c_data.Value = device.bus_i2c.data;
        }

        /// <summary>
        /// Writes the data byte to the given address and register with command 0xae; nothing is
        /// read back.
        /// </summary>
        private void i2c_SET_Click(object sender, EventArgs e)
        {
            device.bus_i2c.address = (byte)i2c_adress.Value;
            device.bus_i2c.register = (byte)i2c_register.Value;
            device.bus_i2c.data = (byte)i2c_data.Value;
            device.Send_Command(0xae);
        }

        /// <summary>
        /// After command 0xbf, device.DT is shown in day/month/year form, the form rtc_SET_Click
        /// parses back.
        /// </summary>
        private void rtc_GET_Click(object sender, EventArgs e)
        {
            device.Send_Command(0xbf);
            Display_Date.Text = device.DT.ToString("dd/MM/yyyy H:mm:ss");
        }

        /// <summary>
        /// Display_Date is parsed with the fr-FR culture (day first). Text that fails to parse
        /// sends nothing and shows no message.
        /// </summary>
        private void rtc_SET_Click(object sender, EventArgs e)
        {
            bool isERROR = false;
            try
            {
                device.DT = Convert.ToDateTime(Display_Date.Text, new System.Globalization.CultureInfo("fr-FR"));
            }
            catch
            {
                isERROR = true;
            }
            if (!isERROR)device.Send_Command(0xbe);
        }

        /// <summary>
        /// The format writes the year as a literal 00 followed by its two-digit form. rtc_SET_Click
        /// then parses that text as a four-digit year.
        /// </summary>
        private void Get_current_Time_Click(object sender, EventArgs e)
        {
            Display_Date.Text = DateTime.Now.ToString("dd/MM/00yy H:mm:ss");
        }
        #endregion

        #region Editeur du module de force

        #endregion

        private void enable_PROG_tab_CheckedChanged(object sender, EventArgs e)
        {
            if ((!Fonctions.Controls.Contains(tabPROG)) & enable_PROG_tab.Checked) Fonctions.Controls.Add(tabPROG); else Fonctions.Controls.Remove(tabPROG);
        }

        private void enable_STAT_Tab_CheckedChanged(object sender, EventArgs e)
        {
            if ((!Fonctions.Controls.Contains(tabSTAT)) & enable_STAT_Tab.Checked) Fonctions.Controls.Add(tabSTAT); else Fonctions.Controls.Remove(tabSTAT);
        }

        private void enable_CAL_tab_CheckedChanged(object sender, EventArgs e)
        {
            if ((!Fonctions.Controls.Contains(tabCAL)) & enable_CAL_tab.Checked) Fonctions.Controls.Add(tabCAL); else Fonctions.Controls.Remove(tabCAL);
        }

        //Bouton de validations des paramètres utilisateurs
        private void SET_prms_usr_Click(object sender, EventArgs e)
        {
            // Copies the user options into local_PARAMS and persists them. It then pushes beep and
            // statistics settings to the active device and hides tabUSR again.
            InterfaceParameters.local_PARAMS.STAT_all_peaks = p_usr_allpeaks.Checked;
            InterfaceParameters.local_PARAMS.login_code_barre = login_code_barre.Checked;
            InterfaceParameters.local_PARAMS.interface_timeout = prog_timeout_H.Value;
            // Same seconds-to-byte scaling as in init_PTNC: 1 s becomes 85.
            InterfaceParameters.local_PARAMS.beep_duration = (byte)(p_usr_beep_duration.Value * 255 / p_usr_beep_duration.Range.Maximum);
            InterfaceParameters.local_PARAMS.force_editable = enable_F_Setting.Checked;
            InterfaceParameters.local_PARAMS.enable_tare = enable_tare.Checked; 
            InterfaceParameters.local_PARAMS.language = comboBox_language.Text;
            InterfaceParameters.local_PARAMS.onglet_PROG = enable_PROG_tab.Checked;
            InterfaceParameters.local_PARAMS.onglet_STAT = enable_STAT_Tab.Checked;
            InterfaceParameters.local_PARAMS.scale_type = (byte)scale_type.SelectedIndex;
            InterfaceParameters.saveParameters();

            Interface_PRM_USR.beep_duration = (byte)(p_usr_beep_duration.Value * 255 / p_usr_beep_duration.Range.Maximum);
            Interface_PRM_USR.store_all_peaks = Convert.ToByte(p_usr_allpeaks.Checked);
            update_PRM_USR();
            Fonctions.Controls.Remove(tabUSR);
            update_infoBOX("");
        }

        // Bouton dans les options globales sélectionnant le fichier .csv des calibres
        private void set_FILE_CALIBRES_MASTER_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofD = new OpenFileDialog();

            if (ofD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                FILE_CALIBRES_MASTER.Text = ofD.FileName;
                InterfaceParameters.global_PARAMS.FILE_CALIBRES_MASTER=ofD.FileName;
            }
        }

        private void set_PATH_CALIBRES_Local_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbD = new FolderBrowserDialog();
            if (fbD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PATH_CALIBRES_Local.Text = fbD.SelectedPath;
                InterfaceParameters.global_PARAMS.PATH_CALIBRES_Local = fbD.SelectedPath;
            }
        }

        private void set_PATH_STAT_Network_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbD = new FolderBrowserDialog();
            if (fbD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PATH_STAT_Network.Text = fbD.SelectedPath;
                InterfaceParameters.global_PARAMS.PATH_STAT_Network = fbD.SelectedPath;
            }
        }

        private void set_PATH_STAT_Local_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbD = new FolderBrowserDialog();
            if (fbD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                PATH_STAT_Local.Text = fbD.SelectedPath;
                InterfaceParameters.global_PARAMS.PATH_STAT_Local = fbD.SelectedPath;
            }
        }

        /// <summary>
        /// These two handlers keep a rule: network storage implies local storage, because
        /// storeSTATNetwork only moves files that storeSTATLocal has written.
        /// </summary>
        private void storeSTATnet_CheckedChanged(object sender, EventArgs e)
        {
            if (storeSTATnet.Checked) storeSTATlocal.Checked = true;
        }

        private void storeSTATlocal_CheckedChanged(object sender, EventArgs e)
        {
            if (!storeSTATlocal.Checked) storeSTATnet.Checked = false;
        }

        private void enable_CAL_tab_CheckedChanged_1(object sender, EventArgs e)
        {
            if ((!Fonctions.Controls.Contains(tabCAL)) & enable_CAL_tab.Checked) Fonctions.Controls.Add(tabCAL); else Fonctions.Controls.Remove(tabCAL);
        }

        /// <summary>
        /// Persists the administrator options and hides the admin tabs again, so a password is
        /// needed to reopen them.
        /// </summary>
        private void Valider_GLOBAL_prms_Click(object sender, EventArgs e)
        {

            InterfaceParameters.global_PARAMS.MANUFACTURE = MANUFACTURE.Text;
            InterfaceParameters.global_PARAMS.ADMIN_PSWD = ADMIN_PSWRD.Text;
            InterfaceParameters.global_PARAMS.USER_PSWD = USER_PSWRD.Text;
            InterfaceParameters.global_PARAMS.force_verrouillage = (uint)Force_verrouillage.Value;
            InterfaceParameters.global_PARAMS.force_neg_max = (int)Force_neg_adm.Value;
            InterfaceParameters.global_PARAMS.tare_automatique = tare_automatique.Checked;
            InterfaceParameters.global_PARAMS.automatic_update = automatic_update.Checked;
            InterfaceParameters.global_PARAMS.eraseDEVICEprg = eraseDEVICEprg.Checked;
            InterfaceParameters.global_PARAMS.storeSTATlocal = storeSTATlocal.Checked;
            InterfaceParameters.global_PARAMS.storeSTATNetwork = storeSTATnet.Checked;
            InterfaceParameters.global_PARAMS.onglet_CAL = enable_CAL_tab.Checked;
            InterfaceParameters.saveParameters();
            Fonctions.Controls.Remove(tabGLOBAL);
            Fonctions.Controls.Remove(tabFIRMWARE);

        }

        /// <summary>
        /// Records the raw mean of 200 readings under the first known load. The sigma computed here
        /// is discarded; only the mean is kept.
        /// </summary>
        private void mesure_m1_Click(object sender, EventArgs e)
        {
            double sigma=0;
            switch (culture)
            {
                case "en":
                    msg = "Apply a defined load."; break;
                case "de":
                    msg = "Stellen Sie eine definierte Masse."; break;
                default:
                    msg = "Appliquez un poids de masse connue.";break;
            }
            
            m1.Value = getMeanDACValue(device.active_device_No, msg,ref sigma,200);
        }

        private void mesure_m2_Click(object sender, EventArgs e)
        {
            double sigma = 0;
            switch (culture)
            {
                case "en":
                    msg = "Apply a defined load."; break;
                case "de":
                    msg = "Stellen Sie eine definierte Masse."; break;
                default:
                    msg = "Appliquez un poids de masse connue."; break;
            }
            m2.Value = getMeanDACValue(device.active_device_No,msg,ref sigma, 200);
        }

        /// <summary>
        /// Two-point linear fit of raw counts against force, reading = p1 × F + p2. Example: m1 600
        /// at 9.81 N and m2 1000 at 49.05 N give p1 = 400/39.24 ≈ 10.19 counts/N and p2 =
        /// (600×49.05 − 1000×9.81)/39.24 = 500. Equal reference forces make the divisor zero, so p1
        /// and p2 become infinite or NaN.
        /// </summary>
        private void Calibration_Click(object sender, EventArgs e)
        {
            double sigma=0;

            double p1 = (m2.Value - m1.Value) / (cal_p2.Value - cal_p1.Value);
            double p2 = (m1.Value * cal_p2.Value - m2.Value * cal_p1.Value) / (cal_p2.Value - cal_p1.Value);

            switch (culture)
            {
                case "en":
                    msg = "Do you really want to recalibrate the device ?\nThe old calibration will be lost !"; break;
                case "de":
                    msg = "Wollen Sie wirklich das Gerät neu kalibrieren ?\nDie alte Kalibrierung wird verloren !";break;
                default:
                    msg = "Etes-vous sûr de vouloir recalibrer la potence ?\nL'ancienne calibration sera perdue !"; break;
            }

            if (MessageBox.Show(msg, "", System.Windows.Forms.MessageBoxButtons.YesNo)== System.Windows.Forms.DialogResult.Yes)
            {
                this.Calibration.Text = p1.ToString() + " * F + " + p2.ToString();
                p_sys_sensibility.Value = p1;
                // The offset p2 is split into the existing system tare plus a user tare, so their
                // sum again equals p2 in plot_graph.
                p_usr_tare.Value = p2 - p_sys_tare.Value;
                
                // Samples 200 more readings without a prompt, only to measure noise under the load
                // still applied.
                getMeanDACValue(device.active_device_No, null,ref sigma,200);
                // Noise as a percentage of full range: sigma 5 counts at 10 counts/N is 0.5 N, and
                // over a 100 N range that is 0.5 %.
                SIG_std_DEV.Value = 100 * (sigma / p_sys_sensibility.Value) / device.prms_sys[device.active_device_No].gamme;

                // Saves the new sensitivity and tare to the device through the normal
                // system-parameter path.
                this.button_SAVE_PRMS_SYS_Click(null,null);
            }
        }

        // Génération d'un fichier de programme
        private void prgm_saveas_Click(object sender, EventArgs e)
        {
            CSV_Prog _CSV = new CSV_Prog();
            SaveFileDialog sfD = new SaveFileDialog();
            sfD.Filter = "Program File | *.csv";
            if (sfD.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                _CSV.savePRG_line_to_File(prog_edit.Text, sfD.FileName);
        }

        // Occurence lors de la modification du texte du fichier programme proposé
        private void prog_edit_TextChanged(object sender, EventArgs e)
        {
            // Every edit reparses the whole line into a new Interface_PRG_CHSG and refreshes the
            // per-spindle fields.
            CSV_Prog _CSV = new CSV_Prog();
            Interface_PRG_CHSG = _CSV.CSVline_Convert(prog_edit.Text);
            prgm_refresh_fields();
        }

        // Fonction de mise à jour de l'interface du programme
        private void prgm_refresh_fields()
        {
            // The null check covers a line that CSVline_Convert could not turn into a program.
            // When it returns null, the fields keep their previous values.
            if (Interface_PRG_CHSG != null)
            {
                p_NAME.Text = Interface_PRG_CHSG.name;
                p_VERSION.Text = Interface_PRG_CHSG.version;
                p_A_name.Text = Interface_PRG_CHSG.b_info[0].a_name;
                p_A_Fmin.Value = Interface_PRG_CHSG.b_info[0].Fmin;
                p_A_Fmax.Value = Interface_PRG_CHSG.b_info[0].Fmax;
                p_A_Fbeep.Value = Interface_PRG_CHSG.b_info[0].Fbeep;
                p_B_name.Text = Interface_PRG_CHSG.b_info[1].a_name;
                p_B_Fmin.Value = Interface_PRG_CHSG.b_info[1].Fmin;
                p_B_Fmax.Value = Interface_PRG_CHSG.b_info[1].Fmax;
                p_B_Fbeep.Value = Interface_PRG_CHSG.b_info[1].Fbeep;
                p_C_name.Text = Interface_PRG_CHSG.b_info[2].a_name;
                p_C_Fmin.Value = Interface_PRG_CHSG.b_info[2].Fmin;
                p_C_Fmax.Value = Interface_PRG_CHSG.b_info[2].Fmax;
                p_C_Fbeep.Value = Interface_PRG_CHSG.b_info[2].Fbeep;
                p_D_name.Text = Interface_PRG_CHSG.b_info[3].a_name;
                p_D_Fmin.Value = Interface_PRG_CHSG.b_info[3].Fmin;
                p_D_Fmax.Value = Interface_PRG_CHSG.b_info[3].Fmax;
                p_D_Fbeep.Value = Interface_PRG_CHSG.b_info[3].Fbeep;
                p_E_name.Text = Interface_PRG_CHSG.b_info[4].a_name;
                p_E_Fmin.Value = Interface_PRG_CHSG.b_info[4].Fmin;
                p_E_Fmax.Value = Interface_PRG_CHSG.b_info[4].Fmax;
                p_E_Fbeep.Value = Interface_PRG_CHSG.b_info[4].Fbeep;

            }
        }

        // Bouton de mise à jour du fichier de programme
        private void prgm_refresh_Click(object sender, EventArgs e)
        {
            // Builds the 22-field line: name, version, then for each of the five spindles its
            // name, Fmin, Fmax and Fbeep. Assigning prog_edit.Text parses it back into the working
            // program.
            string prog = p_NAME.Text+";";
            prog += p_VERSION.Text + ";";
            prog += p_A_name.Text + ";" + Convert.ToString(p_A_Fmin.Value) + ";" + Convert.ToString(p_A_Fmax.Value) + ";" + Convert.ToString(p_A_Fbeep.Value) + ";";
            prog += p_B_name.Text + ";" + Convert.ToString(p_B_Fmin.Value) + ";" + Convert.ToString(p_B_Fmax.Value) + ";" + Convert.ToString(p_B_Fbeep.Value) + ";";
            prog += p_C_name.Text + ";" + Convert.ToString(p_C_Fmin.Value) + ";" + Convert.ToString(p_C_Fmax.Value) + ";" + Convert.ToString(p_C_Fbeep.Value) + ";";
            prog += p_D_name.Text + ";" + Convert.ToString(p_D_Fmin.Value) + ";" + Convert.ToString(p_D_Fmax.Value) + ";" + Convert.ToString(p_D_Fbeep.Value) + ";";
            prog += p_E_name.Text + ";" + Convert.ToString(p_E_Fmin.Value) + ";" + Convert.ToString(p_E_Fmax.Value) + ";" + Convert.ToString(p_E_Fbeep.Value);
            prog_edit.Text = prog;
        }

        #region Nouvelle fonction utilisée pour Upgrade Firmware
        /// <summary>
        /// Sends command 0x66 to the active device, starts the bootloader executable from the
        /// Bootloader folder next to the application, and closes this window.
        /// </summary>
        private void upgrade_firmware_Click(object sender, EventArgs e)
        {
            String baseDir = System.AppDomain.CurrentDomain.BaseDirectory;

            device.Send_Command(0x66);

            System.Diagnostics.Process.Start(Path.Combine(baseDir, "Bootloader", "USBBootloader.exe"));
            this.Close();
        }

        #endregion

        /// <summary>
        /// Counts how many values fall in each of n equal bins over 0 to gamme, each bin including
        /// its lower edge. Example: gamme 80 and n 50 give width 1.6, so 3.3 goes in bin 2 (3.2 ≤
        /// 3.3 &lt; 4.8). Values below 0 or at or above gamme are not counted.
        /// </summary>
        private double[] eval_Stat (double[] data, uint n, double gamme)
        {
            double[] res = new double[n];
            double delta=gamme/n;
            for (int j = 0; j < n; j++)
            {
                res[j] = 0;
                for (int i = 0; i < data.Length; i++)
                {
                    if ((data[i] >= delta *j) && (data[i] < delta * (j+1))) res[j]++;
                }
            }
            return res;
        }

        /// <summary>
        /// Arithmetic mean; an empty array yields NaN from 0/0.
        /// </summary>
        public static double Mean(double[] values)
        {
            double ret = 0;
            for (int i = 0; i < values.Length; i++)
                ret += values[i];
            return ret / values.Length;
        }

        /// <summary>
        /// Population variance (divides by the count, not count − 1). Example: 1, 2, 3 gives mean 2
        /// and variance 2/3.
        /// </summary>
        public static double Variance(double[] values)
        {
            double ret = 0;
            double mean = Mean(values);
            for (int i = 0; i < values.Length; i++)
                ret += Math.Pow((values[i] - mean), 2);
            return ret / values.Length;
        }

        public static double StandardDeviation(double[] values)
        {
            return Math.Sqrt(Variance(values));
        }

        /// <summary>
        /// Short form used by the tares: 100 samples, with the deviation discarded.
        /// </summary>
        private uint getMeanDACValue(int device_number, string message)
        {
            double sigma = 0;
            return this.getMeanDACValue(device_number, message,ref sigma,100);
        }

        /// <summary>
        /// Shows the optional prompt, then polls device_number n times with a progress window and
        /// returns the mean raw reading truncated to uint. The standard deviation goes out through
        /// sigma. With no device open, the array stays all zero, so 0 is returned with sigma 0.
        /// </summary>
        private uint getMeanDACValue(int device_number, string message,ref double sigma, int n)
        {
            double[] M_value = new double[n];
            wait_form Fw = new wait_form();
            if (message!= null)
                MessageBox.Show(message, "", System.Windows.Forms.MessageBoxButtons.OK);
            // The prompt appears even when no device is open; only the sampling depends on
            // is_PTNC.
            if (device.is_PTNC)
            {
                timer_Mesure.Enabled = false;
                Fw.set_max(n);
                Fw.Show();
                for (int i = 0; i < n; i++)
                {
                    Fw.set_current(i);
                    device.Send_Command(device_number, 0xfc);
                    M_value[i] = device.state_crnt[device_number].ADC_F;
                }
                Fw.Close();
                timer_Mesure.Enabled = true;
            }
            sigma = StandardDeviation(M_value);
            return (uint)Mean(M_value);
        }

        /// <summary>
        /// Measures the current raw mean and stores its difference from the system tare as the user
        /// tare, then sends the user block to that device. Example: mean 530 with system tare 500
        /// gives a user tare of 30. Nothing happens without an open device.
        /// </summary>
        private void tare_utilisateur(int device_number, string message)
        {
            if (device.is_PTNC)
            {
                device.prms_usr[device_number].tare_usr = ((int)getMeanDACValue(device_number, message) - (int)device.prms_sys[device_number].tare);
                device.Send_Command(device_number, 0xde); device.Send_Command(device_number, 0xee);
            }
        }

        /// <summary>
        /// Appends one line for the latest peak to a CSV named after the active device's serial
        /// number in the local statistics folder. The localized header is written only when the
        /// file is created. Polling is paused during the command and write and re-enabled in
        /// finally.
        /// </summary>
        private void storeSTATLocal()
        {
            StreamWriter _STW = null;
            string FileName = Path.Combine(InterfaceParameters.global_PARAMS.PATH_STAT_Local, device.prms_sys[device.active_device_No].Device_SN + "_STAT.csv");
            timer_Mesure.Enabled = false;
            // Command 0xfb is sent before the line is built, because the line reads device.pkInfo
            // (its clock and spindle) after it.
            device.Send_Command(0xfb);

            try
            {
                if (!File.Exists(FileName))
                {
                    _STW = new StreamWriter(FileName);
                    switch (culture)
                    {
                        case "en":
                            msg = "Date(JJ.MM.AA);Time(HH:MM:SS);Program;Version;Head Nr.;Needle;Load mini[N];Load measured[N];Load maxi[N];Offset beep[N];Devicename; Username; PC-name"; break;
                        case "de":
                            msg = "Datum(JJ.MM.AA);Zeit(HH:MM:SS);Programm;Version;Kopf Nr.;Nadel;Kraft mini[N];Gemessene Kraft[N];Kraft maxi[N];Offset beep[N];Gerät-Name; Anwender-Name; PC-Name";break;
                        default:
                            msg = "Date(JJ.MM.AA);Heure(HH:MM:SS);Programme;Version;Broche N°;Aiguille;Force mini[N];Force mesurée[N];Force maxi[N];Offset beep[N];Nom de la potence; Nom d'utilisateur; Nom de PC"; break;
                    }
                    _STW.WriteLine(msg);
                }
                else _STW = new StreamWriter(FileName, true);
                string currentSTAT = device.pkInfo.rtc.ToString("dd.MM.yy;H:mm:ss");
                currentSTAT += ";";
                currentSTAT += device.prgrm_chsg[device.active_device_No].name.ToString();
                currentSTAT += ";";
                currentSTAT += (device.prgrm_chsg[device.active_device_No].version).ToString();
                currentSTAT += ";";
                currentSTAT += (no_broche.Value).ToString();
                currentSTAT += ";";
                currentSTAT += nom_aiguille.Text;
                currentSTAT += ";";
                // Fmin, Fmax and Fbeep come from the spindle in pkInfo.Broche, while the spindle
                // number and needle name come from the current screen.
                currentSTAT += device.prgrm_chsg[device.active_device_No].b_info[device.pkInfo.Broche].Fmin.ToString();
                currentSTAT += ";";
                currentSTAT += numeric_last_peak.Value.ToString("F1");
                currentSTAT += ";";
                currentSTAT += device.prgrm_chsg[device.active_device_No].b_info[device.pkInfo.Broche].Fmax.ToString();
                currentSTAT += ";";
                currentSTAT += device.prgrm_chsg[device.active_device_No].b_info[device.pkInfo.Broche].Fbeep.ToString();
                currentSTAT += ";";
                currentSTAT += device.prms_sys[device.active_device_No].Device_SN.ToString();
                currentSTAT += ";";
                currentSTAT += USRNM.Text;
                currentSTAT += ";";
                currentSTAT += Environment.MachineName;
                _STW.WriteLine(currentSTAT);
            }
            finally
            {
                if (_STW != null) _STW.Close();

                timer_Mesure.Enabled = true;
            }
        }

        /// <summary>
        /// Moves every local CSV to the network folder. When a file of the same name already exists
        /// there, the local header line is skipped before appending. A local file is deleted only
        /// after its append succeeded. Any failure ends the loop silently and leaves the remaining
        /// local files in place.
        /// </summary>
        private void storeSTATNetwork()
        {
            try
            {
                string[] localFiles = Directory.GetFiles(InterfaceParameters.global_PARAMS.PATH_STAT_Local, "*.csv");
                for (int i = 0; i < localFiles.Length; i++)
                {
                    StreamReader _STR = new StreamReader(localFiles[i]);
                    try
                    {
                        if (File.Exists(Path.Combine(InterfaceParameters.global_PARAMS.PATH_STAT_Network, Path.GetFileName(localFiles[i])))) _STR.ReadLine();
                        File.AppendAllText(Path.Combine(InterfaceParameters.global_PARAMS.PATH_STAT_Network, Path.GetFileName(localFiles[i])), _STR.ReadToEnd());
                    }
                    finally { _STR.Close(); }
                    File.Delete(localFiles[i]);
                }
            }
            catch
            { }
        }


        /// <summary>
        /// Appends the time, message and stack trace of an unhandled UI exception to error.log in
        /// the local statistics folder and lets the program continue. Only when writing the log
        /// fails does it show a generic error box and exit the application.
        /// </summary>
        private void UIThreadException(object sender, ThreadExceptionEventArgs t)
        {
            DialogResult result = DialogResult.Cancel;
            try
            {
                string errorMsg = t.Exception.Message +"\n\nStack Trace:\n" + t.Exception.StackTrace;

                StreamWriter _STW = new StreamWriter(Path.Combine(InterfaceParameters.global_PARAMS.PATH_STAT_Local, "error.log"), true);
                _STW.WriteLine(DateTime.Now.ToString("dd/MM/00yy H:mm:ss"));
                _STW.WriteLine(errorMsg);
                _STW.Close();
            }
            catch
            {
                try
                {
                    System.Windows.Forms.MessageBox.Show("Fatal Windows Forms Error",
                    "Fatal Windows Forms Error", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }
        }
    }
}
