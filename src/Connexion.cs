using System;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    /// <summary>
    /// Formulaire de connexion, affiché en boîte de dialogue au démarrage
    /// </summary>
    public partial class Connexion : Form
    {
        /// <summary>
        /// Read by Program.Main once the dialog returns OK.
        /// </summary>
        public bool is_admin { get; private set; }

        public Connexion()
        {
            InitializeComponent();
        }

        private async void buttonConnexion_Click(object sender, EventArgs e)
        {
            if (textBoxEmail.Text == "" || textBoxPassword.Text == "")
            {
                MessageBox.Show("Veuillez remplir tous les champs.");
                return;
            }
            if (!Verification.verificationEmail(textBoxEmail.Text, "mail")) { return; }

            User user = await ConnexionRepository.connexion(textBoxEmail.Text, textBoxPassword.Text);
            if (user == null)
            {
                MessageBox.Show("L'adresse mail ou le mot de passe n'est pas correct.");
                return;
            }
            is_admin = await ConnexionRepository.isAdmin();
            DialogResult = DialogResult.OK;
        }

        private void linkLabelMotDePasseOublie_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConnexionRepository.redirectForResetPassword();
        }

        private void linkLabelPremiereConnexion_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ConnexionRepository.redirectForFirstLogin();
        }
    }
}
