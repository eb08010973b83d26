using SATOPrinterAPI;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    /// <summary>
    /// Formulaire de génération des étiquettes, imprimées sur l'imprimante ou exportées dans un fichier
    /// </summary>
    public partial class GenerationEtiquette : Form
    {
        private static GenerationEtiquette _generationEtiquette;
        private Printer SATOPrinter = new Printer();
        /// <summary>
        /// The logo printed on each label, or null when none was chosen.
        /// </summary>
        private Bitmap logo;

        private GenerationEtiquette()
        {
            InitializeComponent();
        }

        public static GenerationEtiquette CreateInstance()
        {
            if (_generationEtiquette == null)
            {
                _generationEtiquette = new GenerationEtiquette();
            }
            return _generationEtiquette;
        }

        private async void GenerationEtiquette_Load(object sender, EventArgs e)
        {
            bandeBindingSource.DataSource = await GenerationEtiquetteRepository.dataBandes();
            barcodeBindingSource.DataSource = await GenerationEtiquetteRepository.dataBarcodes();
            entrepriseBindingSource.DataSource = await GenerationEtiquetteRepository.dataClients();
            // No client selected means the labels go to the stock of the user's company.
            comboBoxClient.SelectedItem = null;
            setCodeChoices(await GenerationEtiquetteRepository.entrepriseUser());
        }

        /// <summary>
        /// GIAI is offered only when the owner of the labels has a GS1 code.
        /// </summary>
        private void setCodeChoices(Entreprise owner)
        {
            comboBoxCode.Items.Clear();
            if (owner.gs1_code != null)
            {
                comboBoxCode.Items.Add("GIAI");
            }
            comboBoxCode.Items.Add("Free Code");
            comboBoxCode.SelectedIndex = 0;
        }

        private async void comboBoxClient_SelectionChangeCommitted(object sender, EventArgs e)
        {
            setCodeChoices(await GenerationEtiquetteRepository.entrepriseClient(comboBoxClient.SelectedValue.ToString()));
        }

        private void checkBoxKit_CheckedChanged(object sender, EventArgs e)
        {
            textBoxKit.Enabled = checkBoxKit.Checked;
        }

        private async void buttonLogo_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Images | *.jpg;*.jpeg;*.png;*.bmp";
            if (ofd.ShowDialog() == DialogResult.Cancel)
            {
                return;
            }
            Image image = Image.FromFile(ofd.FileName);
            if (!Verification.verificationImage(image))
            {
                // The converted size depends on the band and the barcode.
                if (comboBoxBande.SelectedItem == null || comboBoxBarcode.SelectedItem == null)
                {
                    MessageBox.Show("Sélectionnez une bande et un code-barres avant de choisir le logo.");
                    return;
                }
                if (MessageBox.Show("Le logo doit être en noir et blanc et ne pas dépasser 284 x 106 pixels. Voulez-vous le convertir ?", "Logo", MessageBoxButtons.YesNo) != DialogResult.Yes)
                {
                    return;
                }
                Bande bande = await GenerationEtiquetteRepository.currentBande(comboBoxBande.SelectedValue.ToString());
                string file = GenerationEtiquetteRepository.changeColorAndSize(image, bande, checkBoxKit.Checked, checkBoxIdentifiant.Checked, true, ((Barcode)comboBoxBarcode.SelectedItem).size);
                if (file == "error")
                {
                    return;
                }
                image = Image.FromFile(file);
            }
            logo = new Bitmap(image);
            pictureBoxLogo.Image = logo;
        }

        private async void buttonPrintSettings_Click(object sender, EventArgs e)
        {
            if (comboBoxBande.SelectedItem == null)
            {
                MessageBox.Show("Sélectionnez une bande.");
                return;
            }
            PrintSettings.CreateInstance(await GenerationEtiquetteRepository.currentBande(comboBoxBande.SelectedValue.ToString())).ShowDialog();
        }

        private async void buttonGenerer_Click(object sender, EventArgs e)
        {
            if (comboBoxBande.SelectedItem == null || comboBoxBarcode.SelectedItem == null || comboBoxType.SelectedItem == null || comboBoxCode.SelectedItem == null)
            {
                MessageBox.Show("Veuillez remplir tous les champs.");
                return;
            }
            if (!Verification.verificationNombreEtiquette(textBoxNombre.Text)) { return; }
            if (checkBoxKit.Checked && !Verification.verificationKitNumber(textBoxKit.Text)) { return; }

            Bande bande = await GenerationEtiquetteRepository.currentBande(comboBoxBande.SelectedValue.ToString());
            if (int.Parse(textBoxNombre.Text) > bande.current_capacity)
            {
                MessageBox.Show("La bande " + bande.reference + " ne peut plus produire que " + bande.current_capacity + " étiquettes.");
                return;
            }
            Barcode barcode = (Barcode)comboBoxBarcode.SelectedItem;
            var values = new Dictionary<string, string>
            {
                { "bande_id", bande.id.ToString() },
                { "barcode_id", barcode.id.ToString() },
                { "entreprise_achat_id", comboBoxClient.SelectedItem != null ? comboBoxClient.SelectedValue.ToString() : "" },
                { "identifiant_type", comboBoxType.SelectedItem.ToString() == "Equipement" ? "1" : "9" },
                { "is_gs1", comboBoxCode.SelectedItem.ToString() == "GIAI" ? "1" : "0" },
                { "kit_number", checkBoxKit.Checked ? textBoxKit.Text : "" },
                { "display_logo", logo != null ? "1" : "0" },
                { "display_identifiant", checkBoxIdentifiant.Checked ? "1" : "0" },
                { "nombre", textBoxNombre.Text },
                { "PrintOrExport", radioButtonExport.Checked ? "Export" : "Print" },
            };

            if (radioButtonExport.Checked)
            {
                saveExport(await GenerationEtiquetteRepository.generateFile(new FormUrlEncodedContent(values)));
                return;
            }

            List<Printer.USBInfo> printers = SATOPrinter.GetUSBList();
            if (printers.Count == 0)
            {
                MessageBox.Show("Aucune imprimante n'est connectée. Branchez et allumez votre imprimante.");
                return;
            }
            SATOPrinter.Interface = Printer.InterfaceType.USB;
            SATOPrinter.USBPortID = printers[0].PortID;

            List<Etiquette> etiquettes = await GenerationEtiquetteRepository.store(new FormUrlEncodedContent(values));
            int perte = 0;
            foreach (Etiquette etiquette in etiquettes)
            {
                // A job the printer does not take counts as a lost label.
                bool printed = true;
                try
                {
                    SATOPrinter.Send(Utils.StringToByteArray(GenerationEtiquetteRepository.ControlCharReplace(commandeEtiquette(bande, barcode.size, etiquette)), "ansi"));
                }
                catch (Exception)
                {
                    printed = false;
                    perte++;
                }
                GenerationEtiquetteRepository.updateState(new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "id", etiquette.id.ToString() },
                    { "print_state", printed ? "1" : "0" },
                    { "encoding_state", printed && bande.inlay_name != null ? "1" : "0" },
                }));
            }
            MessageBox.Show((etiquettes.Count - perte) + " étiquette(s) imprimée(s) sur " + etiquettes.Count + ". Taux de perte : " + GenerationEtiquetteRepository.calculPourcentage(etiquettes.Count, perte) + " %");
            if (MessageBox.Show("Voulez-vous enregistrer le rapport d'impression ?", "Rapport d'impression", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                saveExport(await GenerationEtiquetteRepository.export(new FormUrlEncodedContent(new Dictionary<string, string>
                {
                    { "print_number", etiquettes[0].print_number },
                })));
            }
        }

        private void saveExport(Export export)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.Filter = "CSV | *.csv";
            sfd.FileName = export.name;
            if (sfd.ShowDialog() != DialogResult.Cancel)
            {
                File.WriteAllText(sfd.FileName, export.content);
                MessageBox.Show("Le fichier " + export.name + " a été enregistré.");
            }
        }

        /// <summary>
        /// Builds one label's SBPL job in the layout resizeImage reserves, in dots: 24-dot margins
        /// and gaps, the logo at the top left, the datamatrix on its right, the kit number along
        /// the right edge and the identifiant under the logo in a 24-dot font.
        /// </summary>
        private string commandeEtiquette(Bande bande, int sizeBarcode, Etiquette etiquette)
        {
            int largeur = int.Parse(bande.largeur) * 12;
            int longueur = int.Parse(bande.longueur) * 12;
            int kit = etiquette.kit_number != null ? 48 : 0;
            string job = "[ESC]A[ESC]A1" + largeur.ToString("D4") + (longueur + (bande.add_longueur_to_etiquette ?? 0) * 12).ToString("D4");
            if (bande.inlay_name != null)
            {
                job += "[ESC]IP0e:h,epc:" + etiquette.epc + ";";
            }
            if (etiquette.display_logo == "1")
            {
                job += position(24, 24) + logoCommand(logo);
            }
            job += position(24, longueur - 24 - kit - sizeBarcode) + "[ESC]BX03" + (sizeBarcode / 18).ToString("D2") + "[ESC]DC" + etiquette.datamatrix;
            if (etiquette.display_identifiant == "1")
            {
                job += position(largeur - 48, 24) + "[ESC]$A,024,024,0[ESC]$=" + etiquette.identifiant_etiquette;
            }
            if (kit != 0)
            {
                job += position(24, longueur - 48) + "[ESC]$A,024,024,0[ESC]$=" + etiquette.kit_number;
            }
            return job + "[ESC]Q1[ESC]Z";
        }

        private static string position(int vertical, int horizontal)
        {
            return "[ESC]V" + vertical.ToString("D4") + "[ESC]H" + horizontal.ToString("D4");
        }

        /// <summary>
        /// Graphic command: width in bytes, height in 8-dot units, then every 1-bit row in hex, a
        /// dark pixel being a set bit.
        /// </summary>
        private static string logoCommand(Bitmap image)
        {
            int widthBytes = (image.Width + 7) / 8;
            int heightUnits = (image.Height + 7) / 8;
            StringBuilder hex = new StringBuilder();
            for (int y = 0; y < heightUnits * 8; y++)
            {
                for (int b = 0; b < widthBytes; b++)
                {
                    int value = 0;
                    for (int bit = 0; bit < 8; bit++)
                    {
                        int x = b * 8 + bit;
                        if (x < image.Width && y < image.Height && image.GetPixel(x, y).GetBrightness() < 0.5f)
                        {
                            value |= 0x80 >> bit;
                        }
                    }
                    hex.Append(value.ToString("X2"));
                }
            }
            return "[ESC]GH" + widthBytes.ToString("D3") + heightUnits.ToString("D3") + hex;
        }

        private void GenerationEtiquette_FormClosing(object sender, FormClosingEventArgs e)
        {
            _generationEtiquette = null;
        }
    }
}
