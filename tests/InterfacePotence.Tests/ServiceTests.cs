using System;
using System.Globalization;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using POTENCE_NEWTON;
using Xunit;
using static InterfacePotence.Tests.Outils;

namespace InterfacePotence.Tests
{
    public class ServiceTests
    {
        static void Onglet(mainGUI f, string nom)
        {
            var onglets = Champ<TabControl>(f, "Fonctions");
            onglets.SelectedTab = onglets.TabPages[nom];
        }

        static NumericEdit Zone(mainGUI f, string nom) { return Champ<NumericEdit>(f, nom); }

        // Relit les blocs système et utilisateur de la potence 1 par le programme
        static USB_DEVICE Relire(mainGUI f)
        {
            var d = Champ<USB_DEVICE>(f, "device");
            // 0xFF re-reads the system block and 0xFE the user block from the device, replacing
            // the cached values.
            d.Send_Command(0, 0xFF);
            d.Send_Command(0, 0xFE);
            return d;
        }

        // m1, m2 sous charges connues ; sensibilité = (m2 − m1)/(p2 − p1), décalage en tare
        // utilisateur, écart type affiché, bloc système enregistré dans la potence
        [Fact]
        public void Calibration()
        {
            Reglages();
            using (var f = Ouvrir())
            using (var r = new Repondeur())
            {
                Onglet(f, "tabCAL");
                Zone(f, "cal_p1").Value = 10;
                Zone(f, "cal_p2").Value = 50;
                // m1 = 1200 at p1 = 10.
                SLUSBXpressDLL.DefinirEchantillons(0, 1200);
                Clic(f, "mesure_m1");
                // Samples 1990 and 2010 average to m2 = 2000 at p2 = 50. Their spread gives the
                // standard deviation checked below.
                SLUSBXpressDLL.DefinirEchantillons(0, 1990, 2010);
                Clic(f, "mesure_m2");
                Clic(f, "Calibration");

                Assert.Equal(3, r.Messages.Count);
                Assert.Equal(0.5, Zone(f, "SIG_std_DEV").Value, 9); // 100 * (10 / 20) / gamme 100
                var d = Relire(f);
                // Slope (2000 − 1200) / (50 − 10) = 20, checked as 20 × 2000.
                Assert.Equal(20u * 2000, d.prms_sys[0].sensibility);
                Assert.Equal(1000, d.prms_usr[0].tare_usr); // (1200·50 − 2000·10) / 40 − tare système 0
            }
        }

        // tare système, tare utilisateur, enregistrement (écriture + reset) relus dans la potence
        [Fact]
        public void TaresSystemeEtUtilisateur()
        {
            Reglages();
            using (var f = Ouvrir())
            using (var r = new Repondeur())
            {
                Onglet(f, "tabSYS");
                // Captured as the system tare.
                SLUSBXpressDLL.DefinirEchantillons(0, 300);
                Clic(f, "tare_sys");
                // 350 with a system tare of 300 leaves a user tare of 350 − 300 = 50.
                SLUSBXpressDLL.DefinirEchantillons(0, 350);
                Clic(f, "tare_usr");
                Clic(f, "SET_prms_sys");

                var d = Relire(f);
                Assert.Equal(300u, d.prms_sys[0].tare);
                Assert.Equal(50, d.prms_usr[0].tare_usr);
            }
        }

        // registre i2c écrit puis relu ; horloge réglée à une date puis à l'heure du PC, relue avec l'année
        // sur quatre chiffres (poste des utilisateurs, culture fr-FR)
        [Fact]
        public void I2cEtHorloge()
        {
            Reglages();
            CultureInfo avant = Thread.CurrentThread.CurrentCulture;
            using (var f = Ouvrir())
            {
                Onglet(f, "tabSYS");
                Zone(f, "i2c_register").Value = 5;
                Zone(f, "i2c_data").Value = 77;
                Clic(f, "i2c_SET");
                // Cleared first, so a 77 after GET can only come from the device.
                Zone(f, "i2c_data").Value = 0;
                Clic(f, "i2c_GET");
                Assert.Equal(77, Zone(f, "i2c_data").Value);

                var date = Champ<TextBox>(f, "Display_Date");
                try
                {
                    // fr-FR gives the dd/MM/yyyy order of the strings below. The previous culture
                    // is restored in finally so other tests are not affected.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("fr-FR");
                    date.Text = "01/02/2025 13:04:05";
                    Clic(f, "rtc_SET");
                    date.Text = "";
                    Clic(f, "rtc_GET");
                    Assert.Equal("01/02/2025 13:04:05", date.Text);
                    date.Text = "";
                    Clic(f, "Get_current_Time"); // année sur deux chiffres : 00aa
                    Clic(f, "rtc_SET");
                    date.Text = "";
                    Clic(f, "rtc_GET");
                    // A four-digit-year parse and a gap of at most 5 s from now fail if the year
                    // comes back as 00aa.
                    var lue = DateTime.ParseExact(date.Text, "dd/MM/yyyy H:mm:ss", null);
                    Assert.InRange((DateTime.Now - lue).TotalSeconds, 0, 5);
                }
                finally { Thread.CurrentThread.CurrentCulture = avant; }
            }
        }

        // la potence passe en mode bootloader (0x66), Bootloader/USBBootloader.exe est lancé
        // (Process.Start lève sinon), la fenêtre se ferme
        [Fact]
        public void MiseAJourDuFirmware()
        {
            Reglages();
            using (var f = Ouvrir())
            {
                Onglet(f, "tabFIRMWARE");
                Clic(f, "upgrade_firmware");
                var produit = new StringBuilder(256);
                // The product string of device 0 is used to check that the device got the
                // bootloader command.
                SLUSBXpressDLL.SI_GetProductString(0, produit, 0);
                Assert.EndsWith("~", produit.ToString());
                Assert.True(f.IsDisposed);
            }
        }
    }
}
