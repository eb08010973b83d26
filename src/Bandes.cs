/*
 * Shows the bands returned by BandeRepository in a grid and lets the user create or edit one in an
 * edit panel below it. Only one window exists at a time: CreateInstance reuses it, and closing it
 * clears that reference. Ajouter and Modifier both go through formEnabled, which sets the
 * is_creation/is_update mode and clears or fills the fields. Valider checks the fields, posts them
 * as a URL-encoded form and, depending on the mode, creates or updates the band. It then updates
 * the bound list and rebuilds the grid.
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
    /// Formulaire de gestion des bandes (rouleaux d'étiquettes, avec ou sans inlay RFID)
    /// </summary>
    public partial class Bandes : Form
    {
        /// <summary>
        /// The one open window. CreateInstance sets it, and FormClosing sets it back to null.
        /// </summary>
        private static Bandes _bandes;
        /// <summary>
        /// Both flags start false, so Valider sends nothing until formEnabled has chosen a mode.
        /// After that they are always opposite.
        /// </summary>
        private bool is_creation;
        private bool is_update;
        /// <summary>
        /// Set by Modifier. formEnabled(false) reads it, and Valider passes it to updateBande and
        /// uses its id to find the row. It is left in place after switching to creation.
        /// </summary>
        private Bande current_bande;

        private Bandes()
        {
            InitializeComponent();
            // Only the grid and its buttons show until Ajouter or Modifier opens the edit panel.
            Size = new Size(this.Width, 500);
        }

        /// <summary>
        /// The private constructor forces callers through here, so a second call while the window
        /// is open returns that same window.
        /// </summary>
        public static Bandes CreateInstance()
        {
            if (_bandes == null)
            {
                _bandes = new Bandes();
            }
            return _bandes;
        }

        private async void Bandes_Load(object sender, EventArgs e)
        {
            // Load is async void, so it returns at this first await and the grid stays empty until
            // the bands arrive. The suppliers are fetched only after the bands.
            bandeBindingSource.DataSource = await BandeRepository.dataBandes();
            entrepriseBindingSource.DataSource = await BandeRepository.dataFournisseurs();
        }

        /// <summary>
        /// true clears the fields for a new band, false fills them from current_bande.
        /// </summary>
        private void formEnabled(bool is_enable)
        {
            // Both flags are written on every call, so the previous mode never lingers when
            // switching between Ajouter and Modifier.
            this.is_creation = is_enable;
            this.is_update = !is_enable;
            this.labelAjoutBande.Visible = is_enable;
            this.labelModificationBande.Visible = !is_enable;
            this.panelEdition.Visible = true;

            if (is_enable)
            {
                textBoxReference.Text = null;
                comboBoxFournisseur.SelectedItem = null;
                textBoxCapacite.Text = null;
                textBoxOrdreFabrication.Text = null;
                // Defaults to the day before today. An edited band with no fabricate_at gets the
                // same fallback.
                dateTimePickerFabrication.Value = DateTime.Today.AddDays(-1);
                // The selected index itself is sent as "separator", so index 0 is posted as "0".
                comboBoxSeparateur.SelectedIndex = 0;
                textBoxLongueur.Text = null;
                textBoxLargeur.Text = null;
                textBoxSurplus.Text = null;
                checkBoxInlay.Checked = false;
                textBoxInlayNom.Text = null;
                textBoxInlayFabricant.Text = null;
                textBoxPositionX.Text = null;
                textBoxPositionY.Text = null;
                textBoxPositionS.Text = null;
                textBoxInlayLongueur.Text = null;
                textBoxPuissanceEcriture.Text = null;
                textBoxPuissanceLecture.Text = null;
                comboBoxAntenne.SelectedIndex = 0;
            }
            else
            {
                textBoxReference.Text = current_bande.reference;
                comboBoxFournisseur.SelectedValue = current_bande.fournisseur.id;
                textBoxCapacite.Text = current_bande.starting_capacity.ToString();
                textBoxOrdreFabrication.Text = current_bande.fabrication_order;
                dateTimePickerFabrication.Value = current_bande.fabricate_at ?? DateTime.Today.AddDays(-1);
                // A stored separator of 1 selects index 1. Any other value, for example 2 or 0,
                // selects index 0 and will be saved back as 0.
                comboBoxSeparateur.SelectedIndex = current_bande.separator == 1 ? 1 : 0;
                textBoxLongueur.Text = current_bande.longueur;
                textBoxLargeur.Text = current_bande.largeur;
                textBoxSurplus.Text = current_bande.add_longueur_to_etiquette.ToString();
                // A band has an inlay when its inlay name is set, as PrintSettings reads it.
                checkBoxInlay.Checked = current_bande.inlay_name != null;
                textBoxInlayNom.Text = current_bande.inlay_name;
                textBoxInlayFabricant.Text = current_bande.inlay_manufacturer;
                textBoxPositionX.Text = current_bande.inlay_position_x;
                textBoxPositionY.Text = current_bande.inlay_position_y;
                textBoxPositionS.Text = current_bande.inlay_position_s;
                textBoxInlayLongueur.Text = current_bande.inlay_longueur;
                textBoxPuissanceEcriture.Text = current_bande.inlay_write_power;
                textBoxPuissanceLecture.Text = current_bande.inlay_read_power;
                // A band with no antenna selection shows "Standard".
                comboBoxAntenne.SelectedItem = current_bande.inlay_antenna_selection ?? "Standard";
            }
            // Set here as well as in CheckedChanged, because assigning Checked its current value
            // raises no event and the group box would keep its old state.
            groupBoxInlay.Enabled = checkBoxInlay.Checked;
            // The window ends below the edit panel, in the display's own scale, and is centred in the
            // main window's client area, its parent.
            ClientSize = new Size(ClientSize.Width, panelEdition.Bottom + 10);
            Top = (Parent.ClientSize.Height - Height) / 2;
        }

        private void buttonAjoutBande_Click(object sender, EventArgs e)
        {
            formEnabled(true);
        }

        private async void buttonModifierBande_Click(object sender, EventArgs e)
        {
            // Exactly one selected row is required; zero or several rows show the message. The id
            // is then read from CurrentRow.
            if (this.dataGridViewBande.SelectedRows.Count == 1)
            {
                // Cells[0] is the hidden id column.
                current_bande = await BandeRepository.displayForUpdate(this.dataGridViewBande.CurrentRow.Cells[0].Value.ToString());
                // Runs only after the await, so the fields are filled from the band just loaded
                // rather than from a previous one.
                formEnabled(false);
            }
            else
            {
                MessageBox.Show("Vous devez sélectionner une ligne");
            }
        }

        private void checkBoxInlay_CheckedChanged(object sender, EventArgs e)
        {
            groupBoxInlay.Enabled = checkBoxInlay.Checked;
        }

        private async void buttonValider_Click(object sender, EventArgs e)
        {
            bool inlay = checkBoxInlay.Checked;
            // Reference, supplier and fabrication order are always required. The inlay name and
            // manufacturer are required only when the inlay box is ticked.
            if (textBoxReference.Text == "" || comboBoxFournisseur.SelectedItem == null || textBoxOrdreFabrication.Text == ""
                || (inlay && (textBoxInlayNom.Text == "" || textBoxInlayFabricant.Text == "")))
            {
                MessageBox.Show("Veuillez remplir tous les champs.");
                return;
            }
            // The checks run in order and stop at the first that returns false, so a later field
            // is not checked until every earlier one passes.
            if (!Verification.verificationCapacite(textBoxCapacite.Text)) { return; }
            if (!Verification.verificationDate(dateTimePickerFabrication.Value)) { return; }
            if (!Verification.verificationOnlyDigits(textBoxLongueur.Text, "la longueur")) { return; }
            if (!Verification.verificationOnlyDigits(textBoxLargeur.Text, "la largeur")) { return; }
            if (!Verification.verificationSurplus(textBoxSurplus.Text)) { return; }
            // The inlay positions and powers are validated only when an inlay is ticked. Otherwise
            // they are posted empty below.
            if (inlay)
            {
                if (!Verification.verificationDigitsDecimal(textBoxPositionX.Text, "la position x")) { return; }
                if (!Verification.verificationDigitsDecimal(textBoxPositionY.Text, "la position y")) { return; }
                if (!Verification.verificationDigitsDecimal(textBoxPositionS.Text, "la position s")) { return; }
                if (!Verification.verificationDigitsDecimal(textBoxInlayLongueur.Text, "la longueur de l'inlay")) { return; }
                if (!Verification.verificationPower(textBoxPuissanceEcriture.Text)) { return; }
                if (!Verification.verificationPower(textBoxPuissanceLecture.Text)) { return; }
            }

            // Without an inlay its fields are sent empty, which the API stores as null.
            FormUrlEncodedContent formContent = new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "reference", textBoxReference.Text },
                { "fournisseur_id", comboBoxFournisseur.SelectedValue.ToString() },
                { "starting_capacity", textBoxCapacite.Text },
                { "fabrication_order", textBoxOrdreFabrication.Text },
                { "fabricate_at", dateTimePickerFabrication.Value.ToString("yyyy-MM-dd") },
                { "separator", comboBoxSeparateur.SelectedIndex.ToString() },
                { "longueur", textBoxLongueur.Text },
                { "largeur", textBoxLargeur.Text },
                { "add_longueur_to_etiquette", textBoxSurplus.Text },
                { "inlay_name", inlay ? textBoxInlayNom.Text : "" },
                { "inlay_manufacturer", inlay ? textBoxInlayFabricant.Text : "" },
                { "inlay_position_x", inlay ? textBoxPositionX.Text : "" },
                { "inlay_position_y", inlay ? textBoxPositionY.Text : "" },
                { "inlay_position_s", inlay ? textBoxPositionS.Text : "" },
                { "inlay_longueur", inlay ? textBoxInlayLongueur.Text : "" },
                { "inlay_write_power", inlay ? textBoxPuissanceEcriture.Text : "" },
                { "inlay_read_power", inlay ? textBoxPuissanceLecture.Text : "" },
                { "inlay_antenna_selection", inlay ? comboBoxAntenne.SelectedItem.ToString() : "" },
            });

            // Neither flag set means neither branch runs and the built form is discarded.
            if (is_creation)
            {
                Bande bande = await BandeRepository.createBande(formContent);
                // A null result is the failure case. The fields stay as typed, so the user can
                // correct them and press Valider again.
                if (bande == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // The new band is appended to the end of the bound list. refreshGrid then makes
                // the grid show it.
                bandeBindingSource.Add(bande);
                refreshGrid();
                MessageBox.Show("La bande " + bande.reference + " a été ajoutée");
            }
            else if (is_update)
            {
                // The mode stays is_update afterwards, so pressing Valider again sends another
                // update of the same band.
                Bande bande = await BandeRepository.updateBande(current_bande, formContent);
                if (bande == null)
                {
                    MessageBox.Show("L'enregistrement n'a pas abouti.");
                    return;
                }
                // The row of the band being edited, which need not be the one selected now.
                bandeBindingSource[((List<Bande>)bandeBindingSource.DataSource).FindIndex(b => b.id == current_bande.id)] = bande;
                refreshGrid();
                MessageBox.Show("La bande " + bande.reference + " a été mise à jour");
            }
        }

        /// <summary>
        /// Detaching and reattaching the DataSource makes the grid rebuild its rows.
        /// </summary>
        private void refreshGrid()
        {
            // false tells bound controls to reread the items only, not the list's schema.
            bandeBindingSource.ResetBindings(false);
            // Commits any pending cell edit before the DataSource is detached.
            dataGridViewBande.EndEdit();
            dataGridViewBande.DataSource = null;
            dataGridViewBande.DataSource = bandeBindingSource;
            dataGridViewBande.Refresh();
        }

        private void Bandes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets the next CreateInstance call build a fresh window instead of returning the one
            // being closed.
            _bandes = null;
        }
    }
}
