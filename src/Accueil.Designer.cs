namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class Accueil
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Accueil));
            this.mainMenu = new System.Windows.Forms.MainMenu(this.components);
            this.menuItemEtiquettes = new System.Windows.Forms.MenuItem();
            this.menuItemGenerer = new System.Windows.Forms.MenuItem();
            this.menuItemListe = new System.Windows.Forms.MenuItem();
            this.menuItemEntreprises = new System.Windows.Forms.MenuItem();
            this.menuItemClients = new System.Windows.Forms.MenuItem();
            this.menuItemFournisseurs = new System.Windows.Forms.MenuItem();
            this.menuItemInlays = new System.Windows.Forms.MenuItem();
            this.menuItemUtilisateurs = new System.Windows.Forms.MenuItem();
            this.menuItemMotDePasse = new System.Windows.Forms.MenuItem();
            // 
            // mainMenu
            // 
            this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemEtiquettes,
            this.menuItemEntreprises,
            this.menuItemClients,
            this.menuItemFournisseurs,
            this.menuItemInlays,
            this.menuItemUtilisateurs,
            this.menuItemMotDePasse});
            // 
            // menuItemEtiquettes
            // 
            this.menuItemEtiquettes.Index = 0;
            this.menuItemEtiquettes.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemGenerer,
            this.menuItemListe});
            this.menuItemEtiquettes.Text = "Etiquettes";
            // 
            // menuItemGenerer
            // 
            this.menuItemGenerer.Index = 0;
            this.menuItemGenerer.Text = "Générer";
            this.menuItemGenerer.Click += new System.EventHandler(this.menuItemGenerer_Click);
            // 
            // menuItemListe
            // 
            this.menuItemListe.Index = 1;
            this.menuItemListe.Text = "Liste";
            this.menuItemListe.Click += new System.EventHandler(this.menuItemListe_Click);
            // 
            // menuItemEntreprises
            // 
            this.menuItemEntreprises.Index = 1;
            this.menuItemEntreprises.Text = "Entreprises";
            this.menuItemEntreprises.Click += new System.EventHandler(this.menuItemEntreprises_Click);
            // 
            // menuItemClients
            // 
            this.menuItemClients.Index = 2;
            this.menuItemClients.Text = "Clients";
            this.menuItemClients.Click += new System.EventHandler(this.menuItemClients_Click);
            // 
            // menuItemFournisseurs
            // 
            this.menuItemFournisseurs.Index = 3;
            this.menuItemFournisseurs.Text = "Fournisseurs";
            this.menuItemFournisseurs.Click += new System.EventHandler(this.menuItemFournisseurs_Click);
            // 
            // menuItemInlays
            // 
            this.menuItemInlays.Index = 4;
            this.menuItemInlays.Text = "Inlays";
            this.menuItemInlays.Click += new System.EventHandler(this.menuItemInlays_Click);
            // 
            // menuItemUtilisateurs
            // 
            this.menuItemUtilisateurs.Index = 5;
            this.menuItemUtilisateurs.Text = "Utilisateurs";
            this.menuItemUtilisateurs.Click += new System.EventHandler(this.menuItemUtilisateurs_Click);
            // 
            // menuItemMotDePasse
            // 
            this.menuItemMotDePasse.Index = 6;
            this.menuItemMotDePasse.Text = "Mot de passe";
            this.menuItemMotDePasse.Click += new System.EventHandler(this.menuItemMotDePasse_Click);
            // 
            // Accueil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Menu = this.mainMenu;
            this.Name = "Accueil";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Etiquettes";
            this.Load += new System.EventHandler(this.Accueil_Load);
        }

        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuItemEtiquettes;
        private System.Windows.Forms.MenuItem menuItemGenerer;
        private System.Windows.Forms.MenuItem menuItemListe;
        private System.Windows.Forms.MenuItem menuItemEntreprises;
        private System.Windows.Forms.MenuItem menuItemClients;
        private System.Windows.Forms.MenuItem menuItemFournisseurs;
        private System.Windows.Forms.MenuItem menuItemInlays;
        private System.Windows.Forms.MenuItem menuItemUtilisateurs;
        private System.Windows.Forms.MenuItem menuItemMotDePasse;
    }
}
