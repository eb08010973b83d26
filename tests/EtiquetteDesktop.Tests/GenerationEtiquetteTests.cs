/*
 * Tests the label generation screen and the printer settings it opens. Printing runs against a
 * port from PlugPrinter, and the bytes received there are compared with the labels the API stored.
 * Exports and the logo conversion run against files queued in Files ahead of time. Errors for
 * capacity and for a missing printer must store no label. The settings test checks that each
 * command's declared lengths match its payload, and that a band without RFID gets no RFID lines.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Newtonsoft.Json;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    /// <summary>
    /// The label generation screen and the printer settings it opens.
    /// </summary>
    public class GenerationEtiquetteTests : AppTest
    {
        /// <summary>
        /// After Login, the home window already holds exactly one GenerationEtiquette child, which
        /// Single() requires, so it is not opened from the menu here.
        /// </summary>
        private GenerationEtiquette OpenGeneration()
        {
            Login();
            return OpenAccueil().MdiChildren.OfType<GenerationEtiquette>().Single();
        }

        private static void Choose(Form form, string comboBox, int index)
        {
            Field<ComboBox>(form, comboBox).SelectedIndex = index;
        }

        /// <summary>
        /// The codes offered for the current choices, as strings.
        /// </summary>
        private static string[] Codes(GenerationEtiquette generation)
        {
            return Field<ComboBox>(generation, "comboBoxCode").Items.Cast<string>().ToArray();
        }

        /// <summary>
        /// Labels stored by the API for the company, compared against printer output and saved
        /// files.
        /// </summary>
        private static Etiquette[] Labels()
        {
            return JsonConvert.DeserializeObject<Etiquette[]>(Get("etiquette/entreprise"));
        }

        [Fact]
        public void Printing_sends_one_job_a_label_stores_their_states_and_saves_the_report()
        {
            // PlugPrinter gives the port whose received bytes are read back later with Received.
            string port = PlugPrinter();
            string rapport = Path.Combine(Dir, "rapport.csv");
            // The report path is queued in Files before the screen runs, and the report written
            // there is read back at the end.
            Files.Enqueue(rapport);
            Ui(() =>
            {
                GenerationEtiquette generation = OpenGeneration();
                Choose(generation, "comboBoxBande", 0);
                Choose(generation, "comboBoxBarcode", 0);
                Choose(generation, "comboBoxType", 0);
                // With band, barcode and type all at index 0, both GIAI and Free Code are offered.
                Assert.Equal(new[] { "GIAI", "Free Code" }, Codes(generation));
                Type(generation, "textBoxNombre", "2");
                Click(generation, "buttonGenerer");
                WaitForMessage("Le fichier rapport_1.csv a été enregistré.");
                // Two printed out of two gives a loss rate of 0 %.
                Assert.Contains("2 étiquette(s) imprimée(s) sur 2. Taux de perte : 0 %", Messages);

                Etiquette[] labels = Labels();
                // The received stream is split on the marker that opens each job.
                // RemoveEmptyEntries drops empty pieces, such as one before a leading marker, so
                // two labels give two jobs.
                string[] jobs = Received(port).Split(new[] { "\u001bA\u001bA1" }, StringSplitOptions.RemoveEmptyEntries);
                Assert.Equal(2, jobs.Length);
                // Job i is checked against labels[i], so this relies on the API returning labels
                // in printing order.
                for (int i = 0; i < 2; i++)
                {
                    // Each job starts with a fixed prefix and the label's epc, carries its
                    // datamatrix and identifiant_etiquette, and ends with the closing sequence.
                    Assert.StartsWith("03000600\u001bIP0e:h,epc:" + labels[i].epc + ";", jobs[i]);
                    Assert.Contains("\u001bDC" + labels[i].datamatrix, jobs[i]);
                    Assert.Contains("\u001b$=" + labels[i].identifiant_etiquette, jobs[i]);
                    Assert.EndsWith("\u001bQ1\u001bZ", jobs[i]);
                    // The stored GIAI code is a fixed prefix followed by the label's identifiant.
                    Assert.Equal("80043012345" + labels[i].identifiant, labels[i].code_GIAI);
                    Assert.Equal((1, 1), (labels[i].print_state, labels[i].encoding_state));
                }
                // The report is a header plus one line per label, with print and encoding states
                // both 1.
                Assert.Equal("identifiant_etiquette;epc;print_state;encoding_state\n" + string.Concat(labels.Select(l => l.identifiant_etiquette + ";" + l.epc + ";1;1\n")), File.ReadAllText(rapport));
            });
        }

        [Fact]
        public void Exporting_for_a_client_offers_only_its_free_code_and_saves_the_csv()
        {
            string export = Path.Combine(Dir, "export.csv");
            Files.Enqueue(export);
            Ui(() =>
            {
                GenerationEtiquette generation = OpenGeneration();
                Choose(generation, "comboBoxBande", 1);
                Choose(generation, "comboBoxBarcode", 1);
                Choose(generation, "comboBoxType", 1);
                Choose(generation, "comboBoxClient", 0);
                // In WinForms, setting SelectedIndex from code does not raise
                // SelectionChangeCommitted, so the handler is called directly to make the screen
                // load the client's codes.
                Call(Field<ComboBox>(generation, "comboBoxClient"), "OnSelectionChangeCommitted", EventArgs.Empty);
                WaitFor(() => Codes(generation).SequenceEqual(new[] { "Free Code" }), "the client's codes");
                Field<CheckBox>(generation, "checkBoxKit").Checked = true;
                Type(generation, "textBoxKit", "K7");
                Type(generation, "textBoxNombre", "3");
                // Export is chosen instead of printing, and no printer is plugged in this test.
                Field<RadioButton>(generation, "radioButtonExport").Checked = true;
                Click(generation, "buttonGenerer");
                WaitForMessage("Le fichier export_1.csv a été enregistré.");

                string[] lines = File.ReadAllLines(export);
                Assert.Equal("identifiant_etiquette;epc;datamatrix;kit_number", lines[0]);
                // The three labels are numbered 1 to 3 in the last digits of
                // identifiant_etiquette.
                Assert.Equal(new[] { "000000000042000001", "000000000042000002", "000000000042000003" }, lines.Skip(1).Select(l => l.Split(';')[0]));
                Assert.All(lines.Skip(1), l => Assert.EndsWith(";K7", l));
                // Every stored label records buying company id 2, identifiant type 9 and the
                // Export mode.
                Assert.All(Labels(), l => Assert.Equal((2, 9, "Export"), (l.entreprise_achat_id.Value, l.identifiant_type, l.PrintOrExport)));
            });
        }

        [Fact]
        public void A_number_beyond_the_band_capacity_or_without_printer_makes_no_label()
        {
            Ui(() =>
            {
                GenerationEtiquette generation = OpenGeneration();
                Choose(generation, "comboBoxBande", 1);
                Choose(generation, "comboBoxBarcode", 0);
                Choose(generation, "comboBoxType", 0);
                // Band 1 can make only 300 more labels, so 301 is refused by the capacity check.
                Type(generation, "textBoxNombre", "301");
                Click(generation, "buttonGenerer");
                WaitForMessage("La bande BANDE-PAPIER-02 ne peut plus produire que 300 étiquettes.");

                // 300 passes the capacity check, but no printer is plugged in this test, so
                // generation stops with the no-printer message.
                Type(generation, "textBoxNombre", "300");
                Click(generation, "buttonGenerer");
                WaitForMessage("Aucune imprimante n'est connectée.");
                // Neither attempt stored a label.
                Assert.Empty(Labels());
            });
        }

        [Fact]
        public void A_colour_logo_is_converted_to_black_and_white_resized_saved_and_printed()
        {
            string colour = Path.Combine(Dir, "logo.png");
            // The source logo is 400 x 150, with a red block and a light blue ellipse on white. It
            // is both coloured and larger than the 284 x 106 limit the screen's message states.
            using (var image = new Bitmap(400, 150))
            using (Graphics graphics = Graphics.FromImage(image))
            {
                graphics.Clear(Color.White);
                graphics.FillRectangle(Brushes.Red, 0, 0, 200, 150);
                graphics.FillEllipse(Brushes.LightBlue, 220, 20, 150, 110);
                image.Save(colour, System.Drawing.Imaging.ImageFormat.Png);
            }
            string converted = Path.Combine(Dir, "logo-nb.jpg");
            // Files are queued in the order the screen asks for them: first the colour logo to
            // open, then the path for the converted copy.
            Files.Enqueue(colour);
            Files.Enqueue(converted);
            string port = PlugPrinter();
            Ui(() =>
            {
                GenerationEtiquette generation = OpenGeneration();
                Choose(generation, "comboBoxBande", 0);
                Choose(generation, "comboBoxBarcode", 0);
                Choose(generation, "comboBoxType", 0);
                Click(generation, "buttonLogo");
                WaitFor(() => Field<PictureBox>(generation, "pictureBoxLogo").Image != null, "the logo");
                Assert.Contains("Le logo doit être en noir et blanc et ne pas dépasser 284 x 106 pixels. Voulez-vous le convertir ?", Messages);

                // Scale factors: 408 / 400 = 1.02 and 204 / 150 = 1.36. The width is the tighter
                // limit, so the height becomes 150 x 1.02 = 153.
                using (var saved = new Bitmap(converted))
                {
                    // 50 mm x 25 mm at 12 dots/mm less the barcode, margins and identifiant line:
                    // 408 x 204 at most, the ratio of 400 x 150 kept.
                    Assert.Equal((408, 153), (saved.Width, saved.Height));
                    // Every fourth pixel in each direction is sampled. A pixel counts as grey when
                    // its red differs from green and from blue by less than 40.
                    for (int x = 0; x < saved.Width; x += 4)
                    {
                        for (int y = 0; y < saved.Height; y += 4)
                        {
                            Color pixel = saved.GetPixel(x, y);
                            Assert.True(Math.Abs(pixel.R - pixel.G) < 40 && Math.Abs(pixel.R - pixel.B) < 40, "colour left at " + x + "," + y + ": " + pixel);
                        }
                    }
                }

                Type(generation, "textBoxNombre", "1");
                Click(generation, "buttonGenerer");
                WaitForMessage("1 étiquette(s) imprimée(s) sur 1.");
                // The printer stream must contain this exact sequence once the logo is set.
                Assert.Contains("\u001bV0024\u001bH0024\u001bGH051020", Received(port));
            });
        }

        /// <summary>
        /// Checks the length fields of a printer settings command against what follows them.
        /// </summary>
        private static void CheckLengths(string command, bool inlay)
        {
            // Singleline lets the payload span its CRLF-separated lines. Group 1 is the declared
            // length and group 2 everything after it, and the two must match.
            Match whole = Regex.Match(command, "^\u0012PA,(\\d+),(.*)$", RegexOptions.Singleline);
            Assert.Equal(int.Parse(whole.Groups[1].Value), whole.Groups[2].Value.Length);
            // Without an inlay, the empty groups "()()" keep the CA length and payload at groups 3
            // and 4, so one set of indexes serves both cases. For example, "IF,5,abcde,CA,3,xyz"
            // checks 5 against "abcde" and 3 against "xyz".
            Match parts = Regex.Match(whole.Groups[2].Value, inlay ? "^IF,(\\d+),(.*),CA,(\\d+),(.*)$" : "^()()CA,(\\d+),(.*)$", RegexOptions.Singleline);
            Assert.True(parts.Success, command);
            if (inlay)
            {
                Assert.Equal(int.Parse(parts.Groups[1].Value), parts.Groups[2].Value.Length);
            }
            Assert.Equal(int.Parse(parts.Groups[3].Value), parts.Groups[4].Value.Length);
        }

        [Fact]
        public void Printer_settings_reach_the_printer_with_lengths_that_match_what_is_sent()
        {
            // The dialog handler reads transfer each time the dialog opens, so changing it later
            // makes the second opening pick index 1.
            int transfer = 0;
            OnDialog = form =>
            {
                Field<ComboBox>(form, "comboBoxTypePrinting").SelectedIndex = transfer;
                Click(form, "buttonValide");
                form.Close();
            };
            Ui(() =>
            {
                GenerationEtiquette generation = OpenGeneration();
                Choose(generation, "comboBoxBande", 0);
                Click(generation, "buttonPrintSettings");
                // The first click comes before any printer is plugged in, so the screen asks for
                // one.
                WaitForMessage("Sélectionner une imprimante ou allumer la vôtre puis réouvrez cette fenêtre.");

                string port = PlugPrinter();
                Click(generation, "buttonPrintSettings");
                WaitForMessage("Les paramètres ont été envoyé à votre imprimante.");
                // Received returns everything the port has got so far. This first command is for
                // band 0, the one with an inlay.
                string inlay = Received(port);
                Choose(generation, "comboBoxBande", 1);
                transfer = 1;
                Click(generation, "buttonPrintSettings");
                // The wait is for a second success message, since the first is already in
                // Messages.
                WaitFor(() => Messages.Count(m => m.StartsWith("Les paramètres ont été envoyé")) == 2, "the second settings");
                Assert.Contains("La bande sélectionné n'a pas de RFID. Le paramétrage de la RFID n'est donc pas disponible.", Messages);
                // The second command is what arrived after the first, cut off by the first
                // command's length.
                string paper = Received(port).Substring(inlay.Length);

                CheckLengths(inlay, true);
                CheckLengths(paper, false);
                // Lines the inlay command must carry, each ending with CRLF.
                foreach (string line in new[] { "RFID_PITCH:0", "RFID_TAG_OFFSET:0", "ANTENNA_POWER(WRITE):200", "ANTENNA_POWER(READ):180", "PRINT:0", "SPEED:6", "LEVEL:10", "SENSOR:1" })
                {
                    Assert.Contains(line + "\r\n", inlay);
                }
                // The paper command must hold SENSOR:2 and PRINT:1 lines and no RFID text at all.
                Assert.Contains("SENSOR:2\r\n", paper);
                Assert.Contains("PRINT:1\r\n", paper);
                Assert.DoesNotContain("RFID", paper);
            });
        }
    }
}
