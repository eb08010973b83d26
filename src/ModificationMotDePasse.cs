using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    /// <summary>
    /// Formulaire permettant de modifier le mot de passe de l'utilisateur
    /// </summary>
    public partial class ModificationMotDePasse : Form
    {
        private bool is_admin;
        /// <summary>
        /// The single cached form. CreateInstance hands it back until FormClosing clears it.
        /// </summary>
        private static ModificationMotDePasse _mmdp;
        /// <summary>
        /// Constructeur de l'instance de ModificationMotDePasse, prenant en paramètre si l'utilisateur est administrateur ou non
        /// </summary>
        /// <param name="admin">Bool indiquant si l'utilisateur est administrateur ou non </param>
        private ModificationMotDePasse(bool admin)
        {
            InitializeComponent();
            // Keeps the title bar close button, so the user can leave without validating.
            // FormClosing still runs in that case.
            this.ControlBox = true;
            this.is_admin = admin;
        }

        /// <summary>
        /// Permet d'instancier les objets de la classe ModificationMotDePasse
        /// </summary>
        /// <param name="is_admin">Bool indiquant si l'utilisateur est administrateur ou non </param>
        /// <returns>Retourne une variable représentant la classe</returns>
        public static ModificationMotDePasse CreateInstance(bool is_admin = false)
        {
            // While a form is cached, the admin flag passed to later calls is ignored. Only the
            // flag from the call that built the form applies.
            if (_mmdp == null)
            {
                _mmdp = new ModificationMotDePasse(is_admin);
            }
            return _mmdp;
        }

        /// <summary>
        /// Permet de configurer les composants du formulaire
        /// </summary>
        /// <param name="sender">Évènement transmit par la methode</param>
        /// <param name="e">EventArgs</param>
        private void ModificationMotDePasse_Load(object sender, EventArgs e)
        {
            this.textBoxAncienMdp.PasswordChar = '*';
            this.textBoxNewMdp.PasswordChar = '*';
            this.textBoxVerifNewMdp.PasswordChar = '*';
            var items = new string[]
             {
                "8 catactères minimum",
                "Au moins un chiffre",
                "Au moins une majuscule",
                "Au moins un caractère spéciale"
             };
            // The order of these items matters. TextChanged sets them by index 0 to 3.
            this.checkedListVerifMDP.Items.AddRange(items);
            // Disabled so the user cannot tick a rule by hand. The ticks come only from
            // TextChanged, and the Click handler relies on them.
            this.checkedListVerifMDP.Enabled = false;
        }
        /// <summary>
        /// Réalise une vérification dynamique du contenue du textBox en cochant ou décochant des cases informatives quant
        /// à la conformité du contenu du textBox faisant office de nouveau mot de passe
        /// </summary>
        /// <param name="sender">Évènement transmit par la methode</param>
        /// <param name="e">EventArgs</param>
        private void textBoxNewMdp_TextChanged(object sender, EventArgs e)
        {
            bool hasDigit = false;
            bool hasUpperCase = false;
            bool hasSpecialCharacter = false;
            string passwordString = textBoxNewMdp.Text;
            // An empty text leaves all three flags false.
            foreach (char character in passwordString)
            {
                if (char.IsDigit(character)) { hasDigit = true; }
                // char.IsUpper also accepts accented capitals such as 'É'.
                if (char.IsUpper(character)) { hasUpperCase = true; }
                // Anything that is not a letter or digit counts, including a space. "Abcdefg1 "
                // passes this rule through its trailing space.
                if (!char.IsLetterOrDigit(character)) { hasSpecialCharacter = true; }
            }
            //SI LE MOT DE PASSE MENTIONNE PLUS DE 7 CARACTERES
            if (textBoxNewMdp.Text.Length >= 8)
            {
                checkedListVerifMDP.SetItemChecked(0, true);
            }
            else
            {
                checkedListVerifMDP.SetItemChecked(0, false);
            }
            //SI LE MOT DE PASSE MENTIONNE AU MINIMUM UN CHIFFRE
            checkedListVerifMDP.SetItemChecked(1, hasDigit);
            //SI LE MOT DE PASSE MENTIONNE AU MINIMUM UNE MAJUSCULE
            checkedListVerifMDP.SetItemChecked(2, hasUpperCase);
            //SI LE MOT DE PASSE MENTIONNE AU MINIMUM UN CARACTERE SPECIAL
            checkedListVerifMDP.SetItemChecked(3, hasSpecialCharacter);
        }
        /// <summary>
        /// Réalise les différentes vérifications liées à la conformité du contenu des différents textBox avant d'envoyer au serveur
        /// en utilisant la fonction patch du repository
        /// </summary>
        /// <param name="sender">Évènement transmit par la methode</param>
        /// <param name="e">EventArgs</param>
        private void buttonValidationModificationMdp_Click(object sender, EventArgs e)
        {//FORM VALIDATION
            bool isValidated = true;
            bool isValidated2 = true;
            bool isValidated3 = true;
            //IF PASSWORD FIELD ARE EMPTY
            if (this.textBoxAncienMdp.Text.Length == 0 || this.textBoxNewMdp.Text.Length == 0 || this.textBoxVerifNewMdp.Text.Length == 0)
            {
                MessageBox.Show("Veuillez remplir tous les champs.");
                return;
            }

            //IF PASSWORD FIELD DON'T RESPECT REQUIREMENTS OF GOOD PASSWORD
            if (this.checkedListVerifMDP.CheckedItems.Count != this.checkedListVerifMDP.Items.Count)
            {
                MessageBox.Show("Vous devez respecter les conditions pour la création du mot de passe", "Avertissement");
                return;
            }
            // Ordinal comparison, so it is case-sensitive and has no trimming.
            if (textBoxVerifNewMdp.Text != textBoxNewMdp.Text)
            {
                MessageBox.Show("Les deux mots de passes ne correspondent pas", "Avertissement");
                return;
            }
            var MdpFormEncoded = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "oldPassword", this.textBoxAncienMdp.Text },
                { "newPassword", this.textBoxNewMdp.Text },
            });
            ModificationMotDePasseRepository.update(MdpFormEncoded);

            if (isValidated & isValidated2 & isValidated3)
            {
                //MENU VISIBILITY OF OTHERS FORM
                if (!is_admin)
                {
                    foreach (MenuItem menu in MdiParent.Menu.MenuItems)
                    {
                        // Exact, case-sensitive match on the menu text. A non-admin never has
                        // these three menus made visible here.
                        if (!menu.Text.Equals("Entreprises") && !menu.Text.Equals("Utilisateurs") && !menu.Text.Equals("Inlays"))
                        {
                            menu.Visible = true;
                        }
                    }
                }
                else
                {
                    foreach (MenuItem menu in MdiParent.Menu.MenuItems)
                    {
                        menu.Visible = true;
                    }
                }
                //MENU CHECK OPTION && MENU COMPONENT CHECK OF OPTION
                foreach (MenuItem menu in MdiParent.Menu.MenuItems)
                {
                    // Top-level menus are unchecked, and under them only the "Générer" submenu is
                    // ticked, which matches the form opened below.
                    menu.Checked = false;
                    if (menu.MenuItems.Count != 0)
                    {
                        foreach (MenuItem subMenu in menu.MenuItems)
                        {
                            if (subMenu.Text.Equals("Générer"))
                            {
                                subMenu.Checked = true;
                            }
                            else
                            {
                                subMenu.Checked = false;
                            }
                        }
                    }
                }
                //SET activeChildForm Variable && CLOSE MODIFICATION PASSWORD FORM
                GenerationEtiquette generation_etiquette_form = GenerationEtiquette.CreateInstance();
                generation_etiquette_form.MdiParent = MdiParent;
                generation_etiquette_form.StartPosition = FormStartPosition.CenterScreen;
                generation_etiquette_form.Show();
                this.Close();
            }

        }
        //CLOSE FORM
        private void ModificationMotDePasse_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Clearing the cache means the next CreateInstance builds a new form and picks up its
            // admin flag again.
            _mmdp = null;
            // MdiParent and its Menu must be set. This form has to be shown as an MDI child, or
            // this loop throws.
            foreach (MenuItem menu in MdiParent.Menu.MenuItems)
            {
                foreach (MenuItem subMenu in menu.MenuItems)
                {
                    subMenu.Checked = false;
                }
            }
        }
    }
}
