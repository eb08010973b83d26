/*
 * Manages users in a window that exists once at a time: on load it fills the grid, the role list
 * and the company list from UtilisateurRepository. Ajouter or Modifier opens the edit panel in
 * creation or update mode, Modifier first loading the chosen user into current_user. Valider
 * checks the fields, posts them as form data to store or update, and puts the returned user into
 * the grid through refreshGrid. Closing the window clears the static instance so the next
 * CreateInstance builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    /// <summary>
    /// Formulaire de gestion des utilisateurs
    /// </summary>
    public partial class Utilisateurs : Form
    {
        /// <summary>
        /// The one open instance, or null once it has closed.
        /// </summary>
        private static Utilisateurs _utilisateurs;
        /// <summary>
        /// formEnabled sets these two to opposite values; before either button is used both are
        /// false and Valider saves nothing.
        /// </summary>
        private bool is_creation;
        private bool is_update;
        /// <summary>
        /// Filled by Modifier; its id picks both the record to update and its row in the grid.
        /// </summary>
        private User current_user;

        private Utilisateurs()
        {
            InitializeComponent();
            // Only the grid and its buttons show until Ajouter or Modifier opens the edit panel.
            Size = new Size(this.Width, 460);
        }

        /// <summary>
        /// The constructor is private, so this is the only way to get the form, and it returns the
        /// open one if there is one.
        /// </summary>
        public static Utilisateurs CreateInstance()
        {
            if (_utilisateurs == null)
            {
                _utilisateurs = new Utilisateurs();
            }
            return _utilisateurs;
        }

        /// <summary>
        /// The three loads run one after another, each list staying empty until its call returns.
        /// Valider later casts userBindingSource.DataSource to List&lt;User&gt;, so
        /// dataUtilisateurs must return a List&lt;User&gt;.
        /// </summary>
        private async void Utilisateurs_Load(object sender, EventArgs e)
        {
            userBindingSource.DataSource = await UtilisateurRepository.dataUtilisateurs();
            roleBindingSource.DataSource = await UtilisateurRepository.dataRoles();
            entrepriseBindingSource.DataSource = await UtilisateurRepository.dataClient();
        }

        /// <summary>
        /// true clears the fields for a new user, false fills them from current_user.
        /// </summary>
        private void formEnabled(bool is_enable)
        {
            this.is_creation = is_enable;
            this.is_update = !is_enable;
            this.labelAjoutUtilisateur.Visible = is_enable;
            this.labelModificationUtilisateur.Visible = !is_enable;
            this.panelEdition.Visible = true;

            if (is_enable)
            {
                textBoxNom.Text = null;
                textBoxEmail.Text = null;
                // Both lists start with nothing chosen, so Valider refuses until a role and a
                // company are picked.
                comboBoxRole.SelectedItem = null;
                comboBoxEntreprise.SelectedItem = null;
            }
            else
            {
                textBoxNom.Text = current_user.name;
                textBoxEmail.Text = current_user.email;
                // SelectedValue is matched against the id value member of each list.
                comboBoxRole.SelectedValue = current_user.role_id;
                comboBoxEntreprise.SelectedValue = current_user.entreprise_id;
            }
            // The window ends below the edit panel, in the display's own scale, and is centred in the
            // main window's client area, its parent.
            ClientSize = new Size(ClientSize.Width, panelEdition.Bottom + 10);
            // For example, a parent client height of 800 and a window height of 620 give Top = 90.
            Top = (Parent.ClientSize.Height - Height) / 2;
        }

        private void buttonAjoutUtilisateur_Click(object sender, EventArgs e)
        {
            formEnabled(true);
        }

        private async void buttonModifierUtilisateur_Click(object sender, EventArgs e)
        {
            // MultiSelect is off, so the count is 0 or 1.
            if (this.dataGridViewUtilisateur.SelectedRows.Count == 1)
            {
                // Cells[0] is the hidden id column.
                current_user = await UtilisateurRepository.getCurrentUser(this.dataGridViewUtilisateur.CurrentRow.Cells[0].Value.ToString());
                formEnabled(false);
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner une ligne");
            }
        }

        private async void buttonValider_Click(object sender, EventArgs e)
        {
            // Only exactly empty text is caught here; the two Verification calls below return
            // false to stop the save.
            if (textBoxNom.Text == "" || textBoxEmail.Text == "" || comboBoxRole.SelectedItem == null || comboBoxEntreprise.SelectedItem == null)
            {
                MessageBox.Show("Veuillez remplir tous les champs.");
                return;
            }
            if (!Verification.verificationInterlocuteur(textBoxNom.Text, "nom de l'utilisateur")) { return; }
            if (!Verification.verificationEmail(textBoxEmail.Text, "mail")) { return; }

            // ValueMember is id on both lists, so SelectedValue is the chosen role's or company's
            // id.
            FormUrlEncodedContent formContent = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "name", textBoxNom.Text },
                { "email", textBoxEmail.Text },
                { "role_id", comboBoxRole.SelectedValue.ToString() },
                { "entreprise_id", comboBoxEntreprise.SelectedValue.ToString() },
            });

            if (is_creation)
            {
                // On null the panel stays open with its fields, so the user can try again.
                User user = await UtilisateurRepository.store(formContent);
                if (user == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                userBindingSource.Add(user);
                refreshGrid();
                MessageBox.Show("L'utilisateur " + user.name + " a été ajouté");
            }
            else if (is_update)
            {
                // current_user.id is used rather than the selected row, so moving the selection
                // after Modifier still updates the loaded user.
                User user = await UtilisateurRepository.update(current_user.id, formContent);
                if (user == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // The row of the user being edited, which need not be the one selected now.
                userBindingSource[((List<User>)userBindingSource.DataSource).FindIndex(u => u.id == current_user.id)] = user;
                refreshGrid();
                MessageBox.Show("L'utilisateur " + user.name + " a été mis à jour");
            }
        }

        /// <summary>
        /// Detaching and reattaching the DataSource makes the grid rebuild its rows.
        /// </summary>
        private void refreshGrid()
        {
            // ResetBindings(false) signals that the items changed but the property list did not.
            userBindingSource.ResetBindings(false);
            dataGridViewUtilisateur.EndEdit();
            dataGridViewUtilisateur.DataSource = null;
            dataGridViewUtilisateur.DataSource = userBindingSource;
            dataGridViewUtilisateur.Refresh();
        }

        private void Utilisateurs_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Without this, CreateInstance would keep returning this closed form.
            _utilisateurs = null;
        }
    }
}
