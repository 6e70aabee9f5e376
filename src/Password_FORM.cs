using System.Windows.Forms;

namespace InterfacePotence
{
    // Saisie du mot de passe des préférences
    public partial class Password_FORM : Form
    {
        public Password_FORM()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The text typed in the masked box, read after the dialog closes.
        /// </summary>
        public string PSWD_text
        {
            get { return PSWD.Text; }
        }
    }
}
