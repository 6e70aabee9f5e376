/*
 * Loads and saves the program's settings in an INI file beside the executable. The constructor
 * reads the file line by line. A "[GLOBAL]" or "[LOCAL]" header chooses which nested object takes
 * the "key=value" lines that follow. Each key is matched by reflection to a public field of the
 * same name, and the text is converted to that field's type. saveParameters writes both objects
 * back as "name=value" lines, so any setting absent from the file keeps its field initializer
 * default.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;

namespace InterfacePotence
{
    /// <summary>
    /// Paramètres de l'interface, lus et écrits dans le fichier INI placé à côté du programme :
    /// section [GLOBAL] (réglages administrateur) et section [LOCAL] (réglages du poste), "clé=valeur".
    /// </summary>
    public class Parameters
    {
        public GLOBAL_PARAMS global_PARAMS = new GLOBAL_PARAMS();
        public LOCAL_PARAMS local_PARAMS = new LOCAL_PARAMS();

        /// <summary>
        /// Reading and saving both use this path.
        /// </summary>
        private string INI_File = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "InterfacePotence.ini");

        public class GLOBAL_PARAMS
        {
            public string MANUFACTURE = "";
            public string ADMIN_PSWD = "";
            public string USER_PSWD = "";
            public string FILE_CALIBRES_MASTER = "";
            public string PATH_CALIBRES_Local = "";
            public string PATH_STAT_Network = "";
            public string PATH_STAT_Local = "";
            public bool tare_automatique = false;
            public bool automatic_update = false;
            public bool eraseDEVICEprg = false;
            public bool storeSTATlocal = false;
            public bool storeSTATNetwork = false;
            public bool onglet_CAL = false;
            public uint force_verrouillage = 0;
            public int force_neg_max = 0;
            public int offset_num_broche = 0;
        }

        public class LOCAL_PARAMS
        {
            public string language = "fr";
            public byte beep_duration = 0;
            public bool force_editable = false;
            public bool login_code_barre = false;
            public bool STAT_all_peaks = false;
            public bool enable_tare = false;
            public bool onglet_PROG = false;
            public bool onglet_STAT = false;
            public double interface_timeout = 1;
            public byte scale_type = 0;
        }

        // Lecture du fichier INI
        public Parameters()
        {
            // With no file, every setting keeps its initializer value.
            if (!File.Exists(INI_File)) return;

            // Stays null until the first header, so key lines before any header are skipped.
            object section = null;
            foreach (string ligne in File.ReadAllLines(INI_File))
            {
                string l = ligne.Trim();
                // Headers must match exactly after trimming, with the same case.
                if (l == "[GLOBAL]") section = global_PARAMS;
                else if (l == "[LOCAL]") section = local_PARAMS;
                else if (section != null && l.Contains("="))
                {
                    // The key ends at the first '=', so "a=b=c" gives key "a" and value "b=c".
                    string cle = l.Substring(0, l.IndexOf('=')).Trim();
                    // Only public fields with the exact same name match, and any other key is
                    // skipped.
                    FieldInfo champ = section.GetType().GetField(cle);
                    // With invariant culture, "interface_timeout=0.5" gives 0.5, while text that
                    // does not convert throws out of the constructor.
                    if (champ != null)
                        champ.SetValue(section, Convert.ChangeType(l.Substring(l.IndexOf('=') + 1).Trim(), champ.FieldType, CultureInfo.InvariantCulture));
                }
            }
        }

        // Écriture des deux sections dans le fichier INI
        public void saveParameters()
        {
            StringBuilder ini = new StringBuilder();
            ini.AppendLine("[GLOBAL]");
            writeSection(ini, global_PARAMS);
            ini.AppendLine("[LOCAL]");
            writeSection(ini, local_PARAMS);
            // Replaces the whole file.
            File.WriteAllText(INI_File, ini.ToString());
        }

        private void writeSection(StringBuilder ini, object section)
        {
            // Every public field is written in invariant culture, with bools as True/False, so the
            // constructor can read the saved file back.
            foreach (FieldInfo champ in section.GetType().GetFields())
                ini.AppendLine(champ.Name + "=" + Convert.ToString(champ.GetValue(section), CultureInfo.InvariantCulture));
        }
    }
}
