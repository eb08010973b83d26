namespace WinformsDrabetroEtiquetteDesktopTest
{
    partial class Connexion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Connexion));
            this.labelEmail = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.labelPassword = new System.Windows.Forms.Label();
            this.textBoxPassword = new System.Windows.Forms.TextBox();
            this.buttonConnexion = new System.Windows.Forms.Button();
            this.linkLabelMotDePasseOublie = new System.Windows.Forms.LinkLabel();
            this.linkLabelPremiereConnexion = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // labelEmail
            // 
            this.labelEmail.AutoSize = true;
            this.labelEmail.Location = new System.Drawing.Point(30, 33);
            this.labelEmail.Name = "labelEmail";
            this.labelEmail.Size = new System.Drawing.Size(79, 13);
            this.labelEmail.TabIndex = 0;
            this.labelEmail.Text = "Adresse mail :";
            // 
            // textBoxEmail
            // 
            this.textBoxEmail.Location = new System.Drawing.Point(140, 30);
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.Size = new System.Drawing.Size(220, 20);
            this.textBoxEmail.TabIndex = 1;
            // 
            // labelPassword
            // 
            this.labelPassword.AutoSize = true;
            this.labelPassword.Location = new System.Drawing.Point(30, 73);
            this.labelPassword.Name = "labelPassword";
            this.labelPassword.Size = new System.Drawing.Size(77, 13);
            this.labelPassword.TabIndex = 2;
            this.labelPassword.Text = "Mot de passe :";
            // 
            // textBoxPassword
            // 
            this.textBoxPassword.Location = new System.Drawing.Point(140, 70);
            this.textBoxPassword.Name = "textBoxPassword";
            this.textBoxPassword.PasswordChar = '*';
            this.textBoxPassword.Size = new System.Drawing.Size(220, 20);
            this.textBoxPassword.TabIndex = 3;
            // 
            // buttonConnexion
            // 
            this.buttonConnexion.Location = new System.Drawing.Point(140, 110);
            this.buttonConnexion.Name = "buttonConnexion";
            this.buttonConnexion.Size = new System.Drawing.Size(111, 35);
            this.buttonConnexion.TabIndex = 4;
            this.buttonConnexion.Text = "Se connecter";
            this.buttonConnexion.UseVisualStyleBackColor = true;
            this.buttonConnexion.Click += new System.EventHandler(this.buttonConnexion_Click);
            // 
            // linkLabelMotDePasseOublie
            // 
            this.linkLabelMotDePasseOublie.AutoSize = true;
            this.linkLabelMotDePasseOublie.Location = new System.Drawing.Point(30, 165);
            this.linkLabelMotDePasseOublie.Name = "linkLabelMotDePasseOublie";
            this.linkLabelMotDePasseOublie.Size = new System.Drawing.Size(122, 13);
            this.linkLabelMotDePasseOublie.TabIndex = 5;
            this.linkLabelMotDePasseOublie.TabStop = true;
            this.linkLabelMotDePasseOublie.Text = "Mot de passe oublié ?";
            this.linkLabelMotDePasseOublie.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelMotDePasseOublie_LinkClicked);
            // 
            // linkLabelPremiereConnexion
            // 
            this.linkLabelPremiereConnexion.AutoSize = true;
            this.linkLabelPremiereConnexion.Location = new System.Drawing.Point(250, 165);
            this.linkLabelPremiereConnexion.Name = "linkLabelPremiereConnexion";
            this.linkLabelPremiereConnexion.Size = new System.Drawing.Size(106, 13);
            this.linkLabelPremiereConnexion.TabIndex = 6;
            this.linkLabelPremiereConnexion.TabStop = true;
            this.linkLabelPremiereConnexion.Text = "Première connexion";
            this.linkLabelPremiereConnexion.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPremiereConnexion_LinkClicked);
            // 
            // Connexion
            // 
            this.AcceptButton = this.buttonConnexion;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 200);
            this.Controls.Add(this.linkLabelPremiereConnexion);
            this.Controls.Add(this.linkLabelMotDePasseOublie);
            this.Controls.Add(this.buttonConnexion);
            this.Controls.Add(this.textBoxPassword);
            this.Controls.Add(this.labelPassword);
            this.Controls.Add(this.textBoxEmail);
            this.Controls.Add(this.labelEmail);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Connexion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connexion";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelEmail;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label labelPassword;
        private System.Windows.Forms.TextBox textBoxPassword;
        private System.Windows.Forms.Button buttonConnexion;
        private System.Windows.Forms.LinkLabel linkLabelMotDePasseOublie;
        private System.Windows.Forms.LinkLabel linkLabelPremiereConnexion;
    }
}
