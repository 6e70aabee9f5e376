/*
 * Shared helpers for the UI tests. They rebuild the settings file from the delivered template,
 * open the main form over simulated devices, read fields and call methods of any visibility by
 * reflection, and answer modal dialogs from a timer. Tests run one at a time because they share
 * the ini file beside the binaries, the simulated device state and Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using InterfacePotence;
using POTENCE_NEWTON;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace InterfacePotence.Tests
{
    // Aides des tests : fichier de réglages, fenêtre principale, membres privés, réponses aux dialogues.
    static class Outils
    {
        public static readonly string Dossier = AppDomain.CurrentDomain.BaseDirectory;

        // Écrit InterfacePotence.ini à côté du programme : réglages livrés, puis ceux du test ("clé=valeur")
        public static void Reglages(params string[] changes)
        {
            // Each call starts again from the delivered file, so changes made by an earlier test
            // never carry over.
            var lignes = File.ReadAllLines(Path.Combine(Dossier, "InterfacePotence.livre.ini")).ToList();
            foreach (string c in changes)
            {
                // The key keeps its '=' so "force_editable=" cannot match a longer key that starts
                // with the same text. A key missing from the template makes FindIndex return −1,
                // and the assignment then throws.
                string cle = c.Substring(0, c.IndexOf('=') + 1);
                lignes[lignes.FindIndex(l => l.StartsWith(cle))] = c;
            }
            File.WriteAllLines(Path.Combine(Dossier, "InterfacePotence.ini"), lignes);
        }

        public static string DossierTemp()
        {
            // The "N" format gives 32 hex digits with no dashes, so each call gets a new, unused
            // folder.
            string d = Path.Combine(Path.GetTempPath(), "potence_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        // Ouvre la fenêtre principale comme Program.Main, avec "nombre" potences simulées que "brancher"
        // peut charger avant le Load
        public static mainGUI Ouvrir(bool maintenance = true, int nombre = 1, Action brancher = null)
        {
            // The reset comes before "brancher", so anything it programs lands on fresh devices,
            // and both run before the constructor and Show read them.
            SLUSBXpressDLL.Reinitialiser(nombre);
            if (brancher != null) brancher();
            var f = new mainGUI(maintenance);
            // Show raises Load, so dialogs opened at start-up appear here and need a Repondeur
            // created beforehand.
            f.Show();
            return f;
        }

        public static T Champ<T>(object o, string nom)
        {
            // Public and non-public instance fields are both found. A wrong name makes GetField
            // return null and the call throw NullReferenceException.
            return (T)o.GetType().GetField(nom, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        public static object Appeler(object o, string nom, params object[] args)
        {
            // The method is matched only by name and argument count, and the first overload that
            // fits wins.
            var m = o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Static)
                .First(x => x.Name == nom && x.GetParameters().Length == args.Length);
            // Unwrapping lets tests see the handler's own exception rather than
            // TargetInvocationException.
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Clic(object f, string bouton)
        {
            Champ<Button>(f, bouton).PerformClick();
        }

        // Un tick de la minuterie de mesure
        public static void Mesure(object f, int fois = 1)
        {
            // The handler is called directly with a null sender, so each tick is synchronous and
            // needs no wait.
            for (int i = 0; i < fois; i++)
                Appeler(f, "timer_Mesure_Tick", null, EventArgs.Empty);
        }
    }

    // Répond aux dialogues modaux : une minuterie Windows Forms tourne dans leur boucle modale.
    // Les boîtes de message sont notées et reçoivent "reponse" ; les dialogues de fichier reçoivent le
    // chemin suivant de "chemins" ; les autres formulaires passent par "formulaire".
    class Repondeur : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        /// <summary>
        /// Every message box gets Yes unless a test changes this.
        /// </summary>
        public DialogResult reponse = DialogResult.Yes;
        public readonly Queue<string> chemins = new Queue<string>();
        public Action<Form> formulaire;
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, including inside the message loop of a
        /// modal dialog, which is what lets it answer dialogs that block the test.
        /// </summary>
        private readonly Timer minuterie = new Timer { Interval = 50 };

        public Repondeur()
        {
            minuterie.Tick += (s, e) => Repondre();
            // The timer starts in the constructor, so the Repondeur must exist before the action
            // that opens the dialog.
            minuterie.Start();
        }

        private void Repondre()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                // Only visible modal forms are handled, so the main window is skipped.
                if (!f.Modal || !f.Visible) continue;
                FieldInfo texte = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                // The exact type test skips ComboBox subclasses. A plain editable combo marks a
                // file dialog, and Dequeue throws if no path was queued.
                ComboBox saisie = Tous(f).OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
                if (texte != null)
                {
                    Messages.Add((string)texte.GetValue(f));
                    // Setting DialogResult on a modal form closes it and returns that value to the
                    // caller.
                    f.DialogResult = reponse;
                }
                else if (saisie != null)
                {
                    saisie.Text = chemins.Dequeue();
                    // First throws if the dialog has no button labelled Open or Save.
                    Tous(f).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                }
                else if (formulaire != null)
                    formulaire(f);
            }
        }

        /// <summary>
        /// Walks depth-first, yielding each control before its children, so First picks the
        /// earliest in that order.
        /// </summary>
        public static IEnumerable<Control> Tous(Control c)
        {
            foreach (Control e in c.Controls)
            {
                yield return e;
                foreach (Control x in Tous(e)) yield return x;
            }
        }

        public void Dispose()
        {
            // The timer stops before it is disposed, so no tick runs on a disposed Repondeur.
            minuterie.Stop();
            minuterie.Dispose();
        }
    }
}
