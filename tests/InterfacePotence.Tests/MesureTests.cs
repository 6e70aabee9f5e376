using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using POTENCE_NEWTON;
using Xunit;
using static InterfacePotence.Tests.Outils;
using static InterfacePotence.Tests.PotenceTests;
using static POTENCE_NEWTON.SLUSBXpressDLL;

namespace InterfacePotence.Tests
{
    public class MesureTests
    {
        // Potence programmée (PROG), sensibilité 2 (4000/2000), tares 50 + 100, à vide
        static mainGUI OuvrirProgrammee()
        {
            // Samples of 150 equal the two tares (50 + 100), so the force reads 0 at rest.
            return Ouvrir(true, 1, () => { Programmer(PROG, 4000, 50, 100); DefinirEchantillons(0, 150); });
        }

        // Cinq ticks de charge montante autour de "milieu" sur la broche 0 : moyenne mobile = milieu
        static void Monter(mainGUI f, int milieu)
        {
            // Each pair is (sample, pin). The offsets −8…8 sum to 0, so the five-point average is
            // exactly "milieu".
            DefinirEchantillons(0, new[] { -8, -4, 0, 4, 8 }.Select(x => (milieu + x, 0)));
            Mesure(f, 5);
        }

        // tare automatique de chaque potence au démarrage, puis bouton "Tare" : moyenne de 100 lectures moins la tare système
        [Fact]
        public void TareAuDemarrageEtParLeBouton()
        {
            Reglages("tare_automatique=True");
            using (var r = new Repondeur())
            using (var f = Ouvrir(true, 2, () => { Programmer(null, tareSys: 200); DefinirEchantillons(0, 800); DefinirEchantillons(1, 500); }))
            {
                var d = Champ<USB_DEVICE>(f, "device");
                Assert.Contains(r.Messages, m => m.StartsWith("Tarage automatique de la potence n° 2"));
                // 600 = 800 − system tare 200. The second unit keeps system tare 0, hence 500.
                Assert.Equal(600, TareUtilisateur(d, 0));
                Assert.Equal(500, TareUtilisateur(d, 1));
                DefinirEchantillons(0, 1400, 1600);
                Mesure(f); // la potence chargée devient la potence en place
                Clic(f, "button_tare");
                // 1300 = 1500, the mean of 1400 and 1600, minus the system tare 200.
                Assert.Equal(1300, TareUtilisateur(d, 0));
            }
        }

        // force = (moyenne mobile sur 5 points − tares) / sensibilité ; aiguille, Fmin, Fmax suivent la broche
        [Fact]
        public void ForceEnDirectEtBrocheEnPlace()
        {
            Reglages();
            using (var f = OuvrirProgrammee())
            {
                Monter(f, 210); // (210 − 150) / 2
                Assert.Equal(30, Champ<NumericEdit>(f, "numeric_Force").Value, 6);
                Assert.Equal(30, Champ<Tank>(f, "Tank_force").Value, 6);
                // curve_index is the next free slot, so the last point written is at index − 1.
                Assert.Equal(30, Champ<double[]>(f, "curve_F")[Champ<int>(f, "curve_index") - 1], 6);
                // Pin 1 is shown as 2 because Programmer numbers pins from 1. Pin 2 is needle B
                // (30–40 N).
                DefinirEchantillons(0, new[] { (150, 1) });
                Mesure(f);
                Assert.Equal(2, Champ<NumericEdit>(f, "no_broche").Value);
                Assert.Equal("B", Champ<TextBox>(f, "nom_aiguille").Text);
                Assert.Equal(30, Champ<NumericEdit>(f, "numeric_Fmin").Value);
                Assert.Equal(40, Champ<NumericEdit>(f, "numeric_Fmax").Value);
            }
        }

        // Dernier pic : orange sous Fmin, vert entre Fmin et Fmax, rouge au-dessus de Fmax (broche A : 10–20 N)
        [Fact]
        public void CouleurDuDernierPic()
        {
            Reglages();
            using (var f = OuvrirProgrammee())
            {
                var pic = Champ<NumericEdit>(f, "numeric_last_peak");
                // (160 − 150) / 2 = 5 is under 10, 15 lies in 10–20, and 30 is over 20.
                foreach (var (milieu, couleur) in new[] { (160, Color.Orange), (180, Color.Green), (210, Color.Red) })
                {
                    Monter(f, milieu);
                    Assert.Equal((milieu - 150) / 2.0, pic.Value, 6);
                    Assert.Equal(couleur, pic.BackColor);
                }
            }
        }

        // Stop fige la courbe, Start la relance
        [Fact]
        public void StopFigeLaCourbe()
        {
            Reglages();
            using (var f = OuvrirProgrammee())
            {
                Mesure(f, 2);
                Clic(f, "button_stop");
                int i = Champ<int>(f, "curve_index");
                Mesure(f, 3);
                Assert.Equal(i, Champ<int>(f, "curve_index"));
                // A second click on the same button resumes, so the index again moves by one per
                // tick.
                Clic(f, "button_stop");
                Mesure(f);
                Assert.Equal(i + 1, Champ<int>(f, "curve_index"));
            }
        }

        // Bouton d'échelle : automatique (maximum de la courbe), Fmax + bip de la broche, gamme ; affichage clair ou sombre
        [Fact]
        public void EchelleEtAffichage()
        {
            Reglages();
            using (var f = OuvrirProgrammee())
            {
                Monter(f, 210); // courbe jusqu'à 30 N
                var axe = Champ<WaveformPlot>(f, "waveformPlot_Force").YAxis;
                // Index 0 gives the curve maximum, 30. Index 1 gives pin A's Fmax 20 plus beep 3 =
                // 23. Index 2 gives the range, here 100.
                foreach (var (type, max) in new[] { (0, 30.0), (1, 23.0), (2, 100.0) })
                {
                    Champ<ComboBox>(f, "scale_type").SelectedIndex = type;
                    Clic(f, "button_scale");
                    Assert.Equal(max, axe.Range.Maximum);
                }
                var graphe = Champ<WaveformGraph>(f, "waveformGraph_Force");
                Champ<CheckBox>(f, "clear_display").Checked = true;
                Assert.Equal(Color.FromArgb(220, 220, 220), graphe.PlotAreaColor);
                Champ<CheckBox>(f, "clear_display").Checked = false;
                Assert.Equal(Color.Black, graphe.PlotAreaColor);
            }
        }
    }
}
