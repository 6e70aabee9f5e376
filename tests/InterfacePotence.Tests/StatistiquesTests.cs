using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using POTENCE_NEWTON;
using Xunit;
using static InterfacePotence.Tests.Outils;

namespace InterfacePotence.Tests
{
    public class StatistiquesTests
    {
        /// <summary>
        /// 13 fields; some begin with a space, so the text must match the written header exactly.
        /// </summary>
        const string Entete = "Date(JJ.MM.AA);Heure(HH:MM:SS);Programme;Version;Broche N°;Aiguille;Force mini[N];Force mesurée[N];Force maxi[N];Offset beep[N];Nom de la potence; Nom d'utilisateur; Nom de PC";

        // Un pic de 200 sur la broche 0, toutes les dix mesures
        static void UnPicParDixMesures() { SLUSBXpressDLL.DefinirEchantillons(0, 0, 0, 0, 0, 0, 200, 0, 0, 0, 0); }

        // Données tracées par le graphe des statistiques (champs internes de la doublure NI)
        static double[] Trace(mainGUI f, string axe) { return Champ<double[]>(Champ<ScatterPlot>(f, "scatterPlot_Hist_0"), axe); }

        // chaque pic ajoute une ligne à <série>_STAT.csv du dossier local, l'en-tête une seule fois
        [Fact]
        public void PicsEnregistresSurLePC()
        {
            string local = DossierTemp();
            Reglages("storeSTATlocal=True", "PATH_STAT_Local=" + local);
            using (var f = Ouvrir(true, 1, UnPicParDixMesures))
            {
                // 20 measurements give two peaks: header plus two lines, 3 in all.
                Mesure(f, 20);
                string[] lignes = File.ReadAllLines(Path.Combine(local, "SIM0000001_STAT.csv"));
                Assert.Equal(3, lignes.Length);
                Assert.StartsWith("Date(JJ.MM.AA);", lignes[0]);
                string[] c = lignes[2].Split(';');
                Assert.Equal(13, c.Length);
                // The value may be written with a decimal comma, so it is normalised before an
                // invariant parse.
                Assert.Equal(40, double.Parse(c[7].Replace(',', '.'), CultureInfo.InvariantCulture));
                Assert.Equal("SIM0000001", c[10]);
                Assert.Equal(Champ<TextBox>(f, "USRNM").Text, c[11]);
                Assert.InRange((DateTime.Now - Champ<USB_DEVICE>(f, "device").pkInfo.rtc).TotalMinutes, 0, 1);
            }

            // Pic sur une broche hors programme : la ligne n'est pas écrite, mais le fichier est fermé
            // (en-tête gardé) et la mesure continue
            File.Delete(Path.Combine(local, "SIM0000001_STAT.csv"));
            // Every sample is on pin 7, outside the program's pins.
            using (var f = Ouvrir(true, 1, () => SLUSBXpressDLL.DefinirEchantillons(0, new[] { (0, 7), (200, 7), (0, 7) })))
            {
                // The exception reaches the caller, yet the file must already hold its header and
                // the timer must keep running.
                Assert.Throws<ArgumentOutOfRangeException>(() => Mesure(f, 10));
                Assert.Equal(new[] { Entete }, File.ReadAllLines(Path.Combine(local, "SIM0000001_STAT.csv")));
                Assert.True(Champ<Timer>(f, "timer_Mesure").Enabled);
            }
        }

        // au démarrage et à la fermeture, les fichiers locaux rejoignent le dossier réseau
        // (en-tête une fois si le fichier réseau existe) et sont supprimés localement
        [Fact]
        public void StatistiquesVersLeReseau()
        {
            string local = DossierTemp(), reseau = DossierTemp();
            string l1 = Path.Combine(local, "SIM0000001_STAT.csv"), r1 = Path.Combine(reseau, "SIM0000001_STAT.csv");
            // "E" stands for the header. The local lines b and c are appended after the network's
            // a, without repeating the header.
            File.WriteAllText(l1, "E\nb\nc\n");
            File.WriteAllText(r1, "E\na\n");
            // This file has no network counterpart, so it is copied whole, header included.
            File.WriteAllText(Path.Combine(local, "AUTRE_STAT.csv"), "E\nx\n");
            Reglages("storeSTATlocal=True", "storeSTATNetwork=True", "PATH_STAT_Local=" + local, "PATH_STAT_Network=" + reseau);
            using (var f = Ouvrir(true, 1, UnPicParDixMesures))
            {
                Assert.Equal("E\na\nb\nc\n", File.ReadAllText(r1));
                Assert.Equal("E\nx\n", File.ReadAllText(Path.Combine(reseau, "AUTRE_STAT.csv")));
                // Every local file is deleted once transferred.
                Assert.Empty(Directory.GetFiles(local));

                Mesure(f, 10);
                Assert.True(File.Exists(l1));
                f.Close();
                Assert.False(File.Exists(l1));
                string[] lignes = File.ReadAllLines(r1);
                // E, a, b, c plus the new peak line, moved when the window closed.
                Assert.Equal(5, lignes.Length);
                Assert.Contains(";SIM0000001;", lignes[4]);
            }
        }

        // lecture de la carte, forces de la broche choisie en échantillons puis en histogramme,
        // "enregistrer sous" (en-tête + données), effacement seulement après Oui
        [Fact]
        public void StatistiquesDeLaCarte()
        {
            // Pin −1 has two entries (12.5 and 13); pin 0 has one and must not appear in the pin
            // −1 plot.
            string carte = Entete + "\n10.12.26;9:00:00;P;V1;-1;A;10;12.5;20;5;SIM0000001;u;PC\n"
                + "10.12.26;9:00:01;P;V1;0;B;10;30;40;5;SIM0000001;u;PC\n10.12.26;9:00:02;P;V1;-1;A;10;13;20;5;SIM0000001;u;PC\n";
            string fichier = Path.Combine(DossierTemp(), "stat.csv");
            Reglages();
            using (var f = Ouvrir(true, 1, () => SLUSBXpressDLL.DefinirCarte(0, carte)))
            using (var r = new Repondeur())
            {
                var onglets = Champ<TabControl>(f, "Fonctions");
                onglets.SelectedTab = onglets.TabPages["tabSTAT"];
                Clic(f, "stat_read");
                Champ<NumericEdit>(f, "numeric_StatDiv").Value = 10;
                Champ<NumericEdit>(f, "numeric_Bnb").Value = -1;
                // For samples, X is the entry number (1, 2) and Y is the measured force.
                Assert.Equal(new[] { 1.0, 2 }, Trace(f, "X"));
                Assert.Equal(new[] { 12.5, 13 }, Trace(f, "Y"));

                Champ<CheckBox>(f, "checkBox_hstgrm").Checked = true;
                Assert.Equal(Enumerable.Range(0, 10).Select(i => i * 10.0), Trace(f, "X"));
                // Ten classes of width 10: 12.5 and 13 both fall in [10, 20).
                Assert.Equal(new double[] { 0, 2, 0, 0, 0, 0, 0, 0, 0, 0 }, Trace(f, "Y"));

                r.chemins.Enqueue(fichier);
                Clic(f, "stat_saveas");
                // carte already starts with the header, so the saved file contains it twice.
                Assert.Equal(Entete + "\n" + carte, File.ReadAllText(fichier));

                r.reponse = DialogResult.No;
                Clic(f, "stat_erase_MMC");
                // Answering No must leave the card untouched.
                Assert.Equal(carte, SLUSBXpressDLL.LireCarte(0));
                r.reponse = DialogResult.Yes;
                Clic(f, "stat_erase_MMC");
                Assert.Equal("", SLUSBXpressDLL.LireCarte(0));
                Assert.Equal(2, r.Messages.Count);
            }
        }

        // Classes de l'histogramme : [delta*j, delta*(j+1)), les valeurs hors [0, gamme) ne comptent pas
        [Fact]
        public void ClassesDeLHistogramme()
        {
            Reglages();
            using (var f = new mainGUI(true))
            {
                // Ten classes over [0, 100), width 10: 0 and 9.99 → class 0, 10 → class 1, 25 →
                // class 2, 99.9 → class 9; 100 and −1 are dropped.
                var res = (double[])Appeler(f, "eval_Stat", new[] { 0, 9.99, 10, 25, 99.9, 100, -1 }, 10u, 100.0);
                Assert.Equal(new double[] { 2, 1, 1, 0, 0, 0, 0, 0, 0, 1 }, res);
            }
        }

        // Écart type (de population) d'un ensemble connu
        [Fact]
        public void EcartType()
        {
            // Mean 5; squared deviations sum to 32; 32 / 8 = 4; √4 = 2. Dividing by n − 1 would
            // give about 2.14.
            Assert.Equal(2, mainGUI.StandardDeviation(new double[] { 2, 4, 4, 4, 5, 5, 7, 9 }), 12);
        }
    }
}
