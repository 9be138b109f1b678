using System;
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
        /// Starts the program on the local server, logs in as the first user and runs the body
        /// in the main window, which is then closed.
        /// </summary>
        public static void Demarrer(Action<Form> _Corps)
        {
            Serveur("127.0.0.1");
            Ui.Repondre(Login("admin", "admin"), F =>
            {
                Assert.IsType<FrmPrincipal>(F);
                _Corps(F);
                F.Close();
            });
            Main();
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
