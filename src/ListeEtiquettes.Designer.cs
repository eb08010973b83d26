namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class ListeEtiquettes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListeEtiquettes));
            this.labelFiltreBande = new System.Windows.Forms.Label();
            this.comboBoxFiltreBande = new System.Windows.Forms.ComboBox();
            this.bandeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxFiltres = new System.Windows.Forms.GroupBox();
            this.textBoxPrint_Number = new System.Windows.Forms.TextBox();
            this.labelPrint_number = new System.Windows.Forms.Label();
            this.labelEndDate = new System.Windows.Forms.Label();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.labelBeginningDate = new System.Windows.Forms.Label();
            this.dateTimePickerBeginning = new System.Windows.Forms.DateTimePicker();
            this.comboBoxEtiquetteType = new System.Windows.Forms.ComboBox();
            this.labelEtiquetteType = new System.Windows.Forms.Label();
            this.comboBoxGIAIorFreeCode = new System.Windows.Forms.ComboBox();
            this.labelGIAIorFreeCode = new System.Windows.Forms.Label();
            this.checkBoxStorage = new System.Windows.Forms.CheckBox();
            this.comboBoxClientSelection = new System.Windows.Forms.ComboBox();
            this.entrepriseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelClient = new System.Windows.Forms.Label();
            this.comboBoxPrintOrExport = new System.Windows.Forms.ComboBox();
            this.labelChoiceExportOrPrint = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonValiderFiltre = new System.Windows.Forms.Button();
            this.dataGridViewResultats = new System.Windows.Forms.DataGridView();
            this.etiquetteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.groupBoxResultats = new System.Windows.Forms.GroupBox();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updatedatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updatedbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deletedbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deletedatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bandeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.barcodeidDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeGIAIDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifianttypeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifiantDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kitnumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displaylogoDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.displayidentifiantDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.exportatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printstateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.encodingstateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.identifiantetiquetteDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.datamatrixDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.epcDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isgs1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.printnumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.printOrExportDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bandeBindingSource)).BeginInit();
            this.groupBoxFiltres.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResultats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etiquetteBindingSource)).BeginInit();
            this.groupBoxResultats.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelFiltreBande
            // 
            this.labelFiltreBande.AutoSize = true;
            this.labelFiltreBande.Location = new System.Drawing.Point(22, 28);
            this.labelFiltreBande.Name = "labelFiltreBande";
            this.labelFiltreBande.Size = new System.Drawing.Size(44, 13);
            this.labelFiltreBande.TabIndex = 0;
            this.labelFiltreBande.Text = "Bande :";
            // 
            // comboBoxFiltreBande
            // 
            this.comboBoxFiltreBande.DataSource = this.bandeBindingSource;
            this.comboBoxFiltreBande.DisplayMember = "reference";
            this.comboBoxFiltreBande.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFiltreBande.FormattingEnabled = true;
            this.comboBoxFiltreBande.Location = new System.Drawing.Point(140, 27);
            this.comboBoxFiltreBande.Name = "comboBoxFiltreBande";
            this.comboBoxFiltreBande.Size = new System.Drawing.Size(121, 21);
            this.comboBoxFiltreBande.TabIndex = 1;
            this.comboBoxFiltreBande.ValueMember = "id";
            // 
            // bandeBindingSource
            // 
            this.bandeBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Bande);
            // 
            // groupBoxFiltres
            // 
            this.groupBoxFiltres.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxFiltres.Controls.Add(this.textBoxPrint_Number);
            this.groupBoxFiltres.Controls.Add(this.labelPrint_number);
            this.groupBoxFiltres.Controls.Add(this.labelEndDate);
            this.groupBoxFiltres.Controls.Add(this.dateTimePickerEnd);
            this.groupBoxFiltres.Controls.Add(this.labelBeginningDate);
            this.groupBoxFiltres.Controls.Add(this.dateTimePickerBeginning);
            this.groupBoxFiltres.Controls.Add(this.comboBoxEtiquetteType);
            this.groupBoxFiltres.Controls.Add(this.labelEtiquetteType);
            this.groupBoxFiltres.Controls.Add(this.comboBoxGIAIorFreeCode);
            this.groupBoxFiltres.Controls.Add(this.labelGIAIorFreeCode);
            this.groupBoxFiltres.Controls.Add(this.checkBoxStorage);
            this.groupBoxFiltres.Controls.Add(this.comboBoxClientSelection);
            this.groupBoxFiltres.Controls.Add(this.labelClient);
            this.groupBoxFiltres.Controls.Add(this.comboBoxPrintOrExport);
            this.groupBoxFiltres.Controls.Add(this.labelChoiceExportOrPrint);
            this.groupBoxFiltres.Controls.Add(this.buttonCancel);
            this.groupBoxFiltres.Controls.Add(this.buttonValiderFiltre);
            this.groupBoxFiltres.Controls.Add(this.comboBoxFiltreBande);
            this.groupBoxFiltres.Controls.Add(this.labelFiltreBande);
            this.groupBoxFiltres.Location = new System.Drawing.Point(12, 11);
            this.groupBoxFiltres.Name = "groupBoxFiltres";
            this.groupBoxFiltres.Size = new System.Drawing.Size(1100, 188);
            this.groupBoxFiltres.TabIndex = 3;
            this.groupBoxFiltres.TabStop = false;
            this.groupBoxFiltres.Text = "Filtres";
            // 
            // textBoxPrint_Number
            // 
            this.textBoxPrint_Number.Location = new System.Drawing.Point(365, 101);
            this.textBoxPrint_Number.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxPrint_Number.Name = "textBoxPrint_Number";
            this.textBoxPrint_Number.Size = new System.Drawing.Size(155, 20);
            this.textBoxPrint_Number.TabIndex = 18;
            // 
            // labelPrint_number
            // 
            this.labelPrint_number.AutoSize = true;
            this.labelPrint_number.Location = new System.Drawing.Point(268, 103);
            this.labelPrint_number.Name = "labelPrint_number";
            this.labelPrint_number.Size = new System.Drawing.Size(88, 13);
            this.labelPrint_number.TabIndex = 17;
            this.labelPrint_number.Text = "Lot d\'impression :";
            // 
            // labelEndDate
            // 
            this.labelEndDate.AutoSize = true;
            this.labelEndDate.Location = new System.Drawing.Point(856, 28);
            this.labelEndDate.Name = "labelEndDate";
            this.labelEndDate.Size = new System.Drawing.Size(50, 13);
            this.labelEndDate.TabIndex = 16;
            this.labelEndDate.Text = "Date fin :";
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Location = new System.Drawing.Point(926, 27);
            this.dateTimePickerEnd.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(102, 20);
            this.dateTimePickerEnd.TabIndex = 15;
            this.dateTimePickerEnd.ValueChanged += new System.EventHandler(this.dateTimePickerEnd_ValueChanged);
            // 
            // labelBeginningDate
            // 
            this.labelBeginningDate.AutoSize = true;
            this.labelBeginningDate.Location = new System.Drawing.Point(654, 31);
            this.labelBeginningDate.Name = "labelBeginningDate";
            this.labelBeginningDate.Size = new System.Drawing.Size(66, 13);
            this.labelBeginningDate.TabIndex = 14;
            this.labelBeginningDate.Text = "Date début :";
            // 
            // dateTimePickerBeginning
            // 
            this.dateTimePickerBeginning.Location = new System.Drawing.Point(723, 28);
            this.dateTimePickerBeginning.Margin = new System.Windows.Forms.Padding(2);
            this.dateTimePickerBeginning.Name = "dateTimePickerBeginning";
            this.dateTimePickerBeginning.Size = new System.Drawing.Size(102, 20);
            this.dateTimePickerBeginning.TabIndex = 13;
            // 
            // comboBoxEtiquetteType
            // 
            this.comboBoxEtiquetteType.DisplayMember = "id";
            this.comboBoxEtiquetteType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEtiquetteType.FormattingEnabled = true;
            this.comboBoxEtiquetteType.Location = new System.Drawing.Point(365, 62);
            this.comboBoxEtiquetteType.Name = "comboBoxEtiquetteType";
            this.comboBoxEtiquetteType.Size = new System.Drawing.Size(155, 21);
            this.comboBoxEtiquetteType.TabIndex = 12;
            this.comboBoxEtiquetteType.ValueMember = "id";
            // 
            // labelEtiquetteType
            // 
            this.labelEtiquetteType.AutoSize = true;
            this.labelEtiquetteType.Location = new System.Drawing.Point(268, 67);
            this.labelEtiquetteType.Name = "labelEtiquetteType";
            this.labelEtiquetteType.Size = new System.Drawing.Size(82, 13);
            this.labelEtiquetteType.TabIndex = 11;
            this.labelEtiquetteType.Text = "Type Etiquette :";
            // 
            // comboBoxGIAIorFreeCode
            // 
            this.comboBoxGIAIorFreeCode.DisplayMember = "id";
            this.comboBoxGIAIorFreeCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxGIAIorFreeCode.FormattingEnabled = true;
            this.comboBoxGIAIorFreeCode.Location = new System.Drawing.Point(140, 99);
            this.comboBoxGIAIorFreeCode.Name = "comboBoxGIAIorFreeCode";
            this.comboBoxGIAIorFreeCode.Size = new System.Drawing.Size(121, 21);
            this.comboBoxGIAIorFreeCode.TabIndex = 10;
            this.comboBoxGIAIorFreeCode.ValueMember = "id";
            // 
            // labelGIAIorFreeCode
            // 
            this.labelGIAIorFreeCode.AutoSize = true;
            this.labelGIAIorFreeCode.Location = new System.Drawing.Point(22, 103);
            this.labelGIAIorFreeCode.Name = "labelGIAIorFreeCode";
            this.labelGIAIorFreeCode.Size = new System.Drawing.Size(103, 13);
            this.labelGIAIorFreeCode.TabIndex = 9;
            this.labelGIAIorFreeCode.Text = "GIAI ou Code Libre :";
            // 
            // checkBoxStorage
            // 
            this.checkBoxStorage.AutoSize = true;
            this.checkBoxStorage.Location = new System.Drawing.Point(530, 29);
            this.checkBoxStorage.Margin = new System.Windows.Forms.Padding(2);
            this.checkBoxStorage.Name = "checkBoxStorage";
            this.checkBoxStorage.Size = new System.Drawing.Size(72, 17);
            this.checkBoxStorage.TabIndex = 8;
            this.checkBoxStorage.Text = "Stockage";
            this.checkBoxStorage.UseVisualStyleBackColor = true;
            this.checkBoxStorage.CheckedChanged += new System.EventHandler(this.checkBoxStorage_CheckedChanged);
            // 
            // comboBoxClientSelection
            // 
            this.comboBoxClientSelection.DataSource = this.entrepriseBindingSource;
            this.comboBoxClientSelection.DisplayMember = "name";
            this.comboBoxClientSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxClientSelection.FormattingEnabled = true;
            this.comboBoxClientSelection.Location = new System.Drawing.Point(365, 27);
            this.comboBoxClientSelection.Name = "comboBoxClientSelection";
            this.comboBoxClientSelection.Size = new System.Drawing.Size(155, 21);
            this.comboBoxClientSelection.TabIndex = 7;
            this.comboBoxClientSelection.ValueMember = "id";
            this.comboBoxClientSelection.DropDownClosed += new System.EventHandler(this.comboBoxClientSelection_DropDownClosed);
            // 
            // entrepriseBindingSource
            // 
            this.entrepriseBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Entreprise);
            // 
            // labelClient
            // 
            this.labelClient.AutoSize = true;
            this.labelClient.Location = new System.Drawing.Point(274, 28);
            this.labelClient.Name = "labelClient";
            this.labelClient.Size = new System.Drawing.Size(39, 13);
            this.labelClient.TabIndex = 6;
            this.labelClient.Text = "Client :";
            // 
            // comboBoxPrintOrExport
            // 
            this.comboBoxPrintOrExport.DisplayMember = "id";
            this.comboBoxPrintOrExport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPrintOrExport.FormattingEnabled = true;
            this.comboBoxPrintOrExport.Location = new System.Drawing.Point(140, 62);
            this.comboBoxPrintOrExport.Name = "comboBoxPrintOrExport";
            this.comboBoxPrintOrExport.Size = new System.Drawing.Size(121, 21);
            this.comboBoxPrintOrExport.TabIndex = 5;
            this.comboBoxPrintOrExport.ValueMember = "id";
            // 
            // labelChoiceExportOrPrint
            // 
            this.labelChoiceExportOrPrint.AutoSize = true;
            this.labelChoiceExportOrPrint.Location = new System.Drawing.Point(22, 67);
            this.labelChoiceExportOrPrint.Name = "labelChoiceExportOrPrint";
            this.labelChoiceExportOrPrint.Size = new System.Drawing.Size(111, 13);
            this.labelChoiceExportOrPrint.TabIndex = 4;
            this.labelChoiceExportOrPrint.Text = "Export ou Impression :";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(13, 146);
            this.buttonCancel.Margin = new System.Windows.Forms.Padding(2);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(116, 30);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "Annuler les filtres";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonValiderFiltre
            // 
            this.buttonValiderFiltre.Location = new System.Drawing.Point(983, 146);
            this.buttonValiderFiltre.Margin = new System.Windows.Forms.Padding(2);
            this.buttonValiderFiltre.Name = "buttonValiderFiltre";
            this.buttonValiderFiltre.Size = new System.Drawing.Size(85, 30);
            this.buttonValiderFiltre.TabIndex = 2;
            this.buttonValiderFiltre.Text = "Valider";
            this.buttonValiderFiltre.UseVisualStyleBackColor = true;
            this.buttonValiderFiltre.Click += new System.EventHandler(this.buttonValiderFiltre_Click);
            // 
            // dataGridViewResultats
            // 
            this.dataGridViewResultats.AllowUserToAddRows = false;
            this.dataGridViewResultats.AllowUserToDeleteRows = false;
            this.dataGridViewResultats.AutoGenerateColumns = false;
            this.dataGridViewResultats.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewResultats.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.createdatDataGridViewTextBoxColumn,
            this.updatedatDataGridViewTextBoxColumn,
            this.createdbyDataGridViewTextBoxColumn,
            this.updatedbyDataGridViewTextBoxColumn,
            this.deletedbyDataGridViewTextBoxColumn,
            this.deletedatDataGridViewTextBoxColumn,
            this.bandeDataGridViewTextBoxColumn,
            this.barcodeidDataGridViewTextBoxColumn,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.codeGIAIDataGridViewTextBoxColumn,
            this.identifianttypeDataGridViewTextBoxColumn,
            this.identifiantDataGridViewTextBoxColumn,
            this.kitnumberDataGridViewTextBoxColumn,
            this.displaylogoDataGridViewTextBoxColumn,
            this.displayidentifiantDataGridViewTextBoxColumn,
            this.printatDataGridViewTextBoxColumn,
            this.exportatDataGridViewTextBoxColumn,
            this.printstateDataGridViewTextBoxColumn,
            this.encodingstateDataGridViewTextBoxColumn,
            this.identifiantetiquetteDataGridViewTextBoxColumn,
            this.datamatrixDataGridViewTextBoxColumn,
            this.epcDataGridViewTextBoxColumn,
            this.isgs1DataGridViewCheckBoxColumn,
            this.printnumberDataGridViewTextBoxColumn,
            this.printOrExportDataGridViewTextBoxColumn});
            this.dataGridViewResultats.DataSource = this.etiquetteBindingSource;
            this.dataGridViewResultats.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewResultats.Location = new System.Drawing.Point(3, 16);
            this.dataGridViewResultats.Name = "dataGridViewResultats";
            this.dataGridViewResultats.ReadOnly = true;
            this.dataGridViewResultats.RowHeadersVisible = false;
            this.dataGridViewResultats.RowHeadersWidth = 82;
            this.dataGridViewResultats.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewResultats.Size = new System.Drawing.Size(1094, 550);
            this.dataGridViewResultats.TabIndex = 2;
            // 
            // etiquetteBindingSource
            // 
            this.etiquetteBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Etiquette);
            // 
            // groupBoxResultats
            // 
            this.groupBoxResultats.Controls.Add(this.dataGridViewResultats);
            this.groupBoxResultats.Location = new System.Drawing.Point(12, 206);
            this.groupBoxResultats.Name = "groupBoxResultats";
            this.groupBoxResultats.Size = new System.Drawing.Size(1100, 569);
            this.groupBoxResultats.TabIndex = 4;
            this.groupBoxResultats.TabStop = false;
            this.groupBoxResultats.Text = "Résultats";
            // 
            // idDataGridViewTextBoxColumn
            // 
            this.idDataGridViewTextBoxColumn.DataPropertyName = "id";
            this.idDataGridViewTextBoxColumn.HeaderText = "id";
            this.idDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.idDataGridViewTextBoxColumn.Name = "idDataGridViewTextBoxColumn";
            this.idDataGridViewTextBoxColumn.ReadOnly = true;
            this.idDataGridViewTextBoxColumn.Visible = false;
            this.idDataGridViewTextBoxColumn.Width = 200;
            // 
            // createdatDataGridViewTextBoxColumn
            // 
            this.createdatDataGridViewTextBoxColumn.DataPropertyName = "created_at";
            this.createdatDataGridViewTextBoxColumn.HeaderText = "created_at";
            this.createdatDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.createdatDataGridViewTextBoxColumn.Name = "createdatDataGridViewTextBoxColumn";
            this.createdatDataGridViewTextBoxColumn.ReadOnly = true;
            this.createdatDataGridViewTextBoxColumn.Width = 200;
            // 
            // updatedatDataGridViewTextBoxColumn
            // 
            this.updatedatDataGridViewTextBoxColumn.DataPropertyName = "updated_at";
            this.updatedatDataGridViewTextBoxColumn.HeaderText = "updated_at";
            this.updatedatDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.updatedatDataGridViewTextBoxColumn.Name = "updatedatDataGridViewTextBoxColumn";
            this.updatedatDataGridViewTextBoxColumn.ReadOnly = true;
            this.updatedatDataGridViewTextBoxColumn.Visible = false;
            this.updatedatDataGridViewTextBoxColumn.Width = 200;
            // 
            // createdbyDataGridViewTextBoxColumn
            // 
            this.createdbyDataGridViewTextBoxColumn.DataPropertyName = "created_by";
            this.createdbyDataGridViewTextBoxColumn.HeaderText = "created_by";
            this.createdbyDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.createdbyDataGridViewTextBoxColumn.Name = "createdbyDataGridViewTextBoxColumn";
            this.createdbyDataGridViewTextBoxColumn.ReadOnly = true;
            this.createdbyDataGridViewTextBoxColumn.Visible = false;
            this.createdbyDataGridViewTextBoxColumn.Width = 200;
            // 
            // updatedbyDataGridViewTextBoxColumn
            // 
            this.updatedbyDataGridViewTextBoxColumn.DataPropertyName = "updated_by";
            this.updatedbyDataGridViewTextBoxColumn.HeaderText = "updated_by";
            this.updatedbyDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.updatedbyDataGridViewTextBoxColumn.Name = "updatedbyDataGridViewTextBoxColumn";
            this.updatedbyDataGridViewTextBoxColumn.ReadOnly = true;
            this.updatedbyDataGridViewTextBoxColumn.Visible = false;
            this.updatedbyDataGridViewTextBoxColumn.Width = 200;
            // 
            // deletedbyDataGridViewTextBoxColumn
            // 
            this.deletedbyDataGridViewTextBoxColumn.DataPropertyName = "deleted_by";
            this.deletedbyDataGridViewTextBoxColumn.HeaderText = "deleted_by";
            this.deletedbyDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.deletedbyDataGridViewTextBoxColumn.Name = "deletedbyDataGridViewTextBoxColumn";
            this.deletedbyDataGridViewTextBoxColumn.ReadOnly = true;
            this.deletedbyDataGridViewTextBoxColumn.Visible = false;
            this.deletedbyDataGridViewTextBoxColumn.Width = 200;
            // 
            // deletedatDataGridViewTextBoxColumn
            // 
            this.deletedatDataGridViewTextBoxColumn.DataPropertyName = "deleted_at";
            this.deletedatDataGridViewTextBoxColumn.HeaderText = "deleted_at";
            this.deletedatDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.deletedatDataGridViewTextBoxColumn.Name = "deletedatDataGridViewTextBoxColumn";
            this.deletedatDataGridViewTextBoxColumn.ReadOnly = true;
            this.deletedatDataGridViewTextBoxColumn.Visible = false;
            this.deletedatDataGridViewTextBoxColumn.Width = 200;
            // 
            // bandeDataGridViewTextBoxColumn
            // 
            this.bandeDataGridViewTextBoxColumn.DataPropertyName = "bande";
            this.bandeDataGridViewTextBoxColumn.HeaderText = "bande";
            this.bandeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.bandeDataGridViewTextBoxColumn.Name = "bandeDataGridViewTextBoxColumn";
            this.bandeDataGridViewTextBoxColumn.ReadOnly = true;
            this.bandeDataGridViewTextBoxColumn.Width = 200;
            // 
            // barcodeidDataGridViewTextBoxColumn
            // 
            this.barcodeidDataGridViewTextBoxColumn.DataPropertyName = "barcode_id";
            this.barcodeidDataGridViewTextBoxColumn.HeaderText = "barcode_id";
            this.barcodeidDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.barcodeidDataGridViewTextBoxColumn.Name = "barcodeidDataGridViewTextBoxColumn";
            this.barcodeidDataGridViewTextBoxColumn.ReadOnly = true;
            this.barcodeidDataGridViewTextBoxColumn.Width = 200;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "entreprise_achat_id";
            this.dataGridViewTextBoxColumn1.HeaderText = "entreprise_achat_id";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "entreprise_vente_id";
            this.dataGridViewTextBoxColumn2.HeaderText = "entreprise_vente_id";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 10;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Visible = false;
            this.dataGridViewTextBoxColumn2.Width = 200;
            // 
            // codeGIAIDataGridViewTextBoxColumn
            // 
            this.codeGIAIDataGridViewTextBoxColumn.DataPropertyName = "code_GIAI";
            this.codeGIAIDataGridViewTextBoxColumn.HeaderText = "code_GIAI";
            this.codeGIAIDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.codeGIAIDataGridViewTextBoxColumn.Name = "codeGIAIDataGridViewTextBoxColumn";
            this.codeGIAIDataGridViewTextBoxColumn.ReadOnly = true;
            this.codeGIAIDataGridViewTextBoxColumn.Width = 200;
            // 
            // identifianttypeDataGridViewTextBoxColumn
            // 
            this.identifianttypeDataGridViewTextBoxColumn.DataPropertyName = "identifiant_type";
            this.identifianttypeDataGridViewTextBoxColumn.HeaderText = "identifiant_type";
            this.identifianttypeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.identifianttypeDataGridViewTextBoxColumn.Name = "identifianttypeDataGridViewTextBoxColumn";
            this.identifianttypeDataGridViewTextBoxColumn.ReadOnly = true;
            this.identifianttypeDataGridViewTextBoxColumn.Width = 200;
            // 
            // identifiantDataGridViewTextBoxColumn
            // 
            this.identifiantDataGridViewTextBoxColumn.DataPropertyName = "identifiant";
            this.identifiantDataGridViewTextBoxColumn.HeaderText = "identifiant";
            this.identifiantDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.identifiantDataGridViewTextBoxColumn.Name = "identifiantDataGridViewTextBoxColumn";
            this.identifiantDataGridViewTextBoxColumn.ReadOnly = true;
            this.identifiantDataGridViewTextBoxColumn.Width = 200;
            // 
            // kitnumberDataGridViewTextBoxColumn
            // 
            this.kitnumberDataGridViewTextBoxColumn.DataPropertyName = "kit_number";
            this.kitnumberDataGridViewTextBoxColumn.HeaderText = "kit_number";
            this.kitnumberDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.kitnumberDataGridViewTextBoxColumn.Name = "kitnumberDataGridViewTextBoxColumn";
            this.kitnumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.kitnumberDataGridViewTextBoxColumn.Width = 200;
            // 
            // displaylogoDataGridViewTextBoxColumn
            // 
            this.displaylogoDataGridViewTextBoxColumn.DataPropertyName = "display_logo";
            this.displaylogoDataGridViewTextBoxColumn.HeaderText = "display_logo";
            this.displaylogoDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.displaylogoDataGridViewTextBoxColumn.Name = "displaylogoDataGridViewTextBoxColumn";
            this.displaylogoDataGridViewTextBoxColumn.ReadOnly = true;
            this.displaylogoDataGridViewTextBoxColumn.Width = 200;
            // 
            // displayidentifiantDataGridViewTextBoxColumn
            // 
            this.displayidentifiantDataGridViewTextBoxColumn.DataPropertyName = "display_identifiant";
            this.displayidentifiantDataGridViewTextBoxColumn.HeaderText = "display_identifiant";
            this.displayidentifiantDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.displayidentifiantDataGridViewTextBoxColumn.Name = "displayidentifiantDataGridViewTextBoxColumn";
            this.displayidentifiantDataGridViewTextBoxColumn.ReadOnly = true;
            this.displayidentifiantDataGridViewTextBoxColumn.Width = 200;
            // 
            // printatDataGridViewTextBoxColumn
            // 
            this.printatDataGridViewTextBoxColumn.DataPropertyName = "print_at";
            this.printatDataGridViewTextBoxColumn.HeaderText = "print_at";
            this.printatDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.printatDataGridViewTextBoxColumn.Name = "printatDataGridViewTextBoxColumn";
            this.printatDataGridViewTextBoxColumn.ReadOnly = true;
            this.printatDataGridViewTextBoxColumn.Width = 200;
            // 
            // exportatDataGridViewTextBoxColumn
            // 
            this.exportatDataGridViewTextBoxColumn.DataPropertyName = "export_at";
            this.exportatDataGridViewTextBoxColumn.HeaderText = "export_at";
            this.exportatDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.exportatDataGridViewTextBoxColumn.Name = "exportatDataGridViewTextBoxColumn";
            this.exportatDataGridViewTextBoxColumn.ReadOnly = true;
            this.exportatDataGridViewTextBoxColumn.Width = 200;
            // 
            // printstateDataGridViewTextBoxColumn
            // 
            this.printstateDataGridViewTextBoxColumn.DataPropertyName = "print_state";
            this.printstateDataGridViewTextBoxColumn.HeaderText = "print_state";
            this.printstateDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.printstateDataGridViewTextBoxColumn.Name = "printstateDataGridViewTextBoxColumn";
            this.printstateDataGridViewTextBoxColumn.ReadOnly = true;
            this.printstateDataGridViewTextBoxColumn.Width = 200;
            // 
            // encodingstateDataGridViewTextBoxColumn
            // 
            this.encodingstateDataGridViewTextBoxColumn.DataPropertyName = "encoding_state";
            this.encodingstateDataGridViewTextBoxColumn.HeaderText = "encoding_state";
            this.encodingstateDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.encodingstateDataGridViewTextBoxColumn.Name = "encodingstateDataGridViewTextBoxColumn";
            this.encodingstateDataGridViewTextBoxColumn.ReadOnly = true;
            this.encodingstateDataGridViewTextBoxColumn.Width = 200;
            // 
            // identifiantetiquetteDataGridViewTextBoxColumn
            // 
            this.identifiantetiquetteDataGridViewTextBoxColumn.DataPropertyName = "identifiant_etiquette";
            this.identifiantetiquetteDataGridViewTextBoxColumn.HeaderText = "identifiant_etiquette";
            this.identifiantetiquetteDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.identifiantetiquetteDataGridViewTextBoxColumn.Name = "identifiantetiquetteDataGridViewTextBoxColumn";
            this.identifiantetiquetteDataGridViewTextBoxColumn.ReadOnly = true;
            this.identifiantetiquetteDataGridViewTextBoxColumn.Width = 200;
            // 
            // datamatrixDataGridViewTextBoxColumn
            // 
            this.datamatrixDataGridViewTextBoxColumn.DataPropertyName = "datamatrix";
            this.datamatrixDataGridViewTextBoxColumn.HeaderText = "datamatrix";
            this.datamatrixDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.datamatrixDataGridViewTextBoxColumn.Name = "datamatrixDataGridViewTextBoxColumn";
            this.datamatrixDataGridViewTextBoxColumn.ReadOnly = true;
            this.datamatrixDataGridViewTextBoxColumn.Width = 200;
            // 
            // epcDataGridViewTextBoxColumn
            // 
            this.epcDataGridViewTextBoxColumn.DataPropertyName = "epc";
            this.epcDataGridViewTextBoxColumn.HeaderText = "epc";
            this.epcDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.epcDataGridViewTextBoxColumn.Name = "epcDataGridViewTextBoxColumn";
            this.epcDataGridViewTextBoxColumn.ReadOnly = true;
            this.epcDataGridViewTextBoxColumn.Width = 200;
            // 
            // isgs1DataGridViewCheckBoxColumn
            // 
            this.isgs1DataGridViewCheckBoxColumn.DataPropertyName = "is_gs1";
            this.isgs1DataGridViewCheckBoxColumn.HeaderText = "is_gs1";
            this.isgs1DataGridViewCheckBoxColumn.MinimumWidth = 10;
            this.isgs1DataGridViewCheckBoxColumn.Name = "isgs1DataGridViewCheckBoxColumn";
            this.isgs1DataGridViewCheckBoxColumn.ReadOnly = true;
            this.isgs1DataGridViewCheckBoxColumn.Width = 200;
            // 
            // printnumberDataGridViewTextBoxColumn
            // 
            this.printnumberDataGridViewTextBoxColumn.DataPropertyName = "print_number";
            this.printnumberDataGridViewTextBoxColumn.HeaderText = "print_number";
            this.printnumberDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.printnumberDataGridViewTextBoxColumn.Name = "printnumberDataGridViewTextBoxColumn";
            this.printnumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.printnumberDataGridViewTextBoxColumn.Width = 200;
            // 
            // printOrExportDataGridViewTextBoxColumn
            // 
            this.printOrExportDataGridViewTextBoxColumn.DataPropertyName = "PrintOrExport";
            this.printOrExportDataGridViewTextBoxColumn.HeaderText = "PrintOrExport";
            this.printOrExportDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.printOrExportDataGridViewTextBoxColumn.Name = "printOrExportDataGridViewTextBoxColumn";
            this.printOrExportDataGridViewTextBoxColumn.ReadOnly = true;
            this.printOrExportDataGridViewTextBoxColumn.Width = 200;
            // 
            // ListeEtiquettes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1129, 783);
            this.Controls.Add(this.groupBoxResultats);
            this.Controls.Add(this.groupBoxFiltres);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListeEtiquettes";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ListeEtiquettes_FormClosing);
            this.Load += new System.EventHandler(this.ListeEtiquettes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bandeBindingSource)).EndInit();
            this.groupBoxFiltres.ResumeLayout(false);
            this.groupBoxFiltres.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewResultats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etiquetteBindingSource)).EndInit();
            this.groupBoxResultats.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label labelFiltreBande;
        private System.Windows.Forms.ComboBox comboBoxFiltreBande;
        private System.Windows.Forms.BindingSource bandeBindingSource;
        private System.Windows.Forms.GroupBox groupBoxFiltres;
        private System.Windows.Forms.DataGridView dataGridViewResultats;
        private System.Windows.Forms.GroupBox groupBoxResultats;
        private System.Windows.Forms.Button buttonValiderFiltre;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.ComboBox comboBoxPrintOrExport;
        private System.Windows.Forms.Label labelChoiceExportOrPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrepriseachatidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrepriseventeidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrepriseAchatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn entrepriseVenteDataGridViewTextBoxColumn;
        private System.Windows.Forms.ComboBox comboBoxClientSelection;
        private System.Windows.Forms.Label labelClient;
        private System.Windows.Forms.BindingSource entrepriseBindingSource;
        private System.Windows.Forms.CheckBox checkBoxStorage;
        private System.Windows.Forms.ComboBox comboBoxGIAIorFreeCode;
        private System.Windows.Forms.Label labelGIAIorFreeCode;
        private System.Windows.Forms.BindingSource etiquetteBindingSource;
        private System.Windows.Forms.ComboBox comboBoxEtiquetteType;
        private System.Windows.Forms.Label labelEtiquetteType;
        private System.Windows.Forms.DateTimePicker dateTimePickerBeginning;
        private System.Windows.Forms.Label labelBeginningDate;
        private System.Windows.Forms.Label labelEndDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.Label labelPrint_number;
        private System.Windows.Forms.TextBox textBoxPrint_Number;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn updatedatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn updatedbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deletedbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deletedatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bandeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn barcodeidDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeGIAIDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifianttypeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifiantDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kitnumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn displaylogoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn displayidentifiantDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn printatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn exportatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn printstateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn encodingstateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn identifiantetiquetteDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn datamatrixDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn epcDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isgs1DataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn printnumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn printOrExportDataGridViewTextBoxColumn;
    }
}
