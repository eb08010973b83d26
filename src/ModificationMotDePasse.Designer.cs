namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class ModificationMotDePasse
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModificationMotDePasse));
            this.buttonValidationModificationMdp = new System.Windows.Forms.Button();
            this.checkedListVerifMDP = new System.Windows.Forms.CheckedListBox();
            this.textBoxVerifNewMdp = new System.Windows.Forms.TextBox();
            this.textBoxNewMdp = new System.Windows.Forms.TextBox();
            this.textBoxAncienMdp = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFirstNewMDP = new System.Windows.Forms.Label();
            this.labelLastMDP = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // buttonValidationModificationMdp
            // 
            this.buttonValidationModificationMdp.Location = new System.Drawing.Point(952, 591);
            this.buttonValidationModificationMdp.Name = "buttonValidationModificationMdp";
            this.buttonValidationModificationMdp.Size = new System.Drawing.Size(134, 71);
            this.buttonValidationModificationMdp.TabIndex = 15;
            this.buttonValidationModificationMdp.Text = "Valider";
            this.buttonValidationModificationMdp.UseVisualStyleBackColor = true;
            this.buttonValidationModificationMdp.Click += new System.EventHandler(this.buttonValidationModificationMdp_Click);
            // 
            // checkedListVerifMDP
            // 
            this.checkedListVerifMDP.FormattingEnabled = true;
            this.checkedListVerifMDP.Location = new System.Drawing.Point(687, 280);
            this.checkedListVerifMDP.Name = "checkedListVerifMDP";
            this.checkedListVerifMDP.Size = new System.Drawing.Size(360, 144);
            this.checkedListVerifMDP.TabIndex = 14;
            // 
            // textBoxVerifNewMdp
            // 
            this.textBoxVerifNewMdp.Location = new System.Drawing.Point(660, 486);
            this.textBoxVerifNewMdp.Name = "textBoxVerifNewMdp";
            this.textBoxVerifNewMdp.Size = new System.Drawing.Size(426, 31);
            this.textBoxVerifNewMdp.TabIndex = 13;
            // 
            // textBoxNewMdp
            // 
            this.textBoxNewMdp.Location = new System.Drawing.Point(660, 191);
            this.textBoxNewMdp.Name = "textBoxNewMdp";
            this.textBoxNewMdp.Size = new System.Drawing.Size(426, 31);
            this.textBoxNewMdp.TabIndex = 12;
            this.textBoxNewMdp.TextChanged += new System.EventHandler(this.textBoxNewMdp_TextChanged);
            // 
            // textBoxAncienMdp
            // 
            this.textBoxAncienMdp.Location = new System.Drawing.Point(660, 92);
            this.textBoxAncienMdp.Name = "textBoxAncienMdp";
            this.textBoxAncienMdp.Size = new System.Drawing.Size(426, 31);
            this.textBoxAncienMdp.TabIndex = 11;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(190, 486);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(373, 25);
            this.label3.TabIndex = 10;
            this.label3.Text = "Vérification du nouveau mot de passe";
            // 
            // labelFirstNewMDP
            // 
            this.labelFirstNewMDP.AutoSize = true;
            this.labelFirstNewMDP.Location = new System.Drawing.Point(190, 191);
            this.labelFirstNewMDP.Name = "labelFirstNewMDP";
            this.labelFirstNewMDP.Size = new System.Drawing.Size(233, 25);
            this.labelFirstNewMDP.TabIndex = 9;
            this.labelFirstNewMDP.Text = "Nouveau mot de passe";
            // 
            // labelLastMDP
            // 
            this.labelLastMDP.AutoSize = true;
            this.labelLastMDP.Location = new System.Drawing.Point(190, 95);
            this.labelLastMDP.Name = "labelLastMDP";
            this.labelLastMDP.Size = new System.Drawing.Size(215, 25);
            this.labelLastMDP.TabIndex = 8;
            this.labelLastMDP.Text = "Ancien mot de Passe";
            // 
            // ModificationMotDePasse
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1277, 754);
            this.Controls.Add(this.buttonValidationModificationMdp);
            this.Controls.Add(this.checkedListVerifMDP);
            this.Controls.Add(this.textBoxVerifNewMdp);
            this.Controls.Add(this.textBoxNewMdp);
            this.Controls.Add(this.textBoxAncienMdp);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelFirstNewMDP);
            this.Controls.Add(this.labelLastMDP);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ModificationMotDePasse";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ModificationMotDePasse_FormClosing_1);
            this.Load += new System.EventHandler(this.ModificationMotDePasse_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button buttonValidationModificationMdp;
        private System.Windows.Forms.CheckedListBox checkedListVerifMDP;
        private System.Windows.Forms.TextBox textBoxVerifNewMdp;
        private System.Windows.Forms.TextBox textBoxNewMdp;
        private System.Windows.Forms.TextBox textBoxAncienMdp;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelFirstNewMDP;
        private System.Windows.Forms.Label labelLastMDP;
    }
}
