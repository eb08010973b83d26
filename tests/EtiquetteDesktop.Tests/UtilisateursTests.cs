/*
 * UI tests for the user administration screen. OpenUtilisateurs logs in, opens the screen from the
 * menu and waits for its lists to load before any test acts on it. Stored reads the users back
 * from the API as JSON into User items, so each test can check what was saved and not only what
 * the grid shows.
 */
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using WinformsDrabetroEtiquetteDesktopTest.Models;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    public class UtilisateursTests : AppTest
    {
        private Utilisateurs OpenUtilisateurs()
        {
            Login();
            var form = OpenMenu<Utilisateurs>(OpenAccueil(), "menuItemUtilisateurs");
            // The company binding source holding its one company is the sign that users, roles and
            // companies have all loaded.
            WaitFor(() => Field<BindingSource>(form, "entrepriseBindingSource").Count == 1, "the users, roles and companies");
            return form;
        }

        private static User[] Stored()
        {
            return JsonConvert.DeserializeObject<User[]>(Get("user"));
        }

        [Fact]
        public void Ajouter_creates_a_user_with_the_chosen_role_and_company()
        {
            Ui(() =>
            {
                Utilisateurs form = OpenUtilisateurs();
                Assert.Equal(new[] { "admin@example.test", "user@example.test" }, Field<BindingSource>(form, "userBindingSource").Cast<User>().Select(u => u.email));
                Click(form, "buttonAjoutUtilisateur");
                Type(form, "textBoxNom", "Claire Moreau");
                Type(form, "textBoxEmail", "claire@example.test");
                Field<ComboBox>(form, "comboBoxRole").SelectedIndex = 1;
                Field<ComboBox>(form, "comboBoxEntreprise").SelectedIndex = 0;
                Click(form, "buttonValider");
                WaitForMessage("L'utilisateur Claire Moreau a été ajouté");

                User stored = Stored().Single(u => u.email == "claire@example.test");
                // Role index 1 is stored as role_id 2 and company index 0 as entreprise_id 1, so
                // the combo order maps to these ids.
                Assert.Equal(("Claire Moreau", 2, 1), (stored.name, stored.role_id, stored.entreprise_id));
                // The new user is added to the bound list, growing it from 2 to 3 without
                // reopening the screen.
                Assert.Equal(3, Field<BindingSource>(form, "userBindingSource").Count);
            });
        }

        [Fact]
        public void A_user_made_administrator_keeps_its_row_and_sees_every_menu_at_the_next_login()
        {
            Ui(() =>
            {
                Utilisateurs form = OpenUtilisateurs();
                var grid = Field<DataGridView>(form, "dataGridViewUtilisateur");
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Click(form, "buttonModifierUtilisateur");
                WaitFor(() => Field<TextBox>(form, "textBoxEmail").Text == "user@example.test", "the user's fields");
                Assert.Equal("Utilisateur", ((Role)Field<ComboBox>(form, "comboBoxRole").SelectedItem).name);
                // In edit mode the validate button must be shown in full, not cut off by the form.
                Assert.True(ShownWhole(Field<Button>(form, "buttonValider")));
                Field<ComboBox>(form, "comboBoxRole").SelectedIndex = 0;
                // The current row moves to the administrator before validating. Yet the message
                // names the edited user and user 2 gets role 1, so the update goes to the user
                // loaded by Modifier, not to the current row.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Click(form, "buttonValider");
                WaitForMessage("L'utilisateur Utilisateur a été mis à jour");
                Assert.Equal(1, Stored().Single(u => u.id == 2).role_id);
                // The emails and their order stay the same, so the edit neither adds nor reorders
                // a row.
                Assert.Equal(new[] { "admin@example.test", "user@example.test" }, Field<BindingSource>(form, "userBindingSource").Cast<User>().Select(u => u.email));

                // Logging in again as the changed user checks that the new role takes effect.
                // isAdmin is then true, and a home screen built with it shows every top-level menu
                // item.
                Login("user@example.test", "User#2024");
                bool admin = Await(ConnexionRepository.isAdmin());
                Assert.True(admin);
                Assert.All(new Accueil(admin).Menu.MenuItems.Cast<MenuItem>(), m => Assert.True(m.Visible));
            });
        }

        [Fact]
        public void A_bad_mail_or_a_name_without_capital_sends_nothing()
        {
            Ui(() =>
            {
                Utilisateurs form = OpenUtilisateurs();
                Click(form, "buttonAjoutUtilisateur");
                Field<ComboBox>(form, "comboBoxRole").SelectedIndex = 1;
                Field<ComboBox>(form, "comboBoxEntreprise").SelectedIndex = 0;
                Type(form, "textBoxNom", "claire Moreau");
                Type(form, "textBoxEmail", "claire@example.test");
                Click(form, "buttonValider");
                // The name check comes before the mail check, so fixing the name brings up the
                // mail message next.
                WaitForMessage("Le format du nom de l'utilisateur n'est pas correct. Il doit commencer par une majuscule.");
                Type(form, "textBoxNom", "Claire Moreau");
                Type(form, "textBoxEmail", "claire@example");
                Click(form, "buttonValider");
                WaitForMessage("Le format du mail n'est pas correct");
                // Neither rejected form reached storage, and only the two seeded users remain.
                Assert.Equal(2, Stored().Length);
            });
        }
    }
}
