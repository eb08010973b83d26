namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class Bandes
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Bandes));
            this.buttonAjoutBande = new System.Windows.Forms.Button();
            this.buttonModifierBande = new System.Windows.Forms.Button();
            this.dataGridViewBande = new System.Windows.Forms.DataGridView();
            this.bandeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fournisseurDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.startingcapacityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currentcapacityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fabricationorderDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fabricateatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.separatorDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.longueurDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.largeurDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addlongueurtoetiquetteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inlaynameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inlaymanufacturerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inlaywritepowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inlayreadpowerDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.inlayantennaselectionDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelAjoutBande = new System.Windows.Forms.Label();
            this.labelModificationBande = new System.Windows.Forms.Label();
            this.labelReference = new System.Windows.Forms.Label();
            this.textBoxReference = new System.Windows.Forms.TextBox();
            this.labelFournisseur = new System.Windows.Forms.Label();
            this.comboBoxFournisseur = new System.Windows.Forms.ComboBox();
            this.labelCapacite = new System.Windows.Forms.Label();
            this.textBoxCapacite = new System.Windows.Forms.TextBox();
            this.labelOrdreFabrication = new System.Windows.Forms.Label();
            this.textBoxOrdreFabrication = new System.Windows.Forms.TextBox();
            this.labelFabrication = new System.Windows.Forms.Label();
            this.dateTimePickerFabrication = new System.Windows.Forms.DateTimePicker();
            this.labelSeparateur = new System.Windows.Forms.Label();
            this.comboBoxSeparateur = new System.Windows.Forms.ComboBox();
            this.labelLongueur = new System.Windows.Forms.Label();
            this.textBoxLongueur = new System.Windows.Forms.TextBox();
            this.labelLargeur = new System.Windows.Forms.Label();
            this.textBoxLargeur = new System.Windows.Forms.TextBox();
            this.labelSurplus = new System.Windows.Forms.Label();
            this.textBoxSurplus = new System.Windows.Forms.TextBox();
            this.entrepriseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkBoxInlay = new System.Windows.Forms.CheckBox();
            this.labelInlayNom = new System.Windows.Forms.Label();
            this.textBoxInlayNom = new System.Windows.Forms.TextBox();
            this.labelInlayFabricant = new System.Windows.Forms.Label();
            this.textBoxInlayFabricant = new System.Windows.Forms.TextBox();
            this.labelPositionX = new System.Windows.Forms.Label();
            this.textBoxPositionX = new System.Windows.Forms.TextBox();
            this.labelPositionY = new System.Windows.Forms.Label();
            this.textBoxPositionY = new System.Windows.Forms.TextBox();
            this.labelPositionS = new System.Windows.Forms.Label();
            this.textBoxPositionS = new System.Windows.Forms.TextBox();
            this.labelInlayLongueur = new System.Windows.Forms.Label();
            this.textBoxInlayLongueur = new System.Windows.Forms.TextBox();
            this.labelPuissanceEcriture = new System.Windows.Forms.Label();
            this.textBoxPuissanceEcriture = new System.Windows.Forms.TextBox();
            this.labelPuissanceLecture = new System.Windows.Forms.Label();
            this.textBoxPuissanceLecture = new System.Windows.Forms.TextBox();
            this.labelAntenne = new System.Windows.Forms.Label();
            this.comboBoxAntenne = new System.Windows.Forms.ComboBox();
            this.groupBoxInlay = new System.Windows.Forms.GroupBox();
            this.buttonValider = new System.Windows.Forms.Button();
            this.panelEdition = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBande)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).BeginInit();
            this.groupBoxInlay.SuspendLayout();
            this.panelEdition.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonAjoutBande
            // 
            this.buttonAjoutBande.Location = new System.Drawing.Point(260, 14);
            this.buttonAjoutBande.Name = "buttonAjoutBande";
            this.buttonAjoutBande.Size = new System.Drawing.Size(111, 35);
            this.buttonAjoutBande.TabIndex = 0;
            this.buttonAjoutBande.Text = "Ajouter";
            this.buttonAjoutBande.UseVisualStyleBackColor = true;
            this.buttonAjoutBande.Click += new System.EventHandler(this.buttonAjoutBande_Click);
            // 
            // buttonModifierBande
            // 
            this.buttonModifierBande.Location = new System.Drawing.Point(662, 14);
            this.buttonModifierBande.Name = "buttonModifierBande";
            this.buttonModifierBande.Size = new System.Drawing.Size(111, 35);
            this.buttonModifierBande.TabIndex = 1;
            this.buttonModifierBande.Text = "Modifier";
            this.buttonModifierBande.UseVisualStyleBackColor = true;
            this.buttonModifierBande.Click += new System.EventHandler(this.buttonModifierBande_Click);
            // 
            // dataGridViewBande
            // 
            this.dataGridViewBande.AllowUserToAddRows = false;
            this.dataGridViewBande.AllowUserToDeleteRows = false;
            this.dataGridViewBande.AutoGenerateColumns = false;
            this.dataGridViewBande.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewBande.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.referenceDataGridViewTextBoxColumn,
            this.fournisseurDataGridViewTextBoxColumn,
            this.startingcapacityDataGridViewTextBoxColumn,
            this.currentcapacityDataGridViewTextBoxColumn,
            this.fabricationorderDataGridViewTextBoxColumn,
            this.fabricateatDataGridViewTextBoxColumn,
            this.separatorDataGridViewTextBoxColumn,
            this.longueurDataGridViewTextBoxColumn,
            this.largeurDataGridViewTextBoxColumn,
            this.addlongueurtoetiquetteDataGridViewTextBoxColumn,
            this.inlaynameDataGridViewTextBoxColumn,
            this.inlaymanufacturerDataGridViewTextBoxColumn,
            this.inlaywritepowerDataGridViewTextBoxColumn,
            this.inlayreadpowerDataGridViewTextBoxColumn,
            this.inlayantennaselectionDataGridViewTextBoxColumn});
            this.dataGridViewBande.DataSource = this.bandeBindingSource;
            this.dataGridViewBande.Location = new System.Drawing.Point(14, 60);
            this.dataGridViewBande.MultiSelect = false;
            this.dataGridViewBande.ReadOnly = true;
            this.dataGridViewBande.RowHeadersVisible = false;
            this.dataGridViewBande.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewBande.Size = new System.Drawing.Size(919, 308);
            this.dataGridViewBande.TabIndex = 2;
            // 
            // bandeBindingSource
            // 
            this.bandeBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Bande);
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            // 
            // referenceDataGridViewTextBoxColumn
            // 
            this.referenceDataGridViewTextBoxColumn.DataPropertyName = "reference";
            this.referenceDataGridViewTextBoxColumn.HeaderText = "reference";
            this.referenceDataGridViewTextBoxColumn.Name = "referenceDataGridViewTextBoxColumn";
            this.referenceDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fournisseurDataGridViewTextBoxColumn
            // 
            this.fournisseurDataGridViewTextBoxColumn.DataPropertyName = "fournisseur";
            this.fournisseurDataGridViewTextBoxColumn.HeaderText = "fournisseur";
            this.fournisseurDataGridViewTextBoxColumn.Name = "fournisseurDataGridViewTextBoxColumn";
            this.fournisseurDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // startingcapacityDataGridViewTextBoxColumn
            // 
            this.startingcapacityDataGridViewTextBoxColumn.DataPropertyName = "starting_capacity";
            this.startingcapacityDataGridViewTextBoxColumn.HeaderText = "starting_capacity";
            this.startingcapacityDataGridViewTextBoxColumn.Name = "startingcapacityDataGridViewTextBoxColumn";
            this.startingcapacityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // currentcapacityDataGridViewTextBoxColumn
            // 
            this.currentcapacityDataGridViewTextBoxColumn.DataPropertyName = "current_capacity";
            this.currentcapacityDataGridViewTextBoxColumn.HeaderText = "current_capacity";
            this.currentcapacityDataGridViewTextBoxColumn.Name = "currentcapacityDataGridViewTextBoxColumn";
            this.currentcapacityDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fabricationorderDataGridViewTextBoxColumn
            // 
            this.fabricationorderDataGridViewTextBoxColumn.DataPropertyName = "fabrication_order";
            this.fabricationorderDataGridViewTextBoxColumn.HeaderText = "fabrication_order";
            this.fabricationorderDataGridViewTextBoxColumn.Name = "fabricationorderDataGridViewTextBoxColumn";
            this.fabricationorderDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // fabricateatDataGridViewTextBoxColumn
            // 
            this.fabricateatDataGridViewTextBoxColumn.DataPropertyName = "fabricate_at";
            this.fabricateatDataGridViewTextBoxColumn.HeaderText = "fabricate_at";
            this.fabricateatDataGridViewTextBoxColumn.Name = "fabricateatDataGridViewTextBoxColumn";
            this.fabricateatDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // separatorDataGridViewTextBoxColumn
            // 
            this.separatorDataGridViewTextBoxColumn.DataPropertyName = "separator";
            this.separatorDataGridViewTextBoxColumn.HeaderText = "separator";
            this.separatorDataGridViewTextBoxColumn.Name = "separatorDataGridViewTextBoxColumn";
            this.separatorDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // longueurDataGridViewTextBoxColumn
            // 
            this.longueurDataGridViewTextBoxColumn.DataPropertyName = "longueur";
            this.longueurDataGridViewTextBoxColumn.HeaderText = "longueur";
            this.longueurDataGridViewTextBoxColumn.Name = "longueurDataGridViewTextBoxColumn";
            this.longueurDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // largeurDataGridViewTextBoxColumn
            // 
            this.largeurDataGridViewTextBoxColumn.DataPropertyName = "largeur";
            this.largeurDataGridViewTextBoxColumn.HeaderText = "largeur";
            this.largeurDataGridViewTextBoxColumn.Name = "largeurDataGridViewTextBoxColumn";
            this.largeurDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // addlongueurtoetiquetteDataGridViewTextBoxColumn
            // 
            this.addlongueurtoetiquetteDataGridViewTextBoxColumn.DataPropertyName = "add_longueur_to_etiquette";
            this.addlongueurtoetiquetteDataGridViewTextBoxColumn.HeaderText = "add_longueur_to_etiquette";
            this.addlongueurtoetiquetteDataGridViewTextBoxColumn.Name = "addlongueurtoetiquetteDataGridViewTextBoxColumn";
            this.addlongueurtoetiquetteDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inlaynameDataGridViewTextBoxColumn
            // 
            this.inlaynameDataGridViewTextBoxColumn.DataPropertyName = "inlay_name";
            this.inlaynameDataGridViewTextBoxColumn.HeaderText = "inlay_name";
            this.inlaynameDataGridViewTextBoxColumn.Name = "inlaynameDataGridViewTextBoxColumn";
            this.inlaynameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inlaymanufacturerDataGridViewTextBoxColumn
            // 
            this.inlaymanufacturerDataGridViewTextBoxColumn.DataPropertyName = "inlay_manufacturer";
            this.inlaymanufacturerDataGridViewTextBoxColumn.HeaderText = "inlay_manufacturer";
            this.inlaymanufacturerDataGridViewTextBoxColumn.Name = "inlaymanufacturerDataGridViewTextBoxColumn";
            this.inlaymanufacturerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inlaywritepowerDataGridViewTextBoxColumn
            // 
            this.inlaywritepowerDataGridViewTextBoxColumn.DataPropertyName = "inlay_write_power";
            this.inlaywritepowerDataGridViewTextBoxColumn.HeaderText = "inlay_write_power";
            this.inlaywritepowerDataGridViewTextBoxColumn.Name = "inlaywritepowerDataGridViewTextBoxColumn";
            this.inlaywritepowerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inlayreadpowerDataGridViewTextBoxColumn
            // 
            this.inlayreadpowerDataGridViewTextBoxColumn.DataPropertyName = "inlay_read_power";
            this.inlayreadpowerDataGridViewTextBoxColumn.HeaderText = "inlay_read_power";
            this.inlayreadpowerDataGridViewTextBoxColumn.Name = "inlayreadpowerDataGridViewTextBoxColumn";
            this.inlayreadpowerDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // inlayantennaselectionDataGridViewTextBoxColumn
            // 
            this.inlayantennaselectionDataGridViewTextBoxColumn.DataPropertyName = "inlay_antenna_selection";
            this.inlayantennaselectionDataGridViewTextBoxColumn.HeaderText = "inlay_antenna_selection";
            this.inlayantennaselectionDataGridViewTextBoxColumn.Name = "inlayantennaselectionDataGridViewTextBoxColumn";
            this.inlayantennaselectionDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // labelAjoutBande
            // 
            this.labelAjoutBande.AutoSize = true;
            this.labelAjoutBande.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAjoutBande.Location = new System.Drawing.Point(14, 389);
            this.labelAjoutBande.Name = "labelAjoutBande";
            this.labelAjoutBande.TabIndex = 3;
            this.labelAjoutBande.Text = "Ajout d'une bande";
            this.labelAjoutBande.Visible = false;
            // 
            // labelModificationBande
            // 
            this.labelModificationBande.AutoSize = true;
            this.labelModificationBande.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModificationBande.Location = new System.Drawing.Point(14, 389);
            this.labelModificationBande.Name = "labelModificationBande";
            this.labelModificationBande.TabIndex = 4;
            this.labelModificationBande.Text = "Modification de la bande";
            this.labelModificationBande.Visible = false;
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Location = new System.Drawing.Point(0, 7);
            this.labelReference.Name = "labelReference";
            this.labelReference.TabIndex = 5;
            this.labelReference.Text = "Référence :";
            // 
            // textBoxReference
            // 
            this.textBoxReference.Location = new System.Drawing.Point(150, 4);
            this.textBoxReference.Name = "textBoxReference";
            this.textBoxReference.Size = new System.Drawing.Size(220, 20);
            this.textBoxReference.TabIndex = 6;
            // 
            // labelFournisseur
            // 
            this.labelFournisseur.AutoSize = true;
            this.labelFournisseur.Location = new System.Drawing.Point(0, 33);
            this.labelFournisseur.Name = "labelFournisseur";
            this.labelFournisseur.TabIndex = 7;
            this.labelFournisseur.Text = "Fournisseur :";
            // 
            // comboBoxFournisseur
            // 
            this.comboBoxFournisseur.DataSource = this.entrepriseBindingSource;
            this.comboBoxFournisseur.DisplayMember = "name";
            this.comboBoxFournisseur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFournisseur.Location = new System.Drawing.Point(150, 30);
            this.comboBoxFournisseur.Name = "comboBoxFournisseur";
            this.comboBoxFournisseur.Size = new System.Drawing.Size(220, 21);
            this.comboBoxFournisseur.TabIndex = 8;
            this.comboBoxFournisseur.ValueMember = "id";
            // 
            // labelCapacite
            // 
            this.labelCapacite.AutoSize = true;
            this.labelCapacite.Location = new System.Drawing.Point(0, 59);
            this.labelCapacite.Name = "labelCapacite";
            this.labelCapacite.TabIndex = 9;
            this.labelCapacite.Text = "Capacité de départ :";
            // 
            // textBoxCapacite
            // 
            this.textBoxCapacite.Location = new System.Drawing.Point(150, 56);
            this.textBoxCapacite.Name = "textBoxCapacite";
            this.textBoxCapacite.Size = new System.Drawing.Size(220, 20);
            this.textBoxCapacite.TabIndex = 10;
            // 
            // labelOrdreFabrication
            // 
            this.labelOrdreFabrication.AutoSize = true;
            this.labelOrdreFabrication.Location = new System.Drawing.Point(0, 85);
            this.labelOrdreFabrication.Name = "labelOrdreFabrication";
            this.labelOrdreFabrication.TabIndex = 11;
            this.labelOrdreFabrication.Text = "Ordre de fabrication :";
            // 
            // textBoxOrdreFabrication
            // 
            this.textBoxOrdreFabrication.Location = new System.Drawing.Point(150, 82);
            this.textBoxOrdreFabrication.Name = "textBoxOrdreFabrication";
            this.textBoxOrdreFabrication.Size = new System.Drawing.Size(220, 20);
            this.textBoxOrdreFabrication.TabIndex = 12;
            // 
            // labelFabrication
            // 
            this.labelFabrication.AutoSize = true;
            this.labelFabrication.Location = new System.Drawing.Point(0, 111);
            this.labelFabrication.Name = "labelFabrication";
            this.labelFabrication.TabIndex = 13;
            this.labelFabrication.Text = "Date de fabrication :";
            // 
            // dateTimePickerFabrication
            // 
            this.dateTimePickerFabrication.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePickerFabrication.Location = new System.Drawing.Point(150, 108);
            this.dateTimePickerFabrication.Name = "dateTimePickerFabrication";
            this.dateTimePickerFabrication.Size = new System.Drawing.Size(220, 20);
            this.dateTimePickerFabrication.TabIndex = 14;
            // 
            // labelSeparateur
            // 
            this.labelSeparateur.AutoSize = true;
            this.labelSeparateur.Location = new System.Drawing.Point(0, 137);
            this.labelSeparateur.Name = "labelSeparateur";
            this.labelSeparateur.TabIndex = 15;
            this.labelSeparateur.Text = "Séparation :";
            // 
            // comboBoxSeparateur
            // 
            this.comboBoxSeparateur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSeparateur.Location = new System.Drawing.Point(150, 134);
            this.comboBoxSeparateur.Name = "comboBoxSeparateur";
            this.comboBoxSeparateur.Size = new System.Drawing.Size(220, 21);
            this.comboBoxSeparateur.TabIndex = 16;
            this.comboBoxSeparateur.Items.AddRange(new object[] {
            "GAP",
            "I-MARK"});
            // 
            // labelLongueur
            // 
            this.labelLongueur.AutoSize = true;
            this.labelLongueur.Location = new System.Drawing.Point(0, 163);
            this.labelLongueur.Name = "labelLongueur";
            this.labelLongueur.TabIndex = 17;
            this.labelLongueur.Text = "Longueur (mm) :";
            // 
            // textBoxLongueur
            // 
            this.textBoxLongueur.Location = new System.Drawing.Point(150, 160);
            this.textBoxLongueur.Name = "textBoxLongueur";
            this.textBoxLongueur.Size = new System.Drawing.Size(220, 20);
            this.textBoxLongueur.TabIndex = 18;
            // 
            // labelLargeur
            // 
            this.labelLargeur.AutoSize = true;
            this.labelLargeur.Location = new System.Drawing.Point(0, 189);
            this.labelLargeur.Name = "labelLargeur";
            this.labelLargeur.TabIndex = 19;
            this.labelLargeur.Text = "Largeur (mm) :";
            // 
            // textBoxLargeur
            // 
            this.textBoxLargeur.Location = new System.Drawing.Point(150, 186);
            this.textBoxLargeur.Name = "textBoxLargeur";
            this.textBoxLargeur.Size = new System.Drawing.Size(220, 20);
            this.textBoxLargeur.TabIndex = 20;
            // 
            // labelSurplus
            // 
            this.labelSurplus.AutoSize = true;
            this.labelSurplus.Location = new System.Drawing.Point(0, 215);
            this.labelSurplus.Name = "labelSurplus";
            this.labelSurplus.TabIndex = 21;
            this.labelSurplus.Text = "Ajout de longueur (mm) :";
            // 
            // textBoxSurplus
            // 
            this.textBoxSurplus.Location = new System.Drawing.Point(150, 212);
            this.textBoxSurplus.Name = "textBoxSurplus";
            this.textBoxSurplus.Size = new System.Drawing.Size(220, 20);
            this.textBoxSurplus.TabIndex = 22;
            // 
            // entrepriseBindingSource
            // 
            this.entrepriseBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Entreprise);
            // 
            // checkBoxInlay
            // 
            this.checkBoxInlay.AutoSize = true;
            this.checkBoxInlay.Location = new System.Drawing.Point(440, 4);
            this.checkBoxInlay.Name = "checkBoxInlay";
            this.checkBoxInlay.TabIndex = 23;
            this.checkBoxInlay.Text = "Bande avec inlay RFID";
            this.checkBoxInlay.UseVisualStyleBackColor = true;
            this.checkBoxInlay.CheckedChanged += new System.EventHandler(this.checkBoxInlay_CheckedChanged);
            // 
            // labelInlayNom
            // 
            this.labelInlayNom.AutoSize = true;
            this.labelInlayNom.Location = new System.Drawing.Point(10, 21);
            this.labelInlayNom.Name = "labelInlayNom";
            this.labelInlayNom.TabIndex = 24;
            this.labelInlayNom.Text = "Nom :";
            // 
            // textBoxInlayNom
            // 
            this.textBoxInlayNom.Location = new System.Drawing.Point(160, 18);
            this.textBoxInlayNom.Name = "textBoxInlayNom";
            this.textBoxInlayNom.Size = new System.Drawing.Size(220, 20);
            this.textBoxInlayNom.TabIndex = 25;
            // 
            // labelInlayFabricant
            // 
            this.labelInlayFabricant.AutoSize = true;
            this.labelInlayFabricant.Location = new System.Drawing.Point(10, 43);
            this.labelInlayFabricant.Name = "labelInlayFabricant";
            this.labelInlayFabricant.TabIndex = 26;
            this.labelInlayFabricant.Text = "Fabricant :";
            // 
            // textBoxInlayFabricant
            // 
            this.textBoxInlayFabricant.Location = new System.Drawing.Point(160, 40);
            this.textBoxInlayFabricant.Name = "textBoxInlayFabricant";
            this.textBoxInlayFabricant.Size = new System.Drawing.Size(220, 20);
            this.textBoxInlayFabricant.TabIndex = 27;
            // 
            // labelPositionX
            // 
            this.labelPositionX.AutoSize = true;
            this.labelPositionX.Location = new System.Drawing.Point(10, 65);
            this.labelPositionX.Name = "labelPositionX";
            this.labelPositionX.TabIndex = 28;
            this.labelPositionX.Text = "Position x :";
            // 
            // textBoxPositionX
            // 
            this.textBoxPositionX.Location = new System.Drawing.Point(160, 62);
            this.textBoxPositionX.Name = "textBoxPositionX";
            this.textBoxPositionX.Size = new System.Drawing.Size(220, 20);
            this.textBoxPositionX.TabIndex = 29;
            // 
            // labelPositionY
            // 
            this.labelPositionY.AutoSize = true;
            this.labelPositionY.Location = new System.Drawing.Point(10, 87);
            this.labelPositionY.Name = "labelPositionY";
            this.labelPositionY.TabIndex = 30;
            this.labelPositionY.Text = "Position y :";
            // 
            // textBoxPositionY
            // 
            this.textBoxPositionY.Location = new System.Drawing.Point(160, 84);
            this.textBoxPositionY.Name = "textBoxPositionY";
            this.textBoxPositionY.Size = new System.Drawing.Size(220, 20);
            this.textBoxPositionY.TabIndex = 31;
            // 
            // labelPositionS
            // 
            this.labelPositionS.AutoSize = true;
            this.labelPositionS.Location = new System.Drawing.Point(10, 109);
            this.labelPositionS.Name = "labelPositionS";
            this.labelPositionS.TabIndex = 32;
            this.labelPositionS.Text = "Position s :";
            // 
            // textBoxPositionS
            // 
            this.textBoxPositionS.Location = new System.Drawing.Point(160, 106);
            this.textBoxPositionS.Name = "textBoxPositionS";
            this.textBoxPositionS.Size = new System.Drawing.Size(220, 20);
            this.textBoxPositionS.TabIndex = 33;
            // 
            // labelInlayLongueur
            // 
            this.labelInlayLongueur.AutoSize = true;
            this.labelInlayLongueur.Location = new System.Drawing.Point(10, 131);
            this.labelInlayLongueur.Name = "labelInlayLongueur";
            this.labelInlayLongueur.TabIndex = 34;
            this.labelInlayLongueur.Text = "Longueur de l'inlay :";
            // 
            // textBoxInlayLongueur
            // 
            this.textBoxInlayLongueur.Location = new System.Drawing.Point(160, 128);
            this.textBoxInlayLongueur.Name = "textBoxInlayLongueur";
            this.textBoxInlayLongueur.Size = new System.Drawing.Size(220, 20);
            this.textBoxInlayLongueur.TabIndex = 35;
            // 
            // labelPuissanceEcriture
            // 
            this.labelPuissanceEcriture.AutoSize = true;
            this.labelPuissanceEcriture.Location = new System.Drawing.Point(10, 153);
            this.labelPuissanceEcriture.Name = "labelPuissanceEcriture";
            this.labelPuissanceEcriture.TabIndex = 36;
            this.labelPuissanceEcriture.Text = "Puissance d'écriture :";
            // 
            // textBoxPuissanceEcriture
            // 
            this.textBoxPuissanceEcriture.Location = new System.Drawing.Point(160, 150);
            this.textBoxPuissanceEcriture.Name = "textBoxPuissanceEcriture";
            this.textBoxPuissanceEcriture.Size = new System.Drawing.Size(220, 20);
            this.textBoxPuissanceEcriture.TabIndex = 37;
            // 
            // labelPuissanceLecture
            // 
            this.labelPuissanceLecture.AutoSize = true;
            this.labelPuissanceLecture.Location = new System.Drawing.Point(10, 175);
            this.labelPuissanceLecture.Name = "labelPuissanceLecture";
            this.labelPuissanceLecture.TabIndex = 38;
            this.labelPuissanceLecture.Text = "Puissance de lecture :";
            // 
            // textBoxPuissanceLecture
            // 
            this.textBoxPuissanceLecture.Location = new System.Drawing.Point(160, 172);
            this.textBoxPuissanceLecture.Name = "textBoxPuissanceLecture";
            this.textBoxPuissanceLecture.Size = new System.Drawing.Size(220, 20);
            this.textBoxPuissanceLecture.TabIndex = 39;
            // 
            // labelAntenne
            // 
            this.labelAntenne.AutoSize = true;
            this.labelAntenne.Location = new System.Drawing.Point(10, 197);
            this.labelAntenne.Name = "labelAntenne";
            this.labelAntenne.TabIndex = 40;
            this.labelAntenne.Text = "Antenne :";
            // 
            // comboBoxAntenne
            // 
            this.comboBoxAntenne.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAntenne.Location = new System.Drawing.Point(160, 194);
            this.comboBoxAntenne.Name = "comboBoxAntenne";
            this.comboBoxAntenne.Size = new System.Drawing.Size(220, 21);
            this.comboBoxAntenne.TabIndex = 41;
            this.comboBoxAntenne.Items.AddRange(new object[] {
            "Standard",
            "Petite"});
            // 
            // groupBoxInlay
            // 
            this.groupBoxInlay.Controls.Add(this.comboBoxAntenne);
            this.groupBoxInlay.Controls.Add(this.labelAntenne);
            this.groupBoxInlay.Controls.Add(this.textBoxPuissanceLecture);
            this.groupBoxInlay.Controls.Add(this.labelPuissanceLecture);
            this.groupBoxInlay.Controls.Add(this.textBoxPuissanceEcriture);
            this.groupBoxInlay.Controls.Add(this.labelPuissanceEcriture);
            this.groupBoxInlay.Controls.Add(this.textBoxInlayLongueur);
            this.groupBoxInlay.Controls.Add(this.labelInlayLongueur);
            this.groupBoxInlay.Controls.Add(this.textBoxPositionS);
            this.groupBoxInlay.Controls.Add(this.labelPositionS);
            this.groupBoxInlay.Controls.Add(this.textBoxPositionY);
            this.groupBoxInlay.Controls.Add(this.labelPositionY);
            this.groupBoxInlay.Controls.Add(this.textBoxPositionX);
            this.groupBoxInlay.Controls.Add(this.labelPositionX);
            this.groupBoxInlay.Controls.Add(this.textBoxInlayFabricant);
            this.groupBoxInlay.Controls.Add(this.labelInlayFabricant);
            this.groupBoxInlay.Controls.Add(this.textBoxInlayNom);
            this.groupBoxInlay.Controls.Add(this.labelInlayNom);
            this.groupBoxInlay.Enabled = false;
            this.groupBoxInlay.Location = new System.Drawing.Point(440, 26);
            this.groupBoxInlay.Name = "groupBoxInlay";
            this.groupBoxInlay.Size = new System.Drawing.Size(400, 220);
            this.groupBoxInlay.TabIndex = 42;
            this.groupBoxInlay.Text = "Inlay";
            // 
            // buttonValider
            // 
            this.buttonValider.Location = new System.Drawing.Point(790, 252);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(111, 35);
            this.buttonValider.TabIndex = 43;
            this.buttonValider.Text = "Valider";
            this.buttonValider.UseVisualStyleBackColor = true;
            this.buttonValider.Click += new System.EventHandler(this.buttonValider_Click);
            // 
            // panelEdition
            // 
            this.panelEdition.Controls.Add(this.buttonValider);
            this.panelEdition.Controls.Add(this.groupBoxInlay);
            this.panelEdition.Controls.Add(this.checkBoxInlay);
            this.panelEdition.Controls.Add(this.textBoxSurplus);
            this.panelEdition.Controls.Add(this.labelSurplus);
            this.panelEdition.Controls.Add(this.textBoxLargeur);
            this.panelEdition.Controls.Add(this.labelLargeur);
            this.panelEdition.Controls.Add(this.textBoxLongueur);
            this.panelEdition.Controls.Add(this.labelLongueur);
            this.panelEdition.Controls.Add(this.comboBoxSeparateur);
            this.panelEdition.Controls.Add(this.labelSeparateur);
            this.panelEdition.Controls.Add(this.dateTimePickerFabrication);
            this.panelEdition.Controls.Add(this.labelFabrication);
            this.panelEdition.Controls.Add(this.textBoxOrdreFabrication);
            this.panelEdition.Controls.Add(this.labelOrdreFabrication);
            this.panelEdition.Controls.Add(this.textBoxCapacite);
            this.panelEdition.Controls.Add(this.labelCapacite);
            this.panelEdition.Controls.Add(this.comboBoxFournisseur);
            this.panelEdition.Controls.Add(this.labelFournisseur);
            this.panelEdition.Controls.Add(this.textBoxReference);
            this.panelEdition.Controls.Add(this.labelReference);
            this.panelEdition.Location = new System.Drawing.Point(14, 420);
            this.panelEdition.Name = "panelEdition";
            this.panelEdition.Size = new System.Drawing.Size(919, 290);
            this.panelEdition.TabIndex = 44;
            this.panelEdition.Visible = false;
            // 
            // Bandes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 720);
            this.Controls.Add(this.panelEdition);
            this.Controls.Add(this.labelModificationBande);
            this.Controls.Add(this.labelAjoutBande);
            this.Controls.Add(this.buttonModifierBande);
            this.Controls.Add(this.buttonAjoutBande);
            this.Controls.Add(this.dataGridViewBande);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Bandes";
            this.Text = "Inlays";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bandes_FormClosing);
            this.Load += new System.EventHandler(this.Bandes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewBande)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).EndInit();
            this.groupBoxInlay.ResumeLayout(false);
            this.groupBoxInlay.PerformLayout();
            this.panelEdition.ResumeLayout(false);
            this.panelEdition.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonAjoutBande;
        private System.Windows.Forms.Button buttonModifierBande;
        private System.Windows.Forms.DataGridView dataGridViewBande;
        private System.Windows.Forms.BindingSource bandeBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fournisseurDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn startingcapacityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currentcapacityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fabricationorderDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fabricateatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn separatorDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn longueurDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn largeurDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addlongueurtoetiquetteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inlaynameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inlaymanufacturerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inlaywritepowerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inlayreadpowerDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn inlayantennaselectionDataGridViewTextBoxColumn;
        private System.Windows.Forms.Label labelAjoutBande;
        private System.Windows.Forms.Label labelModificationBande;
        private System.Windows.Forms.Label labelReference;
        private System.Windows.Forms.TextBox textBoxReference;
        private System.Windows.Forms.Label labelFournisseur;
        private System.Windows.Forms.ComboBox comboBoxFournisseur;
        private System.Windows.Forms.Label labelCapacite;
        private System.Windows.Forms.TextBox textBoxCapacite;
        private System.Windows.Forms.Label labelOrdreFabrication;
        private System.Windows.Forms.TextBox textBoxOrdreFabrication;
        private System.Windows.Forms.Label labelFabrication;
        private System.Windows.Forms.DateTimePicker dateTimePickerFabrication;
        private System.Windows.Forms.Label labelSeparateur;
        private System.Windows.Forms.ComboBox comboBoxSeparateur;
        private System.Windows.Forms.Label labelLongueur;
        private System.Windows.Forms.TextBox textBoxLongueur;
        private System.Windows.Forms.Label labelLargeur;
        private System.Windows.Forms.TextBox textBoxLargeur;
        private System.Windows.Forms.Label labelSurplus;
        private System.Windows.Forms.TextBox textBoxSurplus;
        private System.Windows.Forms.BindingSource entrepriseBindingSource;
        private System.Windows.Forms.CheckBox checkBoxInlay;
        private System.Windows.Forms.Label labelInlayNom;
        private System.Windows.Forms.TextBox textBoxInlayNom;
        private System.Windows.Forms.Label labelInlayFabricant;
        private System.Windows.Forms.TextBox textBoxInlayFabricant;
        private System.Windows.Forms.Label labelPositionX;
        private System.Windows.Forms.TextBox textBoxPositionX;
        private System.Windows.Forms.Label labelPositionY;
        private System.Windows.Forms.TextBox textBoxPositionY;
        private System.Windows.Forms.Label labelPositionS;
        private System.Windows.Forms.TextBox textBoxPositionS;
        private System.Windows.Forms.Label labelInlayLongueur;
        private System.Windows.Forms.TextBox textBoxInlayLongueur;
        private System.Windows.Forms.Label labelPuissanceEcriture;
        private System.Windows.Forms.TextBox textBoxPuissanceEcriture;
        private System.Windows.Forms.Label labelPuissanceLecture;
        private System.Windows.Forms.TextBox textBoxPuissanceLecture;
        private System.Windows.Forms.Label labelAntenne;
        private System.Windows.Forms.ComboBox comboBoxAntenne;
        private System.Windows.Forms.GroupBox groupBoxInlay;
        private System.Windows.Forms.Button buttonValider;
        private System.Windows.Forms.Panel panelEdition;
    }
}
