using System.Linq;
using System.Windows.Forms;
using Xunit;
using static InterfacePotence.Tests.Outils;

namespace InterfacePotence.Tests
{
    public class DemarrageTests
    {
        // J1 : sans -P seul l'onglet de mesure ; avec -P les huit onglets
        [Fact]
        public void ModeOperateurEtMaintenance()
        {
            Reglages();
            using (var f = Ouvrir(false))
                Assert.Equal(new[] { "tabMES" }, Champ<TabControl>(f, "Fonctions").TabPages.Cast<TabPage>().Select(t => t.Name));
            using (var f = Ouvrir(true))
                Assert.Equal(8, Champ<TabControl>(f, "Fonctions").TabPages.Count);
        }
    }
}
