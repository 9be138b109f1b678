/*
 * Checks how the program starts: a server nobody answers on, a wrong then a right password,
 * connection settings changed from the menu, and a first run that creates the company. Each test
 * body runs through Ui.Run on the forms' thread, where each handler queued with Ui.Repondre
 * answers the next dialog in turn. Session.Demarrer rewrites the settings file beside the exe
 * before each start, so the server J03 saves lasts only until the next start.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_ServerDown_SettingsFormReportsFailedTest()
        {
            Ui.Run(() =>
            {
                // Nothing listens on port 1, so the first form must be the settings form, showing
                // the server as written.
                Session.Serveur("127.0.0.1,1");
                Ui.Repondre(F =>
                {
                    Assert.IsType<FrmAccessDB>(F);
                    Assert.Equal("127.0.0.1,1", Ui.Ctrl<TextBox>(F, "TxtSrv").Text);
                    // Queued before the click because the click opens the message box modally and
                    // blocks until the timer answers it.
                    Ui.Repondre(Session.Message("Le test de connexion a échoué"));
                    Ui.Ctrl<Button>(F, "BtnTest").PerformClick();
                    Ui.Ctrl<Button>(F, "BtnClose").PerformClick();
                });
                Session.Main();
            });
        }

        [Fact]
        public void J02_LogIn()
        {
            bool Principal = false;
            Ui.Run(() => Session.Demarrer(F => Principal = true, F =>
            {
                // A wrong password is refused and the login form stays open.
                Ui.Prochain(Session.Message("Identifiant ou mot de passe incorrect"));
                // Demarrage has already queued itself for the next form, so the error box needs
                // Prochain to be answered first.
                Session.Login("admin", "mauvais")(F);
                Assert.True(F.Visible);
                Session.Login("admin", "admin")(F);
            }));
            Assert.True(Principal);
            Assert.Equal("admin", Program.DsSystem.Tables["Utilisateur"].Rows[0]["Login"]);
            Assert.Equal(Convert.ToInt32(Program.DsSystem.Tables["Utilisateur"].Rows[0]["IdUtilisateur"]), Program.UtilisateurEnCours.IdUtilisateur);
            // The logged-in user must be the first row of Utilisateur, with the admin account
            // type.
            Assert.Equal((int)Program.AccUtil.AuCptAdm, Program.UtilisateurEnCours.IdTypeUtil);
        }

        [Fact]
        public void J03_ConnectionSettings()
        {
            // The port comes from the environment; 1433 is the default.
            string Srv = "127.0.0.1," + (Environment.GetEnvironmentVariable("RALTENIA_PORT") ?? "1433");
            Ui.Run(() =>
            {
                Session.Demarrer(FrmP =>
                {
                    Ui.Repondre(F =>
                    {
                        Assert.IsType<FrmAccessDB>(F);
                        Ui.Ctrl<TextBox>(F, "TxtSrv").Text = Srv;
                        // Saving before a successful test is refused.
                        Ui.Repondre(Session.Message("vérifier les paramètres de connexion"));
                        Ui.Ctrl<Button>(F, "BtnValid").PerformClick();
                        Ui.Repondre(Session.Message("Test réussit avec succès"));
                        Ui.Ctrl<Button>(F, "BtnTest").PerformClick();
                        Ui.Ctrl<Button>(F, "BtnValid").PerformClick();
                    });
                    // The menu item opens the settings form modally, and the handler queued above
                    // answers it.
                    Session.Menu(FrmP, "Paramètres", "Connexion à la base de données");
                });
                // Read once the run ends: the new server is saved and DBName is kept.
                DataSet Ds = new DataSet();
                Ds.ReadXml(Program.FicParam);
                Assert.Equal(Srv, Ds.Tables["TP_DataBase"].Rows[0]["SrvName"]);
                Assert.Equal("NORROLIA", Ds.Tables["TP_DataBase"].Rows[0]["DBName"]);
            });
        }
    
        [Fact]
        public void J01_J04_FirstRun_CreatesCompany_NextStartFindsIt()
        {
            // A fresh database makes the first start open FrmPersonne.
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(F =>
            {
                Assert.Same(Program.DsSystem.Tables["Societe"].Rows[0], Program.SocieteEnCours.Dr);
                // 20 is the TxtCstMinCotPSP value that CreerSociete enters.
                Assert.Equal(20m, Convert.ToDecimal(Program.SocieteEnCours.Dr["PSPCotisMin"]));
                Assert.True(Program.SocieteEnCours.IdPersonne > 0);
                Assert.True(F.Visible);
            }));
            Assert.Contains(typeof(FrmPersonne), Session.Formulaires);
            // Demarrer clears Formulaires, so the next two checks cover this second start only.
            Ui.Run(() => Session.Demarrer(F => Assert.Equal("P", Program.SocieteEnCours.Dr["PrefixNumPret"])));
            Assert.DoesNotContain(typeof(FrmPersonne), Session.Formulaires);
            Assert.Contains(typeof(FrmInitData), Session.Formulaires);
        }
    }
}
