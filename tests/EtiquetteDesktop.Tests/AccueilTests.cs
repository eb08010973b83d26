/*
 * Checks which menu items each role sees, and that opening a screen from the menu makes it a child
 * of the main window, checks its item alone and makes it the active child.
 */
using System.Linq;
using System.Windows.Forms;
using WinformsDrabetroEtiquetteDesktopTest.Repositories;
using Xunit;

namespace WinformsDrabetroEtiquetteDesktopTest.Tests
{
    public class AccueilTests : AppTest
    {
        /// <summary>
        /// Items hidden for the role are left out, so the array lists only what the user sees, in
        /// menu order.
        /// </summary>
        private static string[] VisibleMenus(Accueil accueil)
        {
            return accueil.Menu.MenuItems.Cast<MenuItem>().Where(m => m.Visible).Select(m => m.Text).ToArray();
        }

        [Fact]
        public void The_menu_shows_the_screens_by_role_and_opens_each_as_a_checked_child()
        {
            Ui(() =>
            {
                Assert.Equal(new[] { "Etiquettes", "Entreprises", "Clients", "Fournisseurs", "Inlays", "Utilisateurs", "Mot de passe" }, VisibleMenus(new Accueil(true)));

                // The non-admin menu depends on the API's isadmin answer for this logged user, so
                // the role comes from the seed data and not from the test.
                Login("user@example.test", "User#2024");
                Accueil accueil = OpenAccueil(Await(ConnexionRepository.isAdmin()));
                Assert.Equal(new[] { "Etiquettes", "Clients", "Fournisseurs", "Mot de passe" }, VisibleMenus(accueil));
                Assert.True(Field<MenuItem>(accueil, "menuItemGenerer").Checked);

                // Opening another screen moves the check mark from the generation item to the list
                // item.
                ListeEtiquettes liste = OpenMenu<ListeEtiquettes>(accueil, "menuItemListe");
                Assert.Same(accueil, liste.MdiParent);
                Assert.True(Field<MenuItem>(accueil, "menuItemListe").Checked);
                Assert.False(Field<MenuItem>(accueil, "menuItemGenerer").Checked);

                GenerationEtiquette generation = OpenMenu<GenerationEtiquette>(accueil, "menuItemGenerer");
                Assert.Same(generation, accueil.ActiveMdiChild);
            });
        }
    }
}
