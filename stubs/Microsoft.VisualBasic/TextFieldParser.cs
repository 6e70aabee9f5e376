// Stand-in de Microsoft.VisualBasic.FileIO.TextFieldParser : Mono sous Debian n'a pas d'exécution
// de Microsoft.VisualBasic et aucun paquet n'en apporte une pour net48. Seuls les membres appelés
// par le programme sont là : lecture de lignes délimitées, lignes de commentaire et lignes vides sautées,
// fermeture.
using System;
using System.IO;

namespace Microsoft.VisualBasic.FileIO
{
    public enum FieldType
    {
        Delimited,
        FixedWidth
    }

    public class TextFieldParser
    {
        private readonly TextReader lecteur;
        private string[] delimiteurs = new string[0];
        private string suivante; // ligne lue d'avance par EndOfData

        public FieldType TextFieldType { get; set; }
        public string[] CommentTokens { get; set; }

        public TextFieldParser(string path)
        {
            lecteur = new StreamReader(path);
        }

        public TextFieldParser(Stream stream)
        {
            lecteur = new StreamReader(stream);
        }

        public void SetDelimiters(params string[] delimiters)
        {
            delimiteurs = delimiters;
        }

        // Vrai s'il ne reste aucune ligne non vide et hors commentaire
        public bool EndOfData
        {
            get
            {
                if (suivante != null)
                    return false;
                string ligne;
                while ((ligne = lecteur.ReadLine()) != null && EstIgnoree(ligne))
                    ;
                if (ligne == null)
                    return true;
                suivante = ligne;
                return false;
            }
        }

        public string ReadLine()
        {
            string ligne = suivante ?? lecteur.ReadLine();
            suivante = null;
            return ligne;
        }

        public string[] ReadFields()
        {
            string ligne;
            do
            {
                ligne = ReadLine();
            }
            while (ligne != null && EstIgnoree(ligne));
            // Splits on the delimiters only: unlike the library, this stub does not handle quoted
            // fields, does not trim whitespace and ignores TextFieldType.
            return ligne == null ? null : ligne.Split(delimiteurs, StringSplitOptions.None);
        }

        // Ferme le fichier
        public void Close()
        {
            lecteur.Close();
        }

        private bool EstIgnoree(string ligne)
        {
            if (ligne.Trim().Length == 0)
                return true;
            if (CommentTokens != null)
                foreach (string jeton in CommentTokens)
                    if (jeton.Length > 0 && ligne.StartsWith(jeton, StringComparison.Ordinal))
                        return true;
            return false;
        }
    }
}
