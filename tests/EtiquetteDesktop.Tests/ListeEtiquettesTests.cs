/*
 * UI tests for the label list screen. Each test logs in, makes label batches through the
 * generation repository, opens the list from the home menu and compares the identifiers the
 * results grid shows with the ones expected. OpenListe keeps the needed order: login first, then
 * the labels, then the screen, so the screen's first load already holds the new batches. Shown
 * reads the grid's data source as Etiquette items in display order, so every assertion also checks
 * the order of rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    public class ListeEtiquettesTests : AppTest
    {
        /// <summary>
        /// Makes three batches as Générer does: two GIAI Equipement labels in stock printed from the
        /// inlay band, one Porteur free-code label of Client Alpha exported from the paper band,
        /// and one Equipement free-code label in stock exported from the paper band.
        /// </summary>
        private void MakeLabels()
        {
            // The print batch goes through store and the two export batches go through
            // generateFile. The Batch arguments are, in order: band, client, identifier type, GS1
            // flag, count and mode, so this batch asks for 2 labels on band 1 with no client.
            Await(GenerationEtiquetteRepository.store(Batch("1", "", "1", "1", "2", "Print")));
            Await(GenerationEtiquetteRepository.generateFile(Batch("2", "2", "9", "0", "1", "Export")));
            Await(GenerationEtiquetteRepository.generateFile(Batch("2", "", "1", "0", "1", "Export")));
        }

        /// <summary>
        /// Builds the form body shared by every batch. Barcode 1, an empty kit number, no logo and
        /// a shown identifier are fixed, so only the six parameters tell the batches apart.
        /// </summary>
        private static FormUrlEncodedContent Batch(string bande, string client, string type, string gs1, string nombre, string printOrExport)
        {
            return new FormUrlEncodedContent(new Dictionary<string, string>
            {
                { "bande_id", bande }, { "barcode_id", "1" }, { "entreprise_achat_id", client }, { "identifiant_type", type },
                { "is_gs1", gs1 }, { "kit_number", "" }, { "display_logo", "0" }, { "display_identifiant", "1" },
                { "nombre", nombre }, { "PrintOrExport", printOrExport },
            });
        }

        private ListeEtiquettes OpenListe()
        {
            Login();
            MakeLabels();
            var liste = OpenMenu<ListeEtiquettes>(OpenAccueil(), "menuItemListe");
            // The type combo filling to two items is the sign that loading has finished; reading
            // the grid earlier could see an empty or partial list.
            WaitFor(() => Field<ComboBox>(liste, "comboBoxEtiquetteType").Items.Count == 2, "the list's load");
            return liste;
        }

        private static string[] Shown(ListeEtiquettes liste)
        {
            // The data source is cast through the non-generic IEnumerable and then to Etiquette,
            // so a source of another item type would throw instead of giving identifiers.
            return ((IEnumerable)Field<DataGridView>(liste, "dataGridViewResultats").DataSource).Cast<Etiquette>().Select(e => e.identifiant_etiquette).ToArray();
        }

        [Fact]
        public void The_list_shows_the_company_labels_with_their_band()
        {
            Ui(() =>
            {
                ListeEtiquettes liste = OpenListe();
                // The rows follow the order the batches were made in: the two GIAI identifiers
                // first, then the client's free code, then the stock free code. The band column of
                // the first row shows the name of the inlay band.
                Assert.Equal(new[] { "80043012345000001", "80043012345000002", "000000000042000001", "000000000007000003" }, Shown(liste));
                Assert.Equal("BANDE-RFID-01", Field<DataGridView>(liste, "dataGridViewResultats").Rows[0].Cells["bandeDataGridViewTextBoxColumn"].FormattedValue);
            });
        }

        [Fact]
        public void Each_filter_keeps_its_labels_and_no_match_or_cancel_shows_all()
        {
            Ui(() =>
            {
                ListeEtiquettes liste = OpenListe();
                string[] all = Shown(liste);
                // Each expected array indexes the full list, so all[2] is the client's free-code
                // label. For example, checking storage keeps all[0], all[1] and all[3], the three
                // labels made with an empty client, and print number "3" keeps only all[3].
                var cases = new List<(Action choose, string[] expected)>
                {
                    (() => Field<ComboBox>(liste, "comboBoxFiltreBande").SelectedIndex = 1, new[] { all[2], all[3] }),
                    (() => Field<ComboBox>(liste, "comboBoxPrintOrExport").SelectedIndex = 1, new[] { all[0], all[1] }),
                    (() => Field<ComboBox>(liste, "comboBoxPrintOrExport").SelectedIndex = 0, new[] { all[2], all[3] }),
                    (() => Field<CheckBox>(liste, "checkBoxStorage").Checked = true, new[] { all[0], all[1], all[3] }),
                    (() => Field<ComboBox>(liste, "comboBoxClientSelection").SelectedIndex = 0, new[] { all[2] }),
                    (() => Field<ComboBox>(liste, "comboBoxGIAIorFreeCode").SelectedIndex = 0, new[] { all[0], all[1] }),
                    (() => Field<ComboBox>(liste, "comboBoxGIAIorFreeCode").SelectedIndex = 1, new[] { all[2], all[3] }),
                    (() => Field<ComboBox>(liste, "comboBoxEtiquetteType").SelectedIndex = 1, new[] { all[2] }),
                    (() => Type(liste, "textBoxPrint_Number", "3"), new[] { all[3] }),
                };
                foreach (var (choose, expected) in cases)
                {
                    // Cancel clears the previous case's filter first; without it the filters would
                    // pile up and each case would test an intersection.
                    Click(liste, "buttonCancel");
                    choose();
                    Click(liste, "buttonValiderFiltre");
                    Assert.Equal(expected, Shown(liste));
                }

                Click(liste, "buttonCancel");
                // A start of tomorrow matches no label. The screen then shows the no-result
                // message and keeps the full list instead of emptying the grid.
                Field<DateTimePicker>(liste, "dateTimePickerBeginning").Value = DateTime.Today.AddDays(1);
                Click(liste, "buttonValiderFiltre");
                WaitForMessage("Les filtres que vous avez indiqués n'ont retourné aucune étiquette");
                Assert.Equal(all, Shown(liste));

                // An end before a start that lies ahead: one message, and the end goes to the start.
                // Without the mend the handler calls itself forever; the timer then moves the start
                // back so that it stops, and the count of messages tells.
                var beginning = Field<DateTimePicker>(liste, "dateTimePickerBeginning");
                var stop = new Timer { Interval = 3000 };
                stop.Tick += (s, e) => beginning.Value = DateTime.Today.AddDays(-30);
                stop.Start();
                Field<DateTimePicker>(liste, "dateTimePickerEnd").Value = DateTime.Today;
                // Disposing right after the assignment returns keeps the timer from moving the
                // start date later in the test.
                stop.Dispose();
                Assert.Single(Messages, m => m == "La date de fin doit être supérieur à la date de début");
                // After Cancel the start was set to tomorrow, so setting the end to today falls
                // before it and the end is moved up to tomorrow.
                Assert.Equal(DateTime.Today.AddDays(1), Field<DateTimePicker>(liste, "dateTimePickerEnd").Value.Date);
            });
        }
    }
}
