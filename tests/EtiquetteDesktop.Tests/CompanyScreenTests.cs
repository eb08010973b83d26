/*
 * Tests the Entreprises, Clients and Fournisseurs screens. All three share field names and one
 * binding source, so the same helpers fill and read each of them. Each test waits for the grid to
 * load its single seeded company, adds one, then checks the stored record through the API and the
 * new grid content. ChangeCity then edits the first row and checks that Valider wrote to the
 * loaded company, even after the selection moved. The last test chains refused inputs on one form
 * and checks that the stored company count never changes.
 */
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    /// <summary>
    /// Entreprises, Clients and Fournisseurs: the three screens over the company resource.
    /// </summary>
    public class CompanyScreenTests : AppTest
    {
        /// <summary>
        /// Fills the fields all three screens share and leaves the second contact empty. Name and
        /// SIRET vary, so each call adds a distinct company.
        /// </summary>
        private static void FillCompany(Form form, string name, string siret)
        {
            Type(form, "textBoxRaisonSociale", name);
            Type(form, "textBoxSIRET", siret);
            Type(form, "textBoxNAF", "6201Z");
            Type(form, "textBoxAdresse", "3 rue Neuve");
            Type(form, "textBoxCodePostale", "31000");
            Type(form, "textBoxVille", "Toulouse");
            Type(form, "textBoxReference", "REF-9");
            Type(form, "textBoxInterlocuteur1", "Jean Dupont");
            Type(form, "textBoxEmail1", "jean@example.test");
            Type(form, "textBoxTel1", "0601020304");
        }

        /// <summary>
        /// Reads every company from the API, whatever its kind, for assertions on stored values.
        /// </summary>
        private static Entreprise[] Companies()
        {
            return JsonConvert.DeserializeObject<Entreprise[]>(Get("entreprise/all"));
        }

        /// <summary>
        /// Company names in the form's binding source, in grid order. The WaitFor calls poll it
        /// until the load completes.
        /// </summary>
        private static string[] Grid(Form form)
        {
            return Field<BindingSource>(form, "entrepriseBindingSource").Cast<Entreprise>().Select(e => e.name).ToArray();
        }

        /// <summary>
        /// Modifier on the first row, a click on the second row, a new city and Valider: the API
        /// and the grid hold it for the first company alone.
        /// </summary>
        private void ChangeCity(Form form, string grid, string modifier, string message)
        {
            // rows is read again at assertion time, so its first two entries give the ids and
            // cities of the first two companies after the update.
            var rows = Field<BindingSource>(form, "entrepriseBindingSource");
            // The first name and the second city are captured before anything changes, to compare
            // against afterwards.
            string name = Grid(form)[0];
            string other = ((Entreprise)rows[1]).city;
            Click(form, modifier);
            WaitFor(() => Field<TextBox>(form, "textBoxRaisonSociale").Text == name, "the company's fields");
            // Moving the current cell after Modifier checks that Valider writes to the company
            // that was loaded, not to the row now selected.
            Field<DataGridView>(form, grid).CurrentCell = Field<DataGridView>(form, grid).Rows[1].Cells[1];
            Type(form, "textBoxVille", "Saint Nazaire");
            Click(form, "buttonValider");
            WaitForMessage(message);
            Assert.Equal("Saint Nazaire", Companies().Single(e => e.id == ((Entreprise)rows[0]).id).city);
            // The second company keeps its city in the API. The first two grid rows show the new
            // city, then the unchanged one.
            Assert.Equal(other, Companies().Single(e => e.id == ((Entreprise)rows[1]).id).city);
            Assert.Equal(new[] { "Saint Nazaire", other }, rows.Cast<Entreprise>().Take(2).Select(e => e.city));
        }

        [Fact]
        public void Entreprises_lists_software_customers_updates_one_and_adds_one_without_second_contact()
        {
            Ui(() =>
            {
                Login();
                var form = OpenMenu<Entreprises>(OpenAccueil(), "menuItemEntreprises");
                WaitFor(() => Grid(form).Length == 1, "the software customers");
                Assert.Equal(new[] { "Etiquettes Demo" }, Grid(form));

                Click(form, "buttonAjoutEntreprise");
                FillCompany(form, "Nouvelle Entreprise", "44455566600077");
                Type(form, "textBoxGS1", "3098765");
                Type(form, "textBoxFreeCode", "5");
                Click(form, "buttonValider");
                WaitForMessage("L'entreprise Nouvelle Entreprise a été ajouté");

                Entreprise stored = Companies().Single(e => e.name == "Nouvelle Entreprise");
                // The screen flags the company as a software customer and stores a giai of "8004",
                // though no giai field was typed. interlocuteur_2 stays null because the second
                // contact was left empty.
                Assert.Equal(1, stored.logiciel_client);
                Assert.Equal(3098765, stored.gs1_code);
                Assert.Equal("8004", stored.giai);
                Assert.Equal(5, stored.free_code);
                Assert.Null(stored.interlocuteur_2);
                Assert.Contains("Nouvelle Entreprise", Grid(form));
                ChangeCity(form, "dataGridViewEntreprise", "buttonModifierEntreprise", "L'entreprise Etiquettes Demo a été mis à jour");

                // A session that has expired: the API refuses, and the screen says so.
                string token = Program.token;
                Click(form, "buttonAjoutEntreprise");
                FillCompany(form, "Autre Entreprise", "77788899900011");
                // The saved token is restored once the refusal is shown, so the remaining steps
                // run with the logged-in session.
                Program.token = "expired";
                Click(form, "buttonValider");
                WaitForMessage("L'enregistrement n'a pas abouti.");
                Program.token = token;
                Assert.DoesNotContain(Companies(), e => e.name == "Autre Entreprise");
            });
        }

        [Fact]
        public void Clients_updates_a_client_adds_one_with_second_contact_and_explains_the_codes()
        {
            Ui(() =>
            {
                Login();
                var form = OpenMenu<Clients>(OpenAccueil(), "menuItemClients");
                WaitFor(() => Grid(form).Length == 1, "the label clients");
                Assert.Equal(new[] { "Client Alpha" }, Grid(form));

                // PerformClick on the round button shows the GS1 explanation as a message.
                Field<RoundButton>(form, "roundButtonExplicationGS1").PerformClick();
                WaitForMessage("GS1 : Entrer votre identifiant GS1 compris entre 6 et 12 chiffres");

                Click(form, "buttonAjoutClient");
                FillCompany(form, "Client Beta", "11122233300044");
                // No GS1 identifier is typed and GIAI is set to NON, and gs1_code is expected to
                // be stored as null.
                Field<RadioButton>(form, "radioGIAI_NON").Checked = true;
                Type(form, "textBoxFreeCode", "42");
                // All three second-contact fields are filled, which validation requires once any
                // one of them is.
                Type(form, "textBoxInterlocuteur2", "Anne Morel");
                Type(form, "textBoxEmail2", "anne@example.test");
                Type(form, "textBoxTel2", "0605060708");
                Click(form, "buttonValider");
                WaitForMessage("Le client Client Beta a été ajouté");

                Entreprise stored = Companies().Single(e => e.name == "Client Beta");
                Assert.Equal(1, stored.etiquette_client);
                // The 14-digit SIRET is stored split into siren_code and siren_key, and joining
                // them gives the typed SIRET back.
                Assert.Equal("11122233300044", stored.siren_code + stored.siren_key);
                Assert.Null(stored.gs1_code);
                Assert.Equal(42, stored.free_code);
                Assert.Equal("Anne Morel", stored.interlocuteur_2);
                // The new client follows Client Alpha in the grid.
                Assert.Equal(new[] { "Client Alpha", "Client Beta" }, Grid(form));
                ChangeCity(form, "dataGridViewClient", "buttonModifierClient", "Le client Client Alpha a été mis à jour");
            });
        }

        [Fact]
        public void Fournisseurs_lists_suppliers_adds_one_and_updates_the_selected_one()
        {
            Ui(() =>
            {
                Login();
                var form = OpenMenu<Fournisseurs>(OpenAccueil(), "menuItemFournisseurs");
                WaitFor(() => Grid(form).Length == 1, "the suppliers");
                Assert.Equal(new[] { "Fournisseur Beta" }, Grid(form));

                Click(form, "buttonAjoutEntreprise");
                FillCompany(form, "Fournisseur Gamma", "22233344400055");
                Click(form, "buttonValider");
                WaitForMessage("Le fournisseur Fournisseur Gamma a été ajouté");
                Assert.Equal(new[] { "Fournisseur Beta", "Fournisseur Gamma" }, Grid(form));

                ChangeCity(form, "dataGridViewFournisseur", "buttonModifierEntreprise", "Le fournisseur Fournisseur Beta a été mis à jour");
                // After ChangeCity, the SIRET box still holds the value asserted here, although
                // the selection moved to another row.
                Assert.Equal("55544433300033", Field<TextBox>(form, "textBoxSIRET").Text);
                // The company with id 3 carries the supplier flag set to 1.
                Assert.Equal(1, Companies().Single(e => e.id == 3).fournisseur);
            });
        }

        [Fact]
        public void A_bad_field_a_known_siret_or_half_a_second_contact_sends_nothing()
        {
            Ui(() =>
            {
                Login();
                var form = OpenMenu<Clients>(OpenAccueil(), "menuItemClients");
                WaitFor(() => Grid(form).Length == 1, "the label clients");
                // The count is taken before four rejected attempts on the same form, and it must
                // be unchanged at the end.
                int before = Companies().Length;
                Click(form, "buttonAjoutClient");

                // This SIRET has 13 digits, one short, so the format check refuses it.
                FillCompany(form, "Client Gamma", "1112223330004");
                Click(form, "buttonValider");
                WaitForMessage("Le format du numéro de SIRET n'est pas correct.");

                // A well-formed SIRET that already exists in the data gives the duplicate message.
                Type(form, "textBoxSIRET", "98765432100022");
                Click(form, "buttonValider");
                WaitForMessage("L'entreprise est déja présente dans la base de données");

                // A new SIRET passes, but only the second email is filled, so the half-filled
                // second contact is refused.
                Type(form, "textBoxSIRET", "11122233300055");
                Type(form, "textBoxEmail2", "anne@example.test");
                Click(form, "buttonValider");
                WaitForMessage("Si vous souhaitez indiquer un deuxième  interlocuteur, renseignez tous les champs !");

                Type(form, "textBoxEmail2", "");
                // With the email cleared, a phone number holding a space and only four digits is
                // refused for contact 1.
                Type(form, "textBoxTel1", "06 01");
                Click(form, "buttonValider");
                WaitForMessage("Le format du numéro de téléphone de l'interlocuteur 1 n'est pas correct.");
                Assert.Equal(before, Companies().Length);
            });
        }
    }
}
