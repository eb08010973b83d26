/*
 * Loads bands, labels and clients from ListeEtiquetteRepository when the form opens, then narrows
 * the loaded label list by stacking the chosen filters and shows the result in the grid. Only one
 * window exists at a time: CreateInstance fills a static field and FormClosing clears it.
 * Filtering reads only what etiquetteBindingSource already holds and never queries the repository
 * again, so it depends on Load having finished. The cancel button resets every filter and puts the
 * full bound list back. The Stockage box and the client combo clear each other.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    public partial class ListeEtiquettes : Form
    {
        /// <summary>
        /// Private so that instances are only made through CreateInstance.
        /// </summary>
        private ListeEtiquettes()
        {
            InitializeComponent();
            // Keeps the designer width but fixes the height at 820.
            Size = new Size(Width, 820);
        }

        private static ListeEtiquettes _listeEtiquettes;
        /// <summary>
        /// Returns the open window if there is one; once it has closed the field is null again, so
        /// a new form is built.
        /// </summary>
        public static ListeEtiquettes CreateInstance()
        {
            if (_listeEtiquettes == null)
            {
                _listeEtiquettes=new ListeEtiquettes();
            }
            return _listeEtiquettes;
        }

        /// <summary>
        /// The three repository calls are awaited one after another: bands, then labels, then
        /// clients.
        /// </summary>
        private async void ListeEtiquettes_Load(object sender, EventArgs e)
        {
            bandeBindingSource.DataSource = await ListeEtiquetteRepository.dataBande();
            // A bound combo selects its first row by default; clearing it here means the band
            // filter starts as off, because the filter button skips a combo whose selection is
            // null.
            comboBoxFiltreBande.SelectedItem = null;

            etiquetteBindingSource.DataSource = await ListeEtiquetteRepository.dataEtiquettes();

            entrepriseBindingSource.DataSource = await ListeEtiquetteRepository.dataClients();
            comboBoxClientSelection.SelectedItem = null;

            // The filter button relies on these positions: index 0 keeps PrintOrExport "Export",
            // and any other index keeps "Print", not the "Impression" text shown.
            comboBoxPrintOrExport.Items.Insert(0, "Export");
            comboBoxPrintOrExport.Items.Insert(1, "Impression");

            comboBoxGIAIorFreeCode.Items.Insert(0, "GIAI");
            comboBoxGIAIorFreeCode.Items.Insert(1, "Free Code");

            comboBoxEtiquetteType.Items.Insert(0, "Equipement");
            comboBoxEtiquetteType.Items.Insert(1, "Porteur");

            // The range runs from the first bound label's day at 00:00:00 to the last one's day at
            // 23:59:59. The start is set first because setting the end fires
            // dateTimePickerEnd_ValueChanged, which compares it with the start.
            if (etiquetteBindingSource.Count > 0)
            {
                Etiquette etiquette = (Etiquette)etiquetteBindingSource[0];
                dateTimePickerBeginning.Value = etiquette.created_at.Date + new TimeSpan(0, 0, 0);
                etiquette = (Etiquette)etiquetteBindingSource[etiquetteBindingSource.Count - 1];
                dateTimePickerEnd.Value = etiquette.created_at.Date + new TimeSpan(23, 59, 59);
            }
            else
            {
                dateTimePickerBeginning.Value = DateTime.Now;
                dateTimePickerEnd.Value = DateTime.Now;
            }         
        }

        private void ListeEtiquettes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Lets the next CreateInstance call build a fresh window instead of returning a closed
            // one.
            _listeEtiquettes = null;
        }

        private void buttonValiderFiltre_Click(object sender, EventArgs e)
        {
            // Filters work on a copy, so the bound list itself is left unchanged and can be shown
            // again.
            var tempEtiquettes = new List<Etiquette>();
            foreach (Etiquette etiquette in etiquetteBindingSource)
            {
                tempEtiquettes.Add(etiquette);
            }

            // Each filter runs only when its control has a selection or value. The null check
            // comes first so that reading bande.id cannot fail.
            if (comboBoxFiltreBande.SelectedItem != null)
            {
                tempEtiquettes = tempEtiquettes.Where(x => x.bande != null).ToList();
                tempEtiquettes = tempEtiquettes.Where(x => x.bande.id == (int)comboBoxFiltreBande.SelectedValue).ToList();
            }
            if (comboBoxPrintOrExport.SelectedItem != null)
            {
                tempEtiquettes = tempEtiquettes.Where(x => x.PrintOrExport != null).ToList();
                if (comboBoxPrintOrExport.SelectedIndex == 0)
                {
                    tempEtiquettes = tempEtiquettes.Where(x => x.PrintOrExport == "Export").ToList();
                }
                else
                {
                    tempEtiquettes = tempEtiquettes.Where(x => x.PrintOrExport == "Print").ToList();
                }
            }
            // Stockage keeps labels with no entreprise_achat_id. The client filter needs one,
            // which is why the two controls clear each other.
            if(checkBoxStorage.Checked==true)
            {
                tempEtiquettes = tempEtiquettes.Where(x => x.entreprise_achat_id == null).ToList();
            }
            if (comboBoxClientSelection.SelectedItem != null)
            {
                tempEtiquettes = tempEtiquettes.Where(x => x.entreprise_achat_id != null).ToList();
                tempEtiquettes = tempEtiquettes.Where(x => x.entreprise_achat_id == (int)comboBoxClientSelection.SelectedValue).ToList();
            }
            if (comboBoxGIAIorFreeCode.SelectedItem!=null)
            {
                if(comboBoxGIAIorFreeCode.SelectedItem.ToString()=="GIAI")
                {
                    tempEtiquettes = tempEtiquettes.Where(x => x.code_GIAI != null).ToList();
                }
                else
                {
                    tempEtiquettes = tempEtiquettes.Where(x => x.code_GIAI == null).ToList();
                }
            }
            if (comboBoxEtiquetteType.SelectedItem != null)
            {
                if (comboBoxEtiquetteType.SelectedItem.ToString() == "Equipement")
                {
                    // Equipement keeps identifiant_type 1; the other choice keeps 9.
                    tempEtiquettes = tempEtiquettes.Where(x => x.identifiant_type == 1).ToList();
                }
                else
                {
                    tempEtiquettes = tempEtiquettes.Where(x => x.identifiant_type == 9).ToList();
                }
            }
            // An exact string match with no trimming, so " 12" does not match "12".
            if (textBoxPrint_Number.Text!="")
            {
                tempEtiquettes = tempEtiquettes.Where(x => x.print_number==textBoxPrint_Number.Text).ToList();
            }
            // Both bounds are inclusive, and the end includes its time of day; with 23:59:59 on
            // the end, labels from the whole last day pass.
            tempEtiquettes = tempEtiquettes.Where(x => x.created_at >= dateTimePickerBeginning.Value).ToList();
            tempEtiquettes = tempEtiquettes.Where(x => x.created_at <= dateTimePickerEnd.Value).ToList();
            // When nothing matches, a message is shown and the grid goes back to the full list
            // rather than staying empty.
            if (tempEtiquettes.Count > 0)
            {
                dataGridViewResultats.DataSource = tempEtiquettes;
                dataGridViewResultats.Update();
            }
            else
            {
                MessageBox.Show("Les filtres que vous avez indiqués n'ont retourné aucune étiquette");
                dataGridViewResultats.DataSource = etiquetteBindingSource;
                dataGridViewResultats.Update();
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            textBoxPrint_Number.Text = null;
            if (etiquetteBindingSource.Count > 0)
            {
                Etiquette etiquette = (Etiquette)etiquetteBindingSource[0];
                // As in Load, the start is set before the end so that the end check compares
                // against the new start.
                dateTimePickerBeginning.Value = etiquette.created_at.Date + new TimeSpan(0, 0, 0);
                etiquette = (Etiquette)etiquetteBindingSource[etiquetteBindingSource.Count - 1];
                dateTimePickerEnd.Value = etiquette.created_at.Date + new TimeSpan(23, 59, 59);
            }
            else
            {
                dateTimePickerBeginning.Value = DateTime.Now;
                dateTimePickerEnd.Value = DateTime.Now;
            }
            this.comboBoxEtiquetteType.SelectedItem = null;
            this.comboBoxGIAIorFreeCode.SelectedItem = null;
            this.comboBoxClientSelection.SelectedItem = null;
            this.comboBoxPrintOrExport.SelectedItem = null;
            this.comboBoxFiltreBande.SelectedItem = null;
            this.checkBoxStorage.Checked = false;
            this.dataGridViewResultats.DataSource = etiquetteBindingSource;
        }

        /// <summary>
        /// Checking Stockage clears the client choice; unchecking it leaves the client combo as it
        /// is.
        /// </summary>
        private void checkBoxStorage_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBoxStorage.Checked)
            {
                comboBoxClientSelection.SelectedItem = null;
            }
        }

        private void comboBoxClientSelection_DropDownClosed(object sender, EventArgs e)
        {
            // Runs only when the drop-down closes, so a client chosen another way does not uncheck
            // Stockage.
            if(comboBoxClientSelection.SelectedItem != null)
            {
                checkBoxStorage.Checked = false;
            }
        }

        /// <summary>
        /// Only dates are compared, so the same day with an earlier time is accepted. The start
        /// picker has no such check. The end goes back to now, or to the start when the start
        /// lies ahead, so that the value it is set to passes this check.
        /// </summary>
        private void dateTimePickerEnd_ValueChanged(object sender, EventArgs e)
        {
            if (dateTimePickerEnd.Value.Date < dateTimePickerBeginning.Value.Date)
            {
                MessageBox.Show("La date de fin doit être supérieur à la date de début");
                this.dateTimePickerEnd.Value = DateTime.Now.Date < dateTimePickerBeginning.Value.Date ? dateTimePickerBeginning.Value : DateTime.Now;
            }
        }
    }
}
