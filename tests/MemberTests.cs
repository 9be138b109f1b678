/*
 * End-to-end tests that drive the desktop application through its forms by control name, the way a
 * user would. The helpers find a control anywhere in a form, type into it or click it. Each
 * handler passed to Ui.Repondre or Ui.Prochain answers the dialog that a later click or menu call
 * opens. Each test builds a new database with Session.NouvelleBase and runs the program through
 * Session.Demarrer inside Ui.Run. It then checks the result by filling fresh tables from
 * Program.AccesDB, so the assertions see what was saved rather than what the forms show.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The company record, the lists of FrmLst and a member's record with its dialogs (J05-J22, J35).
    /// </summary>
    public class MemberTests
    {
        /// <summary>Clicks a button of a form, a control or a tool strip item.</summary>
        static void Clic(Form _Frm, string _Nom)
        {
            // The search with true reaches nested containers. A single match is taken as a Button,
            // and the cast throws if that control is of another type. With no match, or with
            // several, the search moves on to tool strip items.
            Control[] Ctrls = _Frm.Controls.Find(_Nom, true);
            if (Ctrls.Length == 1) { ((Button)Ctrls[0]).PerformClick(); return; }
            // Tool strip items are not controls, so Controls.Find cannot see them. Every
            // descendant is walked, and the top-level items of each ToolStrip are compared by
            // name. The first match is clicked; items inside drop-down menus are not searched.
            foreach (ToolStrip Ts in Tous(_Frm).OfType<ToolStrip>())
                foreach (ToolStripItem Item in Ts.Items)
                    if (Item.Name == _Nom) { Item.PerformClick(); return; }
            // The exception carries the button name, so a failing test shows which button could
            // not be found.
            throw new ArgumentException(_Nom);
        }

        /// <summary>
        /// Lazy depth-first walk that yields each control before its children. It recurses once per
        /// nesting level, and Clic uses it to reach tool strips placed inside panels.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Tous(Control _C)
        {
            foreach (Control Enf in _C.Controls)
            {
                yield return Enf;
                foreach (Control Sous in Tous(Enf)) yield return Sous;
            }
        }

        /// <summary>Clicks the form's save button; the form must close.</summary>
        static void Valider(Form _Frm, string _Nom)
        {
            // Clic throws when the button is missing, so the check below only runs after a real
            // click.
            Clic(_Frm, _Nom);
            // A modal form closes once its DialogResult is set, when its loop runs again.
            Assert.True(!_Frm.Visible || _Frm.DialogResult != DialogResult.None, Ui.Texte(_Frm) + " est resté ouvert.");
        }

        /// <summary>Shows a tab page of the record, as a user clicks on it.</summary>
        static void Onglet(Form _Frm, string _Nom)
        {
            // Only works on forms whose tab control is named TCtrClient. The page is looked up by
            // its name, not by its caption.
            TabControl Tc = Ui.Ctrl<TabControl>(_Frm, "TCtrClient");
            Tc.SelectedTab = Tc.TabPages[_Nom];
            // Processes pending window messages, so whatever reacts to the page change has run
            // before the test touches that page's controls.
            Application.DoEvents();
        }

        static void Texte(Form _Frm, string _Nom, string _Valeur)
        {
            // Setting Text raises TextChanged, as typing does, but sends no key events.
            Ui.Ctrl<Control>(_Frm, _Nom).Text = _Valeur;
        }

        /// <summary>Answers FrmAdresse: first line and postcode (null: the one shown).</summary>
        static Action<Form> Adresse(string _Ligne, string _CodePostal)
        {
            // The handler is built now and runs later, on whatever form the registered responder
            // is handed; the type check makes a wrong dialog fail at once.
            return F =>
            {
                Assert.IsType<FrmAdresse>(F);
                Texte(F, "TxtAdLg1", _Ligne);
                ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbCodePostal");
                // FindStringExact returns -1 when no item matches, and index -1 clears the
                // selection. A postcode absent from the list therefore leaves none chosen, while
                // null keeps the one shown.
                if (_CodePostal != null) Cb.SelectedIndex = Cb.FindStringExact(_CodePostal);
                // Valider asserts that the address dialog has closed, so an address refused by the
                // form fails the test here.
                Valider(F, "TsBtnValid");
            };
        }

        /// <summary>Answers FrmTelephone with a number.</summary>
        static Action<Form> Telephone(string _Numero)
        {
            return F =>
            {
                Assert.IsType<FrmTelephone>(F);
                Texte(F, "TxtNumTel", _Numero);
                Valider(F, "TsBtnValid");
            };
        }

        /// <summary>Answers a new member's record: names, then the actions, then BtnValid.</summary>
        static Action<Form> Fiche(string _Nom, string _Prenom, Action<Form> _Actions = null, bool _Ferme = true)
        {
            // With _Ferme false, BtnValid is only clicked, so a test can answer a refusal message
            // and then check that the record is still open.
            return F =>
            {
                Assert.IsType<FrmPersonne>(F);
                Texte(F, "TxtNom", _Nom);
                Texte(F, "TxtPrenom", _Prenom);
                // The extra actions run after the names and before the save, while the record is
                // still open, so they can add sub-items through its own dialogs.
                _Actions?.Invoke(F);
                if (_Ferme) Valider(F, "BtnValid"); else Clic(F, "BtnValid");
            };
        }

        /// <summary>Opens the member list and runs the body in it, then closes it.</summary>
        static void ListeAdherents(Form _FrmP, Action<Form> _Corps)
        {
            // The responder is registered before the menu call that opens the list. The body runs
            // inside the list, and F.Close ends it once the body is done.
            Ui.Repondre(F =>
            {
                Assert.IsType<FrmLst>(F);
                _Corps(F);
                F.Close();
            });
            Session.Menu(_FrmP, "Adhérents", "Liste des adhérents");
        }

        static DataRow[] Adherents()
        {
            // A fresh typed table from PrevDALNORIO is filled from the database. Its rows are what
            // was stored, independent of the grids bound in the running forms; Fill reports
            // success as a boolean, which is asserted.
            DataTable Dt = new PrevDALNORIO().Adherent;
            Assert.True(Program.AccesDB.Adherent.Fill(Dt, 0, true));
            return Dt.Rows.Cast<DataRow>().ToArray();
        }

        static DataRow Adherent(string _Nom)
        {
            // Single throws on zero or on several rows with that name, so every lookup also checks
            // that the name is unique among members.
            return Adherents().Single(R => R["Nom"].ToString() == _Nom);
        }

        /// <summary>Adds a member from the list: FrmPersonne(Adherent), names, actions, BtnValid.</summary>
        static void Creer(Form _Lst, string _Nom, string _Prenom, Action<Form> _Actions = null)
        {
            // The record handler is queued before the click, because BtnAdd opens the record that
            // the handler must answer.
            Ui.Repondre(Fiche(_Nom, _Prenom, _Actions));
            Clic(_Lst, "BtnAdd");
        }

        /// <summary>Makes the line of the named record the grid's current line.</summary>
        static void Choisir(Form _Lst, string _Nom, string _Col = "Nom")
        {
            DataGridView G = Ui.Ctrl<DataGridView>(_Lst, "DtGrVEnr");
            // Single requires exactly one grid line for the value, and the cast assumes the grid
            // is bound to DataRowView items. The first visible cell is used because WinForms
            // refuses a hidden cell as CurrentCell.
            DataGridViewRow R = G.Rows.Cast<DataGridViewRow>().Single(L => ((DataRowView)L.DataBoundItem)[_Col].ToString() == _Nom);
            G.CurrentCell = R.Cells.Cast<DataGridViewCell>().First(C => C.Visible);
        }

        /// <summary>The names the grid shows, in order.</summary>
        static string Noms(Form _Lst, string _Col = "Nom")
        {
            // Values of one column, in display order, joined with commas. An empty grid gives "",
            // and two lines give "X,Y".
            return string.Join(",", Ui.Ctrl<DataGridView>(_Lst, "DtGrVEnr").Rows.Cast<DataGridViewRow>()
                .Select(L => ((DataRowView)L.DataBoundItem)[_Col].ToString()));
        }

        /// <summary>Types in a search box of the list's tool strip, as a user does.</summary>
        static void Chercher(Form _Lst, string _Nom, string _Texte)
        {
            // The box is fetched by name from the TsLst strip; a missing name yields null here.
            // The width check fails, with the box name as message, when the box is laid out too
            // narrow to use.
            ToolStripTextBox Txt = (ToolStripTextBox)Ui.Ctrl<ToolStrip>(_Lst, "TsLst").Items[_Nom];
            Assert.True(Txt.Bounds.Width > 40, _Nom);
            // Focus comes before the text, in the order a user would act.
            Txt.Focus();
            Txt.Text = _Texte;
        }

        /// <summary>
        /// Answers the company record of the first start: the Siret in the box the form labels
        /// "Siret :", then the settings of Session.CreerSociete. Other forms are left to Demarrer.
        /// </summary>
        static Action<Form> SocieteAvecSiret(string _Siret)
        {
            // Rep starts as null so that the lambda assigned next can refer to itself.
            Action<Form> Rep = null;
            Rep = F =>
            {
                // Any form other than the person record re-queues this same handler and lets that
                // form pass. The handler thus waits through the start-up forms until the company
                // record appears.
                if (!(F is FrmPersonne)) { Ui.Prochain(Rep); return; }
                // The label is checked before typing, so the value only goes into TxtNumSS when
                // this form labels that box for the Siret.
                Assert.Equal("Siret :", Ui.Ctrl<Label>(F, "LblNumSS").Text);
                Texte(F, "TxtNumSS", _Siret);
                // The remaining company settings come from Session.CreerSociete, after the Siret
                // is in place.
                Session.CreerSociete(F);
            };
            return Rep;
        }

        /// <summary>Answers FrmCompteBancaire: bank name and RIB.</summary>
        static Action<Form> Compte(string _Banque, string _CodeBanque = "", string _Agence = "", string _Compte = "", string _Cle = "", bool _Ferme = true)
        {
            // The RIB parts default to empty, so Compte("X") enters a bank name only. With _Ferme
            // false the form is only clicked, so a refused RIB can be observed.
            return F =>
            {
                Assert.IsType<FrmCompteBancaire>(F);
                Texte(F, "TxtBanque", _Banque);
                Texte(F, "TxtCBanque", _CodeBanque);
                Texte(F, "TxtCAgence", _Agence);
                Texte(F, "TxtNumCompte", _Compte);
                Texte(F, "TxtCleRIB", _Cle);
                if (_Ferme) Valider(F, "TsBtnValid"); else Clic(F, "TsBtnValid");
            };
        }

        static DataRow[] Comptes(int _IdPersonne)
        {
            // Accounts are read straight from the database for one person id, in the order Fill
            // returns them.
            DataTable Dt = new PrevDALNORIO().CompteBancaire;
            Assert.True(Program.AccesDB.CompteBancaire.Fill(Dt, -1, _IdPersonne, true));
            return Dt.Rows.Cast<DataRow>().ToArray();
        }

        [Fact]
        public void J05_CompanyRecord()
        {
            // Each test starts from a new database, so counters such as the next member number
            // begin from known values.
            Session.NouvelleBase();
            // Demarrer gets the test body and, as its second argument here, a handler for the
            // forms shown at start-up.
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // A member takes the number 1: the record shows the next one.
                ListeAdherents(FrmP, Lst => Creer(Lst, "Dupont", "Jean"));
                // Handler for the company form that the Paramètres > Société menu call below
                // opens.
                Ui.Repondre(F =>
                {
                    Assert.Equal("2", Ui.Ctrl<TextBox>(F, "TxtNextNumAdh").Text);
                    // The Siret typed at first start, through SocieteAvecSiret, shows again in the
                    // same box.
                    Assert.Equal("12345678900011", Ui.Ctrl<TextBox>(F, "TxtNumSS").Text);
                    Assert.Equal("Caisse d'entraide", Ui.Ctrl<TextBox>(F, "TxtNom").Text);
                    // With prefix A and the counter, members receive the codes A1, A2 and so on,
                    // as the other tests check.
                    Assert.Equal("A", Ui.Ctrl<TextBox>(F, "TxtPrefixNumAdh").Text);
                    Texte(F, "TxtSrvSMTP", "smtp.caisse.fr");
                    Texte(F, "TxtPortSMTP", "25");
                    Texte(F, "TxtLoginSMTP", "caisse");
                    Texte(F, "TxtPwdSMTP", "secret");
                    Texte(F, "TxtCstMaxCotPSP", "250");
                    Texte(F, "TxtNextNumPret", "5");
                    // Unticking this box is later checked as CptNumRembAv stored as false.
                    Ui.Ctrl<CheckBox>(F, "CkBtnNumRembAv").Checked = false;
                    // The bank tab is shown first, as a user would before using its buttons.
                    Onglet(F, "OngBanque");
                    // A RIB whose key does not match is refused, and the account stays open.
                    Ui.Repondre(F2 =>
                    {
                        // Queued inside the account handler, before the refused click, to answer
                        // the RIB message.
                        Ui.Repondre(Session.Message("Le RIB n'est pas valide"));
                        // The same RIB is tried twice, with only the key changed. Key 05 is
                        // refused, and DialogResult None shows that the dialog stayed open; key 04
                        // is then accepted and closes it.
                        Compte("Banque A", "12345", "67890", "12345678901", "05", false)(F2);
                        Assert.Equal(DialogResult.None, F2.DialogResult);
                        Compte("Banque A", "12345", "67890", "12345678901", "04")(F2);
                    });
                    // Opens the account dialog answered by the handler above, which yields account
                    // A.
                    Clic(F, "BtnAddBQ");
                    Ui.Repondre(Compte("Banque B"));
                    Clic(F, "BtnAddBQ");
                    Ui.Repondre(Compte("Banque C"));
                    Clic(F, "BtnAddBQ");
                    // Three accounts now exist: A, B and C, in the order added.
                    DataGridView G = Ui.Ctrl<DataGridView>(F, "DtGrVCompteBancaire");
                    // The third line (C) is deleted, and then the second line (B) is renamed B2.
                    // The company therefore keeps A and B2, which the check after the save
                    // confirms.
                    G.CurrentCell = G.Rows[2].Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                    Clic(F, "BtnDelBQ");
                    G.CurrentCell = G.Rows[1].Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                    Ui.Repondre(Compte("Banque B2"));
                    Clic(F, "BtnUpdBQ");
                    // Saving the company record writes the SMTP, loan and account changes made
                    // above.
                    Valider(F, "BtnValid");
                });
                // Opens the company form; the handler registered above answers it.
                Session.Menu(FrmP, "Paramètres", "Société");
                // Checked through Program.SocieteEnCours, the company row the running program
                // holds after the save.
                DataRow Soc = Program.SocieteEnCours.Dr;
                Assert.Equal("smtp.caisse.fr", Soc["SrvSMTP"]);
                // Converted first, so the check holds whatever numeric type the column stores.
                Assert.Equal(250m, Convert.ToDecimal(Soc["PSPCotisMax"]));
                Assert.Equal(5, Soc["NumPret"]);
                Assert.False((bool)Soc["CptNumRembAv"]);
                // The accounts belong to the company's person id and come back as A, then B2,
                // which fixes the indexes used below.
                DataRow[] Cptes = Comptes(Program.SocieteEnCours.IdPersonne);
                Assert.Equal("Banque A,Banque B2", string.Join(",", Cptes.Select(R => R["Banque"])));
                // The key stored for account A is 04, the one accepted, not the refused 05.
                Assert.Equal("04", Cptes[0]["CleRIB"]);
                // The accounts saved, the deductions and the loan cheques are drawn on them.
                Ui.Repondre(F =>
                {
                    // Deductions go to account B2 (index 1) and loan cheques to account A (index
                    // 0), by account id.
                    Ui.Ctrl<ComboBox>(F, "CbBQRetenue").SelectedValue = Cptes[1]["IdCompteBancaire"];
                    Ui.Ctrl<ComboBox>(F, "CbBQPret").SelectedValue = Cptes[0]["IdCompteBancaire"];
                    // A click in the account grid leaves the deduction account chosen.
                    Onglet(F, "OngBanque");
                    DataGridView G = Ui.Ctrl<DataGridView>(F, "DtGrVCompteBancaire");
                    G.CurrentCell = G.Rows[0].Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                    // The port is changed on this second save and checked after the program has
                    // ended.
                    Texte(F, "TxtPortSMTP", "587");
                    Valider(F, "BtnValid");
                });
                // Opens the company form again, answered by the handler just registered.
                Session.Menu(FrmP, "Paramètres", "Société");
                // The deduction account id is B2's, though the grid click above landed on account
                // A; loan cheques report the bank name of account A.
                Assert.Equal(Cptes[1]["IdCompteBancaire"], Program.SocieteEnCours.IdCBRetenue);
                Assert.Equal("Banque A", Program.SocieteEnCours.BanqueCHQPret);
            }, F =>
            {
                // The company handler is queued before the login runs on the first form, so it is
                // waiting when the first-start company record appears.
                Ui.Prochain(SocieteAvecSiret("12345678900011"));
                Session.Login("admin", "admin")(F);
            }));
            // After Ui.Run returns, the company table must hold exactly one row. The port is the
            // 587 from the last save, and NumAdherent is 2 after a single member.
            DataTable Dt = new PrevDALNORIO().Societe;
            Assert.True(Program.AccesDB.Societe.Fill(Dt, true));
            Assert.Equal(587, Assert.Single(Dt.Rows.Cast<DataRow>())["PortSMTP"]);
            Assert.Equal(2, Dt.Rows[0]["NumAdherent"]);
            DataTable Pers = new PrevDALNORIO().Personne;
            // The Siret is stored on the person row linked to the company, read by the company's
            // IdPersonne.
            Assert.True(Program.AccesDB.Personne.Fill(Pers, Program.SocieteEnCours.IdPersonne, true));
            Assert.Equal("12345678900011", Pers.Rows[0]["Siret"]);
        }

        [Fact]
        public void J06_ListSearchFilterMembers()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                ListeAdherents(FrmP, Lst =>
                {
                    Creer(Lst, "Dupont", "Jean");
                    Creer(Lst, "Durand", "Marie");
                    // The third member is saved with its active box unticked.
                    Creer(Lst, "Martin", "Paul", F => Ui.Ctrl<CheckBox>(F, "CkBtnActif").Checked = false);
                });
                ListeAdherents(FrmP, Lst =>
                {
                    // The list opens on the active members.
                    Assert.Equal("Dupont,Durand", Noms(Lst));
                    // "Du" alone matches two members, and the second box narrows this to one line,
                    // so the filters of the boxes combine.
                    Chercher(Lst, "TsTxtRech", "Du");
                    Chercher(Lst, "TsTxtRech2", "Ma");
                    Assert.Equal("Durand", Noms(Lst));
                    // The status strip count follows the filtered grid.
                    Assert.Equal("1", Ui.Ctrl<StatusStrip>(Lst, "statusStrip1").Items["TsLblNbEnr"].Text);
                    // A quote in a search box is taken as a letter.
                    Chercher(Lst, "TsTxtRech2", "O'");
                    Assert.Equal("", Noms(Lst));
                    // Both boxes are emptied before the third box is used, so it filters alone.
                    Chercher(Lst, "TsTxtRech2", "");
                    Chercher(Lst, "TsTxtRech", "");
                    // The third box matches on the member code: A1 finds the first member created.
                    Chercher(Lst, "TsTxtRech3", "A1");
                    Assert.Equal("Dupont", Noms(Lst));
                    Chercher(Lst, "TsTxtRech3", "");
                    // The display combo switches the set: index 1 shows only the inactive member
                    // and index 2 shows all three. Index 0 is the active-only view the list opened
                    // on.
                    ToolStripComboBox CbAff = (ToolStripComboBox)Ui.Ctrl<ToolStrip>(Lst, "TsLst").Items["CbAffichage"];
                    CbAff.Focus();
                    CbAff.SelectedIndex = 1;
                    Assert.Equal("Martin", Noms(Lst));
                    CbAff.SelectedIndex = 2;
                    Assert.Equal("Dupont,Durand,Martin", Noms(Lst));
                });
            }));
        }

        [Fact]
        public void J07_AddMember()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => ListeAdherents(FrmP, Lst =>
            {
                Creer(Lst, "Dupont", "Jean", F =>
                {
                    // The number the company gives the next member.
                    Assert.Equal("A1", Ui.Ctrl<TextBox>(F, "TxtCode").Text);
                    // The address and phone dialogs are answered before their buttons are clicked,
                    // so both are saved together with the new record.
                    Ui.Repondre(Adresse("1 rue de la Paix", "75015"));
                    Clic(F, "BtnAddAdFac");
                    Ui.Repondre(Telephone("0102030405"));
                    Clic(F, "BtnAddTel");
                });
                // The second member receives code A2, as checked below.
                Creer(Lst, "Martin", "Paul");
                // The same name and first name again: refused, the record stays open.
                Ui.Repondre(F =>
                {
                    // Answers the duplicate-name message that the click inside Fiche raises.
                    Ui.Repondre(Session.Message("existe déjà"));
                    Fiche("Dupont", "Jean", null, false)(F);
                    Assert.True(F.Visible);
                    // BtnClose leaves without saving the refused duplicate.
                    Clic(F, "BtnClose");
                });
                // Opens the record answered by the handler above.
                Clic(Lst, "BtnAdd");
                // The refused duplicate never reached the list.
                Assert.Equal(2, Ui.Ctrl<DataGridView>(Lst, "DtGrVEnr").Rows.Count);
            })));
            Assert.Equal(2, Adherents().Length);
            DataRow Dupont = Adherent("Dupont");
            Assert.Equal("A1", Dupont["Code"]);
            // The status left as the record opens: the first one.
            Assert.Equal(1, Dupont["IdStatutAdh"]);
            // No birth date was entered: none is stored.
            Assert.Equal(DBNull.Value, Dupont["DateNaissance"]);
            Assert.Equal("A2", Adherent("Martin")["Code"]);
            // Addresses and phones hang off the person id, not the member id.
            int IdPers = Convert.ToInt32(Dupont["IdPersonne"]);
            DataTable Ad = new PrevDALNORIO().Adresse;
            Assert.True(Program.AccesDB.Adresse.Fill(Ad, 0, IdPers, true));
            Assert.Equal("75015", Assert.Single(Ad.Rows.Cast<DataRow>())["CodePostal"]);
            DataTable Tel = new PrevDALNORIO().Telephone;
            Assert.True(Program.AccesDB.Telephone.Fill(Tel, IdPers, 0, true));
            Assert.Equal("0102030405", Assert.Single(Tel.Rows.Cast<DataRow>())["Numero"]);
        }

        [Fact]
        public void J08_EditMember()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => ListeAdherents(FrmP, Lst =>
            {
                Creer(Lst, "Dupont", "Jean", F =>
                {
                    Ui.Repondre(Adresse("1 rue de la Paix", "75015"));
                    Clic(F, "BtnAddAdFac");
                });
                Creer(Lst, "Martin", "Paul");
                // Makes the first member current; BtnAlt below opens its record, which the handler
                // answers.
                Choisir(Lst, "Dupont");
                Ui.Repondre(F =>
                {
                    Assert.Equal("A1", Ui.Ctrl<TextBox>(F, "TxtCode").Text);
                    Assert.Equal("Jean", Ui.Ctrl<TextBox>(F, "TxtPrenom").Text);
                    Assert.Equal(1, Ui.Ctrl<DataGridView>(F, "DtGrVAd").Rows.Count);
                    // A record without a name is refused.
                    Texte(F, "TxtNom", "");
                    Ui.Repondre(Session.Message("Vous devez saisir le nom"));
                    Clic(F, "BtnValid");
                    Texte(F, "TxtNom", "Dupont");
                    Texte(F, "TxtPrenom", "Jacques");
                    // The text of TxtAffect is stored in the Affectation column, as checked after
                    // the run.
                    Texte(F, "TxtAffect", "Atelier");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAlt");
                Assert.Equal("Jacques", ((DataRowView)Ui.Ctrl<DataGridView>(Lst, "DtGrVEnr").Rows[0].DataBoundItem)["Prenom"]);
            })));
            DataRow Dupont = Adherent("Dupont");
            Assert.Equal("Jacques", Dupont["Prenom"]);
            Assert.Equal("Atelier", Dupont["Affectation"]);
            // Editing keeps the code given at creation; the other member is left untouched.
            Assert.Equal("A1", Dupont["Code"]);
            Assert.Equal("Paul", Adherent("Martin")["Prenom"]);
        }

        [Fact]
        public void J09_DeleteMember()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                ListeAdherents(FrmP, Lst =>
                {
                    Creer(Lst, "Dupont", "Jean");
                    Creer(Lst, "Martin", "Paul");
                });
                // Dupont has an entry on his account.
                DataTable Op = new PrevDALNORIO().Operation;
                DataRow Dr = Op.NewRow();
                Dr["IdAdherent"] = Adherent("Dupont")["IdAdherent"];
                Dr["Libelle"] = "Cotisation";
                Dr["Credit"] = 10m;
                Dr["DateOp"] = DateTime.Today;
                Dr["IdTypeOperation"] = 1;
                Op.Rows.Add(Dr);
                Assert.True(Program.AccesDB.Operation.Update(Op));
                ListeAdherents(FrmP, Lst =>
                {
                    Choisir(Lst, "Dupont");
                    // The deletion is confirmed, and the next message, about entries, is answered.
                    // The member stays, as the list and the final single-row check show.
                    Ui.Repondre(Session.Message("supprimer", DialogResult.Yes), Session.Message("écritures"));
                    Clic(Lst, "BtnDel");
                    Choisir(Lst, "Martin");
                    // Answering No leaves the second member in the list.
                    Ui.Repondre(Session.Message("supprimer", DialogResult.No));
                    Clic(Lst, "BtnDel");
                    Assert.Equal("Dupont,Martin", Noms(Lst));
                    // Confirmed this time, so only the member without entries is removed.
                    Ui.Repondre(Session.Message("supprimer", DialogResult.Yes));
                    Clic(Lst, "BtnDel");
                    Assert.Equal("Dupont", Noms(Lst));
                });
            }));
            Assert.Equal("Dupont", Assert.Single(Adherents())["Nom"]);
        }

        [Fact]
        public void Adherent_NumberAndDuplicate_Rules()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                ListeAdherents(FrmP, Lst =>
                {
                    // A number typed over the one offered is kept; the counter waits.
                    Creer(Lst, "Dupont", "Jean", F => Texte(F, "TxtCode", "X9"));
                    // The next member is still offered A1, because a typed code does not move the
                    // counter.
                    Creer(Lst, "Martin", "Paul", F => Assert.Equal("A1", Ui.Ctrl<TextBox>(F, "TxtCode").Text));
                    // A member renamed after another is refused.
                    Choisir(Lst, "Martin");
                    Ui.Repondre(F =>
                    {
                        Ui.Repondre(Session.Message("existe déjà"));
                        Fiche("Dupont", "Jean", null, false)(F);
                        Clic(F, "BtnClose");
                    });
                    Clic(Lst, "BtnAlt");
                });
                // Without numbering, a new member is offered no number.
                Program.SocieteEnCours.Dr["CptAdherent"] = false;
                Assert.True(Program.AccesDB.Societe.Update(Program.DsSystem.Tables["Societe"]));
                // With numbering off the code box is empty, and the code is stored as null
                // (DBNull).
                ListeAdherents(FrmP, Lst => Creer(Lst, "Durand", "Marie", F => Assert.Equal("", Ui.Ctrl<TextBox>(F, "TxtCode").Text)));
            }));
            Assert.Equal("X9", Adherent("Dupont")["Code"]);
            Assert.Equal("A1", Adherent("Martin")["Code"]);
            Assert.Equal("Paul", Adherent("Martin")["Prenom"]);
            Assert.Equal(DBNull.Value, Adherent("Durand")["Code"]);
        }

        /// <summary>Opens a list of the Paramètres menu and runs the body in it, then closes it.</summary>
        static void Liste(Form _FrmP, string _Item, Action<Form> _Corps)
        {
            // Same shape as ListeAdherents, for any item of the Paramètres menu.
            Ui.Repondre(F =>
            {
                Assert.IsType<FrmLst>(F);
                _Corps(F);
                F.Close();
            });
            Session.Menu(_FrmP, "Paramètres", _Item);
        }

        /// <summary>Answers a user's record: login, password twice and user type.</summary>
        static Action<Form> FicheUtil(string _Nom, string _Prenom, string _Login, string _Pwd, int _Type, string _CPwd = null)
        {
            return F =>
            {
                // The user fields are filled before Fiche, because Fiche types the names and then
                // clicks BtnValid.
                Texte(F, "TxtLogin", _Login);
                Texte(F, "TxtPwd", _Pwd);
                Texte(F, "TxtCPwd", _CPwd ?? _Pwd);
                Ui.Ctrl<ComboBox>(F, "CbTypeUtilisateur").SelectedValue = _Type;
                // When no separate confirmation is given it equals the password, so the form must
                // close. A different confirmation can be refused, so then the button is only
                // clicked.
                Fiche(_Nom, _Prenom, null, _CPwd == null)(F);
            };
        }

        static DataRow Utilisateur(string _Login)
        {
            DataTable Dt = new PrevDALNORIO().Utilisateur;
            // SingleOrDefault gives null when no user has that login, which the deletion check
            // relies on.
            Assert.True(Program.AccesDB.Utilisateur.Fill(Dt, 0, -1, true));
            return Dt.Rows.Cast<DataRow>().SingleOrDefault(R => R["Login"].ToString() == _Login);
        }

        [Fact]
        public void J10_Users()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => Liste(FrmP, "Utilisateurs", Lst =>
            {
                // A new database holds only the administrator.
                Assert.Equal("Administrateur", Noms(Lst));
                Ui.Repondre(F =>
                {
                    // The confirmation must be the password.
                    Ui.Prochain(Session.Message("confirmation ne sont pas identique"));
                    FicheUtil("Caissier", "Paul", "caissier", "a", 2, "b")(F);
                    // With the confirmation corrected, the same form now saves and closes.
                    Texte(F, "TxtCPwd", "a");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAdd");
                Ui.Repondre(F =>
                {
                    // A login already taken is refused.
                    Ui.Prochain(Session.Message("déjà utilisé"));
                    FicheUtil("Lecteur", "Anne", "caissier", "l", 3, "l")(F);
                    Texte(F, "TxtLogin", "lecteur");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAdd");
                // Editing the first user sets a new password, which the second run below logs in
                // with.
                Choisir(Lst, "Caissier");
                Ui.Repondre(F =>
                {
                    Assert.Equal("caissier", Ui.Ctrl<TextBox>(F, "TxtLogin").Text);
                    Assert.Equal("Paul", Ui.Ctrl<TextBox>(F, "TxtPrenom").Text);
                    Texte(F, "TxtPwd", "c");
                    Texte(F, "TxtCPwd", "c");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAlt");
                Choisir(Lst, "Lecteur");
                Ui.Repondre(Session.Message("supprimer", DialogResult.Yes));
                Clic(Lst, "BtnDel");
                // The last administrator can be neither deleted nor, here, deactivated.
                Choisir(Lst, "Administrateur");
                // Deleting the administrator is confirmed, and then the last-administrator message
                // is answered No. The administrator stays, as the list shows.
                Ui.Repondre(Session.Message("supprimer", DialogResult.Yes), Session.Message("dernier administrateur", DialogResult.No));
                Clic(Lst, "BtnDel");
                Assert.Equal("Administrateur,Caissier", Noms(Lst));
            })));
            Assert.Null(Utilisateur("lecteur"));
            Assert.Equal(2, Utilisateur("caissier")["IdTypeUtil"]);
            // A user of type 2 has no delete button; what he enters keeps him from being deleted.
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // Second run, logged in as the type-2 user, whose list has no visible delete
                // button.
                Liste(FrmP, "Utilisateurs", Lst => Assert.False(Ui.Ctrl<ToolStrip>(Lst, "TsLst").Items["BtnDel"].Visible));
                // An entry is written during that user's session.
                DataTable Op = new PrevDALNORIO().Operation;
                Op.Rows.Add(Op.NewRow());
                Op.Rows[0]["Libelle"] = "Cotisation";
                Op.Rows[0]["DateOp"] = DateTime.Today;
                Assert.True(Program.AccesDB.Operation.Update(Op));
            }, Session.Login("caissier", "c")));
            Ui.Run(() => Session.Demarrer(FrmP => Liste(FrmP, "Utilisateurs", Lst =>
            {
                Choisir(Lst, "Caissier");
                // Back as administrator, deleting that user leads to an offer to deactivate,
                // accepted with Yes. The user stays stored, with Actif false.
                Ui.Repondre(Session.Message("supprimer", DialogResult.Yes), Session.Message("désactiver", DialogResult.Yes));
                Clic(Lst, "BtnDel");
            })));
            Assert.False((bool)Utilisateur("caissier")["Actif"]);
        }

        /// <summary>
        /// Adds two labels from a list of the Paramètres menu, then
        /// renames the second; _Relire reads the list back from the database.
        /// </summary>
        static void Libelles(string _Item, Action<DataTable> _Relire, DataTable _Dt)
        {
            // Each caller gets its own new database, since this helper creates it.
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => Liste(FrmP, _Item, Lst =>
            {
                Ui.Repondre(F =>
                {
                    Assert.IsType<FrmLibelle>(F);
                    Texte(F, "TxtLibelle", "Frais de dossier");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAdd");
                Ui.Repondre(F => { Texte(F, "TxtLibelle", "Don"); Valider(F, "BtnValid"); });
                Clic(Lst, "BtnAdd");
                // Labels are matched in the Libelle column rather than in Nom.
                Choisir(Lst, "Don", "Libelle");
                Ui.Repondre(F =>
                {
                    Assert.Equal("Don", Ui.Ctrl<TextBox>(F, "TxtLibelle").Text);
                    Texte(F, "TxtLibelle", "Don reçu");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAlt");
                Assert.Contains("Don reçu", Noms(Lst, "Libelle").Split(','));
            })));
            // The table is filled from the database by the caller's reader. The old label being
            // absent shows that the rename updated the row rather than adding one.
            _Relire(_Dt);
            string[] Lus = _Dt.Rows.Cast<DataRow>().Select(R => R["Libelle"].ToString()).ToArray();
            Assert.Contains("Frais de dossier", Lus);
            Assert.Contains("Don reçu", Lus);
            Assert.DoesNotContain("Don", Lus);
        }

        [Fact]
        public void J11_EntryTypes()
        {
            Libelles("Types d'écriture", Dt => Assert.True(Program.AccesDB.Operation.TypeEcriture.Fill(Dt, true)), new PrevDALNORIO().TypeEcriture);
        }

        [Fact]
        public void J12_AnalyticTypes()
        {
            Libelles("Types analytiques", Dt => Assert.True(Program.AccesDB.TypeAnalytique.Fill(Dt, 0, true)), new PrevDALNORIO().TypeAnalytique);
        }

        /// <summary>
        /// Answers Mono's file dialog as a user does: the file name typed in its name box, then
        /// its Open or Save button (null: its Cancel button).
        /// </summary>
        static Action<Form> Fichier(string _Chemin)
        {
            return F =>
            {
                // Reaches non-public members of the WinForms file dialog by reflection. The form's
                // owner field yields the FileDialog, whose private name box and buttons are then
                // used. If those member names are absent, GetNestedType or GetField returns null
                // and the handler throws.
                Type TypeForm = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic);
                object Dlg = TypeForm.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F);
                Func<string, object> Champ = N => typeof(FileDialog).GetField(N, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Dlg);
                // A null path presses Cancel and types nothing.
                if (_Chemin == null)
                {
                    ((Button)Champ("cancelButton")).PerformClick();
                    return;
                }
                ((ComboBox)Champ("fileNameComboBox")).Text = _Chemin;
                ((Button)Champ("openSaveButton")).PerformClick();
            };
        }

        /// <summary>Clicks an item of the member grid's context menu.</summary>
        static void Menu(Form _Lst, string _Item)
        {
            // The item is found by name among the grid's context menu items.
            Ui.Ctrl<DataGridView>(_Lst, "DtGrVEnr").ContextMenuStrip.Items[_Item].PerformClick();
        }

        [Fact]
        public void J13_ExportList()
        {
            // A Guid in the name keeps separate runs from sharing files; the XML and XLS files
            // share the same base name.
            string Csv = Path.Combine(Path.GetTempPath(), "membre-export-" + Guid.NewGuid() + ".csv");
            string Xml = Path.ChangeExtension(Csv, ".xml"), Xls = Path.ChangeExtension(Csv, ".xls");
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => ListeAdherents(FrmP, Lst =>
            {
                Creer(Lst, "Dupont", "Jean");
                Creer(Lst, "Martin", "Paul");
                Ui.Repondre(F =>
                {
                    Assert.IsType<FrmExportDataTable>(F);
                    // Every box shows ticked; only the number and the names are exported: the other
                    // boxes are unticked with a click, line by line.
                    DataGridView G = Ui.Ctrl<DataGridView>(F, "DtGrVExport");
                    // Each line of the export grid stands for one column of the list. Ui.Cliquer
                    // unticks, one by one, every line other than the code and the two names.
                    foreach (DataGridViewRow L in G.Rows)
                    {
                        Assert.Equal((object)true, L.Cells["ChSel"].FormattedValue);
                        if (!new[] { "Code", "Nom", "Prenom" }.Contains(L.Cells["Colonne"].Value.ToString()))
                            Ui.Cliquer(L.Cells["ChSel"]);
                    }
                    // Four export clicks meet four sets of answers: a cancelled dialog with its
                    // message, then a CSV, an XML and an XLS file named in the dialog.
                    Ui.Repondre(Fichier(null), Session.Message("Exportation annulée"));
                    Ui.Repondre(Fichier(Csv), Session.Message("Exportation terminée"));
                    Clic(F, "BtnExport");
                    Ui.Repondre(Fichier(Xml), Session.Message("Exportation terminée"));
                    Clic(F, "BtnExport");
                    Clic(F, "BtnExport");
                    Ui.Repondre(Fichier(Xls), Session.Message("Exportation terminée"));
                    Clic(F, "BtnExport");
                    Clic(F, "BtnClose");
                });
                Menu(Lst, "TsMItExport");
            })));
            // The CSV is read as UTF-16 (Encoding.Unicode): a header, then one line for each
            // member in grid order, fields separated by semicolons.
            Assert.Equal(new[] { "Code;Nom;Prenom", "A1;Dupont;Jean", "A2;Martin;Paul" }, File.ReadAllLines(Csv, System.Text.Encoding.Unicode));
            DataSet Ds = new DataSet();
            // In the XML, the Adherent table holds the two members and only the three columns that
            // were ticked.
            Ds.ReadXml(Xml);
            Assert.Equal("Dupont,Martin", string.Join(",", Ds.Tables["Adherent"].Rows.Cast<DataRow>().Select(R => R["Nom"])));
            Assert.Equal(new[] { "Code", "Nom", "Prenom" }, Ds.Tables["Adherent"].Columns.Cast<DataColumn>().Select(C => C.ColumnName));
            // Excel, the first type offered: the lines of the CSV file, one cell a column.
            using (FileStream Fs = File.OpenRead(Xls))
            {
                // HSSFWorkbook reads the .xls file. LastRowNum is zero-based, hence +1. Each row's
                // cells joined with ';' must equal the CSV lines.
                NPOI.SS.UserModel.ISheet Feuille = new NPOI.HSSF.UserModel.HSSFWorkbook(Fs).GetSheetAt(0);
                Assert.Equal(File.ReadAllLines(Csv, System.Text.Encoding.Unicode),
                    Enumerable.Range(0, Feuille.LastRowNum + 1).Select(i => string.Join(";", Feuille.GetRow(i).Cells.Select(C => C.StringCellValue))));
            }
            // The temporary files are deleted only once all checks have passed.
            File.Delete(Csv);
            File.Delete(Xml);
            File.Delete(Xls);
        }

        [Fact]
        public void J14_GridColumns()
        {
            string Ordre = null;
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => ListeAdherents(FrmP, Lst =>
            {
                Ui.Repondre(F =>
                {
                    // The ticked items of the list are the grid's visible columns, sorted before
                    // comparing.
                    CheckedListBox Ck = Ui.Ctrl<CheckedListBox>(F, "CkLstColonne");
                    string[] Visibles = Ck.CheckedItems.Cast<object>().Select(I => I.ToString()).ToArray();
                    Assert.Equal(new[] { "Date Naiss.", "Matricule", "Nom", "Prénom", "Retraite FCR" }, Visibles.OrderBy(N => N));
                    // The birth date hidden, the name brought to the top.
                    for (int i = 0; i < Ck.Items.Count; i++) Ck.SetItemChecked(i, Visibles.Contains(Ck.Items[i].ToString()) && Ck.Items[i].ToString() != "Date Naiss.");
                    // Nom is selected, and each BtnMonter click moves it up one place until it is
                    // first.
                    Ck.SelectedIndex = Ck.Items.Cast<object>().Select(I => I.ToString()).ToList().IndexOf("Nom");
                    while (Ck.SelectedIndex > 0) Clic(F, "BtnMonter");
                    // The ticked items, in their new order, are what the grid is expected to show.
                    Ordre = string.Join(",", Ck.CheckedItems.Cast<object>());
                    Valider(F, "BtnValid");
                });
                Menu(Lst, "TsMItModifCol");
                Assert.StartsWith("Nom,", Ordre);
                // Ui.Colonnes gives the grid's columns, whose headers must equal the ticked list
                // in order.
                Assert.Equal(Ordre, string.Join(",", Ui.Colonnes(Ui.Ctrl<DataGridView>(Lst, "DtGrVEnr")).Select(C => C.HeaderText)));
            })));
        }

        [Fact]
        public void J15_PickMember()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                ListeAdherents(FrmP, Lst =>
                {
                    Creer(Lst, "Dupont", "Jean");
                    Creer(Lst, "Martin", "Paul");
                });
                // Handler for the member situation form; its BtnSelClient opens the member list in
                // picking mode.
                Ui.Repondre(F =>
                {
                    Ui.Repondre(Lst =>
                    {
                        ToolStrip Ts = Ui.Ctrl<ToolStrip>(Lst, "TsLst");
                        // In picking mode, adding is hidden and BtnSel is shown; cancelling leaves
                        // the member box empty.
                        Assert.False(Ts.Items["BtnAdd"].Visible);
                        Assert.True(Ts.Items["BtnSel"].Visible);
                        Clic(Lst, "BtnCancel");
                    });
                    Clic(F, "BtnSelClient");
                    Assert.Equal("", Ui.Ctrl<TextBox>(F, "TxtAdherent").Text);
                    Ui.Repondre(Lst =>
                    {
                        // Nothing to pick in an empty list: it stays open.
                        Chercher(Lst, "TsTxtRech", "Zz");
                        Clic(Lst, "BtnSel");
                        Assert.Equal(DialogResult.None, Lst.DialogResult);
                        Chercher(Lst, "TsTxtRech", "");
                        Choisir(Lst, "Martin");
                        Clic(Lst, "BtnSel");
                    });
                    Clic(F, "BtnSelClient");
                    // The picked member is shown as first name then name, with its code A2.
                    Assert.Equal("Paul Martin", Ui.Ctrl<TextBox>(F, "TxtAdherent").Text);
                    Assert.Equal("A2", Ui.Ctrl<TextBox>(F, "TxtMatricule").Text);
                    F.Close();
                });
                Session.Menu(FrmP, "Adhérents", "Situation d'un adhérent");
            }));
        }

        /// <summary>
        /// A new member's record gets two items through the tab's add button (the handlers answer
        /// the dialogs) and is saved; in the saved record the first item of the grid is edited and
        /// the second deleted, and the record saved again. Returns the member's row.
        /// </summary>
        static DataRow DeuxPuisModifSupp(string _Onglet, string _Grille, string[] _Boutons, Action<Form> _Ajout1, Action<Form> _Ajout2, Action<Form> _Modif)
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => ListeAdherents(FrmP, Lst =>
            {
                // The buttons come in the order add, edit, delete. Both items are added while the
                // new record is open.
                Creer(Lst, "Dupont", "Jean", F =>
                {
                    Onglet(F, _Onglet);
                    Ui.Repondre(_Ajout1);
                    Clic(F, _Boutons[0]);
                    Ui.Repondre(_Ajout2);
                    Clic(F, _Boutons[0]);
                    Assert.Equal(2, Ui.Ctrl<DataGridView>(F, _Grille).Rows.Count);
                });
                Choisir(Lst, "Dupont");
                Ui.Repondre(F =>
                {
                    Onglet(F, _Onglet);
                    DataGridView G = Ui.Ctrl<DataGridView>(F, _Grille);
                    Assert.Equal(2, G.Rows.Count);
                    // The second line is deleted before the first is edited, so the deletion does
                    // not shift the index of the line being edited.
                    G.CurrentCell = G.Rows[1].Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                    Clic(F, _Boutons[2]);
                    G.CurrentCell = G.Rows[0].Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                    Ui.Repondre(_Modif);
                    Clic(F, _Boutons[1]);
                    Valider(F, "BtnValid");
                });
                // Opens the saved record that the second handler edits.
                Clic(Lst, "BtnAlt");
            })));
            // The member is read back from the database, so callers can find its child rows.
            return Adherent("Dupont");
        }

        [Fact]
        public void J16_Addresses()
        {
            DataRow Adh = DeuxPuisModifSupp("OngCoordonnee", "DtGrVAd", new[] { "BtnAddAdFac", "BtnAltAdFac", "BtnDelAdFac" }, F =>
            {
                // An address needs a line.
                Texte(F, "TxtAdLg1", "x");
                Texte(F, "TxtAdLg1", "");
                Ui.Repondre(Session.Message("au moins une ligne d'adresse"));
                Clic(F, "TsBtnValid");
                // Null keeps the postcode shown in the combo.
                Adresse("1 rue de la Paix", null)(F);
            }, Adresse("2 quai du Port", "13001"), F =>
            {
                // The edit dialog opens on an address that is already filled in.
                Assert.NotEqual("", Ui.Ctrl<TextBox>(F, "TxtAdLg1").Text);
                Adresse("3 place Bellecour", "69001")(F);
            });
            DataTable Dt = new PrevDALNORIO().Adresse;
            Assert.True(Program.AccesDB.Adresse.Fill(Dt, 0, Convert.ToInt32(Adh["IdPersonne"]), true));
            DataRow Ad = Assert.Single(Dt.Rows.Cast<DataRow>());
            Assert.Equal("3 place Bellecour", Ad["AdLg1"]);
            Assert.Equal("69001", Ad["CodePostal"]);
            // The city is stored from the chosen postcode; the test never types it.
            Assert.Equal("Lyon", Ad["NomVille"]);
        }

        [Fact]
        public void J17_Phones()
        {
            DataRow Adh = DeuxPuisModifSupp("OngCoordonnee", "DtGrVTel", new[] { "BtnAddTel", "BtnAltTel", "BtnDelTel" }, F =>
            {
                // A phone needs a number.
                Texte(F, "TxtNumTel", "0");
                Texte(F, "TxtNumTel", "");
                Ui.Repondre(Session.Message("numéro de téléphone"));
                Clic(F, "TsBtnValid");
                Telephone("0102030405")(F);
            }, Telephone("0607080910"), F =>
            {
                // Spaces from the mask are removed before checking that a number is present.
                Assert.NotEqual("", Ui.Ctrl<MaskedTextBox>(F, "TxtNumTel").Text.Replace(" ", ""));
                // Choosing type index 1 is stored as IdTypeTel 2, as checked below.
                Ui.Ctrl<ComboBox>(F, "CbTypeTel").SelectedIndex = 1;
                Telephone("0499999999")(F);
            });
            DataTable Dt = new PrevDALNORIO().Telephone;
            Assert.True(Program.AccesDB.Telephone.Fill(Dt, Convert.ToInt32(Adh["IdPersonne"]), 0, true));
            DataRow Tel = Assert.Single(Dt.Rows.Cast<DataRow>());
            Assert.Equal("0499999999", Tel["Numero"]);
            Assert.Equal(2, Tel["IdTypeTel"]);
        }

        static Action<Form> Email(string _Email)
        {
            return F => { Texte(F, "TxtEmail", _Email); Valider(F, "TsBtnValid"); };
        }

        [Fact]
        public void J18_Emails()
        {
            DataRow Adh = DeuxPuisModifSupp("OngCoordonnee", "DtGrVEmail", new[] { "BtnAddEmail", "BtnAltEmail", "BtnDelEmail" }, F =>
            {
                // An e-mail cannot be empty.
                Texte(F, "TxtEmail", "x");
                Texte(F, "TxtEmail", "");
                Ui.Repondre(Session.Message("renseigner l'email"));
                Clic(F, "TsBtnValid");
                // The first e-mail is saved with its active box unticked.
                Ui.Ctrl<CheckBox>(F, "CkBtnActif").Checked = false;
                Email("jean@exemple.fr")(F);
            }, Email("dupont@exemple.fr"), F =>
            {
                Assert.NotEqual("", Ui.Ctrl<TextBox>(F, "TxtEmail").Text);
                Assert.False(Ui.Ctrl<CheckBox>(F, "CkBtnActif").Checked);
                Email("jean.dupont@exemple.fr")(F);
            });
            DataTable Dt = new PrevDALNORIO().Email;
            Assert.True(Program.AccesDB.Email.Fill(Dt, Convert.ToInt32(Adh["IdPersonne"]), 0, true));
            Assert.Equal("jean.dupont@exemple.fr", Assert.Single(Dt.Rows.Cast<DataRow>())["Email"]);
            // The inactive flag stays after the edit.
            Assert.False((bool)Dt.Rows[0]["Actif"]);
        }

        [Fact]
        public void J19_CoContributors()
        {
            DataRow Adh = DeuxPuisModifSupp("OngContact", "DtGrVCotisantSup", new[] { "BtnAddContact", "BtnAltContact", "BtnDelContact" }, F =>
            {
                // A person needs a first name.
                Assert.Equal("Fiche d'un contisant supplémentaire", F.Text);
                Ui.Repondre(Session.Message("Vous devez saisir le prénom"));
                // The same handler answers the refusal and then fills the form again, which now
                // saves.
                Fiche("Dupont", "", null, false)(F);
                Fiche("Dupont", "Marie")(F);
            }, Fiche("Dupont", "Luc"), F =>
            {
                Assert.Equal("Dupont", Ui.Ctrl<TextBox>(F, "TxtNom").Text);
                Fiche("Dupont", "Lucie")(F);
            });
            DataTable Dt = new PrevDALNORIO().CotisantSup;
            // These rows are read by member id, while the other child rows are read by person id.
            Assert.True(Program.AccesDB.CotisantSup.Fill(Dt, Convert.ToInt32(Adh["IdAdherent"]), 0, true));
            // The Cotisant column holds first name then name, in one value.
            Assert.Equal("Lucie Dupont", Assert.Single(Dt.Rows.Cast<DataRow>())["Cotisant"]);
        }

        [Fact]
        public void J20_Beneficiaries()
        {
            DataRow Adh = DeuxPuisModifSupp("OngContact", "DtGrVBeneficiaire", new[] { "BtnAddBenef", "BtnAltBenef", "BtnDelBenef" }, F =>
            {
                // A person needs a name.
                Assert.Equal("Fiche d'un bénécifiare", F.Text);
                // An empty name is refused; the form is then filled again and saved.
                Ui.Repondre(Session.Message("Vous devez saisir le nom"));
                Fiche("", "Marie", null, false)(F);
                Fiche("Dupont", "Marie")(F);
            }, Fiche("Durand", "Luc"), F =>
            {
                Assert.Equal("Dupont", Ui.Ctrl<TextBox>(F, "TxtNom").Text);
                Fiche("Dupont", "Maria")(F);
            });
            DataTable Dt = new PrevDALNORIO().Beneficiaire;
            Assert.True(Program.AccesDB.Beneficiaire.Fill(Dt, Convert.ToInt32(Adh["IdPersonne"]), -1, true));
            // The Beneficiaire column joins first name and name.
            Assert.Equal("Maria Dupont", Assert.Single(Dt.Rows.Cast<DataRow>())["Beneficiaire"]);
        }

        /// <summary>Answers FrmDocument: the file picked with its search button, and a note.</summary>
        static Action<Form> Document(string _Fichier, string _Note)
        {
            return F =>
            {
                Assert.IsType<FrmDocument>(F);
                // The file dialog is answered before the search button opens it.
                Ui.Repondre(Fichier(_Fichier));
                Clic(F, "BtnFindPhoto");
                Texte(F, "TxtNote", _Note);
                Valider(F, "TsBtnValid");
            };
        }

        [Fact]
        public void J21_IdentityDocuments()
        {
            // Fixed names in the temporary folder, holding only a short text.
            string Cni = Path.Combine(Path.GetTempPath(), "membre-cni.pdf"), Passeport = Path.ChangeExtension(Cni, ".passeport.pdf");
            File.WriteAllText(Cni, "%PDF");
            File.WriteAllText(Passeport, "%PDF");
            DataRow Adh = DeuxPuisModifSupp("OngDocument", "DtGrVFiche", new[] { "BtnAddPieceCiv", "BtnAltPieceCiv", "BtnDelPieceCiv" }, F =>
            {
                // A search given up leaves the path empty.
                Ui.Repondre(Fichier(null));
                Clic(F, "BtnFindPhoto");
                Assert.Equal("", Ui.Ctrl<TextBox>(F, "TxtChemin").Text);
                Document(Cni, "Carte d'identité")(F);
            }, Document(Passeport, "Passeport"), F =>
            {
                // The document shows what it holds.
                Assert.Equal(Cni, Ui.Ctrl<TextBox>(F, "TxtChemin").Text);
                Assert.Equal("Carte d'identité", Ui.Ctrl<TextBox>(F, "TxtNote").Text);
                // Only the note is changed; the path stays the first file's, as checked below.
                Texte(F, "TxtNote", "Carte d'identité, renouvelée");
                Valider(F, "TsBtnValid");
            });
            DataTable Dt = new PrevDALNORIO().Document;
            Assert.True(Program.AccesDB.Document.Fill(Dt, 0, Convert.ToInt32(Adh["IdPersonne"]), true));
            DataRow Doc = Assert.Single(Dt.Rows.Cast<DataRow>());
            Assert.Equal(Cni, Doc["Chemin"]);
            Assert.Equal("Carte d'identité, renouvelée", Doc["Commentaire"]);
            Assert.Equal(2, Doc["IdTypeDocument"]);
            File.Delete(Cni);
            File.Delete(Passeport);
        }

        [Fact]
        public void J22_BankAccounts()
        {
            DataRow Adh = DeuxPuisModifSupp("OngBanque", "DtGrVCompteBancaire", new[] { "BtnAddBQ", "BtnUpdBQ", "BtnDelBQ" }, F =>
            {
                // A RIB is made of digits and letters.
                Ui.Repondre(Session.Message("Le caractère ? n'a pas valide"));
                Compte("Banque A", "1234?", "67890", "12345678901", "04", false)(F);
                // An account number with a letter, and its IBAN (30 digits once the letters are turned into numbers).
                string[] Iban = "FR33 3000 2005 5000 0015 7841 Z25 AGRIFRPP".Split(' ');
                // The first seven space-separated groups fill TxtIBAN01 to TxtIBAN07; the eighth
                // group goes to the BIC box.
                for (int i = 0; i < 7; i++) Texte(F, "TxtIBAN0" + (i + 1), Iban[i]);
                Texte(F, "TxtBIC", Iban[7]);
                // The same dialog, now with a valid RIB, is saved together with the IBAN typed
                // above.
                Compte("Banque A", "30002", "00550", "0000157841Z", "25")(F);
            }, Compte("Banque B"), F =>
            {
                // The edit dialog shows the stored bank code; only the bank name is changed.
                Assert.Equal("30002", Ui.Ctrl<TextBox>(F, "TxtCBanque").Text);
                Texte(F, "TxtBanque", "Banque A2");
                Valider(F, "TsBtnValid");
            });
            DataTable Dt = new PrevDALNORIO().CompteBancaire;
            Assert.True(Program.AccesDB.CompteBancaire.Fill(Dt, -1, Convert.ToInt32(Adh["IdPersonne"]), true));
            DataRow Cb = Assert.Single(Dt.Rows.Cast<DataRow>());
            Assert.Equal("Banque A2", Cb["Banque"]);
            Assert.Equal("0000157841Z", Cb["NumCompte"]);
            // The last IBAN group, which holds letters, is stored as typed.
            Assert.Equal("Z25", Cb["IBAN07"]);
        }

        [Fact]
        public void J35_MemberPhoto()
        {
            string Photo = Path.Combine(Path.GetTempPath(), "membre-photo.jpg");
            // A short fixed byte content stands in for the photo file.
            File.WriteAllBytes(Photo, new byte[] { 0xFF, 0xD8, 0xFF, 0xD9 });
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => ListeAdherents(FrmP, Lst =>
            {
                Creer(Lst, "Dupont", "Jean");
                Choisir(Lst, "Dupont");
                // A photo picked, then removed: the record is saved, with no photo anywhere to go.
                Ui.Repondre(F =>
                {
                    // The photo is picked and then removed before saving the record.
                    Onglet(F, "OngDocument");
                    Ui.Repondre(Fichier(Photo));
                    Clic(F, "BtnFindPhoto");
                    Clic(F, "BtnDelPhoto");
                    Valider(F, "BtnValid");
                });
                Clic(Lst, "BtnAlt");
            })));
            DataTable Dt = new PrevDALNORIO().Document;
            Assert.True(Program.AccesDB.Document.Fill(Dt, 0, Convert.ToInt32(Adherent("Dupont")["IdPersonne"]), true));
            // No document row is stored for the member.
            Assert.Empty(Dt.Rows);
            // The file is deleted only once the checks have passed.
            File.Delete(Photo);
        }
    }
}
