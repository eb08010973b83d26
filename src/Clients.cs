/*
 * Shows client companies from ClientRepository in a read-only grid and edits them in a panel below
 * it, which stays hidden until Ajouter or Modifier is clicked. Only one form is open at a time:
 * CreateInstance hands out the stored instance, and closing the form clears it. formEnabled
 * switches between creation and update mode, fills or clears the fields, and enlarges the window.
 * Valider checks the fields through Verification. In creation mode it also rejects a SIRET that is
 * already in the API's list. It then builds a form-encoded body, stores or updates the company
 * through ClientRepository, and rebinds the grid so the change shows.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Http;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public partial class Clients : Form
    {
        /// <summary>
        /// Shared instance returned by CreateInstance; Clients_FormClosing sets it back to null so
        /// the next call builds a fresh form.
        /// </summary>
        private static Clients _clients;
        /// <summary>
        /// is_creation and is_update are set as opposites by formEnabled; buttonValider_Click uses
        /// them to choose between the duplicate check plus store, and the update.
        /// </summary>
        private bool is_creation;
        private bool is_update;
        /// <summary>
        /// Company loaded by Modifier; formEnabled(false) fills the fields from it, and Valider
        /// sends its id to updateClient.
        /// </summary>
        private Entreprise current_entreprise;

        /// <summary>
        /// Private, so instances come only from CreateInstance.
        /// </summary>
        private Clients()
        {
            InitializeComponent();
            // A height of 500 shows only the grid and the two buttons; the edit panel starts below
            // the grid and stays off screen until formEnabled sets the height to 750.
            Size = new Size(this.Width, 500);
        }

        public static Clients CreateInstance()
        {
            // A new form is built only on the first call or after a close has reset the field;
            // otherwise the same open form is returned.
            if (_clients == null)
            {
                _clients = new Clients();
            }
            return _clients;
        }

        private async void Clients_Load(object sender, EventArgs e)
        {
            // The grid stays empty until the repository call completes. The update path in
            // buttonValider_Click casts this DataSource to List<Entreprise>, so the result must be
            // that type.
            entrepriseBindingSource.DataSource = await ClientRepository.dataClients();
        }

        /// <summary>
        /// is_enable true means creation mode and false means update mode; in update mode
        /// current_entreprise must already be loaded.
        /// </summary>
        private void formEnabled(bool is_enable)
        {
            this.is_creation = is_enable;
            this.is_update = !is_enable;


            this.labelSeparator.Visible = true;
            this.labelSeparator2.Visible = true;
            this.labelSeparator3.Visible = true;

            this.labelModificationClient.Visible = !is_enable;
            this.labelAjoutClient.Visible = is_enable;

            this.labelRaisonSociale.Visible = true;
            this.textBoxRaisonSociale.Visible = true;

            this.labelSIRET.Visible = true;
            this.textBoxSIRET.Visible = true;

            this.labelNAF.Visible = true;
            this.textBoxNAF.Visible = true;

            this.labelAdresse.Visible = true;
            this.textBoxAdresse.Visible = true;

            this.labelComplementAdresse.Visible = true;
            this.textBoxComplementAdresse.Visible = true;

            this.labelCodePostale.Visible = true;
            this.textBoxCodePostale.Visible = true;

            this.labelVille.Visible = true;
            this.textBoxVille.Visible = true;

            this.labelGIAI.Visible = true;
            this.groupBoxGIAI.Visible = true;

            // The GS1 field follows the current radio choice, so reopening the panel while Non is
            // selected keeps it hidden.
            this.labelGS1.Visible = !this.radioGIAI_NON.Checked;
            this.textBoxGS1.Visible = !this.radioGIAI_NON.Checked;

            this.labelFreeCode.Visible = true;
            this.textBoxFreeCode.Visible = true;

            this.labelReference.Visible = true;
            this.textBoxReference.Visible = true;

            this.labelInterlocuteur1.Visible = true;
            this.textBoxInterlocuteur1.Visible = true;

            this.labelMail1.Visible = true;
            this.textBoxEmail1.Visible = true;

            this.labelTel1.Visible = true;
            this.textBoxTel1.Visible = true;

            this.labelInterlocuteur2.Visible = true;
            this.textBoxInterlocuteur2.Visible = true;

            this.labelMail2.Visible = true;
            this.textBoxEmail2.Visible = true;

            this.labelTel2.Visible = true;
            this.textBoxTel2.Visible = true;

            this.buttonValider.Visible = true;

            this.buttonImport.Visible = true;


            if (is_enable)
            {
                textBoxRaisonSociale.Text = null;

                textBoxSIRET.Text = null;

                textBoxNAF.Text = null;

                textBoxAdresse.Text = null;

                textBoxComplementAdresse.Text = null;

                textBoxCodePostale.Text = null;

                textBoxVille.Text = null;

                // If Non was checked, selecting Oui unchecks it, which raises
                // radioGIAI_NON_CheckedChanged and shows the GS1 field again.
                radioGIAI_OUI.Checked = true;

                textBoxGS1.Text = null;

                textBoxFreeCode.Text = null;

                textBoxReference.Text = null;

                textBoxInterlocuteur1.Text = null;

                textBoxEmail1.Text = null;

                textBoxTel1.Text = null;

                textBoxInterlocuteur2.Text = null;

                textBoxTel2.Text = null;

                textBoxEmail2.Text = null;
            }
            else
            {

                textBoxRaisonSociale.Text = current_entreprise.name;

                // The SIRET is shown as code followed by key; Valider splits it back at the last
                // five characters.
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

                textBoxGS1.Text = current_entreprise.gs1_code.ToString();

                textBoxFreeCode.Text = current_entreprise.free_code.ToString();

                // A null gs1_code selects Non, and the Non handler then hides the GS1 field that
                // was just filled.
                if (current_entreprise.gs1_code is not null)
                {
                    this.radioGIAI_OUI.Checked = true;
                }
                else
                {
                    this.radioGIAI_NON.Checked = true;
                }
            }
            // Enlarges the window to show the edit panel, then centres it again.
            Size = new Size(this.Width, 750);
            CenterToScreen();
        }


        private void buttonAjoutClient_Click(object sender, EventArgs e)
        {
            formEnabled(true);
        }

        private async void buttonModifierClient_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off and FullRowSelect on, so at most one row can be
            // selected; with no row selected, the user gets a message.
            if (this.dataGridViewClient.SelectedRows.Count == 1)
            {
                // Cells[0] is the hidden id column, the first column added to the grid.
                String id = this.dataGridViewClient.CurrentRow.Cells[0].Value.ToString();
                is_creation = false;
                is_update = true;
                // current_entreprise must be replaced before formEnabled(false) reads it.
                current_entreprise = await ClientRepository.displayForUpdate(id);
                formEnabled(false);

            }
            else
            {
                MessageBox.Show("Vous devez sélectionner une ligne");
            }

        }

        private async void buttonValider_Click(object sender, EventArgs e)
        {
            List<Entreprise> entreprises = new List<Entreprise>();
            Boolean isok = true;

            // Every field of the first contact is required, and this is checked before any
            // Verification call.
            if (textBoxInterlocuteur1.Text == "" || textBoxEmail1.Text == "" || textBoxTel1.Text == "")
            {
                MessageBox.Show("Seuls les champs pour un deuxième interlocuteur ne sont pas obligatoires. Veuillez remplir les autres !");
                return;
            }

            // The checks run in this order, and the first one that returns false stops the save.
            if (!Verification.verificationRaisonSociale(textBoxRaisonSociale.Text, "la raison sociale")) { return; }

            if (!Verification.verificationSIRET(textBoxSIRET.Text)) { return; }
            if (!Verification.verificationNaf(textBoxNAF.Text)) { return; }
            if (!Verification.verificationAdresse(textBoxAdresse.Text)) { return; }

            if (!Verification.verificationCodePostale(textBoxCodePostale.Text)) { return; }
            if (!Verification.verificationVille(textBoxVille.Text)) { return; }
            if (!Verification.verificationGS1(textBoxGS1.Text)) { return; }
            if (!Verification.verificationFreeCode(textBoxFreeCode.Text)) { return; }
            if (!Verification.verificationInterlocuteur(textBoxInterlocuteur1.Text, "nom de l'interlocuteur 1")) { return; }
            if (!Verification.verificationEmail(textBoxEmail1.Text, "l'adresse mail de l'interlocuteur 1")) { return; }
            if (!Verification.verificationPhone(textBoxTel1.Text, "numéro de téléphone de l'interlocuteur 1"))
            { return; }
            if (!Verification.verificationReference(textBoxReference.Text)) { return; }

            // The duplicate check runs only when creating, so an update can keep the company's own
            // SIRET.
            if (is_creation)
            {
                using HttpClient client = new HttpClient();

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Program.token);
                using HttpResponseMessage res = await client.GetAsync(Program.baseurlApi + "entreprise/all");
                using HttpContent content = res.Content;
                string data = await content.ReadAsStringAsync();

                // If the status is not a success, entreprises stays empty, so the duplicate check
                // passes and the save goes ahead.
                if (res.IsSuccessStatusCode)
                {
                    entreprises = JsonConvert.DeserializeObject<List<Entreprise>>(data);
                }


                foreach (Entreprise entreprise in entreprises)
                {
                    // Compares code plus key with the raw text exactly, so the same number entered
                    // with spaces would not match.
                    if (entreprise.siren_code + entreprise.siren_key == textBoxSIRET.Text) { isok = false; }
                }
                if (!isok)
                {
                    MessageBox.Show("L'entreprise est déja présente dans la base de données de votre entreprise.Contacter l'administrateur.");
                    return;
                }

            }

            // The second contact is optional but all-or-nothing: if any one of its three fields is
            // filled, all three must be, and each is then verified.
            if (textBoxInterlocuteur2.Text != "" || textBoxEmail2.Text != "" || textBoxTel2.Text != "")
            {
                if (textBoxInterlocuteur2.Text == "" || textBoxEmail2.Text == "" || textBoxTel2.Text == "")
                {
                    MessageBox.Show("Si vous souhaitez indiquer un deuxième  interlocuteur, renseignez tous les champs !");
                    return;
                }
                if (!Verification.verificationInterlocuteur(textBoxInterlocuteur2.Text, "nom de l'interlocuteur 2")) { return; }
                if (!Verification.verificationEmail(textBoxEmail2.Text, "l'adresse mail de l'interlocuteur 2")) { return; }
                if (!Verification.verificationPhone(textBoxTel2.Text, "numéro de téléphone de l'interlocuteur 2")) { return; }
            }


            // A free code is left-padded with zeros to 12 characters, so "42" becomes
            // "000000000042". Longer entries are kept as they are, and an empty box sends null.
            string freecode = textBoxFreeCode.Text;

            if (textBoxFreeCode.Text != "")
            {
                while (freecode.Length < 12)
                {
                    freecode = '0' + freecode;
                }
            }

            // The SIRET text is split so its last five characters become siren_key and the rest
            // become siren_code: "12345678900012" gives "123456789" and "00012". etiquette_client
            // is always "1". gs1_code is null when Non is selected, even if the GS1 box still
            // holds text. Empty second-contact fields are sent as null.
            FormUrlEncodedContent formContent = new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "name", textBoxRaisonSociale.Text },
                    { "siren_code", textBoxSIRET.Text.Remove(textBoxSIRET.Text.Length-5, 5) },
                    { "siren_key", textBoxSIRET.Text.Remove(0, textBoxSIRET.Text.Length - 5) },
                    { "naf_code", textBoxNAF.Text },
                    { "address", textBoxAdresse.Text },
                    { "address_complement", textBoxComplementAdresse.Text },
                    { "city", textBoxVille.Text },
                    { "postal_code", textBoxCodePostale.Text },
                    { "reference", textBoxReference.Text },
                    { "interlocuteur_1", textBoxInterlocuteur1.Text },
                    { "email_1", textBoxEmail1.Text },
                    { "phone_1", textBoxTel1.Text },
                    { "interlocuteur_2", textBoxInterlocuteur2.Text != ""?textBoxInterlocuteur2.Text:null },
                    { "email_2", textBoxEmail2.Text != ""?textBoxEmail2.Text:null },
                    { "phone_2", textBoxTel2.Text != ""?textBoxTel2.Text:null },
                    { "etiquette_client", "1" },
                    { "gs1_code", radioGIAI_OUI.Checked? textBoxGS1.Text:null },
                    { "free_code", textBoxFreeCode.Text != ""? freecode: null },


                });

            if (is_creation)
            {
                // A null result means the save failed; the panel stays open with the values the
                // user entered.
                Entreprise entreprise = await ClientRepository.storeClient(formContent);
                if (entreprise == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }

                // Appends the new company, then detaches and reattaches the data source and
                // refreshes so the grid redraws with it.
                entrepriseBindingSource.Add(entreprise);
                entrepriseBindingSource.ResetBindings(false);
                dataGridViewClient.EndEdit();
                dataGridViewClient.DataSource = null;
                dataGridViewClient.DataSource = entrepriseBindingSource;
                dataGridViewClient.Refresh();
                MessageBox.Show("Le client " + entreprise.name + " a été ajouté");
            }
            else if (is_update)
            {

                // The id is the one of the client loaded by Modifier, whatever row is selected now.
                Entreprise value = await ClientRepository.updateClient(current_entreprise.id.ToString(), formContent);
                if (value == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // Finds the row by current_entreprise's id in the underlying list, not by the
                // current selection, and replaces it with the company the server returned.
                entrepriseBindingSource[((List<Entreprise>)entrepriseBindingSource.DataSource).FindIndex(c => c.id == current_entreprise.id)] = value;
                entrepriseBindingSource.ResetBindings(false);
                dataGridViewClient.EndEdit();
                dataGridViewClient.DataSource = null;
                dataGridViewClient.DataSource = entrepriseBindingSource;
                dataGridViewClient.Refresh();
                MessageBox.Show("Le client " + value.name + " a été mis à jour");
            }
        }

        /// <summary>
        /// Only Non has a CheckedChanged handler. Because both radio buttons sit in the same group
        /// box, switching either way changes Non's state and runs this handler.
        /// </summary>
        private void radioGIAI_NON_CheckedChanged(object sender, EventArgs e)
        {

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

        private void roundButtonExplicationGS1_Click(object sender, EventArgs e)
        {
            // Help text for the GS1 and free code fields only; it changes no state.
            MessageBox.Show("GS1 : Entrer votre identifiant GS1 compris entre 6 et 12 chiffres" +
                "\n" +
                "Code libre : Entrer un identifiant compris entre 1 et 12 chiffres. Cet identifiant sera utilisé quand vous choisirez un code libre", "Informations Codes");
        }

        private void Clients_FormClosing(object sender, FormClosingEventArgs e)

        {
            // Clearing the static field lets CreateInstance build a new form after this one
            // closes.
            _clients = null;
            // Enables again every item in the MDI parent's menu, so the form must be an MDI child
            // whose parent has a Menu.
            foreach (MenuItem mi in MdiParent.Menu.MenuItems)
            {
                mi.Enabled = true;
            }
        }
    }
}
