namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class Clients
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Clients));
            this.textBoxFreeCode = new System.Windows.Forms.TextBox();
            this.labelFreeCode = new System.Windows.Forms.Label();
            this.radioGIAI_NON = new System.Windows.Forms.RadioButton();
            this.radioGIAI_OUI = new System.Windows.Forms.RadioButton();
            this.textBoxGS1 = new System.Windows.Forms.TextBox();
            this.labelGS1 = new System.Windows.Forms.Label();
            this.labelGIAI = new System.Windows.Forms.Label();
            this.groupBoxGIAI = new System.Windows.Forms.GroupBox();
            this.textBoxReference = new System.Windows.Forms.TextBox();
            this.labelReference = new System.Windows.Forms.Label();
            this.textBoxInterlocuteur2 = new System.Windows.Forms.TextBox();
            this.labelInterlocuteur2 = new System.Windows.Forms.Label();
            this.textBoxEmail2 = new System.Windows.Forms.TextBox();
            this.labelMail2 = new System.Windows.Forms.Label();
            this.textBoxTel2 = new System.Windows.Forms.TextBox();
            this.labelTel2 = new System.Windows.Forms.Label();
            this.labelSeparator3 = new System.Windows.Forms.Label();
            this.labelSeparator2 = new System.Windows.Forms.Label();
            this.textBoxComplementAdresse = new System.Windows.Forms.TextBox();
            this.labelComplementAdresse = new System.Windows.Forms.Label();
            this.textBoxInterlocuteur1 = new System.Windows.Forms.TextBox();
            this.labelInterlocuteur1 = new System.Windows.Forms.Label();
            this.buttonImport = new System.Windows.Forms.Button();
            this.textBoxNAF = new System.Windows.Forms.TextBox();
            this.textBoxEmail1 = new System.Windows.Forms.TextBox();
            this.textBoxVille = new System.Windows.Forms.TextBox();
            this.labelVille = new System.Windows.Forms.Label();
            this.textBoxCodePostale = new System.Windows.Forms.TextBox();
            this.labelCodePostale = new System.Windows.Forms.Label();
            this.textBoxAdresse = new System.Windows.Forms.TextBox();
            this.labelAdresse = new System.Windows.Forms.Label();
            this.labelMail1 = new System.Windows.Forms.Label();
            this.labelNAF = new System.Windows.Forms.Label();
            this.buttonValider = new System.Windows.Forms.Button();
            this.textBoxTel1 = new System.Windows.Forms.TextBox();
            this.labelTel1 = new System.Windows.Forms.Label();
            this.textBoxSIRET = new System.Windows.Forms.TextBox();
            this.labelSIRET = new System.Windows.Forms.Label();
            this.textBoxRaisonSociale = new System.Windows.Forms.TextBox();
            this.labelRaisonSociale = new System.Windows.Forms.Label();
            this.labelSeparator = new System.Windows.Forms.Label();
            this.labelModificationClient = new System.Windows.Forms.Label();
            this.labelAjoutClient = new System.Windows.Forms.Label();
            this.buttonModifierClient = new System.Windows.Forms.Button();
            this.buttonAjoutClient = new System.Windows.Forms.Button();
            this.dataGridViewClient = new System.Windows.Forms.DataGridView();
            this.entrepriseBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roundButtonExplicationGS1 = new RoundButton();
            this.idDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updatedatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.restoredatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.createdbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.updatedbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.restoredbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deletedbyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.deletedatDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addressDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.addresscomplementDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.postalcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cityDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.referenceDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sirencodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sirenkeyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nafcodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gs1codeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.freecodeDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.logicielclientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.etiquetteclientDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fournisseurDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interlocuteur1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.interlocuteur2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.phone2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBoxGIAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // textBoxFreeCode
            // 
            this.textBoxFreeCode.Location = new System.Drawing.Point(755, 511);
            this.textBoxFreeCode.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxFreeCode.Name = "textBoxFreeCode";
            this.textBoxFreeCode.Size = new System.Drawing.Size(129, 20);
            this.textBoxFreeCode.TabIndex = 204;
            this.textBoxFreeCode.Visible = false;
            // 
            // labelFreeCode
            // 
            this.labelFreeCode.AutoSize = true;
            this.labelFreeCode.Location = new System.Drawing.Point(666, 514);
            this.labelFreeCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelFreeCode.Name = "labelFreeCode";
            this.labelFreeCode.Size = new System.Drawing.Size(60, 13);
            this.labelFreeCode.TabIndex = 203;
            this.labelFreeCode.Text = "Code libre :";
            this.labelFreeCode.Visible = false;
            // 
            // radioGIAI_NON
            // 
            this.radioGIAI_NON.AutoSize = true;
            this.radioGIAI_NON.Location = new System.Drawing.Point(76, 18);
            this.radioGIAI_NON.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioGIAI_NON.Name = "radioGIAI_NON";
            this.radioGIAI_NON.Size = new System.Drawing.Size(45, 17);
            this.radioGIAI_NON.TabIndex = 21;
            this.radioGIAI_NON.TabStop = true;
            this.radioGIAI_NON.Text = "Non";
            this.radioGIAI_NON.UseVisualStyleBackColor = true;
            this.radioGIAI_NON.CheckedChanged += new System.EventHandler(this.radioGIAI_NON_CheckedChanged);
            // 
            // radioGIAI_OUI
            // 
            this.radioGIAI_OUI.AutoSize = true;
            this.radioGIAI_OUI.Checked = true;
            this.radioGIAI_OUI.Location = new System.Drawing.Point(12, 18);
            this.radioGIAI_OUI.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.radioGIAI_OUI.Name = "radioGIAI_OUI";
            this.radioGIAI_OUI.Size = new System.Drawing.Size(41, 17);
            this.radioGIAI_OUI.TabIndex = 20;
            this.radioGIAI_OUI.TabStop = true;
            this.radioGIAI_OUI.Text = "Oui";
            this.radioGIAI_OUI.UseVisualStyleBackColor = true;
            // 
            // textBoxGS1
            // 
            this.textBoxGS1.Location = new System.Drawing.Point(755, 485);
            this.textBoxGS1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxGS1.Name = "textBoxGS1";
            this.textBoxGS1.Size = new System.Drawing.Size(129, 20);
            this.textBoxGS1.TabIndex = 202;
            this.textBoxGS1.Visible = false;
            // 
            // labelGS1
            // 
            this.labelGS1.AutoSize = true;
            this.labelGS1.Location = new System.Drawing.Point(666, 486);
            this.labelGS1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelGS1.Name = "labelGS1";
            this.labelGS1.Size = new System.Drawing.Size(34, 13);
            this.labelGS1.TabIndex = 201;
            this.labelGS1.Text = "GS1 :";
            this.labelGS1.Visible = false;
            // 
            // labelGIAI
            // 
            this.labelGIAI.AutoSize = true;
            this.labelGIAI.Location = new System.Drawing.Point(668, 459);
            this.labelGIAI.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelGIAI.Name = "labelGIAI";
            this.labelGIAI.Size = new System.Drawing.Size(34, 13);
            this.labelGIAI.TabIndex = 200;
            this.labelGIAI.Text = "GIAI :";
            this.labelGIAI.Visible = false;
            // 
            // groupBoxGIAI
            // 
            this.groupBoxGIAI.Controls.Add(this.radioGIAI_NON);
            this.groupBoxGIAI.Controls.Add(this.radioGIAI_OUI);
            this.groupBoxGIAI.Location = new System.Drawing.Point(756, 441);
            this.groupBoxGIAI.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxGIAI.Name = "groupBoxGIAI";
            this.groupBoxGIAI.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBoxGIAI.Size = new System.Drawing.Size(126, 36);
            this.groupBoxGIAI.TabIndex = 199;
            this.groupBoxGIAI.TabStop = false;
            this.groupBoxGIAI.Visible = false;
            // 
            // textBoxReference
            // 
            this.textBoxReference.Location = new System.Drawing.Point(755, 538);
            this.textBoxReference.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxReference.Name = "textBoxReference";
            this.textBoxReference.Size = new System.Drawing.Size(129, 20);
            this.textBoxReference.TabIndex = 198;
            this.textBoxReference.Visible = false;
            // 
            // labelReference
            // 
            this.labelReference.AutoSize = true;
            this.labelReference.Location = new System.Drawing.Point(664, 537);
            this.labelReference.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelReference.Name = "labelReference";
            this.labelReference.Size = new System.Drawing.Size(63, 13);
            this.labelReference.TabIndex = 197;
            this.labelReference.Text = "Reference :";
            this.labelReference.Visible = false;
            // 
            // textBoxInterlocuteur2
            // 
            this.textBoxInterlocuteur2.Location = new System.Drawing.Point(116, 605);
            this.textBoxInterlocuteur2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxInterlocuteur2.Name = "textBoxInterlocuteur2";
            this.textBoxInterlocuteur2.Size = new System.Drawing.Size(187, 20);
            this.textBoxInterlocuteur2.TabIndex = 196;
            this.textBoxInterlocuteur2.Visible = false;
            // 
            // labelInterlocuteur2
            // 
            this.labelInterlocuteur2.AutoSize = true;
            this.labelInterlocuteur2.Location = new System.Drawing.Point(12, 607);
            this.labelInterlocuteur2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInterlocuteur2.Name = "labelInterlocuteur2";
            this.labelInterlocuteur2.Size = new System.Drawing.Size(101, 13);
            this.labelInterlocuteur2.TabIndex = 195;
            this.labelInterlocuteur2.Text = "2ème Interlocuteur :";
            this.labelInterlocuteur2.Visible = false;
            // 
            // textBoxEmail2
            // 
            this.textBoxEmail2.Location = new System.Drawing.Point(360, 605);
            this.textBoxEmail2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxEmail2.Name = "textBoxEmail2";
            this.textBoxEmail2.Size = new System.Drawing.Size(292, 20);
            this.textBoxEmail2.TabIndex = 194;
            this.textBoxEmail2.Visible = false;
            // 
            // labelMail2
            // 
            this.labelMail2.AutoSize = true;
            this.labelMail2.Location = new System.Drawing.Point(308, 605);
            this.labelMail2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMail2.Name = "labelMail2";
            this.labelMail2.Size = new System.Drawing.Size(41, 13);
            this.labelMail2.TabIndex = 193;
            this.labelMail2.Text = "Mail 2 :";
            this.labelMail2.Visible = false;
            // 
            // textBoxTel2
            // 
            this.textBoxTel2.Location = new System.Drawing.Point(744, 608);
            this.textBoxTel2.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxTel2.Name = "textBoxTel2";
            this.textBoxTel2.Size = new System.Drawing.Size(195, 20);
            this.textBoxTel2.TabIndex = 192;
            this.textBoxTel2.Visible = false;
            // 
            // labelTel2
            // 
            this.labelTel2.AutoSize = true;
            this.labelTel2.Location = new System.Drawing.Point(658, 608);
            this.labelTel2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTel2.Name = "labelTel2";
            this.labelTel2.Size = new System.Drawing.Size(73, 13);
            this.labelTel2.TabIndex = 191;
            this.labelTel2.Text = "Telephone 2 :";
            this.labelTel2.Visible = false;
            // 
            // labelSeparator3
            // 
            this.labelSeparator3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSeparator3.Location = new System.Drawing.Point(3, 599);
            this.labelSeparator3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSeparator3.Name = "labelSeparator3";
            this.labelSeparator3.Size = new System.Drawing.Size(940, 5);
            this.labelSeparator3.TabIndex = 190;
            this.labelSeparator3.Visible = false;
            // 
            // labelSeparator2
            // 
            this.labelSeparator2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSeparator2.Location = new System.Drawing.Point(3, 558);
            this.labelSeparator2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSeparator2.Name = "labelSeparator2";
            this.labelSeparator2.Size = new System.Drawing.Size(940, 5);
            this.labelSeparator2.TabIndex = 189;
            this.labelSeparator2.Visible = false;
            // 
            // textBoxComplementAdresse
            // 
            this.textBoxComplementAdresse.Location = new System.Drawing.Point(432, 481);
            this.textBoxComplementAdresse.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxComplementAdresse.Name = "textBoxComplementAdresse";
            this.textBoxComplementAdresse.Size = new System.Drawing.Size(219, 20);
            this.textBoxComplementAdresse.TabIndex = 188;
            this.textBoxComplementAdresse.Visible = false;
            // 
            // labelComplementAdresse
            // 
            this.labelComplementAdresse.AutoSize = true;
            this.labelComplementAdresse.Location = new System.Drawing.Point(308, 481);
            this.labelComplementAdresse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelComplementAdresse.Name = "labelComplementAdresse";
            this.labelComplementAdresse.Size = new System.Drawing.Size(119, 13);
            this.labelComplementAdresse.TabIndex = 187;
            this.labelComplementAdresse.Text = "Complément d'adresse :";
            this.labelComplementAdresse.Visible = false;
            // 
            // textBoxInterlocuteur1
            // 
            this.textBoxInterlocuteur1.Location = new System.Drawing.Point(116, 570);
            this.textBoxInterlocuteur1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxInterlocuteur1.Name = "textBoxInterlocuteur1";
            this.textBoxInterlocuteur1.Size = new System.Drawing.Size(187, 20);
            this.textBoxInterlocuteur1.TabIndex = 186;
            this.textBoxInterlocuteur1.Visible = false;
            // 
            // labelInterlocuteur1
            // 
            this.labelInterlocuteur1.AutoSize = true;
            this.labelInterlocuteur1.Location = new System.Drawing.Point(12, 572);
            this.labelInterlocuteur1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelInterlocuteur1.Name = "labelInterlocuteur1";
            this.labelInterlocuteur1.Size = new System.Drawing.Size(90, 13);
            this.labelInterlocuteur1.TabIndex = 185;
            this.labelInterlocuteur1.Text = "1er Interlocuteur :";
            this.labelInterlocuteur1.Visible = false;
            // 
            // buttonImport
            // 
            this.buttonImport.Location = new System.Drawing.Point(17, 646);
            this.buttonImport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonImport.Name = "buttonImport";
            this.buttonImport.Size = new System.Drawing.Size(74, 33);
            this.buttonImport.TabIndex = 184;
            this.buttonImport.Text = "Importer";
            this.buttonImport.UseVisualStyleBackColor = true;
            this.buttonImport.Visible = false;
            // 
            // textBoxNAF
            // 
            this.textBoxNAF.Location = new System.Drawing.Point(116, 536);
            this.textBoxNAF.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxNAF.Name = "textBoxNAF";
            this.textBoxNAF.Size = new System.Drawing.Size(186, 20);
            this.textBoxNAF.TabIndex = 183;
            this.textBoxNAF.Visible = false;
            // 
            // textBoxEmail1
            // 
            this.textBoxEmail1.Location = new System.Drawing.Point(360, 570);
            this.textBoxEmail1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxEmail1.Name = "textBoxEmail1";
            this.textBoxEmail1.Size = new System.Drawing.Size(292, 20);
            this.textBoxEmail1.TabIndex = 182;
            this.textBoxEmail1.Visible = false;
            // 
            // textBoxVille
            // 
            this.textBoxVille.Location = new System.Drawing.Point(432, 537);
            this.textBoxVille.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxVille.Name = "textBoxVille";
            this.textBoxVille.Size = new System.Drawing.Size(219, 20);
            this.textBoxVille.TabIndex = 181;
            this.textBoxVille.Visible = false;
            // 
            // labelVille
            // 
            this.labelVille.AutoSize = true;
            this.labelVille.Location = new System.Drawing.Point(308, 537);
            this.labelVille.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelVille.Name = "labelVille";
            this.labelVille.Size = new System.Drawing.Size(32, 13);
            this.labelVille.TabIndex = 180;
            this.labelVille.Text = "Ville :";
            this.labelVille.Visible = false;
            // 
            // textBoxCodePostale
            // 
            this.textBoxCodePostale.Location = new System.Drawing.Point(432, 510);
            this.textBoxCodePostale.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxCodePostale.Name = "textBoxCodePostale";
            this.textBoxCodePostale.Size = new System.Drawing.Size(219, 20);
            this.textBoxCodePostale.TabIndex = 179;
            this.textBoxCodePostale.Visible = false;
            // 
            // labelCodePostale
            // 
            this.labelCodePostale.AutoSize = true;
            this.labelCodePostale.Location = new System.Drawing.Point(308, 511);
            this.labelCodePostale.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelCodePostale.Name = "labelCodePostale";
            this.labelCodePostale.Size = new System.Drawing.Size(76, 13);
            this.labelCodePostale.TabIndex = 178;
            this.labelCodePostale.Text = "Code Postale :";
            this.labelCodePostale.Visible = false;
            // 
            // textBoxAdresse
            // 
            this.textBoxAdresse.Location = new System.Drawing.Point(432, 454);
            this.textBoxAdresse.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxAdresse.Name = "textBoxAdresse";
            this.textBoxAdresse.Size = new System.Drawing.Size(219, 20);
            this.textBoxAdresse.TabIndex = 177;
            this.textBoxAdresse.Visible = false;
            // 
            // labelAdresse
            // 
            this.labelAdresse.AutoSize = true;
            this.labelAdresse.Location = new System.Drawing.Point(308, 454);
            this.labelAdresse.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAdresse.Name = "labelAdresse";
            this.labelAdresse.Size = new System.Drawing.Size(51, 13);
            this.labelAdresse.TabIndex = 176;
            this.labelAdresse.Text = "Adresse :";
            this.labelAdresse.Visible = false;
            // 
            // labelMail1
            // 
            this.labelMail1.AutoSize = true;
            this.labelMail1.Location = new System.Drawing.Point(308, 570);
            this.labelMail1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelMail1.Name = "labelMail1";
            this.labelMail1.Size = new System.Drawing.Size(41, 13);
            this.labelMail1.TabIndex = 175;
            this.labelMail1.Text = "Mail 1 :";
            this.labelMail1.Visible = false;
            // 
            // labelNAF
            // 
            this.labelNAF.AutoSize = true;
            this.labelNAF.Location = new System.Drawing.Point(12, 539);
            this.labelNAF.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelNAF.Name = "labelNAF";
            this.labelNAF.Size = new System.Drawing.Size(34, 13);
            this.labelNAF.TabIndex = 174;
            this.labelNAF.Text = "NAF :";
            this.labelNAF.Visible = false;
            // 
            // buttonValider
            // 
            this.buttonValider.Location = new System.Drawing.Point(860, 646);
            this.buttonValider.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonValider.Name = "buttonValider";
            this.buttonValider.Size = new System.Drawing.Size(74, 33);
            this.buttonValider.TabIndex = 173;
            this.buttonValider.Text = "Valider";
            this.buttonValider.UseVisualStyleBackColor = true;
            this.buttonValider.Visible = false;
            this.buttonValider.Click += new System.EventHandler(this.buttonValider_Click);
            // 
            // textBoxTel1
            // 
            this.textBoxTel1.Location = new System.Drawing.Point(744, 574);
            this.textBoxTel1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxTel1.Name = "textBoxTel1";
            this.textBoxTel1.Size = new System.Drawing.Size(195, 20);
            this.textBoxTel1.TabIndex = 172;
            this.textBoxTel1.Visible = false;
            // 
            // labelTel1
            // 
            this.labelTel1.AutoSize = true;
            this.labelTel1.Location = new System.Drawing.Point(658, 574);
            this.labelTel1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelTel1.Name = "labelTel1";
            this.labelTel1.Size = new System.Drawing.Size(73, 13);
            this.labelTel1.TabIndex = 171;
            this.labelTel1.Text = "Telephone 1 :";
            this.labelTel1.Visible = false;
            // 
            // textBoxSIRET
            // 
            this.textBoxSIRET.AcceptsReturn = true;
            this.textBoxSIRET.Location = new System.Drawing.Point(116, 508);
            this.textBoxSIRET.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxSIRET.Name = "textBoxSIRET";
            this.textBoxSIRET.Size = new System.Drawing.Size(186, 20);
            this.textBoxSIRET.TabIndex = 170;
            this.textBoxSIRET.Visible = false;
            // 
            // labelSIRET
            // 
            this.labelSIRET.AutoSize = true;
            this.labelSIRET.Location = new System.Drawing.Point(12, 512);
            this.labelSIRET.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSIRET.Name = "labelSIRET";
            this.labelSIRET.Size = new System.Drawing.Size(45, 13);
            this.labelSIRET.TabIndex = 169;
            this.labelSIRET.Text = "SIRET :";
            this.labelSIRET.Visible = false;
            // 
            // textBoxRaisonSociale
            // 
            this.textBoxRaisonSociale.Location = new System.Drawing.Point(116, 479);
            this.textBoxRaisonSociale.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textBoxRaisonSociale.Name = "textBoxRaisonSociale";
            this.textBoxRaisonSociale.Size = new System.Drawing.Size(186, 20);
            this.textBoxRaisonSociale.TabIndex = 168;
            this.textBoxRaisonSociale.Visible = false;
            // 
            // labelRaisonSociale
            // 
            this.labelRaisonSociale.AutoSize = true;
            this.labelRaisonSociale.Location = new System.Drawing.Point(12, 482);
            this.labelRaisonSociale.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelRaisonSociale.Name = "labelRaisonSociale";
            this.labelRaisonSociale.Size = new System.Drawing.Size(84, 13);
            this.labelRaisonSociale.TabIndex = 167;
            this.labelRaisonSociale.Text = "Raison Sociale :";
            this.labelRaisonSociale.Visible = false;
            // 
            // labelSeparator
            // 
            this.labelSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.labelSeparator.Location = new System.Drawing.Point(-5, 436);
            this.labelSeparator.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelSeparator.Name = "labelSeparator";
            this.labelSeparator.Size = new System.Drawing.Size(940, 5);
            this.labelSeparator.TabIndex = 162;
            this.labelSeparator.Visible = false;
            // 
            // labelModificationClient
            // 
            this.labelModificationClient.AutoSize = true;
            this.labelModificationClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelModificationClient.Location = new System.Drawing.Point(14, 449);
            this.labelModificationClient.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelModificationClient.Name = "labelModificationClient";
            this.labelModificationClient.Size = new System.Drawing.Size(194, 20);
            this.labelModificationClient.TabIndex = 166;
            this.labelModificationClient.Text = "Modification du client XXX";
            this.labelModificationClient.Visible = false;
            // 
            // labelAjoutClient
            // 
            this.labelAjoutClient.AutoSize = true;
            this.labelAjoutClient.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAjoutClient.Location = new System.Drawing.Point(14, 449);
            this.labelAjoutClient.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.labelAjoutClient.Name = "labelAjoutClient";
            this.labelAjoutClient.Size = new System.Drawing.Size(121, 20);
            this.labelAjoutClient.TabIndex = 165;
            this.labelAjoutClient.Text = "Ajout d'un client";
            this.labelAjoutClient.Visible = false;
            // 
            // buttonModifierClient
            // 
            this.buttonModifierClient.Location = new System.Drawing.Point(662, 14);
            this.buttonModifierClient.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonModifierClient.Name = "buttonModifierClient";
            this.buttonModifierClient.Size = new System.Drawing.Size(111, 35);
            this.buttonModifierClient.TabIndex = 164;
            this.buttonModifierClient.Text = "Modifier";
            this.buttonModifierClient.UseVisualStyleBackColor = true;
            this.buttonModifierClient.Click += new System.EventHandler(this.buttonModifierClient_Click);
            // 
            // buttonAjoutClient
            // 
            this.buttonAjoutClient.Location = new System.Drawing.Point(260, 14);
            this.buttonAjoutClient.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.buttonAjoutClient.Name = "buttonAjoutClient";
            this.buttonAjoutClient.Size = new System.Drawing.Size(111, 35);
            this.buttonAjoutClient.TabIndex = 163;
            this.buttonAjoutClient.Text = "Ajouter";
            this.buttonAjoutClient.UseVisualStyleBackColor = true;
            this.buttonAjoutClient.Click += new System.EventHandler(this.buttonAjoutClient_Click);
            // 
            // dataGridViewClient
            // 
            this.dataGridViewClient.AllowUserToAddRows = false;
            this.dataGridViewClient.AllowUserToDeleteRows = false;
            this.dataGridViewClient.AutoGenerateColumns = false;
            this.dataGridViewClient.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewClient.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewClient.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idDataGridViewTextBoxColumn,
            this.createdatDataGridViewTextBoxColumn,
            this.updatedatDataGridViewTextBoxColumn,
            this.restoredatDataGridViewTextBoxColumn,
            this.createdbyDataGridViewTextBoxColumn,
            this.updatedbyDataGridViewTextBoxColumn,
            this.restoredbyDataGridViewTextBoxColumn,
            this.deletedbyDataGridViewTextBoxColumn,
            this.deletedatDataGridViewTextBoxColumn,
            this.nameDataGridViewTextBoxColumn,
            this.addressDataGridViewTextBoxColumn,
            this.addresscomplementDataGridViewTextBoxColumn,
            this.postalcodeDataGridViewTextBoxColumn,
            this.cityDataGridViewTextBoxColumn,
            this.referenceDataGridViewTextBoxColumn,
            this.sirencodeDataGridViewTextBoxColumn,
            this.sirenkeyDataGridViewTextBoxColumn,
            this.nafcodeDataGridViewTextBoxColumn,
            this.gs1codeDataGridViewTextBoxColumn,
            this.freecodeDataGridViewTextBoxColumn,
            this.logicielclientDataGridViewTextBoxColumn,
            this.etiquetteclientDataGridViewTextBoxColumn,
            this.fournisseurDataGridViewTextBoxColumn,
            this.interlocuteur1DataGridViewTextBoxColumn,
            this.email1DataGridViewTextBoxColumn,
            this.phone1DataGridViewTextBoxColumn,
            this.interlocuteur2DataGridViewTextBoxColumn,
            this.email2DataGridViewTextBoxColumn,
            this.phone2DataGridViewTextBoxColumn});
            this.dataGridViewClient.DataSource = this.entrepriseBindingSource;
            this.dataGridViewClient.Location = new System.Drawing.Point(14, 60);
            this.dataGridViewClient.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.dataGridViewClient.MultiSelect = false;
            this.dataGridViewClient.Name = "dataGridViewClient";
            this.dataGridViewClient.ReadOnly = true;
            this.dataGridViewClient.RowHeadersVisible = false;
            this.dataGridViewClient.RowHeadersWidth = 82;
            this.dataGridViewClient.RowTemplate.Height = 33;
            this.dataGridViewClient.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewClient.Size = new System.Drawing.Size(919, 368);
            this.dataGridViewClient.TabIndex = 161;
            // 
            // entrepriseBindingSource
            // 
            this.entrepriseBindingSource.DataSource = typeof(WinformsDrabetroEtiquetteDesktopTest.Models.Entreprise);
            // 
            // roundButtonExplicationGS1
            // 
            this.roundButtonExplicationGS1.BackColor = System.Drawing.Color.Black;
            this.roundButtonExplicationGS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.roundButtonExplicationGS1.ForeColor = System.Drawing.Color.White;
            this.roundButtonExplicationGS1.Location = new System.Drawing.Point(894, 492);
            this.roundButtonExplicationGS1.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.roundButtonExplicationGS1.Name = "roundButtonExplicationGS1";
            this.roundButtonExplicationGS1.Size = new System.Drawing.Size(31, 27);
            this.roundButtonExplicationGS1.TabIndex = 205;
            this.roundButtonExplicationGS1.Text = "?";
            this.roundButtonExplicationGS1.UseVisualStyleBackColor = false;
            this.roundButtonExplicationGS1.Click += new System.EventHandler(this.roundButtonExplicationGS1_Click);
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
            this.createdatDataGridViewTextBoxColumn.Visible = false;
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
            // restoredatDataGridViewTextBoxColumn
            // 
            this.restoredatDataGridViewTextBoxColumn.DataPropertyName = "restored_at";
            this.restoredatDataGridViewTextBoxColumn.HeaderText = "restored_at";
            this.restoredatDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.restoredatDataGridViewTextBoxColumn.Name = "restoredatDataGridViewTextBoxColumn";
            this.restoredatDataGridViewTextBoxColumn.ReadOnly = true;
            this.restoredatDataGridViewTextBoxColumn.Visible = false;
            this.restoredatDataGridViewTextBoxColumn.Width = 200;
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
            // restoredbyDataGridViewTextBoxColumn
            // 
            this.restoredbyDataGridViewTextBoxColumn.DataPropertyName = "restored_by";
            this.restoredbyDataGridViewTextBoxColumn.HeaderText = "restored_by";
            this.restoredbyDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.restoredbyDataGridViewTextBoxColumn.Name = "restoredbyDataGridViewTextBoxColumn";
            this.restoredbyDataGridViewTextBoxColumn.ReadOnly = true;
            this.restoredbyDataGridViewTextBoxColumn.Visible = false;
            this.restoredbyDataGridViewTextBoxColumn.Width = 200;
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
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "name";
            this.nameDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 200;
            // 
            // addressDataGridViewTextBoxColumn
            // 
            this.addressDataGridViewTextBoxColumn.DataPropertyName = "address";
            this.addressDataGridViewTextBoxColumn.HeaderText = "address";
            this.addressDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.addressDataGridViewTextBoxColumn.Name = "addressDataGridViewTextBoxColumn";
            this.addressDataGridViewTextBoxColumn.ReadOnly = true;
            this.addressDataGridViewTextBoxColumn.Width = 200;
            // 
            // addresscomplementDataGridViewTextBoxColumn
            // 
            this.addresscomplementDataGridViewTextBoxColumn.DataPropertyName = "address_complement";
            this.addresscomplementDataGridViewTextBoxColumn.HeaderText = "address_complement";
            this.addresscomplementDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.addresscomplementDataGridViewTextBoxColumn.Name = "addresscomplementDataGridViewTextBoxColumn";
            this.addresscomplementDataGridViewTextBoxColumn.ReadOnly = true;
            this.addresscomplementDataGridViewTextBoxColumn.Width = 200;
            // 
            // postalcodeDataGridViewTextBoxColumn
            // 
            this.postalcodeDataGridViewTextBoxColumn.DataPropertyName = "postal_code";
            this.postalcodeDataGridViewTextBoxColumn.HeaderText = "postal_code";
            this.postalcodeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.postalcodeDataGridViewTextBoxColumn.Name = "postalcodeDataGridViewTextBoxColumn";
            this.postalcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.postalcodeDataGridViewTextBoxColumn.Width = 200;
            // 
            // cityDataGridViewTextBoxColumn
            // 
            this.cityDataGridViewTextBoxColumn.DataPropertyName = "city";
            this.cityDataGridViewTextBoxColumn.HeaderText = "city";
            this.cityDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.cityDataGridViewTextBoxColumn.Name = "cityDataGridViewTextBoxColumn";
            this.cityDataGridViewTextBoxColumn.ReadOnly = true;
            this.cityDataGridViewTextBoxColumn.Width = 200;
            // 
            // referenceDataGridViewTextBoxColumn
            // 
            this.referenceDataGridViewTextBoxColumn.DataPropertyName = "reference";
            this.referenceDataGridViewTextBoxColumn.HeaderText = "reference";
            this.referenceDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.referenceDataGridViewTextBoxColumn.Name = "referenceDataGridViewTextBoxColumn";
            this.referenceDataGridViewTextBoxColumn.ReadOnly = true;
            this.referenceDataGridViewTextBoxColumn.Width = 200;
            // 
            // sirencodeDataGridViewTextBoxColumn
            // 
            this.sirencodeDataGridViewTextBoxColumn.DataPropertyName = "siren_code";
            this.sirencodeDataGridViewTextBoxColumn.HeaderText = "siren_code";
            this.sirencodeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.sirencodeDataGridViewTextBoxColumn.Name = "sirencodeDataGridViewTextBoxColumn";
            this.sirencodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.sirencodeDataGridViewTextBoxColumn.Width = 200;
            // 
            // sirenkeyDataGridViewTextBoxColumn
            // 
            this.sirenkeyDataGridViewTextBoxColumn.DataPropertyName = "siren_key";
            this.sirenkeyDataGridViewTextBoxColumn.HeaderText = "siren_key";
            this.sirenkeyDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.sirenkeyDataGridViewTextBoxColumn.Name = "sirenkeyDataGridViewTextBoxColumn";
            this.sirenkeyDataGridViewTextBoxColumn.ReadOnly = true;
            this.sirenkeyDataGridViewTextBoxColumn.Width = 200;
            // 
            // nafcodeDataGridViewTextBoxColumn
            // 
            this.nafcodeDataGridViewTextBoxColumn.DataPropertyName = "naf_code";
            this.nafcodeDataGridViewTextBoxColumn.HeaderText = "naf_code";
            this.nafcodeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.nafcodeDataGridViewTextBoxColumn.Name = "nafcodeDataGridViewTextBoxColumn";
            this.nafcodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.nafcodeDataGridViewTextBoxColumn.Width = 200;
            // 
            // gs1codeDataGridViewTextBoxColumn
            // 
            this.gs1codeDataGridViewTextBoxColumn.DataPropertyName = "gs1_code";
            this.gs1codeDataGridViewTextBoxColumn.HeaderText = "gs1_code";
            this.gs1codeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.gs1codeDataGridViewTextBoxColumn.Name = "gs1codeDataGridViewTextBoxColumn";
            this.gs1codeDataGridViewTextBoxColumn.ReadOnly = true;
            this.gs1codeDataGridViewTextBoxColumn.Width = 200;
            // 
            // freecodeDataGridViewTextBoxColumn
            // 
            this.freecodeDataGridViewTextBoxColumn.DataPropertyName = "free_code";
            this.freecodeDataGridViewTextBoxColumn.HeaderText = "free_code";
            this.freecodeDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.freecodeDataGridViewTextBoxColumn.Name = "freecodeDataGridViewTextBoxColumn";
            this.freecodeDataGridViewTextBoxColumn.ReadOnly = true;
            this.freecodeDataGridViewTextBoxColumn.Width = 200;
            // 
            // logicielclientDataGridViewTextBoxColumn
            // 
            this.logicielclientDataGridViewTextBoxColumn.DataPropertyName = "logiciel_client";
            this.logicielclientDataGridViewTextBoxColumn.HeaderText = "logiciel_client";
            this.logicielclientDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.logicielclientDataGridViewTextBoxColumn.Name = "logicielclientDataGridViewTextBoxColumn";
            this.logicielclientDataGridViewTextBoxColumn.ReadOnly = true;
            this.logicielclientDataGridViewTextBoxColumn.Width = 200;
            // 
            // etiquetteclientDataGridViewTextBoxColumn
            // 
            this.etiquetteclientDataGridViewTextBoxColumn.DataPropertyName = "etiquette_client";
            this.etiquetteclientDataGridViewTextBoxColumn.HeaderText = "etiquette_client";
            this.etiquetteclientDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.etiquetteclientDataGridViewTextBoxColumn.Name = "etiquetteclientDataGridViewTextBoxColumn";
            this.etiquetteclientDataGridViewTextBoxColumn.ReadOnly = true;
            this.etiquetteclientDataGridViewTextBoxColumn.Width = 200;
            // 
            // fournisseurDataGridViewTextBoxColumn
            // 
            this.fournisseurDataGridViewTextBoxColumn.DataPropertyName = "fournisseur";
            this.fournisseurDataGridViewTextBoxColumn.HeaderText = "fournisseur";
            this.fournisseurDataGridViewTextBoxColumn.MinimumWidth = 10;
            this.fournisseurDataGridViewTextBoxColumn.Name = "fournisseurDataGridViewTextBoxColumn";
            this.fournisseurDataGridViewTextBoxColumn.ReadOnly = true;
            this.fournisseurDataGridViewTextBoxColumn.Width = 200;
            // 
            // interlocuteur1DataGridViewTextBoxColumn
            // 
            this.interlocuteur1DataGridViewTextBoxColumn.DataPropertyName = "interlocuteur_1";
            this.interlocuteur1DataGridViewTextBoxColumn.HeaderText = "interlocuteur_1";
            this.interlocuteur1DataGridViewTextBoxColumn.MinimumWidth = 10;
            this.interlocuteur1DataGridViewTextBoxColumn.Name = "interlocuteur1DataGridViewTextBoxColumn";
            this.interlocuteur1DataGridViewTextBoxColumn.ReadOnly = true;
            this.interlocuteur1DataGridViewTextBoxColumn.Width = 200;
            // 
            // email1DataGridViewTextBoxColumn
            // 
            this.email1DataGridViewTextBoxColumn.DataPropertyName = "email_1";
            this.email1DataGridViewTextBoxColumn.HeaderText = "email_1";
            this.email1DataGridViewTextBoxColumn.MinimumWidth = 10;
            this.email1DataGridViewTextBoxColumn.Name = "email1DataGridViewTextBoxColumn";
            this.email1DataGridViewTextBoxColumn.ReadOnly = true;
            this.email1DataGridViewTextBoxColumn.Width = 200;
            // 
            // phone1DataGridViewTextBoxColumn
            // 
            this.phone1DataGridViewTextBoxColumn.DataPropertyName = "phone_1";
            this.phone1DataGridViewTextBoxColumn.HeaderText = "phone_1";
            this.phone1DataGridViewTextBoxColumn.MinimumWidth = 10;
            this.phone1DataGridViewTextBoxColumn.Name = "phone1DataGridViewTextBoxColumn";
            this.phone1DataGridViewTextBoxColumn.ReadOnly = true;
            this.phone1DataGridViewTextBoxColumn.Width = 200;
            // 
            // interlocuteur2DataGridViewTextBoxColumn
            // 
            this.interlocuteur2DataGridViewTextBoxColumn.DataPropertyName = "interlocuteur_2";
            this.interlocuteur2DataGridViewTextBoxColumn.HeaderText = "interlocuteur_2";
            this.interlocuteur2DataGridViewTextBoxColumn.MinimumWidth = 10;
            this.interlocuteur2DataGridViewTextBoxColumn.Name = "interlocuteur2DataGridViewTextBoxColumn";
            this.interlocuteur2DataGridViewTextBoxColumn.ReadOnly = true;
            this.interlocuteur2DataGridViewTextBoxColumn.Width = 200;
            // 
            // email2DataGridViewTextBoxColumn
            // 
            this.email2DataGridViewTextBoxColumn.DataPropertyName = "email_2";
            this.email2DataGridViewTextBoxColumn.HeaderText = "email_2";
            this.email2DataGridViewTextBoxColumn.MinimumWidth = 10;
            this.email2DataGridViewTextBoxColumn.Name = "email2DataGridViewTextBoxColumn";
            this.email2DataGridViewTextBoxColumn.ReadOnly = true;
            this.email2DataGridViewTextBoxColumn.Width = 200;
            // 
            // phone2DataGridViewTextBoxColumn
            // 
            this.phone2DataGridViewTextBoxColumn.DataPropertyName = "phone_2";
            this.phone2DataGridViewTextBoxColumn.HeaderText = "phone_2";
            this.phone2DataGridViewTextBoxColumn.MinimumWidth = 10;
            this.phone2DataGridViewTextBoxColumn.Name = "phone2DataGridViewTextBoxColumn";
            this.phone2DataGridViewTextBoxColumn.ReadOnly = true;
            this.phone2DataGridViewTextBoxColumn.Width = 200;
            // 
            // Clients
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(942, 694);
            this.Controls.Add(this.roundButtonExplicationGS1);
            this.Controls.Add(this.textBoxFreeCode);
            this.Controls.Add(this.labelFreeCode);
            this.Controls.Add(this.textBoxGS1);
            this.Controls.Add(this.labelGS1);
            this.Controls.Add(this.labelGIAI);
            this.Controls.Add(this.groupBoxGIAI);
            this.Controls.Add(this.textBoxReference);
            this.Controls.Add(this.labelReference);
            this.Controls.Add(this.textBoxInterlocuteur2);
            this.Controls.Add(this.labelInterlocuteur2);
            this.Controls.Add(this.textBoxEmail2);
            this.Controls.Add(this.labelMail2);
            this.Controls.Add(this.textBoxTel2);
            this.Controls.Add(this.labelTel2);
            this.Controls.Add(this.labelSeparator3);
            this.Controls.Add(this.labelSeparator2);
            this.Controls.Add(this.textBoxComplementAdresse);
            this.Controls.Add(this.labelComplementAdresse);
            this.Controls.Add(this.textBoxInterlocuteur1);
            this.Controls.Add(this.labelInterlocuteur1);
            this.Controls.Add(this.buttonImport);
            this.Controls.Add(this.textBoxNAF);
            this.Controls.Add(this.textBoxEmail1);
            this.Controls.Add(this.textBoxVille);
            this.Controls.Add(this.labelVille);
            this.Controls.Add(this.textBoxCodePostale);
            this.Controls.Add(this.labelCodePostale);
            this.Controls.Add(this.textBoxAdresse);
            this.Controls.Add(this.labelAdresse);
            this.Controls.Add(this.labelMail1);
            this.Controls.Add(this.labelNAF);
            this.Controls.Add(this.buttonValider);
            this.Controls.Add(this.textBoxTel1);
            this.Controls.Add(this.labelTel1);
            this.Controls.Add(this.textBoxSIRET);
            this.Controls.Add(this.labelSIRET);
            this.Controls.Add(this.textBoxRaisonSociale);
            this.Controls.Add(this.labelRaisonSociale);
            this.Controls.Add(this.labelSeparator);
            this.Controls.Add(this.labelModificationClient);
            this.Controls.Add(this.labelAjoutClient);
            this.Controls.Add(this.buttonModifierClient);
            this.Controls.Add(this.buttonAjoutClient);
            this.Controls.Add(this.dataGridViewClient);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(958, 498);
            this.Name = "Clients";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Clients_FormClosing);
            this.Load += new System.EventHandler(this.Clients_Load);
            this.groupBoxGIAI.ResumeLayout(false);
            this.groupBoxGIAI.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.entrepriseBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox textBoxFreeCode;
        private System.Windows.Forms.Label labelFreeCode;
        private System.Windows.Forms.RadioButton radioGIAI_NON;
        private System.Windows.Forms.RadioButton radioGIAI_OUI;
        private System.Windows.Forms.TextBox textBoxGS1;
        private System.Windows.Forms.Label labelGS1;
        private System.Windows.Forms.Label labelGIAI;
        private System.Windows.Forms.GroupBox groupBoxGIAI;
        private System.Windows.Forms.TextBox textBoxReference;
        private System.Windows.Forms.Label labelReference;
        private System.Windows.Forms.TextBox textBoxInterlocuteur2;
        private System.Windows.Forms.Label labelInterlocuteur2;
        private System.Windows.Forms.TextBox textBoxEmail2;
        private System.Windows.Forms.Label labelMail2;
        private System.Windows.Forms.TextBox textBoxTel2;
        private System.Windows.Forms.Label labelTel2;
        private System.Windows.Forms.Label labelSeparator3;
        private System.Windows.Forms.Label labelSeparator2;
        private System.Windows.Forms.TextBox textBoxComplementAdresse;
        private System.Windows.Forms.Label labelComplementAdresse;
        private System.Windows.Forms.TextBox textBoxInterlocuteur1;
        private System.Windows.Forms.Label labelInterlocuteur1;
        private System.Windows.Forms.Button buttonImport;
        private System.Windows.Forms.TextBox textBoxNAF;
        private System.Windows.Forms.TextBox textBoxEmail1;
        private System.Windows.Forms.TextBox textBoxVille;
        private System.Windows.Forms.Label labelVille;
        private System.Windows.Forms.TextBox textBoxCodePostale;
        private System.Windows.Forms.Label labelCodePostale;
        private System.Windows.Forms.TextBox textBoxAdresse;
        private System.Windows.Forms.Label labelAdresse;
        private System.Windows.Forms.Label labelMail1;
        private System.Windows.Forms.Label labelNAF;
        private System.Windows.Forms.Button buttonValider;
        private System.Windows.Forms.TextBox textBoxTel1;
        private System.Windows.Forms.Label labelTel1;
        private System.Windows.Forms.TextBox textBoxSIRET;
        private System.Windows.Forms.Label labelSIRET;
        private System.Windows.Forms.TextBox textBoxRaisonSociale;
        private System.Windows.Forms.Label labelRaisonSociale;
        private System.Windows.Forms.Label labelSeparator;
        private System.Windows.Forms.Label labelModificationClient;
        private System.Windows.Forms.Label labelAjoutClient;
        private System.Windows.Forms.Button buttonModifierClient;
        private System.Windows.Forms.Button buttonAjoutClient;
        private System.Windows.Forms.DataGridView dataGridViewClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn rectanglelogoDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn squarelogoDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource entrepriseBindingSource;
        private RoundButton roundButtonExplicationGS1;
        private System.Windows.Forms.DataGridViewTextBoxColumn idDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn updatedatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn restoredatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn createdbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn updatedbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn restoredbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deletedbyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn deletedatDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addressDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn addresscomplementDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn postalcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn cityDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn referenceDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sirencodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn sirenkeyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn nafcodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn gs1codeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn freecodeDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn logicielclientDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn etiquetteclientDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fournisseurDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn interlocuteur1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn email1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone1DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn interlocuteur2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn email2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn phone2DataGridViewTextBoxColumn;
    }
}
