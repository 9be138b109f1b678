using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The program as a user meets it: a fresh database, the settings file, and Program.Main
    /// run up to the main window with a login.
    /// </summary>
    public static class Session
    {
        /// <summary>The folder of the checkout (the tests run from tests/bin/Debug/net48).</summary>
        public static string Racine
        {
            get { return Path.GetFullPath(Path.Combine(Application.StartupPath, "..", "..", "..", "..")); }
        }

        /// <summary>Makes the database afresh from db/, as the test command does.</summary>
        public static void NouvelleBase()
        {
            ProcessStartInfo Psi = new ProcessStartInfo("bash", "db/load.sh " + Environment.GetEnvironmentVariable("RALTENIA_DB_SOCK"))
            {
                WorkingDirectory = Racine,
                UseShellExecute = false,
                RedirectStandardError = true
            };
            using (Process P = Process.Start(Psi))
            {
                string Erreur = P.StandardError.ReadToEnd();
                P.WaitForExit();
                Assert.True(P.ExitCode == 0, Erreur);
            }
        }

        /// <summary>Points the settings file beside the exe at a server.</summary>
        public static void Serveur(string _SrvName)
        {
            DataSet Ds = new DataSet();
            Ds.ReadXml(Program.FicParam);
            Ds.Tables["TP_DataBase"].Rows[0]["SrvName"] = _SrvName;
            Ds.WriteXml(Program.FicParam, XmlWriteMode.WriteSchema);
        }

        /// <summary>Runs Program.Main as the exe does.</summary>
        public static void Main()
        {
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        /// <summary>Answers the login form with a login and a password.</summary>
        public static Action<Form> Login(string _Login, string _Pwd)
        {
            return F =>
            {
                Assert.IsType<FrmLogin>(F);
                Ui.Ctrl<TextBox>(F, "TxtLogin").Text = _Login;
                Ui.Ctrl<TextBox>(F, "TxtPwd").Text = _Pwd;
                Ui.Ctrl<Button>(F, "BtnValid").PerformClick();
            };
        }

        /// <summary>
        /// Starts the program on the local server, logs in as the first user, creates the company
        /// when the start asks for it, and runs the body in the main window, which is then closed.
        /// </summary>
        public static void Demarrer(Action<Form> _Corps, Action<Form> _Login = null)
        {
            Serveur(Environment.GetEnvironmentVariable("RALTENIA_SRV") ?? "127.0.0.1");
            Formulaires.Clear();
            Action<Form> Demarrage = null;
            Demarrage = F =>
            {
                Formulaires.Add(F.GetType());
                if (F is FrmPrincipal)
                {
                    _Corps(F);
                    F.Close();
                    return;
                }
                Ui.Repondre(Demarrage);
                if (F is FrmLogin) (_Login ?? Login("admin", "admin"))(F);
                else if (F is FrmPersonne) CreerSociete(F);
                else Assert.True(F is FrmInitData, Ui.Texte(F));
            };
            Ui.Repondre(Demarrage);
            Main();
        }

        /// <summary>The forms the last start went through.</summary>
        public static readonly List<Type> Formulaires = new List<Type>();

        /// <summary>
        /// Fills the company record the first start opens: its name, the numbering of members,
        /// loans and refunds, and the constants of contributions, loans and refunds.
        /// </summary>
        public static void CreerSociete(Form _Frm)
        {
            Assert.IsType<FrmPersonne>(_Frm);
            foreach (var Champ in new[] {
                ("TxtNom", "Caisse d'entraide"),
                ("TxtPrefixNumAdh", "A"), ("TxtNextNumAdh", "1"), ("TxtPrefixNumPret", "P"), ("TxtNextNumPret", "1"),
                ("TxtPrefixNumRembAv", "R"), ("TxtNextNumRembAv", "1"),
                ("TxtCstContPSP", "10"), ("TxtCst1erMise", "50"), ("TxtCstPSPTauxInteret", "2"), ("TxtCstFraisFctPSP", "5"),
                ("TxtCstMinCotPSP", "20"), ("TxtCstMaxCotPSP", "200"),
                ("TxtCstTxIntNorm", "3"), ("TxtCstTxIntSupp", "1"), ("TxtTaxeAss", "1"), ("TxtCstFraisFctPret", "10"),
                ("TxtCstFraisRembPretAvoir", "15"), ("TxtCstFraisRembMutation", "20"), ("TxtCstFraisRembDemExclu", "25"),
                ("TxtCstFraisRembPartielPSP1", "30"), ("TxtCstFraisRembPartielPSP2", "35"), ("TxtCstFraisFct", "5") })
            {
                Ui.Ctrl<TextBox>(_Frm, Champ.Item1).Text = Champ.Item2;
            }
            Ui.Ctrl<ComboBox>(_Frm, "CbTitre").SelectedIndex = 0;
            foreach (string Case in new[] { "CkBtnNumAdh", "CkBtnNumPret", "CkBtnNumRembAv" })
                Ui.Ctrl<CheckBox>(_Frm, Case).Checked = true;
            Ui.Ctrl<Button>(_Frm, "BtnValid").PerformClick();
        }

        /// <summary>Clicks an item of the main window's menu.</summary>
        public static void Menu(Form _FrmPrincipal, string _Menu, string _Item)
        {
            MenuStrip Menu = ((Form)_FrmPrincipal).MainMenuStrip;
            ToolStripMenuItem TsMIt = (ToolStripMenuItem)Menu.Items[_Menu];
            TsMIt.ShowDropDown();
            Application.DoEvents();
            foreach (ToolStripItem Item in TsMIt.DropDownItems)
            {
                if (Item.Text == _Item)
                {
                    Item.PerformClick();
                    return;
                }
            }
            throw new ArgumentException(_Item);
        }

        /// <summary>Answers a message box with a result, after checking its message.</summary>
        public static Action<Form> Message(string _Contient, DialogResult _Reponse = DialogResult.OK)
        {
            return F =>
            {
                Assert.Contains(_Contient, Ui.Texte(F));
                F.DialogResult = _Reponse;
            };
        }
    }
}
