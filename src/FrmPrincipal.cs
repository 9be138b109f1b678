using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Main window: its menu opens, with ShowDialog, each form that no other form opens, except
    /// FrmSelTypeEcriture, FrmSelFeuille, FrmResoLitigeRetenue and FrmDetailRetenue: sub-dialogs that
    /// need their caller's data or hand it back a choice, and whose caller nothing in the code implies.
    /// </summary>
    public class FrmPrincipal : Form
    {
        private MenuStrip MnStPrincipal;

        public FrmPrincipal()
        {
            InitializeComponent();
        }

        /// <summary>Adds to a menu of the main window an item that runs the action.</summary>
        private void AjouterMenu(string _Menu, string _Texte, Action _Action)
        {
            ToolStripMenuItem TsMIt = (ToolStripMenuItem)MnStPrincipal.Items[_Menu];
            if (TsMIt == null)
            {
                TsMIt = new ToolStripMenuItem(_Menu) { Name = _Menu };
                MnStPrincipal.Items.Add(TsMIt);
            }
            TsMIt.DropDownItems.Add(_Texte, null, (sender, e) =>
            {
                try
                {
                    _Action();
                }
                catch (Exception ex)
                {
                    Program.Err.SendErreur(ex);
                }
            });
        }

        /// <summary>
        /// The connection settings: the form edits the row in place, and the file is written here.
        /// </summary>
        private void ParamConnexion()
        {
            if (new FrmAccessDB(true, Program.DsParam.Tables["TP_DataBase"].Rows[0]).ShowDialog() == DialogResult.OK)
                Program.DsParam.WriteXml(Program.FicParam, XmlWriteMode.WriteSchema);
        }

        /// <summary>
        /// The company record. Its counters move on in the database (a new member, loan or refund
        /// takes the next number), so the row in use is read again before it is shown and saved.
        /// </summary>
        private void FicheSociete()
        {
            if (!Program.AccesDB.Societe.Fill(Program.DsSystem.Tables["Societe"], true)) return;
            Program.SocieteEnCours.Dr = Program.DsSystem.Tables["Societe"].Rows[0];
            new FrmPersonne(FrmPersonne.TypePers.Societe, Program.SocieteEnCours.Dr, Program.DsSystem).ShowDialog();
        }

        private void InitializeComponent()
        {
            MnStPrincipal = new MenuStrip();
            MnStPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // MnStPrincipal
            // 
            MnStPrincipal.Location = new Point(0, 0);
            MnStPrincipal.Name = "MnStPrincipal";
            MnStPrincipal.Size = new Size(800, 24);
            AjouterMenu("Adhérents", "Liste des adhérents", () => new FrmLst(FrmLst.TypeEnr.Adherent).ShowDialog());
            AjouterMenu("Adhérents", "Relevé de compte", () => new FrmRelCptAdherent().ShowDialog());
            AjouterMenu("Adhérents", "Remboursement partiel d'avoir", () => new FrmRembAvoir().ShowDialog());
            AjouterMenu("Adhérents", "Situation d'un adhérent", () => new FrmSituationAdherent().ShowDialog());
            AjouterMenu("Adhérents", "Situation de tous les adhérents", () => new FrmSituationAllAdherent().ShowDialog());
            AjouterMenu("Adhérents", "Décès d'un adhérent", () => new FrmDeces().ShowDialog());
            AjouterMenu("Cahiers", "Cahier PSP", () => new FrmCahierPSP().ShowDialog());
            AjouterMenu("Cahiers", "Cahier prêts", () => new FrmCahierPretRemb().ShowDialog());
            AjouterMenu("Cahiers", "Cahier retraite", () => new FrmCahierRetraite().ShowDialog());
            AjouterMenu("Traitements", "Traitement mensuel", () => new FrmTraitMensuel().ShowDialog());
            AjouterMenu("Traitements", "Suivi des traitements mensuels", () => new FrmSuiviRetenue().ShowDialog());
            AjouterMenu("Traitements", "Intégration des retenues manuelles", () => new FrmIntRetenueManuel().ShowDialog());
            AjouterMenu("Traitements", "Traitement annuel", () => new FrmTraitementAnnuel().ShowDialog());
            AjouterMenu("Ancien logiciel", "Import de tous les adhérents", () => new FrmImportAdhAll().ShowDialog());
            AjouterMenu("Ancien logiciel", "Lecture d'un fichier", () => new FrmFichierAncienLogiciel().ShowDialog());
            AjouterMenu("Paramètres", "Société", FicheSociete);
            AjouterMenu("Paramètres", "Utilisateurs", () => new FrmLst(FrmLst.TypeEnr.Utilisateur).ShowDialog());
            AjouterMenu("Paramètres", "Types d'écriture", () => new FrmLst(FrmLst.TypeEnr.TypeEcriture).ShowDialog());
            AjouterMenu("Paramètres", "Types analytiques", () => new FrmLst(FrmLst.TypeEnr.TypeAnalytique).ShowDialog());
            AjouterMenu("Paramètres", "Connexion à la base de données", ParamConnexion);
            // 
            // FrmPrincipal
            // 
            this.ClientSize = new Size(800, 450);
            this.Controls.Add(MnStPrincipal);
            this.MainMenuStrip = MnStPrincipal;
            this.Name = "FrmPrincipal";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "NORROLIA";
            this.WindowState = FormWindowState.Maximized;
            MnStPrincipal.ResumeLayout(false);
            MnStPrincipal.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
