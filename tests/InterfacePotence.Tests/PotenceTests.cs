using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using POTENCE_NEWTON;
using Xunit;
using static InterfacePotence.Tests.Outils;
using static POTENCE_NEWTON.SLUSBXpressDLL;

namespace InterfacePotence.Tests
{
    public class PotenceTests
    {
        // Broches A (10–20 N, bip 3) et B (30–40 N, bip 4)
        internal const string PROG = "P7;V2;A;10;20;3;B;30;40;4;C;0;5;10;D;0;5;10;E;0;5;10";

        // Règle la potence simulée n° 1 comme une potence déjà en service (avant Ouvrir) :
        // programme (ligne CSV, null : inchangé), sensibilité, tares, broches numérotées à partir de 1
        internal static void Programmer(string prog, uint sensibilite = 2000, uint tareSys = 0, int tareUsr = 0)
        {
            var d = new USB_DEVICE();
            d.open_Devices(1);
            if (prog != null) { d.prgrm_chsg[0] = new CSV_Prog().CSVline_Convert(prog); d.Send_Command(0, 0xDD); }
            d.prms_sys[0].sensibility = sensibilite; d.prms_sys[0].tare = tareSys; d.prms_sys[0].offset_num_broche = 1;
            d.prms_usr[0].tare_usr = tareUsr;
            // 0xDF sends the system parameters set above and 0xDE the user tare, the same command
            // TareNegativeEtBrocheBornee uses.
            d.Send_Command(0, 0xDF); d.Send_Command(0, 0xDE);
            // Closed so that the window opens the unit itself.
            d.close_Device(0);
        }

        // Programme relu dans la potence i par le programme lui-même, en ligne CSV
        internal static string Programme(USB_DEVICE d, int i)
        {
            // A fresh structure, so the result comes only from what 0xFD reads back.
            d.prgrm_chsg[i] = new USB_DEVICE.PROGRAM_CHSG();
            d.Send_Command(i, 0xFD);
            return new CSV_Prog().progToCMDLine(d.prgrm_chsg[i]);
        }

        internal static int TareUtilisateur(USB_DEVICE d, int i)
        {
            // The read through 0xFE overwrites −1. If −1 is left, the read did not take place.
            d.prms_usr[i].tare_usr = -1;
            d.Send_Command(i, 0xFE);
            return d.prms_usr[i].tare_usr;
        }

        // deux potences ouvertes une seule fois, numéros de série et boutons P1/P2, programme par défaut écrit
        [Fact]
        public void DeuxPotencesOuvertesAvecLeProgrammeParDefaut()
        {
            Reglages("eraseDEVICEprg=True");
            using (var f = Ouvrir(true, 2))
            {
                var d = Champ<USB_DEVICE>(f, "device");
                Mesure(f, 2);
                // Detection after two ticks must neither reopen the units nor reset the curve.
                Appeler(f, "timer_DeviceDetection_Tick", null, EventArgs.Empty);
                Assert.Equal(2, d.ndev);
                Assert.Equal(2, Champ<int>(f, "curve_index")); // courbe non remise à zéro
                Assert.Equal("SIM0000001", Champ<TextBox>(f, "P1_ID").Text);
                Assert.Equal("SIM0000002", Champ<TextBox>(f, "P2_ID").Text);
                Assert.True(Champ<Button>(f, "Prog_P1").Visible && Champ<Button>(f, "Prog_P2").Visible);
                Assert.Equal("DEFAUT", Champ<Button>(f, "Prog_P2").Text);
                string defaut = File.ReadAllLines(Path.Combine(Dossier, "Programme_defaut.csv"))[1];
                Assert.Equal(defaut, Programme(d, 0));
                Assert.Equal(defaut, Programme(d, 1));
            }
        }

        // P2 → programme choisi écrit dans la potence 2 ; carte présente : question MMC ; horloge réglée ; puis tare
        [Fact]
        public void ChargerUnProgrammeDansLaPotence2()
        {
            Reglages();
            string fichier = Path.Combine(DossierTemp(), "P8.csv");
            string ligne = "P8;V3;A;1;2;3;B;4;5;6;C;7;8;9;D;10;11;12;E;13;14;15";
            File.WriteAllLines(fichier, new[] { "Programme;Version;Aiguille 1", ligne });
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR"); // le poste des utilisateurs (dates jj/mm)
            try
            {
                using (var r = new Repondeur())
                using (var f = Ouvrir(true, 2, () =>
                {
                    DefinirEchantillons(1, 300);
                    DefinirCarte(1, "");
                    var u = new USB_DEVICE(); // horloge de la potence 2 déréglée
                    u.open_Devices(2);
                    u.DT = new DateTime(2010, 1, 1);
                    // 0xBE writes the 2010 clock into unit 2. Both indices are then closed, since
                    // open_Devices(2) opened two.
                    u.Send_Command(1, 0xBE);
                    u.close_Device(1); u.close_Device(0);
                }))
                {
                    r.chemins.Enqueue(fichier);
                    Clic(f, "Prog_P2");
                    var d = Champ<USB_DEVICE>(f, "device");
                    // Exactly two questions, both answered Yes by the Repondeur. 300 is the sample
                    // value, because unit 2 has system tare 0.
                    Assert.Equal(2, r.Messages.Count);
                    Assert.Contains("carte MMC", r.Messages[0]);
                    Assert.Contains("tare", r.Messages[1]);
                    Assert.Equal(300, TareUtilisateur(d, 1));
                    // 0xBF reads the clock back into DT. It must be within a minute of now, so the
                    // program reset it.
                    d.Send_Command(1, 0xBF);
                    Assert.InRange((d.DT - DateTime.Now).TotalMinutes, -1, 1);
                    Assert.Equal(ligne, Programme(d, 1));
                    Assert.StartsWith(";;", Programme(d, 0)); // potence 1 inchangée
                }
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        // Un fichier qui n'est pas un programme : message "corrompu", la potence garde son programme
        [Fact]
        public void FichierDeProgrammeCorrompu()
        {
            Reglages();
            string fichier = Path.Combine(DossierTemp(), "x.csv");
            File.WriteAllText(fichier, "pas;un;programme\n");
            using (var r = new Repondeur())
            using (var f = Ouvrir(true, 1, () => Programmer(PROG)))
            {
                r.chemins.Enqueue(fichier);
                Clic(f, "Prog_P1");
                Assert.Contains(r.Messages, m => m.Contains("corrompu"));
                // The unit still holds PROG, so nothing was written after the rejected file.
                Assert.Equal(PROG, Programme(Champ<USB_DEVICE>(f, "device"), 0));
            }
        }

        // forces éditables ; aiguille, Fmin, Fmax de la broche en place modifiés puis envoyés : version "MOD"
        [Fact]
        public void ModifierLesForcesDeLaBroche()
        {
            Reglages("force_editable=True");
            using (var r = new Repondeur())
            using (var f = Ouvrir(true, 1, () => Programmer(PROG)))
            {
                Champ<TextBox>(f, "nom_aiguille").Text = "Z";
                Champ<NumericEdit>(f, "numeric_Fmin").Value = 7;
                Champ<NumericEdit>(f, "numeric_Fmax").Value = 33;
                Clic(f, "save_to_Device");
                // Only the first 15 characters change: the version becomes MOD and needle A
                // becomes Z; 7; 33, keeping beep 3.
                Assert.Equal("P7;MOD;Z;7;33;3" + PROG.Substring(15), Programme(Champ<USB_DEVICE>(f, "device"), 0));
            }
        }

        // USB_DEVICE : tare utilisateur négative relue négative ; numéro de broche borné à 4
        [Fact]
        public void TareNegativeEtBrocheBornee()
        {
            Reinitialiser(1);
            DefinirEchantillons(0, new[] { (500, 9) });
            var d = new USB_DEVICE();
            d.open_Devices(d.detect_Device());
            // Written through 0xDE and read back as −100, so the tare keeps its sign.
            d.prms_usr[0].tare_usr = -100;
            d.Send_Command(0, 0xDE);
            Assert.Equal(-100, TareUtilisateur(d, 0));
            // 0xFC reads the state. Pin 9 in the sample is read back as 4, the largest pin number
            // kept.
            d.Send_Command(0, 0xFC);
            Assert.Equal(4, d.state_crnt[0].no_broche);
        }

        // USB_DEVICE : une potence n'est ouverte qu'une fois ; en mode bootloader (après 0x66) elle est refusée avec un message
        [Fact]
        public void OuverteUneFoisEtBootloaderRefuse()
        {
            Reinitialiser(1);
            var d = new USB_DEVICE();
            Assert.Equal(1, d.open_Devices(1));
            // The second call still returns 1, since the unit is not opened twice.
            Assert.Equal(1, d.open_Devices(1));
            d.Send_Command(0x66);
            var e = new USB_DEVICE();
            using (var r = new Repondeur())
            {
                // A new instance finds the unit in bootloader mode, so it opens none and reports
                // it.
                Assert.Equal(0, e.open_Devices(e.detect_Device()));
                Assert.Contains(r.Messages, m => m.Contains("BOOTLOADER"));
            }
            Assert.False(e.is_PTNC);

            // Deux potences, la 1 ne répond plus : elle garde son index jusqu'à la détection suivante,
            // l'horloge non lue ne lève pas, et ce qui lui est destiné ne va pas à la potence 2
            Reinitialiser(2);
            d = new USB_DEVICE();
            d.open_Devices(d.detect_Device());
            // 0x66 puts unit 1 into bootloader mode, after which it no longer answers.
            d.Send_Command(0, 0x66);
            d.Send_Command(0, 0xBF);
            d.prms_usr[0].tare_usr = 50;
            d.Send_Command(0, 0xDE);
            // The tare of 50 meant for index 0 must not reach unit 2, which still reads 0.
            Assert.Equal(0, TareUtilisateur(d, 1));
            d.detect_Device();
            Assert.Equal(1, d.ndev);
            // After detection the silent unit is dropped, so index 0 is now the second unit.
            Assert.Equal("SIM0000002", d.prms_sys[0].Device_SN);
        }
    }
}
