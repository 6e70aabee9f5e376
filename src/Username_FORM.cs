using System;
using System.Windows.Forms;

namespace InterfacePotence
{
    // Identification par lecteur de code barre : le lecteur tape le nom puis Entrée
    public partial class Username_FORM : Form
    {
        public Username_FORM()
        {
            InitializeComponent();
        }

        // La potence garde 12 caractères au plus
        public string usrnm
        {
            // Math.Min keeps Substring in range for short scans: 5 characters stay 5, 20 become
            // 12.
            get { return code_barre.Text.Substring(0, Math.Min(code_barre.Text.Length, 12)); }
        }
    }
}
