/*
 * Tests the band screen end to end, using seeded data of three bands and one supplier. Each test
 * logs in, opens the screen, fills the form through the helpers here, clicks Valider and then
 * reads the bands back from the API to compare. The first test also carries a new inlay band into
 * the label generation screen, where the print settings dialog should preselect the band's powers
 * and antenna. The other tests cover a band without inlay, editing a selected row, and refused
 * inputs that must leave the stored count at three.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    public class BandesTests : AppTest
    {
        /// <summary>
        /// Waits until three bands and one supplier are bound. Later assertions count from these
        /// seeded totals: four after one add, and three when nothing is sent.
        /// </summary>
        private Bandes OpenBandes(Accueil accueil)
        {
            var bandes = OpenMenu<Bandes>(accueil, "menuItemInlays");
            WaitFor(() => Field<BindingSource>(bandes, "bandeBindingSource").Count == 3 && Field<BindingSource>(bandes, "entrepriseBindingSource").Count == 1, "the bands and suppliers");
            return bandes;
        }

        /// <summary>
        /// Fills every band field with values that pass the screen's checks. Only the reference
        /// varies, so each test can find its band again by it.
        /// </summary>
        private static void FillBand(Bandes bandes, string reference)
        {
            Type(bandes, "textBoxReference", reference);
            Field<ComboBox>(bandes, "comboBoxFournisseur").SelectedIndex = 0;
            Type(bandes, "textBoxCapacite", "250");
            Type(bandes, "textBoxOrdreFabrication", "OF-2001");
            Field<DateTimePicker>(bandes, "dateTimePickerFabrication").Value = new DateTime(2026, 3, 2);
            Type(bandes, "textBoxLongueur", "40");
            Type(bandes, "textBoxLargeur", "20");
            Type(bandes, "textBoxSurplus", "3");
        }

        /// <summary>
        /// Turns the inlay on and fills its fields. The powers 22 and 12 sit inside the 1 to 24
        /// range that the failure test probes with 30.
        /// </summary>
        private static void FillInlay(Bandes bandes)
        {
            Field<CheckBox>(bandes, "checkBoxInlay").Checked = true;
            Type(bandes, "textBoxInlayNom", "Inlay Mini");
            Type(bandes, "textBoxInlayFabricant", "Fabricant Deux");
            // The position is typed with a comma as the decimal mark and is expected back
            // unchanged as the string "2,5".
            Type(bandes, "textBoxPositionX", "2,5");
            Type(bandes, "textBoxPositionY", "4");
            Type(bandes, "textBoxPositionS", "1");
            Type(bandes, "textBoxInlayLongueur", "30");
            Type(bandes, "textBoxPuissanceEcriture", "22");
            Type(bandes, "textBoxPuissanceLecture", "12");
            Field<ComboBox>(bandes, "comboBoxAntenne").SelectedItem = "Petite";
        }

        /// <summary>
        /// Reads the stored bands from the API rather than from the screen, so assertions see what
        /// was actually sent.
        /// </summary>
        private static Bande[] Stored()
        {
            return JsonConvert.DeserializeObject<Bande[]>(Get("bande/entreprise"));
        }

        [Fact]
        public void A_band_with_an_inlay_is_added_and_offered_with_its_powers_for_printing()
        {
            // settings stays null until the print settings dialog opens. The handler copies its
            // three combo selections and closes the dialog, which lets the waiting test go on.
            object[] settings = null;
            OnDialog = form =>
            {
                settings = new[] { "comboBoxWritePower", "comboBoxReadPower", "comboBoxAntennaChoice" }.Select(c => Field<ComboBox>(form, c).SelectedItem).ToArray();
                form.Close();
            };
            Ui(() =>
            {
                Login();
                Accueil accueil = OpenAccueil();
                Bandes bandes = OpenBandes(accueil);
                // The grid shows the supplier's name in the first row, not its id.
                Assert.Equal("Fournisseur Beta", Field<DataGridView>(bandes, "dataGridViewBande").Rows[0].Cells["fournisseurDataGridViewTextBoxColumn"].FormattedValue);

                Click(bandes, "buttonAjoutBande");
                Assert.True(ShownWhole(Field<Button>(bandes, "buttonValider")));
                FillBand(bandes, "BANDE-RFID-04");
                FillInlay(bandes);
                Click(bandes, "buttonValider");
                WaitForMessage("La bande BANDE-RFID-04 a été ajoutée");
                // Four rows are the three seeded bands plus the new one, so the grid was refreshed
                // without reopening the screen.
                Assert.Equal(4, Field<BindingSource>(bandes, "bandeBindingSource").Count);

                Bande stored = Stored().Single(b => b.reference == "BANDE-RFID-04");
                // Starting and current capacity both take the typed 250, since a new band has used
                // none of it.
                Assert.Equal((250, 250, "Fournisseur Beta"), (stored.starting_capacity, stored.current_capacity, stored.fournisseur.name));
                // Separator stays 0 because its combo is never set in this test, and the surplus
                // typed as 3 lands in add_longueur_to_etiquette.
                Assert.Equal((new DateTime(2026, 3, 2), 0, 3), (stored.fabricate_at.Value, stored.separator, stored.add_longueur_to_etiquette.Value));
                Assert.Equal(("Inlay Mini", "2,5", "22", "12", "Petite"), (stored.inlay_name, stored.inlay_position_x, stored.inlay_write_power, stored.inlay_read_power, stored.inlay_antenna_selection));

                // The home window already holds exactly one generation window, as Single()
                // requires. It is closed so the one opened from the menu is the only one and is
                // the one read below.
                accueil.MdiChildren.OfType<GenerationEtiquette>().Single().Close();
                GenerationEtiquette generation = OpenMenu<GenerationEtiquette>(accueil, "menuItemGenerer");
                WaitFor(() => Field<ComboBox>(generation, "comboBoxCode").Items.Count > 0, "the generation screen");
                var combo = Field<ComboBox>(generation, "comboBoxBande");
                // The band is found by its reference among the combo items, so the test does not
                // depend on the order of the list.
                combo.SelectedIndex = combo.Items.Cast<Bande>().ToList().FindIndex(b => b.reference == "BANDE-RFID-04");
                Click(generation, "buttonPrintSettings");
                WaitFor(() => settings != null, "the printer settings");
                // The powers come back as the numbers 22 and 12, parsed from the typed text, with
                // the antenna name as it was chosen.
                Assert.Equal(new object[] { 22, 12, "Petite" }, settings);
            });
        }

        [Fact]
        public void A_band_without_inlay_is_sent_with_empty_inlay_fields()
        {
            Ui(() =>
            {
                Login();
                Bandes bandes = OpenBandes(OpenAccueil());
                Click(bandes, "buttonAjoutBande");
                FillBand(bandes, "BANDE-PAPIER-05");
                // Index 1 picks a separator other than the default, so the stored 1 can be told
                // apart from the 0 seen in the first test.
                Field<ComboBox>(bandes, "comboBoxSeparateur").SelectedIndex = 1;
                // An inlay name is typed while checkBoxInlay stays unchecked. The stored band must
                // still have every inlay field null.
                Type(bandes, "textBoxInlayNom", "ignoré");
                Click(bandes, "buttonValider");
                WaitForMessage("La bande BANDE-PAPIER-05 a été ajoutée");

                Bande stored = Stored().Single(b => b.reference == "BANDE-PAPIER-05");
                Assert.Equal(1, stored.separator);
                Assert.All(new[] { stored.inlay_name, stored.inlay_manufacturer, stored.inlay_position_x, stored.inlay_longueur, stored.inlay_write_power, stored.inlay_read_power, stored.inlay_antenna_selection }, Assert.Null);
            });
        }

        [Fact]
        public void Modifier_loads_the_selected_band_and_Valider_stores_the_change_in_its_row()
        {
            Ui(() =>
            {
                Login();
                Bandes bandes = OpenBandes(OpenAccueil());
                var grid = Field<DataGridView>(bandes, "dataGridViewBande");
                // Row 1 is the second band, BANDE-PAPIER-02.
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Click(bandes, "buttonModifierBande");
                WaitFor(() => Field<TextBox>(bandes, "textBoxReference").Text == "BANDE-PAPIER-02", "the band's fields");
                // The loaded band has separator I-MARK, length 60 and no inlay.
                Assert.Equal(("I-MARK", "60", false), (Field<ComboBox>(bandes, "comboBoxSeparateur").SelectedItem, Field<TextBox>(bandes, "textBoxLongueur").Text, Field<CheckBox>(bandes, "checkBoxInlay").Checked));

                Type(bandes, "textBoxLargeur", "35");
                // The selection moves to the third row before Valider. The update must still go to
                // the band Modifier loaded, id 2, and not to the row now selected.
                grid.CurrentCell = grid.Rows[2].Cells[1];
                Click(bandes, "buttonValider");
                WaitForMessage("La bande BANDE-PAPIER-02 a été mise à jour");
                Assert.Equal("35", Stored().Single(b => b.id == 2).largeur);
                var rows = Field<BindingSource>(bandes, "bandeBindingSource").Cast<Bande>();
                // The grid keeps its order, and only row 1 carries the new width.
                Assert.Equal(new[] { "BANDE-RFID-01", "BANDE-PAPIER-02", "BANDE-VIDE-03" }, rows.Select(b => b.reference));
                Assert.Equal("35", rows.ElementAt(1).largeur);
            });
        }

        [Fact]
        public void A_bad_capacity_date_power_or_length_sends_nothing()
        {
            Ui(() =>
            {
                Login();
                Bandes bandes = OpenBandes(OpenAccueil());
                Click(bandes, "buttonAjoutBande");
                FillBand(bandes, "BANDE-06");
                FillInlay(bandes);
                // Each case spoils one field, clicks Valider, expects its message, then mends the
                // field, so only one fault is present at each click. The cases are: "25O" holds a
                // letter O; today is refused, while yesterday passes; "40.5" uses a dot; a write
                // power of 30 is above 24; and an empty supplier gives the fill-all message. The
                // last case needs no mend because nothing follows it.
                var cases = new (Action spoil, Action mend, string message)[]
                {
                    (() => Type(bandes, "textBoxCapacite", "25O"), () => Type(bandes, "textBoxCapacite", "250"), "Le format de la capacité n'est pas correct"),
                    (() => Field<DateTimePicker>(bandes, "dateTimePickerFabrication").Value = DateTime.Today, () => Field<DateTimePicker>(bandes, "dateTimePickerFabrication").Value = DateTime.Today.AddDays(-1), "La date de fabrication doit être avant aujourd'hui"),
                    (() => Type(bandes, "textBoxLongueur", "40.5"), () => Type(bandes, "textBoxLongueur", "40"), "Le format de la longueur n'est pas valable."),
                    (() => Type(bandes, "textBoxPuissanceEcriture", "30"), () => Type(bandes, "textBoxPuissanceEcriture", "22"), "Les puissances d'écritures et de lectures doivent être comprisent entre 1 et 24"),
                    (() => Field<ComboBox>(bandes, "comboBoxFournisseur").SelectedItem = null, () => { }, "Veuillez remplir tous les champs."),
                };
                foreach (var (spoil, mend, message) in cases)
                {
                    spoil();
                    Click(bandes, "buttonValider");
                    WaitForMessage(message);
                    mend();
                }
                // Still three stored bands: none of the five clicks sent one.
                Assert.Equal(3, Stored().Length);
            });
        }
    }
}
