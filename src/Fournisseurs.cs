/*
 * Shows supplier companies in a read-only grid and lets the user add one, or edit the selected
 * one, through a form panel that starts hidden below the grid. Load fills the binding source from
 * the repository. Ajouter and Modifier call setFormEnabled, which sets the mode flags, reveals and
 * fills or clears the panel, and enlarges the window. Valider validates the fields and, in
 * creation mode, rejects a SIRET already returned by the API's entreprise list. It then stores or
 * updates through the repository and patches the binding source. One instance is shared through
 * CreateInstance; closing clears it and re-enables the MDI parent's menu items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net.Http;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public partial class Fournisseurs : Form
    {
        /// <summary>
        /// setFormEnabled always sets these two flags as opposites. Valider reads them to choose
        /// between store and update, but its button stays hidden until setFormEnabled has run.
        /// </summary>
        private bool is_update = false, is_creation = true;
        /// <summary>
        /// Cached form returned by CreateInstance. FormClosing resets it to null so a closed form
        /// is never handed out again.
        /// </summary>
        private static Fournisseurs _fournisseurs;
        /// <summary>
        /// Supplier loaded by Modifier. setFormEnabled(false) copies its fields into the text
        /// boxes, and the update branch of Valider takes its id.
        /// </summary>
        private Models.Entreprise current_fournisseur;

        /// <summary>
        /// Private, so instances come only from CreateInstance.
        /// </summary>
        private Fournisseurs()
        {
            InitializeComponent();
            // A height of 500 shows only the buttons and grid, which ends at y 416, and hides the
            // panel that starts at y 436; setFormEnabled raises the height to 750.
            Size = new Size(Width, 500);
        }


        /// <summary>
        /// Returns the open form if there is one, otherwise builds a new one.
        /// </summary>
        public static Fournisseurs CreateInstance()
        {
            if (_fournisseurs == null)
            {
                _fournisseurs = new Fournisseurs();
            }
            return _fournisseurs;
        }

        /// <summary>
        /// The grid stays empty until the repository call completes. The update branch of Valider
        /// casts this DataSource to List&lt;Models.Entreprise&gt;, so the result must be that type.
        /// </summary>
        private async void Fornisseurs_Load(object sender, EventArgs e)
        {
            entrepriseBindingSource.DataSource = await Repositories.FournisseurRepository.dataFournisseurs();
        }


        /// <summary>
        /// true means creation: the fields are cleared and the add title is shown. false means
        /// editing: the fields are filled from current_fournisseur and the modification title and
        /// Importer button are shown. Every field and buttonValider become visible in both modes.
        /// </summary>
        private void setFormEnabled(bool is_enable)
        {

            is_creation = is_enable;
            is_update = !is_enable;
            labelSeparator.Visible = true;
            labelSeparator2.Visible = true;
            labelSeparator3.Visible = true;
            labelModificationEntreprise.Visible = !is_enable;
            labelAjoutFournisseur.Visible = is_enable;
            labelRaisonSociale.Visible = true;
            textBoxRaisonSociale.Visible = true;
            labelSIRET.Visible = true;
            textBoxSIRET.Visible = true;
            labelNAF.Visible = true;
            textBoxNAF.Visible = true;
            labelAdresse.Visible = true;
            textBoxAdresse.Visible = true;
            labelComplementAdresse.Visible = true;
            textBoxComplementAdresse.Visible = true;
            labelCodePostale.Visible = true;
            textBoxCodePostale.Visible = true;
            labelVille.Visible = true;
            textBoxVille.Visible = true;
            labelReference.Visible = true;
            textBoxReference.Visible = true;
            labelInterlocuteur1.Visible = true;
            textBoxInterlocuteur1.Visible = true;
            labelMail1.Visible = true;
            textBoxEmail1.Visible = true;
            labelTel1.Visible = true;
            textBoxTel1.Visible = true;
            labelInterlocuteur2.Visible = true;
            textBoxInterlocuteur2.Visible = true;
            labelMail2.Visible = true;
            textBoxEmail2.Visible = true;
            labelTel2.Visible = true;
            textBoxTel2.Visible = true;
            buttonValider.Visible = true;
            buttonImport.Visible = !is_enable;
            if (is_enable)
            {

                textBoxRaisonSociale.Text = null;
                textBoxSIRET.Text = null;
                textBoxNAF.Text = null;
                textBoxAdresse.Text = null;
                textBoxComplementAdresse.Text = null;
                textBoxCodePostale.Text = null;
                textBoxVille.Text = null;
                textBoxReference.Text = null;
                textBoxInterlocuteur1.Text = null;
                textBoxEmail1.Text = null;
                textBoxTel1.Text = null;
                textBoxInterlocuteur2.Text = null;
                textBoxEmail2.Text = null;
                textBoxTel2.Text = null;
            }
            else
            {
                textBoxRaisonSociale.Text = current_fournisseur.name;
                // The single SIRET box holds siren_code followed by siren_key; Valider splits it
                // back, taking the last five characters as the key.
                textBoxSIRET.Text = current_fournisseur.siren_code + current_fournisseur.siren_key;
                textBoxNAF.Text = current_fournisseur.naf_code;
                textBoxAdresse.Text = current_fournisseur.address;
                textBoxComplementAdresse.Text = current_fournisseur.address_complement;
                textBoxVille.Text = current_fournisseur.city;
                textBoxCodePostale.Text = current_fournisseur.postal_code;
                textBoxReference.Text = current_fournisseur.reference;
                textBoxInterlocuteur1.Text = current_fournisseur.interlocuteur_1;
                textBoxEmail1.Text = current_fournisseur.email_1;
                textBoxTel1.Text = current_fournisseur.phone_1;
                textBoxInterlocuteur2.Text = current_fournisseur.interlocuteur_2;
                textBoxEmail2.Text = current_fournisseur.email_2;
                textBoxTel2.Text = current_fournisseur.phone_2;

            }
            // 750 is tall enough to show the panel and the Valider button, which ends near y 679.
            Size = new Size(Width, 750);
            CenterToScreen();
        }

        private void buttonAjoutEntreprise_Click(object sender, EventArgs e)
        {
            setFormEnabled(true);
        }


        private async void buttonModifierEntreprise_Click(object sender, EventArgs e)
        {
            if (dataGridViewFournisseur.SelectedRows.Count == 1)
            {
                // Cells[0] is the hidden id column, the first column added to the grid.
                // MultiSelect is off and selection is by full row, so the one selected row is
                // normally the current row.
                current_fournisseur = await Repositories.FournisseurRepository.getCurrentFournisseur(dataGridViewFournisseur.CurrentRow.Cells[0].Value.ToString());
                setFormEnabled(false);
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner une ligne");
            }
        }

        private async void buttonValider_Click(object sender, EventArgs e)
        {
            // The first contact's three fields are required and are checked before any format
            // checks run.
            if (textBoxInterlocuteur1.Text == "" || textBoxEmail1.Text == "" || textBoxTel1.Text == "")
            {
                MessageBox.Show("Seuls les champs pour un deuxième interlocuteur ne sont pas obligatoire. Veuillez remplir les autres !");
                return;
            }

            // The || chain stops at the first failing check and returns with no message here, so
            // any feedback comes from the Verification methods.
            if (!Verification.verificationRaisonSociale(textBoxRaisonSociale.Text, "la raison sociale du fournisseur") || !Verification.verificationSIRET(textBoxSIRET.Text) ||
                !Verification.verificationNaf(textBoxNAF.Text) || !Verification.verificationAdresse(textBoxAdresse.Text) ||
                 !Verification.verificationCodePostale(textBoxCodePostale.Text) || !Verification.verificationVille(textBoxVille.Text) ||
                !Verification.verificationInterlocuteur(textBoxInterlocuteur1.Text, "le nom de l'interlocuteur 1") || !Verification.verificationEmail(textBoxEmail1.Text, "l'adresse mail de l'interlocuteur 1") ||
                !Verification.verificationPhone(textBoxTel1.Text, "le numéro de téléphone de l'interlocuteur 1") || !Verification.verificationReference(textBoxReference.Text))
            {
                return;
            }
            // The duplicate check runs only when creating; an update may keep its own SIRET.
            if (is_creation)
            {
                // On vérifie si le siren est présent pour l'entreprise cliente. Si oui on renvoi un message à l'utilisateur
                // Si NON 
                // on autorise la création

                List<Models.Entreprise> entreprises = new List<Models.Entreprise>();
                bool isok = true;

                // Loads every entreprise with the bearer token. On a non-success status the list
                // stays empty, so no duplicate is found and creation goes ahead.
                using (var client = new HttpClient())
                {
                    client.DefaultRequestHeaders.Authorization = new System.Net.Http.Headers.AuthenticationHeaderValue("Bearer", Program.token);
                    using (var res = await client.GetAsync(Program.baseurlApi + "entreprise/all"))
                    {
                        using (HttpContent content = res.Content)
                        {
                            string data = await content.ReadAsStringAsync();
                            if (res.IsSuccessStatusCode)
                            {
                                entreprises = JsonConvert.DeserializeObject<List<Models.Entreprise>>(data);
                            }

                        }
                    }
                }
                foreach (Models.Entreprise entreprise in entreprises)
                {
                    // Exact string match against the raw box text, in the same code-plus-key
                    // format used when filling the form.
                    if ((entreprise.siren_code + entreprise.siren_key) == textBoxSIRET.Text)
                    {
                        isok = false;
                    }
                }
                if (isok == false)
                {
                    MessageBox.Show("L'entreprise est déja présente dans la base de données de votre entreprise.Contacter l'administrateur.");
                    return;
                }

            }
            // The second contact is optional but all-or-nothing: filling any of its fields
            // requires all three, and then they are validated.
            if (textBoxInterlocuteur2.Text != "" || textBoxEmail2.Text != "" ||
                textBoxTel2.Text != "")
            {
                if (textBoxInterlocuteur2.Text == "" || textBoxEmail2.Text == "" || textBoxTel2.Text == "")
                {
                    MessageBox.Show("Si vous souhaitez indiquer un deuxièmre interlocuteur, renseignez tous les champs!");
                    return;
                }
                if (!Verification.verificationInterlocuteur(textBoxInterlocuteur2.Text, "nom de l'interlocuteur 2") || !Verification.verificationEmail(textBoxEmail2.Text, "l'adresse mail de l'interlocuteur 2")
                || !Verification.verificationPhone(textBoxTel2.Text, "le numéro de téléphone de l'interlocuteur 2"))
                {
                    return;
                }
            }
            // With SIRET "12345678900012", siren_code is "123456789" (everything but the last five
            // characters) and siren_key is "00012". This relies on the SIRET check above, because
            // Remove throws on text shorter than five characters. Empty second-contact fields are
            // sent as null, and fournisseur is always "1".
            FormUrlEncodedContent formContent = new FormUrlEncodedContent(new Dictionary<string, string>
                    {
                        {"name", textBoxRaisonSociale.Text },
                        {"siren_code", textBoxSIRET.Text.Remove(textBoxSIRET.Text.Length - 5, 5)},
                        {"siren_key", textBoxSIRET.Text.Remove(0,textBoxSIRET.Text.Length -5)},
                        {"naf_code", textBoxNAF.Text},
                        {"address", textBoxAdresse.Text},
                        {"address_complement", textBoxComplementAdresse.Text},
                        {"city", textBoxVille.Text},
                        {"postal_code", textBoxCodePostale.Text},
                        {"reference", textBoxReference.Text},
                        {"interlocuteur_1", textBoxInterlocuteur1.Text},
                        {"email_1", textBoxEmail1.Text},
                        {"phone_1", textBoxTel1.Text},
                        {"interlocuteur_2", (textBoxInterlocuteur2.Text != "") ? textBoxInterlocuteur2.Text : null},
                        {"email_2", (textBoxEmail2.Text != "") ? textBoxEmail2.Text : null},
                        {"phone_2", (textBoxTel2.Text != "") ? textBoxTel2.Text : null},
                        {"fournisseur", "1"},

                    });
            Models.Entreprise newFournisseur = null;

            if (is_creation)
            {
                // A null result means the store failed; the form stays open with its data so the
                // user can retry.
                newFournisseur = await Repositories.FournisseurRepository.store(formContent);
                if (newFournisseur == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // The new supplier is appended, then the grid is detached and reattached to the
                // binding source so that it redraws with the new row.
                entrepriseBindingSource.Add(newFournisseur);
                entrepriseBindingSource.ResetBindings(false);
                dataGridViewFournisseur.EndEdit();
                dataGridViewFournisseur.DataSource = null;
                dataGridViewFournisseur.DataSource = entrepriseBindingSource;
                dataGridViewFournisseur.Refresh();
                MessageBox.Show("Le fournisseur " + newFournisseur.name + " a été ajouté");
            }
            else if (is_update)
            {
                // The id comes from current_fournisseur, the supplier loaded by Modifier, whatever
                // row is current when the user submits.
                newFournisseur = await Repositories.FournisseurRepository.update(current_fournisseur.id.ToString(), formContent);
                if (newFournisseur == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // Finds the edited supplier's position in the underlying list by id and replaces
                // that item with the entity returned by the server, then rebinds the grid as in
                // creation.
                entrepriseBindingSource[((List<Models.Entreprise>)entrepriseBindingSource.DataSource).FindIndex(f => f.id == current_fournisseur.id)] = newFournisseur;
                entrepriseBindingSource.ResetBindings(false);
                dataGridViewFournisseur.EndEdit();
                dataGridViewFournisseur.DataSource = null;
                dataGridViewFournisseur.DataSource = entrepriseBindingSource;
                dataGridViewFournisseur.Refresh();
                MessageBox.Show("Le fournisseur " + newFournisseur.name + " a été mis à jour");
                
            }
        }
        /// <summary>
        /// Clearing the cached instance lets the next CreateInstance build a fresh form. Every item
        /// of the MDI parent's menu is re-enabled, so MdiParent must be set when the form closes.
        /// </summary>
        private void Fournisseurs_FormClosing(object sender, FormClosingEventArgs e)
        {
            _fournisseurs = null;
            foreach (MenuItem menuItem in MdiParent.Menu.MenuItems)
            {
                menuItem.Enabled = true;
            }
        }
    }
}
