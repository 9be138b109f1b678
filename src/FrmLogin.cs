/*
 * Startup login dialog that passes the typed identifier and password to VerifPwd. It closes with
 * OK only when that check returns true. On a refused pair it warns, clears the password and stays
 * open for another try. Enter triggers Valider and Escape triggers Fermer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Login at startup: ClUtilisateur.VerifPwd loads the user's row into DsSystem. A wrong pair is
    /// refused and asked again; Close leaves with Cancel.
    /// </summary>
    public class FrmLogin : Form
    {
        private Label LblLogin;
        private TextBox TxtLogin;
        private Label LblPwd;
        private TextBox TxtPwd;
        private Button BtnValid;
        private Button BtnClose;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // If the check throws, the exception goes to SendErreur and the form stays open
                // with no result set.
                if (Program.AccesDB.Utilisateur.VerifPwd(TxtLogin.Text, TxtPwd.Text))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Identifiant ou mot de passe incorrect.", "Connexion",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // Only the password is cleared, so the identifier stays filled in for the
                    // retry.
                    TxtPwd.Clear();
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void InitializeComponent()
        {
            LblLogin = new Label();
            TxtLogin = new TextBox();
            LblPwd = new Label();
            TxtPwd = new TextBox();
            BtnValid = new Button();
            BtnClose = new Button();
            this.SuspendLayout();
            // 
            // LblLogin
            // 
            LblLogin.AutoSize = true;
            LblLogin.Location = new Point(12, 15);
            LblLogin.Name = "LblLogin";
            LblLogin.Text = "Identifiant";
            // 
            // TxtLogin
            // 
            TxtLogin.Location = new Point(100, 12);
            TxtLogin.Name = "TxtLogin";
            TxtLogin.Size = new Size(160, 20);
            TxtLogin.TabIndex = 0;
            // 
            // LblPwd
            // 
            LblPwd.AutoSize = true;
            LblPwd.Location = new Point(12, 41);
            LblPwd.Name = "LblPwd";
            LblPwd.Text = "Mot de passe";
            // 
            // TxtPwd
            // 
            TxtPwd.Location = new Point(100, 38);
            TxtPwd.Name = "TxtPwd";
            TxtPwd.Size = new Size(160, 20);
            TxtPwd.TabIndex = 1;
            TxtPwd.UseSystemPasswordChar = true;
            // 
            // BtnValid
            // 
            BtnValid.Location = new Point(104, 70);
            BtnValid.Name = "BtnValid";
            BtnValid.Size = new Size(75, 23);
            BtnValid.TabIndex = 2;
            BtnValid.Text = "Valider";
            BtnValid.Click += new EventHandler(BtnValid_Click);
            // 
            // BtnClose
            // 
            BtnClose.Location = new Point(185, 70);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(75, 23);
            BtnClose.TabIndex = 3;
            BtnClose.Text = "Fermer";
            BtnClose.Click += new EventHandler(BtnClose_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = BtnValid;
            this.CancelButton = BtnClose;
            this.ClientSize = new Size(274, 105);
            this.Controls.Add(LblLogin);
            this.Controls.Add(TxtLogin);
            this.Controls.Add(LblPwd);
            this.Controls.Add(TxtPwd);
            this.Controls.Add(BtnValid);
            this.Controls.Add(BtnClose);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NORROLIA - Connexion";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
