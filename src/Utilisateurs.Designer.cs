namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class Utilisateurs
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Utilisateurs));
            this.buttonAjoutUtilisateur = new System.Windows.Forms.Button();
            this.buttonModifierUtilisateur = new System.Windows.Forms.Button();
            this.dataGridViewUtilisateur = new System.Windows.Forms.DataGridView();
            this.userBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.emailDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.roleidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.entrepriseidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelAjoutUtilisateur = new System.Windows.Forms.Label();
            this.labelModificationUtilisateur = new System.Windows.Forms.Label();
            this.labelNom = new System.Windows.Forms.Label();
            this.textBoxNom = new System.Windows.Forms.TextBox();
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelRole = new System.Windows.Forms.Label();
            this.comboBoxRole = new System.Windows.Forms.ComboBox();
            this.roleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelEntreprise = new System.Windows.Forms.Label();
            this.comboBoxEntreprise = new System.Windows.Forms.ComboBox();
            this.entrepriseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.buttonValider = new System.Windows.Forms.Button();
            this.panelEdition = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUtilisateur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).BeginInit();
            this.panelEdition.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAjoutUtilisateur
            // 
            this.buttonAjoutUtilisateur.Location = new System.Drawing.Point(160, 14);
            this.buttonAjoutUtilisateur.Name = "buttonAjoutUtilisateur";
            this.buttonAjoutUtilisateur.Size = new System.Drawing.Size(111, 35);
            this.buttonAjoutUtilisateur.TabIndex = 0;
            this.buttonAjoutUtilisateur.Text = "Ajouter";
            this.buttonAjoutUtilisateur.UseVisualStyleBackColor = true;
            this.buttonAjoutUtilisateur.Click += new System.EventHandler(this.buttonAjoutUtilisateur_Click);
            // 
            // buttonModifierUtilisateur
            // 
            this.buttonModifierUtilisateur.Location = new System.Drawing.Point(440, 14);
            this.buttonModifierUtilisateur.Name = "buttonModifierUtilisateur";
            this.buttonModifierUtilisateur.Size = new System.Drawing.Size(111, 35);
            this.buttonModifierUtilisateur.TabIndex = 1;
            this.buttonModifierUtilisateur.Text = "Modifier";
            this.buttonModifierUtilisateur.UseVisualStyleBackColor = true;
            this.buttonModifierUtilisateur.Click += new System.EventHandler(this.buttonModifierUtilisateur_Click);
            // 
            // dataGridViewUtilisateur
            // 
            this.dataGridViewUtilisateur.AllowUserToAddRows = false;
            this.dataGridViewUtilisateur.AllowUserToDeleteRows = false;
            this.dataGridViewUtilisateur.AutoGenerateColumns = false;
            this.dataGridViewUtilisateur.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewUtilisateur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewUtilisateur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.emailDataGridViewTextBoxColumn,
            this.roleidDataGridViewTextBoxColumn,
            this.entrepriseidDataGridViewTextBoxColumn,
            this.createdatDataGridViewTextBoxColumn});
            this.dataGridViewUtilisateur.DataSource = this.userBindingSource;
            this.dataGridViewUtilisateur.Location = new System.Drawing.Point(14, 60);
            this.dataGridViewUtilisateur.MultiSelect = false;
            this.dataGridViewUtilisateur.ReadOnly = true;
            this.dataGridViewUtilisateur.RowHeadersVisible = false;
            this.dataGridViewUtilisateur.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewUtilisateur.Size = new System.Drawing.Size(680, 330);
            this.dataGridViewUtilisateur.TabIndex = 2;
            // 
            // userBindingSource
            // 
            this.userBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.User);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // emailDataGridViewTextBoxColumn
            // 
            this.emailDataGridViewTextBoxColumn.DataPropertyName = "email";
            this.emailDataGridViewTextBoxColumn.HeaderText = "email";
            this.emailDataGridViewTextBoxColumn.Name = "emailDataGridViewTextBoxColumn";
            this.emailDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // roleidDataGridViewTextBoxColumn
            // 
            this.roleidDataGridViewTextBoxColumn.DataPropertyName = "role_id";
            this.roleidDataGridViewTextBoxColumn.HeaderText = "role_id";
            this.roleidDataGridViewTextBoxColumn.Name = "roleidDataGridViewTextBoxColumn";
            this.roleidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // entrepriseidDataGridViewTextBoxColumn
            // 
            this.entrepriseidDataGridViewTextBoxColumn.DataPropertyName = "entreprise_id";
            this.entrepriseidDataGridViewTextBoxColumn.HeaderText = "entreprise_id";
            this.entrepriseidDataGridViewTextBoxColumn.Name = "entrepriseidDataGridViewTextBoxColumn";
            this.entrepriseidDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // createdatDataGridViewTextBoxColumn
            // 
            this.createdatDataGridViewTextBoxColumn.DataPropertyName = "created_at";
            this.createdatDataGridViewTextBoxColumn.HeaderText = "created_at";
            this.createdatDataGridViewTextBoxColumn.Name = "createdatDataGridViewTextBoxColumn";
            this.createdatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // labelAjoutUtilisateur
            // 
            this.labelAjoutUtilisateur.AutoSize = true;
            this.labelAjoutUtilisateur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAjoutUtilisateur.Location = new System.Drawing.Point(14, 405);
            this.labelAjoutUtilisateur.Name = "labelAjoutUtilisateur";
            this.labelAjoutUtilisateur.TabIndex = 3;
            this.labelAjoutUtilisateur.Text = "Ajout d'un utilisateur";
            this.labelAjoutUtilisateur.Visible = false;
            // 
            // labelModificationUtilisateur
            // 
            this.labelModificationUtilisateur.AutoSize = true;
            this.labelModificationUtilisateur.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModificationUtilisateur.Location = new System.Drawing.Point(14, 405);
            this.labelModificationUtilisateur.Name = "labelModificationUtilisateur";
            this.labelModificationUtilisateur.TabIndex = 4;
            this.labelModificationUtilisateur.Text = "Modification de l'utilisateur";
            this.labelModificationUtilisateur.Visible = false;
            // 
            // labelNom
            // 
            this.labelNom.AutoSize = true;
            this.labelNom.Location = new System.Drawing.Point(0, 7);
            this.labelNom.Name = "labelNom";
            this.labelNom.TabIndex = 5;
            this.labelNom.Text = "Nom :";
            // 
            // textBoxNom
            // 
            this.textBoxNom.Location = new System.Drawing.Point(150, 4);
            this.textBoxNom.Name = "textBoxNom";
            this.textBoxNom.Size = new System.Drawing.Size(260, 20);
            this.textBoxNom.TabIndex = 6;
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(0, 37);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.TabIndex = 7;
            this.labelEmail.Text = "Adresse mail :";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(150, 34);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(260, 20);
            this.textBoxEmail.TabIndex = 8;
            // 
            // labelRole
            // 
            this.labelRole.AutoSize = true;
            this.labelRole.Location = new System.Drawing.Point(0, 67);
            this.labelRole.Name = "labelRole";
            this.labelRole.TabIndex = 9;
            this.labelRole.Text = "Rôle :";
            // 
            // comboBoxRole
            // 
            this.comboBoxRole.DataSource = this.roleBindingSource;
            this.comboBoxRole.DisplayMember = "name";
            this.comboBoxRole.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRole.Location = new System.Drawing.Point(150, 64);
            this.comboBoxRole.Name = "comboBoxRole";
            this.comboBoxRole.Size = new System.Drawing.Size(260, 21);
            this.comboBoxRole.TabIndex = 10;
            this.comboBoxRole.ValueMember = "id";
            // 
            // roleBindingSource
            // 
            this.roleBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Role);
            // 
            // labelEntreprise
            // 
            this.labelEntreprise.AutoSize = true;
            this.labelEntreprise.Location = new System.Drawing.Point(0, 97);
            this.labelEntreprise.Name = "labelEntreprise";
            this.labelEntreprise.TabIndex = 11;
            this.labelEntreprise.Text = "Entreprise :";
            // 
            // comboBoxEntreprise
            // 
            this.comboBoxEntreprise.DataSource = this.entrepriseBindingSource;
            this.comboBoxEntreprise.DisplayMember = "name";
            this.comboBoxEntreprise.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEntreprise.Location = new System.Drawing.Point(150, 94);
            this.comboBoxEntreprise.Name = "comboBoxEntreprise";
            this.comboBoxEntreprise.Size = new System.Drawing.Size(260, 21);
            this.comboBoxEntreprise.TabIndex = 12;
            this.comboBoxEntreprise.ValueMember = "id";
            // 
            // entrepriseBindingSource
            // 
            this.entrepriseBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Entreprise);
            // 
            // buttonValider
            // 
            this.buttonValider.Location = new System.Drawing.Point(560, 100);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(111, 35);
            this.buttonValider.TabIndex = 13;
            this.buttonValider.Text = "Valider";
            this.buttonValider.UseVisualStyleBackColor = true;
            this.buttonValider.Click += new System.EventHandler(this.buttonValider_Click);
            // 
            // panelEdition
            // 
            this.panelEdition.Controls.Add(this.buttonValider);
            this.panelEdition.Controls.Add(this.comboBoxEntreprise);
            this.panelEdition.Controls.Add(this.labelEntreprise);
            this.panelEdition.Controls.Add(this.comboBoxRole);
            this.panelEdition.Controls.Add(this.labelRole);
            this.panelEdition.Controls.Add(this.textBoxEmail);
            this.panelEdition.Controls.Add(this.labelEmail);
            this.panelEdition.Controls.Add(this.textBoxNom);
            this.panelEdition.Controls.Add(this.labelNom);
            this.panelEdition.Location = new System.Drawing.Point(14, 440);
            this.panelEdition.Name = "panelEdition";
            this.panelEdition.Size = new System.Drawing.Size(680, 140);
            this.panelEdition.TabIndex = 14;
            this.panelEdition.Visible = false;
            // 
            // Utilisateurs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(710, 590);
            this.Controls.Add(this.panelEdition);
            this.Controls.Add(this.labelModificationUtilisateur);
            this.Controls.Add(this.labelAjoutUtilisateur);
            this.Controls.Add(this.buttonModifierUtilisateur);
            this.Controls.Add(this.buttonAjoutUtilisateur);
            this.Controls.Add(this.dataGridViewUtilisateur);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Utilisateurs";
            this.Text = "Utilisateurs";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Utilisateurs_FormClosing);
            this.Load += new System.EventHandler(this.Utilisateurs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewUtilisateur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).EndInit();
            this.panelEdition.ResumeLayout(false);
            this.panelEdition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonAjoutUtilisateur;
        private System.Windows.Forms.Button buttonModifierUtilisateur;
        private System.Windows.Forms.DataGridView dataGridViewUtilisateur;
        private System.Windows.Forms.BindingSource userBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn emailDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn roleidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrepriseidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdatDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label labelAjoutUtilisateur;
        private System.Windows.Forms.Label labelModificationUtilisateur;
        private System.Windows.Forms.Label labelNom;
        private System.Windows.Forms.TextBox textBoxNom;
        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelRole;
        private System.Windows.Forms.ComboBox comboBoxRole;
        private System.Windows.Forms.BindingSource roleBindingSource;
        private System.Windows.Forms.Label labelEntreprise;
        private System.Windows.Forms.ComboBox comboBoxEntreprise;
        private System.Windows.Forms.BindingSource entrepriseBindingSource;
        private System.Windows.Forms.Button buttonValider;
        private System.Windows.Forms.Panel panelEdition;
    }
}
