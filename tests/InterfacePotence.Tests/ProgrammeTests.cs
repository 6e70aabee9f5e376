using System.IO;
using System.Linq;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using Xunit;
using static InterfacePotence.Tests.Outils;

namespace InterfacePotence.Tests
{
    public class ProgrammeTests
    {
        /// <summary>
        /// 22 fields: name and version, then for each of the five pins A to E its name, Fmin, Fmax
        /// and Fbeep (2 + 5 × 4 = 22).
        /// </summary>
        const string Ligne = "CAL1;V2;A;1;2;3;B;4;5;6;C;7;8;9;D;10;11;12;E;13;14;15";

        // le fichier maître (en-tête sauté) devient un <nom>.csv par programme, les anciens effacés, un nom
        // qui sort du dossier refusé ; sans fichier maître, la question de continuer est posée (répondre Non
        // appellerait Application.Exit, qui laisserait un WM_QUIT en attente pour les tests suivants)
        [Fact]
        public void MiseAJourDesProgrammes()
        {
            string d = DossierTemp(), progs = Path.Combine(d, "progs"), maitre = Path.Combine(d, "maitre.csv");
            Directory.CreateDirectory(progs);
            // A stale program file, so the check below shows that files missing from the master
            // are deleted.
            File.WriteAllText(Path.Combine(progs, "ancien.csv"), Ligne);
            string a = Ligne.Replace("CAL1", "P_A"), b = Ligne.Replace("CAL1", "P_B");
            File.WriteAllLines(maitre, new[] { "Nom;Version;Aiguille A", a, b, Ligne.Replace("CAL1", "../evil") });
            Reglages("automatic_update=True", "FILE_CALIBRES_MASTER=" + maitre, "PATH_CALIBRES_Local=" + progs);
            using (var r = new Repondeur())
            {
                using (Ouvrir(false)) { }
                Assert.Equal(new[] { "La mise à jour des programmes calibres a réussi !" }, r.Messages);
            }
            // Only the two valid programs remain: the old file is gone and the escaping name
            // produced nothing.
            Assert.Equal(new[] { "P_A.csv", "P_B.csv" }, Directory.GetFiles(progs).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { a }, File.ReadAllLines(Path.Combine(progs, "P_A.csv")));
            Assert.False(File.Exists(Path.Combine(d, "evil.csv")));

            // A master path that does not exist, to reach the question about keeping the old
            // programs.
            Reglages("automatic_update=True", "FILE_CALIBRES_MASTER=" + maitre + ".absent", "PATH_CALIBRES_Local=" + progs);
            using (var r = new Repondeur())
            {
                using (Ouvrir(false)) { }
                // Single also proves that no success message was shown in this case.
                Assert.Contains("Souhaitez-vous continuer d'utiliser les anciens programmes ?", r.Messages.Single());
            }
        }

        // une ligne de 22 champs remplit les champs des 5 broches et inversement ; « enregistrer sous »
        // écrit un fichier de programme que CSV_Prog charge
        [Fact]
        public void EditeurDeProgramme()
        {
            Reglages();
            string fichier = Path.Combine(DossierTemp(), "CAL1.csv");
            using (var r = new Repondeur())
            using (var f = Ouvrir())
            {
                Champ<TabControl>(f, "Fonctions").SelectTab("tabPROG");
                Champ<TextBox>(f, "prog_edit").Text = Ligne;
                // Values taken from Ligne: pin B Fmin 4, pin C Fmax 8, pin E Fbeep 15.
                Assert.Equal(new object[] { "CAL1", "V2", 4.0, 8.0, "E", 15.0 }, new object[] { Champ<TextBox>(f, "p_NAME").Text,
                    Champ<TextBox>(f, "p_VERSION").Text, Champ<NumericEdit>(f, "p_B_Fmin").Value, Champ<NumericEdit>(f, "p_C_Fmax").Value,
                    Champ<TextBox>(f, "p_E_name").Text, Champ<NumericEdit>(f, "p_E_Fbeep").Value });
                Champ<NumericEdit>(f, "p_B_Fmin").Value = 40;
                Champ<TextBox>(f, "p_D_name").Text = "Dx";
                Clic(f, "prgm_refresh");
                // ";D;" occurs only once in Ligne, as pin D's name, so this changes exactly the
                // two edited fields.
                string modifiee = Ligne.Replace(";B;4;", ";B;40;").Replace(";D;", ";Dx;");
                Assert.Equal(modifiee, Champ<TextBox>(f, "prog_edit").Text);

                // The queued path answers the "save as" file dialog.
                r.chemins.Enqueue(fichier);
                Clic(f, "prgm_saveas");
                // Reloading the saved file and converting it back shows that the file content
                // matches the edited line.
                Assert.Equal(modifiee, new CSV_Prog().progToCMDLine(new CSV_Prog(fichier).prgm));
            }
        }

        // Une ligne de programme a exactement 22 champs ; la conversion inverse redonne la même ligne
        [Fact]
        public void LigneDeProgramme()
        {
            var c = new CSV_Prog();
            var p = c.CSVline_Convert(Ligne);
            // b_info[2] is pin C (7;8;9); the forces are unsigned, hence 7u.
            Assert.Equal(("CAL1", "V2", 5, "C", 7u, 8u, 9u), (p.name, p.version, p.b_info.Count, p.b_info[2].a_name, p.b_info[2].Fmin, p.b_info[2].Fmax, p.b_info[2].Fbeep));
            Assert.Equal(Ligne, c.progToCMDLine(p));
            // Both 23 and 21 fields are rejected; only exactly 22 parse.
            Assert.Null(c.CSVline_Convert(Ligne + ";16"));
            Assert.Null(c.CSVline_Convert(Ligne.Substring(0, Ligne.LastIndexOf(';'))));
        }
    }
}
