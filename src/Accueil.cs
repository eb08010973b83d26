/*
 * Builds the main window, which hosts every screen as a child window. Each menu handler gets a
 * form from that screen's CreateInstance and passes it, with its menu item, to openChild.
 * openChild clears all check marks, checks that item and shows the form inside this window. The
 * admin flag given to the constructor hides some top-level menus and is passed on to the password
 * screen.
 */
using System;
using System.Windows.Forms;

namespace WinformsDrabetroEtiquetteDesktopTest
{
    /// <summary>
    /// Fenêtre principale : ouvre chaque écran en fenêtre enfant depuis son menu
    /// </summary>
    public partial class Accueil : Form
    {
        /// <summary>
        /// Set once in the constructor and read again when the password screen is opened.
        /// </summary>
        private bool is_admin;

        public Accueil(bool admin)
        {
            InitializeComponent();
            this.is_admin = admin;
            // A non-administrator does not see these menus, the same rule ModificationMotDePasse
            // applies.
            foreach (MenuItem menu in this.Menu.MenuItems)
            {
                // Only top-level items are checked, and only by their Text, so renaming one of
                // these menus in the designer makes it visible to every user.
                if (menu.Text.Equals("Entreprises") || menu.Text.Equals("Utilisateurs") || menu.Text.Equals("Inlays"))
                {
                    menu.Visible = is_admin;
                }
            }
        }

        /// <summary>
        /// Shows the screen as a child of this window and checks its menu item alone.
        /// </summary>
        private void openChild(Form child, MenuItem item)
        {
            // Both levels are cleared because Générer and Liste sit under Etiquettes; otherwise a
            // sub-item checked earlier would stay checked next to the new one.
            foreach (MenuItem menu in this.Menu.MenuItems)
            {
                menu.Checked = false;
                foreach (MenuItem subMenu in menu.MenuItems)
                {
                    subMenu.Checked = false;
                }
            }
            item.Checked = true;
            child.MdiParent = this;
            child.StartPosition = FormStartPosition.CenterScreen;
            child.Show();
            // An open screen comes back in front of the others.
            child.Activate();
        }

        private void Accueil_Load(object sender, EventArgs e)
        {
            // Opening the generation screen at startup also checks its menu item.
            openChild(GenerationEtiquette.CreateInstance(), menuItemGenerer);
        }

        private void menuItemGenerer_Click(object sender, EventArgs e)
        {
            openChild(GenerationEtiquette.CreateInstance(), menuItemGenerer);
        }

        private void menuItemListe_Click(object sender, EventArgs e)
        {
            openChild(ListeEtiquettes.CreateInstance(), menuItemListe);
        }

        private void menuItemEntreprises_Click(object sender, EventArgs e)
        {
            openChild(Entreprises.CreateInstance(), menuItemEntreprises);
        }

        private void menuItemClients_Click(object sender, EventArgs e)
        {
            openChild(Clients.CreateInstance(), menuItemClients);
        }

        private void menuItemFournisseurs_Click(object sender, EventArgs e)
        {
            openChild(Fournisseurs.CreateInstance(), menuItemFournisseurs);
        }

        private void menuItemInlays_Click(object sender, EventArgs e)
        {
            openChild(Bandes.CreateInstance(), menuItemInlays);
        }

        private void menuItemUtilisateurs_Click(object sender, EventArgs e)
        {
            openChild(Utilisateurs.CreateInstance(), menuItemUtilisateurs);
        }

        private void menuItemMotDePasse_Click(object sender, EventArgs e)
        {
            // This is the only screen that receives the admin flag.
            openChild(ModificationMotDePasse.CreateInstance(is_admin), menuItemMotDePasse);
        }
    }
}
