/*
 * Checks two start-up paths. One test verifies which tabs show with and without maintenance mode.
 * The other makes Program.Main find a running process with its own name, by copying /bin/sleep
 * under the test process name, then calls Main through reflection while a Repondeur records
 * message boxes.
 */
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static InterfacePotence.Tests.Outils;

namespace InterfacePotence.Tests
{
    public class DemarrageTests
    {
        // sans -P seul l'onglet de mesure ; avec -P les huit onglets
        [Fact]
        public void ModeOperateurEtMaintenance()
        {
            Reglages();
            // Ouvrir(false) opens without maintenance, the same as a launch without -P.
            using (var f = Ouvrir(false))
                Assert.Equal(new[] { "tabMES" }, Champ<TabControl>(f, "Fonctions").TabPages.Cast<TabPage>().Select(t => t.Name));
            using (var f = Ouvrir(true))
                Assert.Equal(8, Champ<TabControl>(f, "Fonctions").TabPages.Count);
        }

        // un autre processus du même nom tourne déjà : Program.Main le dit et n'ouvre rien
        [Fact]
        public void DeuxiemeLancement()
        {
            // The fresh temp folder lets the copy carry exactly the test process name, so a lookup
            // by name finds a second instance.
            string autre = Path.Combine(DossierTemp(), Process.GetCurrentProcess().ProcessName);
            File.Copy("/bin/sleep", autre);
            using (var p = Process.Start(autre, "30"))
            using (var rep = new Repondeur())
            using (var garde = new Timer { Interval = 3000, Enabled = true }) // ferme une fenêtre ouverte à tort
            {
                // If Main opens the window anyway, this closes it after 3 s so the Invoke below
                // does not block the test.
                garde.Tick += (s, e) => Application.OpenForms.OfType<mainGUI>().ToList().ForEach(f => f.Close());
                // Main is static and non-public, so it is reached by reflection with an empty
                // argument array.
                typeof(mainGUI).Assembly.GetType("InterfacePotence.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic)
                    .Invoke(null, new object[] { new string[0] });
                // The copy is killed before the assertion, so a failing assert does not leave it
                // running for 30 s.
                p.Kill();
                Assert.Equal(new[] { "L'application INTERFACE POTENCE NEWTON est déjà lancée !" }, rep.Messages);
            }
        }
    }
}
