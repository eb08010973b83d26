/*
 * Shows companies in a read-only grid and, below it, a panel for adding or editing one.
 * CreateInstance hands out a single form, and FormClosing releases it. On Load the binding source
 * is filled from EntrepriseRepository. Ajouter and Modifier both go through setFormEnabled, which
 * sets the is_creation/is_update flags, shows the panel, clears or fills the fields and enlarges
 * the window. Valider checks the fields, rejects a duplicate SIRET on creation, builds a
 * form-encoded body and stores or updates it through the repository. It then puts the returned
 * company into the binding source.
 */
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using System.Net.Http;
using Newtonsoft.Json;
using System.Collections.Generic;
using System;
using System.Windows.Forms;
using System.Net.Http.Headers;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public partial class Entreprises : Form
    {
        /// <summary>
        /// Holds the single form instance. It is null until CreateInstance first runs, and
        /// Entreprises_FormClosing sets it back to null so the next call builds a new form.
        /// </summary>
        private static Entreprises _entreprises;

        private Entreprises()
        {
            InitializeComponent();

            // A height of 500 shows only the buttons and the grid, which ends near y 427. The edit
            // panel starts at y 434, so it stays off-screen until setFormEnabled grows the window
            // to 750.
            this.Size = new System.Drawing.Size(this.Width, 500);
        }

        /// <summary>
        /// Returns the existing form while one is open, so repeated calls share one window and its
        /// state.
        /// </summary>
        public static Entreprises CreateInstance()
        {
            if (_entreprises == null)
            {
                _entreprises = new Entreprises();
            }
            return _entreprises;
        }

        /// <summary>
        /// is_update and is_creation are always opposite once setFormEnabled has run. Both stay
        /// false before that, but Valider is hidden until then, so they are never read unset.
        /// </summary>
        bool is_update;
        bool is_creation;
        /// <summary>
        /// This is the company loaded by Modifier. setFormEnabled(false) reads it to fill the
        /// fields, and the update branch of Valider reads it for the id.
        /// </summary>
        Entreprise current_entreprise;

        /// <summary>
        /// Replaces the designer's type-only DataSource with the list the repository returns. The
        /// update branch of Valider casts this DataSource to List&lt;Entreprise&gt;, so the
        /// repository must keep returning a List.
        /// </summary>
        private async void Entreprises_Load(object sender, EventArgs e)
        {
            entrepriseBindingSource.DataSource = await EntrepriseRepository.dataEntreprises();
        }

        /// <summary>
        /// Si le die est sur "non", on cache les champs'gs1'
        /// </summary>
        private void radioGIAI_NON_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs on both checking and unchecking, because selecting Oui in the same
            // group box unchecks Non.
            if (this.radioGIAI_NON.Checked)
            {
                labelGS1.Visible = false;
                textBoxGS1.Visible = false;
            }
            else
            {
                labelGS1.Visible = true;
                textBoxGS1.Visible = true;
            }
        }

        /// <summary>
        /// Mise à jour des différent composants selon si on veut ajouter une entreprise (is_enable=true) ou modifier une entreprise (is_enable=false) 
        /// </summary>
        /// <param name="is_enable"></param>
        private void setFormEnabled(bool is_enable)
        {
            is_creation = is_enable;
            is_update = !is_enable;

            labelSeparator.Visible = true;
            labelSeparator2.Visible = true;
            labelSeparator3.Visible = true;
            labelModificationEntreprise.Visible = !is_enable;
            labelAjoutEntreprise.Visible = is_enable;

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
            labelGIAI.Visible = true;
            groupBoxGIAI.Visible = true;
            // The GS1 field follows the current radio choice rather than being forced visible,
            // since Non hides it.
            labelGS1.Visible = !radioGIAI_NON.Checked;
            textBoxGS1.Visible = !radioGIAI_NON.Checked;
            labelFreeCode.Visible = true;
            textBoxFreeCode.Visible = true;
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
            buttonImport.Visible = is_enable;

            if (is_enable == true)
            {
                // Setting a TextBox's Text to null leaves an empty string. This matters because
                // Valider tests the fields against "".
                textBoxRaisonSociale.Text = null;
                textBoxSIRET.Text = null;
                textBoxNAF.Text = null;
                textBoxAdresse.Text = null;
                textBoxComplementAdresse.Text = null;
                textBoxCodePostale.Text = null;
                textBoxVille.Text = null;
                // Resets the choice to Oui. If Non was checked, CheckedChanged fires and shows the
                // GS1 fields again.
                radioGIAI_OUI.Checked = true;
                textBoxGS1.Text = null;
                textBoxFreeCode.Text = null;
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
                textBoxRaisonSociale.Text = current_entreprise.name;
                // The SIRET box holds code and key joined together, for example "123456789" +
                // "00012" gives "12345678900012". Valider splits it again by treating the last 5
                // characters as the key.
                textBoxSIRET.Text = current_entreprise.siren_code + current_entreprise.siren_key;
                textBoxNAF.Text = current_entreprise.naf_code;
                textBoxAdresse.Text = current_entreprise.address;
                textBoxComplementAdresse.Text = current_entreprise.address_complement;
                textBoxVille.Text = current_entreprise.city;
                textBoxCodePostale.Text = current_entreprise.postal_code;
                textBoxReference.Text = current_entreprise.reference;
                textBoxInterlocuteur1.Text = current_entreprise.interlocuteur_1;
                textBoxEmail1.Text = current_entreprise.email_1;
                textBoxTel1.Text = current_entreprise.phone_1;
                textBoxInterlocuteur2.Text = current_entreprise.interlocuteur_2;
                textBoxEmail2.Text = current_entreprise.email_2;
                textBoxTel2.Text = current_entreprise.phone_2;

                // gs1_code is nullable, and a null nullable gives "" from ToString, so the box
                // comes out empty.
                textBoxGS1.Text = current_entreprise.gs1_code.ToString();
                textBoxFreeCode.Text = current_entreprise.free_code.ToString();

                // This runs after the visibility block above, which follows the radio choice as it
                // stands. A change of choice fires radioGIAI_NON_CheckedChanged, which shows or
                // hides the GS1 fields again, so this must stay after that block.
                if (current_entreprise.gs1_code.HasValue)
                {
                    radioGIAI_OUI.Checked = true;
                }
                else
                {
                    radioGIAI_NON.Checked = true;
                }

                labelModificationEntreprise.Text = "Modification de l'entreprise " + current_entreprise.name;
            }

            // Grows the window to 750 so the whole edit panel, down to the buttons at y 646–679,
            // is visible, then re-centers it.
            this.Size = new System.Drawing.Size(this.Width, 750);

            CenterToScreen();
        }

        private void buttonAjoutEntreprise_Click(object sender, EventArgs e)
        {
            setFormEnabled(true);
        }

        private async void buttonModifierEntreprise_Click(object sender, EventArgs e)
        {

            // The grid allows one full-row selection only, so this count is either 0 or 1.
            if (dataGridViewEntreprise.SelectedRows.Count == 1)
            {
                // Cells[0] is the hidden id column, the first column added to the grid. The row is
                // read from CurrentRow, not from SelectedRows.
                current_entreprise = await EntrepriseRepository.getCurrentEntreprise(dataGridViewEntreprise.CurrentRow.Cells[0].Value.ToString());
                setFormEnabled(false);
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner une ligne");
            }
        }

        private async void buttonValider_Click(object sender, EventArgs e)
        {

            // The first contact's three fields must all be filled before any other check runs.
            if (textBoxInterlocuteur1.Text == "" || textBoxEmail1.Text == "" || textBoxTel1.Text == "")
            {
                MessageBox.Show("Seuls les champs pour un deuxièmre interlocuteur ne sont pas obligatoire. Veuillez remplir les autres !");
                return;
            }
            // The checks run in order, and the first one that fails ends the click with nothing
            // sent.
            if (!Verification.verificationRaisonSociale(textBoxRaisonSociale.Text, "la raison sociale"))
            { return; }
            if (!Verification.verificationSIRET(textBoxSIRET.Text))
            { return; }
            if (!Verification.verificationNaf(textBoxNAF.Text))
            { return; }
            if (!Verification.verificationAdresse(textBoxAdresse.Text))
            { return; }
            if (!Verification.verificationCodePostale(textBoxCodePostale.Text))
            { return; }
            if (!Verification.verificationVille(textBoxVille.Text))
            { return; }
            if (!Verification.verificationGS1(textBoxGS1.Text))
            { return; }
            if (!Verification.verificationFreeCode(textBoxFreeCode.Text))
            { return; }
            if (!Verification.verificationInterlocuteur(textBoxInterlocuteur1.Text, "du nom de l'interlocuteur 1") || !Verification.verificationEmail(textBoxEmail1.Text, "de l'adresse mail de l'interlocuteur 1") || !Verification.verificationPhone(textBoxTel1.Text, "du numéro de téléphone de l'interlocuteur 1"))
            { return; }
            if (!Verification.verificationReference(textBoxReference.Text))
            { return; }

            // The duplicate check applies to creation only. If the request fails or returns an
            // error status, the list stays empty and nothing counts as a duplicate.
            if (is_creation == true)
            {
                List<Entreprise> entreprises = new List<Entreprise>();
                bool isok = true;
                using (HttpClient client = new HttpClient())
                {
                    // The bearer token comes from Program.token and goes on this request only.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);
                    using (HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "entreprise/all"))
                    {
                        using (HttpContent content = res.Content)
                        {
                            string data = await content.ReadAsStringAsync();
                            Console.WriteLine(data);
                            if (res.IsSuccessStatusCode)
                            {
                                entreprises = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                            }
                        }
                    }
                }
                foreach (Entreprise entrep in entreprises)
                {
                    // Compares the joined code and key with the box text exactly as typed. Extra
                    // spaces, for example, would keep a duplicate from matching.
                    if (entrep.siren_code + entrep.siren_key == textBoxSIRET.Text)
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

            // The second contact is all or nothing. If any one of its three fields is filled, all
            // three must be filled and must pass the same checks as the first contact.
            if (textBoxInterlocuteur2.Text != "" || textBoxEmail2.Text != "" || textBoxTel2.Text != "")
            {
                if (textBoxInterlocuteur2.Text == "" || textBoxEmail2.Text == "" || textBoxTel2.Text == "")
                {
                    MessageBox.Show("Si vous souhaitez indiquer un deuxièmre interlocuteur, renseignez tous les champs!");
                    return;
                }
                else if (!Verification.verificationInterlocuteur(textBoxInterlocuteur2.Text, "le nom de linterlocuteur 2") || !Verification.verificationEmail(textBoxEmail2.Text, "l'adresse mail de l'interlocuteur 2") || !Verification.verificationPhone(textBoxTel2.Text, "le numéro de téléphone de l'interlocuteur 2"))
                {
                    return;
                }
            }
            // Gestion du free_Code
            string free_code = textBoxFreeCode.Text;
            // Left-pads a non-empty free code with zeros to 12 characters, so "345" becomes
            // "000000000345". An empty code stays empty, and one already 12 or more characters
            // long is left unchanged.
            if (textBoxFreeCode.Text != "")
            {
                while (free_code.Length < 12)
                {
                    free_code = "0" + free_code;
                }
            }

            // siren_code is the SIRET text minus its last 5 characters and siren_key is those 5.
            // For example, "12345678900012" gives "123456789" and "00012". Remove throws on text
            // shorter than 5 characters, so this relies on verificationSIRET having passed. giai
            // and gs1_code are sent only when Oui is checked.
            var form = new FormUrlEncodedContent(new Dictionary<string, string>()
            {
                {"name",  textBoxRaisonSociale.Text},
                {"siren_code", textBoxSIRET.Text.Remove(textBoxSIRET.Text.Length - 5, 5)},
                {"siren_key", textBoxSIRET.Text.Remove(0, textBoxSIRET.Text.Length - 5)},
                {"naf_code", textBoxNAF.Text},
                {"address", textBoxAdresse.Text},
                {"address_complement" , textBoxComplementAdresse.Text},
                {"city", textBoxVille.Text},
                {"postal_code", textBoxCodePostale.Text},
                {"reference", textBoxReference.Text},
                {"interlocuteur_1", textBoxInterlocuteur1.Text},
                {"email_1", textBoxEmail1.Text},
                {"phone_1", textBoxTel1.Text},
                {"interlocuteur_2", (textBoxInterlocuteur2.Text != "") ? textBoxInterlocuteur2.Text : null},
                {"email_2", (textBoxEmail2.Text != "") ? textBoxEmail2.Text : null},
                {"phone_2", (textBoxTel2.Text != "") ? textBoxTel2.Text : null},
                {"logiciel_client", "1"},
                {"giai", radioGIAI_OUI.Checked ? "8004" : null},
                {"gs1_code", radioGIAI_OUI.Checked ? textBoxGS1.Text : null},
                {"free_code", free_code}
            });

            if (is_creation == true)
            {
                // A null result from the repository means the store failed, and the grid is left
                // unchanged.
                Entreprise entreprise = await EntrepriseRepository.store(form);
                if (entreprise == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // After adding the new company, resetting the bindings and detaching and
                // reattaching the grid's DataSource make the grid redraw with the new row.
                this.entrepriseBindingSource.Add(entreprise);
                entrepriseBindingSource.ResetBindings(false);

                this.dataGridViewEntreprise.EndEdit();
                this.dataGridViewEntreprise.DataSource = null;
                this.dataGridViewEntreprise.DataSource = entrepriseBindingSource;
                this.dataGridViewEntreprise.Refresh();

                MessageBox.Show("L'entreprise " + entreprise.name + " a été ajouté");
            }
            else if (this.is_update == true)
            {

                // The id sent is the one of the company loaded by Modifier, whatever row is selected now.
                Entreprise updated_entreprise = await EntrepriseRepository.update(current_entreprise.id.ToString(), form);
                if (updated_entreprise == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // Finds the edited company in the loaded list by id and replaces it there with the
                // server's copy. FindIndex returns -1 when no match exists, so the company must
                // still be in the list.
                entrepriseBindingSource[((List<Entreprise>)entrepriseBindingSource.DataSource).FindIndex(c => c.id == current_entreprise.id)] = updated_entreprise;

                entrepriseBindingSource.ResetBindings(false);
                this.dataGridViewEntreprise.EndEdit();
                this.dataGridViewEntreprise.DataSource = null;
                this.dataGridViewEntreprise.DataSource = entrepriseBindingSource;
                this.dataGridViewEntreprise.Refresh();

                MessageBox.Show("L'entreprise " + updated_entreprise.name + " a été mis à jour");
            }

        }

        private void Entreprises_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Releasing the instance makes the next CreateInstance build a fresh form instead of
            // returning this closing one.
            _entreprises = null;
        }
    }
}
