/*
 * Tests covering the settings side. Values from the ini file must appear in their controls, and
 * barcode login and passwords must set the user name and open tabs. Validating the user and global
 * tabs must save to Parameters and the device, and the idle timer must close the window. Unhandled
 * exceptions must reach error.log, and Parameters must save and reload without depending on
 * culture. Every test rewrites the ini with Reglages before opening the form.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using POTENCE_NEWTON;
using Xunit;
using static InterfacePotence.Tests.Outils;

namespace InterfacePotence.Tests
{
    public class ReglagesTests
    {
        /// <summary>
        /// Tab names are joined with commas so the expected tabs and their order compare as a
        /// single string.
        /// </summary>
        static string Onglets(Form f)
        {
            return string.Join(",", Champ<TabControl>(f, "Fonctions").TabPages.Cast<TabPage>().Select(t => t.Name));
        }

        // Répondeur qui tape "texte" dans la zone de saisie du formulaire (mot de passe, code barre) puis OK
        static Repondeur Saisie(Func<string> texte)
        {
            // "texte" is a function, so the text is read when the dialog appears;
            // MotDePasseDesPreferences changes it between attempts. Any modal form that is neither
            // a message box nor a file dialog gets its first text box filled and button_OK
            // clicked.
            return new Repondeur { formulaire = g => { Repondeur.Tous(g).OfType<TextBox>().First().Text = texte(); Clic(g, "button_OK"); } };
        }

        // chaque réglage du fichier est montré dans son contrôle ; la langue en règle la culture et les messages
        [Fact]
        public void ReglagesAuDemarrage()
        {
            // Every key here must already exist in the delivered file, or Reglages throws.
            Reglages("MANUFACTURE=ACME", "ADMIN_PSWD=a1", "PATH_STAT_Network=/tmp/res", "storeSTATlocal=True", "force_verrouillage=7",
                "force_neg_max=-3", "onglet_CAL=True", "language=en", "beep_duration=170", "force_editable=True", "interface_timeout=2.5", "scale_type=2");
            using (var f = Ouvrir())
            {
                // beep_duration=170 is expected to show as 2 in the beep control;
                // ValiderReglagesUtilisateur checks the same pair the other way, with 2 saved as
                // 170. scale_type=2 selects index 2 in both scale_type and par_scale_type.
                Assert.Equal(new object[] { "ACME", "a1", "/tmp/res", true, 7.0, -3.0, true, "en", 2.0, true, 2.5, 2, 2 }, new object[] {
                    Champ<TextBox>(f, "MANUFACTURE").Text, Champ<TextBox>(f, "ADMIN_PSWRD").Text, Champ<TextBox>(f, "PATH_STAT_Network").Text,
                    Champ<CheckBox>(f, "storeSTATlocal").Checked, Champ<NumericEdit>(f, "Force_verrouillage").Value,
                    Champ<NumericEdit>(f, "Force_neg_adm").Value, Champ<CheckBox>(f, "enable_CAL_tab").Checked,
                    Champ<ComboBox>(f, "comboBox_language").Text, Champ<NumericEdit>(f, "p_usr_beep_duration").Value,
                    Champ<CheckBox>(f, "enable_F_Setting").Checked, Champ<NumericEdit>(f, "prog_timeout_H").Value,
                    Champ<ComboBox>(f, "scale_type").SelectedIndex, Champ<ComboBox>(f, "par_scale_type").SelectedIndex });
                // language=en also switches the UI culture of the test thread.
                Assert.Equal("en", System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
                // With language=en, the info box lists the options in English.
                Assert.StartsWith("* Selectable loads\n* Beeper on\n", Champ<RichTextBox>(f, "infoBOX").Text);
            }
        }

        // le nom lu au code barre, coupé à 12 caractères, est montré et écrit dans chaque potence
        [Fact]
        public void IdentificationParCodeBarre()
        {
            Reglages("login_code_barre=True");
            // The Repondeur comes first because the barcode prompt appears during Load.
            using (Saisie(() => "OPERATEUR_NUMERO_7"))
            using (var f = Ouvrir(true, 2))
            {
                // The 18-character "OPERATEUR_NUMERO_7" is cut to its first 12 characters, giving
                // "OPERATEUR_NU".
                Assert.Equal("OPERATEUR_NU", Champ<TextBox>(f, "USRNM").Text);
                var d = Champ<USB_DEVICE>(f, "device");
                for (int i = 0; i < 2; i++)
                {
                    // The name is cleared before the 0xFE read, so the assertion proves it came
                    // back from the device.
                    d.prms_usr[i].usrnm = "";
                    d.Send_Command(i, 0xFE);
                    Assert.Equal("OPERATEUR_NU", d.prms_usr[i].usrnm);
                }
            }
        }

        // le mot de passe utilisateur ouvre l'onglet USR, l'administrateur GLOBAL et FIRMWARE, un faux rien
        [Fact]
        public void MotDePasseDesPreferences()
        {
            Reglages("USER_PSWD=u1", "ADMIN_PSWD=a1");
            // The password is captured by the Saisie closure, and each call to essai sets it
            // before the click.
            string mdp = null;
            using (Saisie(() => mdp))
            using (var f = Ouvrir(false))
            {
                var onglets = Champ<TabControl>(f, "Fonctions");
                // Each attempt goes back to tabMES, clicks Preferences, and returns the tabs then
                // shown.
                Func<string, string> essai = m => { mdp = m; onglets.SelectTab("tabMES"); Clic(f, "button_PREFS"); return Onglets(f); };
                // A wrong password must leave only the measurement tab.
                Assert.Equal("tabMES", essai("faux"));
                Assert.Equal("tabMES,tabUSR", essai("u1"));
                Assert.Equal("tabMES,tabUSR,tabGLOBAL,tabFIRMWARE", essai("a1"));
            }
        }

        // « valider » enregistre les réglages locaux, envoie bip et tous-les-pics à la potence, ferme l'onglet
        [Fact]
        public void ValiderReglagesUtilisateur()
        {
            Reglages();
            using (var f = Ouvrir())
            {
                Champ<TabControl>(f, "Fonctions").SelectTab("tabUSR");
                Champ<CheckBox>(f, "p_usr_allpeaks").Checked = false;
                Champ<NumericEdit>(f, "p_usr_beep_duration").Value = 2;
                Champ<CheckBox>(f, "enable_F_Setting").Checked = true;
                Champ<NumericEdit>(f, "prog_timeout_H").Value = 3;
                Clic(f, "SET_prms_usr");

                // A new Parameters reads the file again, so the checks see what was saved rather
                // than what is in memory.
                var l = new Parameters().local_PARAMS;
                Assert.Equal((false, (byte)170, true, 3.0), (l.STAT_all_peaks, l.beep_duration, l.force_editable, l.interface_timeout));
                var d = Champ<USB_DEVICE>(f, "device");
                // Filling both fields with 9 first shows that the 0 and 170 read back by 0xFE came
                // from the device.
                d.prms_usr[0].store_all_peaks = 9; d.prms_usr[0].beep_duration = 9;
                d.Send_Command(0, 0xFE);
                Assert.Equal((0, 170), (d.prms_usr[0].store_all_peaks, d.prms_usr[0].beep_duration));
                // Here the info box lists the options in French, and it reflects the new choices,
                // with the beeper on and forces editable.
                Assert.Equal("* Forces éditables\n* Beeper enclenché\n* Préfiltre statistique\n", Champ<RichTextBox>(f, "infoBOX").Text);
                // Validating closes the user tab.
                Assert.DoesNotContain("tabUSR", Onglets(f));
            }
        }

        // fichier maître choisi, réglages globaux enregistrés ; les interrupteurs montrent et cachent les onglets
        [Fact]
        public void ValiderReglagesGlobaux()
        {
            Reglages("ADMIN_PSWD=a1");
            string maitre = Path.Combine(DossierTemp(), "maitre.csv");
            // An empty file is enough, because only the chosen path is checked.
            File.WriteAllText(maitre, "");
            using (var r = Saisie(() => "a1"))
            using (var f = Ouvrir(false))
            {
                // Password a1 gives the administrator tabs that the later buttons need.
                Clic(f, "button_PREFS");
                // The path is queued before the click because the file dialog opens during that
                // click.
                r.chemins.Enqueue(maitre);
                Clic(f, "set_FILE_CALIBRES_MASTER");
                Assert.Equal(maitre, Champ<TextBox>(f, "FILE_CALIBRES_MASTER").Text);
                Champ<TextBox>(f, "MANUFACTURE").Text = "ACME";
                Champ<NumericEdit>(f, "Force_verrouillage").Value = 9;
                foreach (string s in new[] { "enable_PROG_tab", "enable_STAT_Tab", "enable_CAL_tab" })
                    Champ<CheckBox>(f, s).Checked = true;
                // Ticking a switch adds its tab straight away, before anything is saved.
                Assert.Equal("tabMES,tabGLOBAL,tabFIRMWARE,tabPROG,tabSTAT,tabCAL", Onglets(f));
                Clic(f, "SET_GLOBAL_prms");

                var g = new Parameters().global_PARAMS;
                Assert.Equal((maitre, "ACME", 9u, true), (g.FILE_CALIBRES_MASTER, g.MANUFACTURE, g.force_verrouillage, g.onglet_CAL));
                foreach (string s in new[] { "enable_PROG_tab", "enable_STAT_Tab", "enable_CAL_tab" })
                    Champ<CheckBox>(f, s).Checked = false;
                // Once the switches are cleared, only the measurement tab may remain.
                Assert.Equal("tabMES", Onglets(f));
            }
        }

        // la minuterie d'arrêt dure le nombre d'heures réglé et ferme la fenêtre
        [Fact]
        public void ArretSansActivite()
        {
            // 0.5 h is expected to give 0.5 × 3 600 000 = 1 800 000 ms.
            Reglages("interface_timeout=0.5");
            using (var f = Ouvrir())
            {
                var t = Champ<Timer>(f, "timer_shutDown");
                Assert.Equal((1800000, true), (t.Interval, t.Enabled));
                // The tick handler is called directly instead of waiting half an hour.
                Appeler(f, "timer_shutDown_Tick", null, EventArgs.Empty);
                // Closing a form shown modelessly disposes it, so IsDisposed shows the window was
                // closed.
                Assert.True(f.IsDisposed);
            }
        }

        // une exception non traitée de l'interface est ajoutée à error.log du dossier local des statistiques
        [Fact]
        public void JournalDesErreurs()
        {
            string d = DossierTemp();
            Reglages("PATH_STAT_Local=" + d);
            // The current directory is saved so it can be restored even if raising the exception
            // throws.
            string courant = Directory.GetCurrentDirectory();
            using (var f = Ouvrir())
                try
                {
                    // Les fenêtres des tests précédents restent abonnées (PATH_STAT_Local vide : error.log du dossier courant)
                    Directory.SetCurrentDirectory(DossierTemp());
                    // OnThreadException raises the ThreadException event for every subscribed
                    // handler. Two calls check that the log grows by appending rather than being
                    // overwritten.
                    Application.OnThreadException(new Exception("panne de test"));
                    Application.OnThreadException(new Exception("panne 2"));
                }
                finally { Directory.SetCurrentDirectory(courant); }
            // The log is read only after the form is disposed, from the folder set as
            // PATH_STAT_Local.
            string log = File.ReadAllText(Path.Combine(d, "error.log"));
            Assert.Contains("panne de test\n\nStack Trace:", log);
            Assert.Contains("panne 2", log);
        }

        // Réglages enregistrés puis relus à l'identique, nombres sans culture (1.5 même en français)
        [Fact]
        public void ReglagesEnregistresEtRelus()
        {
            Reglages();
            var c = CultureInfo.CurrentCulture;
            try
            {
                // French culture writes 1.5 as "1,5", so reading back exactly 1.5 shows the
                // numbers are stored without culture.
                CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
                var p = new Parameters();
                p.global_PARAMS.MANUFACTURE = "ACME"; p.global_PARAMS.force_neg_max = -7; p.global_PARAMS.onglet_CAL = true;
                p.local_PARAMS.interface_timeout = 1.5; p.local_PARAMS.beep_duration = 200; p.local_PARAMS.language = "de";
                // Saving and then building a second Parameters checks a full round trip through
                // the file.
                p.saveParameters();
                var q = new Parameters();
                // ADMIN_PSWD is never set here, so "admin" shows that an untouched value keeps
                // what the delivered file held.
                Assert.Equal(("ACME", -7, true, 1.5, (byte)200, "de", "admin"), (q.global_PARAMS.MANUFACTURE, q.global_PARAMS.force_neg_max,
                    q.global_PARAMS.onglet_CAL, q.local_PARAMS.interface_timeout, q.local_PARAMS.beep_duration, q.local_PARAMS.language, q.global_PARAMS.ADMIN_PSWD));
            }
            finally { CultureInfo.CurrentCulture = c; }
        }
    }
}
