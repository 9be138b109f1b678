/*
 * Drives the program's screens for the member statement, credit refunds, the books and the monthly
 * and yearly processing. Each test runs its body through Lancer on a fresh database under fr-FR.
 * It seeds rows through the program's own data classes with Creer and its wrappers, opens a screen
 * from the menu with Ouvrir, then checks controls, grid rows, report text and the saved tables. A
 * form or message that a click opens is answered by the handler passed to Ui.Repondre before that
 * click, so each Repondre call comes ahead of the action it answers.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The account statement, the money screens, the books and the monthly and yearly processing
    /// (J36-J41, J43-J51, J54, J57).
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Three dates in different months of 2024 (February, March, June): the month grids below
        /// check them at indexes 1, 2 and 5, and J3 is also the date of every credit refund
        /// RembAvoir writes.
        /// </summary>
        static readonly DateTime J1 = new DateTime(2024, 2, 5), J2 = new DateTime(2024, 3, 20), J3 = new DateTime(2024, 6, 15);

        /// <summary>
        /// Starts the program on a fresh database under the French settings its users have (the
        /// statement's date filter is written dd/MM/yyyy) and runs the body in the main window.
        /// </summary>
        static void Lancer(Action<Form> _Corps)
        {
            // A fresh database for each test, made before the UI starts, so numbers the tests
            // expect, such as the first refund number R1 and the first bank account 201, hold
            // whatever ran before.
            Session.NouvelleBase();
            Ui.Run(() =>
            {
                CultureInfo Culture = Thread.CurrentThread.CurrentCulture;
                // The culture is switched on the thread that runs the forms, and the finally
                // restores the old one even when the body fails, so no later test runs under fr-FR
                // by accident.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                try
                {
                    Session.Demarrer(_Corps);
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = Culture;
                }
            });
        }

        /// <summary>A member, saved through the program's data classes; returns IdAdherent.</summary>
        static int Adherent(string _Nom, decimal _Cotisation = 0, int _IdModeReglement = 6)
        {
            // The Personne row is saved first because the member row needs its IdPersonne; the
            // display name "Jean " + name and the code "M-" + name are what screens and reports
            // are checked against, as in "Jean Martin (M-Martin)".
            PrevDALNORIO Ds = new PrevDALNORIO();
            DataRow P = Creer(Ds.Personne, Program.AccesDB.Personne.Update, "Nom", _Nom, "Prenom", "Jean", "Personne", "Jean " + _Nom, "IdTitre", 1, "Physique", true);
            // With the default payment mode 6 a member is deducted in J50's monthly file; Petit,
            // made there with mode 2, is left out of it.
            return (int)Creer(Ds.Adherent, Program.AccesDB.Adherent.Update, "IdPersonne", P["IdPersonne"], "Code", "M-" + _Nom, "Actif", true, "AdhRetraiteFCR", false,
                "DateAdhesion", new DateTime(2020, 1, 1), "CotisationMensuelle", _Cotisation, "IdModeReglementPSP", _IdModeReglement)["IdAdherent"];
        }

        /// <summary>A row of the table, from name-value pairs, saved through the program's data class.</summary>
        static DataRow Creer(DataTable _Dt, Func<DataTable, bool> _Update, params object[] _Valeurs)
        {
            DataRow Dr = _Dt.NewRow();
            // Arguments go as name, value pairs: an odd count throws at i + 1, and a name the
            // table lacks throws on the indexer.
            for (int i = 0; i < _Valeurs.Length; i += 2) Dr[(string)_Valeurs[i]] = _Valeurs[i + 1];
            _Dt.Rows.Add(Dr);
            // A failed save stops the test here, during setup, rather than later on a screen; the
            // row is returned after the save so callers can read the id column from it.
            Assert.True(_Update(_Dt));
            return Dr;
        }

        /// <summary>An entry of a member's account, saved through ClOperation; returns IdOperation.</summary>
        static int Ecriture(int _IdAdherent, DateTime _Date, string _Libelle, decimal _Debit, decimal _Credit,
            int _IdTypeOperation = 1, int _IdTypeEcriture = 4, int _IdModeReglement = 2)
        {
            // DateEch is set equal to DateOp. The tests expect account type 1 to show as
            // Prévoyance, 2 as Retraite and 3 as Prêt (J49, J50), so Ecriture(A, J3,
            // "Remboursement prêt", 0, 50, 3, 6) is a loan repayment.
            return (int)Creer(new PrevDALNORIO().Operation, Program.AccesDB.Operation.Update, "IdAdherent", _IdAdherent, "DateOp", _Date, "DateEch", _Date,
                "Libelle", _Libelle, "Debit", _Debit, "Credit", _Credit, "IdTypeOperation", _IdTypeOperation, "IdTypeEcriture", _IdTypeEcriture,
                "IdModeReglement", _IdModeReglement)["IdOperation"];
        }

        /// <summary>
        /// A month of deductions recorded (as the payroll file comes back), saved through ClRetenue:
        /// one line per member and account with the amounts expected and received.
        /// </summary>
        static int Retenue(DateTime _Mois, params (int IdAdherent, int IdTypeOperation, decimal MntInf, decimal MntInfReel, int IdEtatRetenue)[] _Lignes)
        {
            PrevDALNORIO Ds = new PrevDALNORIO();
            // The header is saved first for its IdRetenue; its date is the 28th, e.g. _Mois
            // 2024-04-01 gives DateRetenue 2024-04-28. Every line is written with payment mode 6
            // and DateMVT on the month's first day.
            int Id = (int)Creer(Ds.Retenue, Program.AccesDB.Retenue.Update, "DateRetenue", _Mois.AddDays(27), "MoisRetenue", _Mois)["IdRetenue"];
            foreach (var L in _Lignes)
                Creer(Ds.RetenueDetail, Program.AccesDB.Retenue.RetenueDetail.Update, "IdRetenue", Id, "IdAdherent", L.IdAdherent, "IdTypeOperation", L.IdTypeOperation,
                    "IdModeReglement", 6, "IdEtatRetenue", L.IdEtatRetenue, "DateMVT", _Mois, "MntInf", L.MntInf, "MntInfReel", L.MntInfReel);
            return Id;
        }

        /// <summary>The text the stand-in report viewer of a report form shows.</summary>
        static string Rapport(Form _Frm)
        {
            // Single throws when the form has no viewer or several, so a print that opens some
            // other form fails here instead of returning an empty text.
            return Controles(_Frm).Single(C => C.GetType().Name == "ReportViewer" || C.GetType().Name == "CrystalReportViewer").Text;
        }

        /// <summary>A credit refund of a member's entry, saved through ClRembAvoir.</summary>
        static void RembAvoir(int _IdAdherent, int _IdOperation, string _Num, decimal _Avoir)
        {
            // The refund is tied to a statement entry by IdOperation; J39 and J41 rely on that
            // link, one to refuse deleting the entry, the other to show the receipt button.
            Creer(new PrevDALNORIO().RemboursementAvoir, Program.AccesDB.RembAvoir.Update, "IdAdherent", _IdAdherent, "IdTypeRemb", 1, "DateRemb", J3,
                "IdOperation", _IdOperation, "NumRembAv", _Num, "AvoirAdherent", _Avoir);
        }

        /// <summary>The fund's bank account (the first one is 201), saved through ClCompteBancaire.</summary>
        static int CompteSociete(string _Banque)
        {
            // The account is given to the fund's own person, taken from Program.SocieteEnCours,
            // rather than to a member.
            return (int)Creer(new PrevDALNORIO().CompteBancaire, Program.AccesDB.CompteBancaire.Update, "IdPersonne", Program.SocieteEnCours.IdPersonne,
                "Banque", _Banque, "Libelle", "Compte courant")["IdCompteBancaire"];
        }

        /// <summary>The refund screen on a member whose PSP balance is 1000.</summary>
        static void Remboursement(Form _FrmP, Action<Form> _Corps)
        {
            // The bank account must exist before the refund, since J43 checks that the refund's
            // bank operation goes to it.
            CompteSociete("Banque CIC");
            int A = Adherent("Martin");
            // Only the type 1 entry counts for the PSP balance: the 500 loan entry (type 3, entry
            // type 6) leaves TxtAvoirPSP at 1000, shown without decimals.
            Ecriture(A, J1, "Cotisations", 0, 1000);
            Ecriture(A, J2, "Prêt", 0, 500, 3, 6);
            Ouvrir(_FrmP, "Adhérents", "Remboursement partiel d'avoir", F =>
            {
                Ui.Repondre(Choisir("Martin"));
                Ui.Ctrl<Button>(F, "BtnSelClient").PerformClick();
                Assert.Equal(1000m.ToString("C0"), Ui.Ctrl<TextBox>(F, "TxtAvoirPSP").Text);
                _Corps(F);
            });
        }

        /// <summary>The grid's rows, one string a row: the values of the columns named, space-separated.</summary>
        static string[] Lignes(DataGridView _G, params string[] _Colonnes)
        {
            // Values come from the bound DataRowView, not the formatted cells, and
            // Convert.ToString uses the current culture, so under fr-FR a decimal 100.00 reads
            // "100,00"; a row bound to anything else throws here.
            return _G.Rows.Cast<DataGridViewRow>().Select(R => string.Join(" ", _Colonnes.Select(C => Convert.ToString(((DataRowView)R.DataBoundItem)[C])))).ToArray();
        }

        /// <summary>The rows of a grid as the user sees them: its visible cells, in display order.</summary>
        static string[] Vues(DataGridView _G)
        {
            // FormattedValue applies each column's format, unlike Lignes, so these strings are
            // what the user reads, e.g. "M-Durand Jean Durand 45,00" in J50.
            return _G.Rows.Cast<DataGridViewRow>().Select(R => string.Join(" ", Ui.Colonnes(_G).Select(C => R.Cells[C.Index].FormattedValue))).ToArray();
        }

        /// <summary>Checks that the grid shows its values whole: no shown cell needs more than its column's width.</summary>
        static void Entieres(DataGridView _G)
        {
            // PreferredSize is the width the cell's content asks for; a value cut off by a narrow
            // column fails with the column name, value and width in the message.
            foreach (DataGridViewRow R in _G.Rows)
                foreach (DataGridViewColumn C in Ui.Colonnes(_G))
                    Assert.True(R.Cells[C.Index].PreferredSize.Width <= C.Width, C.Name + " " + R.Cells[C.Index].FormattedValue + " " + C.Width);
        }

        /// <summary>Clicks a print button and returns the text of the report it opens in a T.</summary>
        static string Imprimer<T>(Form _Frm, string _Bouton) where T : Form
        {
            string Texte = null;
            // Given before the click that opens the report: it checks the form type, takes the
            // viewer's text and closes the report so the click returns.
            Ui.Repondre(R =>
            {
                Assert.IsType<T>(R);
                Texte = Rapport(R);
                R.Close();
            });
            Bouton(_Frm, _Bouton).PerformClick();
            // A report showing Erreur in its text fails the test even when the form type is right.
            Assert.DoesNotContain("Erreur", Texte);
            return Texte;
        }

        /// <summary>A loan, saved through ClPret; returns IdPret.</summary>
        static int Pret(int _IdAdherent, string _Numero, DateTime _DateValidation, decimal _Montant, decimal _MntEcheance, int _IdEtatPret = 2)
        {
            // Dates come from the validation month: validated 2024-01-15 gives first due date
            // 2024-02-01 and last 2024-11-01, ten monthly payments. A loan in state 1 gets no
            // validation date. For 1000, interest is 30 and the net amount 985, the 10 of fees and
            // 5 of insurance taken off.
            DateTime Mois = new DateTime(_DateValidation.Year, _DateValidation.Month, 1);
            return (int)Creer(new PrevDALNORIO().Pret, Program.AccesDB.Pret.Update, "IdAdherent", _IdAdherent, "Numero", _Numero, "IdEtatPret", _IdEtatPret,
                "IdModeReglement", 6, "NbMensualite", 10, "DateDemande", _DateValidation.AddDays(-7),
                "DateValidation", _IdEtatPret > 1 ? (object)_DateValidation : DBNull.Value, "DateDebEch", Mois.AddMonths(1), "DateDernEch", Mois.AddMonths(10),
                "Montant", _Montant, "Fonctionnement", 10m, "MntAssurance", 5m, "MntInteret", _Montant * 0.03m, "MntEcheance", _MntEcheance,
                "MntResteNet", _Montant - 15m)["IdPret"];
        }

        /// <summary>Chooses a year in a book's year list, as the user does.</summary>
        static void Annee(Form _Frm, int _Annee)
        {
            ComboBox Cb = Ui.Ctrl<ComboBox>(_Frm, "CbInfAnnee");
            Cb.Focus();
            Cb.SelectedValue = _Annee;
        }

        /// <summary>A retirement contract in force, saved through ClRetraiteFCR.</summary>
        static void RetraiteFCR(int _IdAdherent, string _Num, DateTime _Souscription, decimal _Montant)
        {
            // Every contract gets state 1 and type 1; J50 shows type 1 as "Classe 1", and there a
            // contract subscribed six months back is deducted while one subscribed next month only
            // appears on its own tab.
            Creer(new PrevDALNORIO().RetraiteFCR, Program.AccesDB.RetraiteFCR.Update, "IdAdherent", _IdAdherent, "NumContrat", _Num, "IdEtatRetraiteFCR", 1,
                "IdTypeRetraiteFCR", 1, "IdModeReglement", 6, "DateSouscription", _Souscription, "MntCotisation", _Montant);
        }

        /// <summary>Answers the save dialog: the file type of the name's extension, the name, Save.</summary>
        static Action<Form> Enregistrer(string _Fichier)
        {
            return F =>
            {
                // Mono's dialog opens on the desktop folder, which a fresh machine may lack.
                System.IO.Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Desktop));
                // Only controls whose type is exactly ComboBox count, subclasses left out; the
                // dialog must have one DropDownList, the file type, and one DropDown, the name, or
                // Single throws.
                ComboBox[] Cb = Controles(F).OfType<ComboBox>().Where(C => C.GetType() == typeof(ComboBox)).ToArray();
                ComboBox Type = Cb.Single(C => C.DropDownStyle == ComboBoxStyle.DropDownList);
                // The type is picked by the name's extension in upper case, e.g. "Retenues.csv"
                // matches an item containing CSV, or else by an item containing Point Virgule;
                // with neither, FindIndex gives -1 and no type stays selected.
                Type.SelectedIndex = Type.Items.Cast<object>().ToList().FindIndex(I => Type.GetItemText(I).Contains(System.IO.Path.GetExtension(_Fichier).TrimStart('.').ToUpper()) || Type.GetItemText(I).Contains("Point Virgule"));
                Cb.Single(C => C.DropDownStyle == ComboBoxStyle.DropDown).Text = _Fichier;
                Controles(F).OfType<Button>().Single(B => B.Text == "Save").PerformClick();
            };
        }

        /// <summary>An operation on one of the fund's bank accounts, saved through ClOperationBanque.</summary>
        static void OperationBanque(int _IdCompte, DateTime _Date, decimal _Debit, decimal _Credit)
        {
            // No NumPiece and a fixed label: only account, date and amounts matter to J54's bank
            // balances.
            Creer(new PrevDALNORIO().OperationBanque, Program.AccesDB.OperationBanque.Update, "IdCompteBancaire", _IdCompte, "DateOp", _Date, "DateEch", _Date,
                "Libelle", "Opération", "Debit", _Debit, "Credit", _Credit);
        }

        /// <summary>A member's entries as saved.</summary>
        static DataTable Ecritures(int _IdAdherent)
        {
            DataTable Dt = new PrevDALNORIO().Operation;
            // Fill gets only that member's entries, so J39 and J43 check what was saved without
            // other members' rows.
            Assert.True(Program.AccesDB.Operation.Fill(Dt, _IdAdherent));
            return Dt;
        }

        /// <summary>Answers the member list in selection mode: searches the name and picks it.</summary>
        static Action<Form> Choisir(string _Nom)
        {
            return F =>
            {
                FrmLst Lst = Assert.IsType<FrmLst>(F);
                // The search text is set and the list refreshed with MajAffichage before BtnSel,
                // so the pick is made among rows matching the name; a form other than FrmLst fails
                // IsType.
                Lst.ChRech = _Nom;
                Lst.MajAffichage();
                Bouton(F, "BtnSel").PerformClick();
            };
        }

        /// <summary>Opens a form of the main window's menu and runs the body in it, then closes it.</summary>
        static void Ouvrir(Form _FrmP, string _Menu, string _Item, Action<Form> _Corps)
        {
            // Registered before the menu click because the form opens from that click; the body
            // runs while it is shown, then the form is closed.
            Ui.Repondre(F =>
            {
                _Corps(F);
                F.Close();
            });
            Session.Menu(_FrmP, _Menu, _Item);
        }

        /// <summary>A toolbar button of a form, by name.</summary>
        static ToolStripItem Bouton(Form _Frm, string _Nom)
        {
            // All toolstrips of the form are searched; Single throws when no item, or more than
            // one, has that name.
            return Controles(_Frm).OfType<ToolStrip>().SelectMany(T => T.Items.Cast<ToolStripItem>()).Single(I => I.Name == _Nom);
        }

        /// <summary>Every control of a form, nested ones included.</summary>
        static System.Collections.Generic.IEnumerable<Control> Controles(Control _Ctrl)
        {
            // Depth first: each child comes before its own children, and the recursion reaches
            // controls at any depth.
            return _Ctrl.Controls.Cast<Control>().SelectMany(C => new[] { C }.Concat(Controles(C)));
        }

        /// <summary>The statement of a member, opened from the main window.</summary>
        static void Releve(Form _FrmP, string _Nom, Action<Form, DataGridView> _Corps)
        {
            Ouvrir(_FrmP, "Adhérents", "Relevé de compte", F =>
            {
                // The member is chosen through the list before the grid is handed to the body, so
                // the grid already holds that member's entries.
                Ui.Repondre(Choisir(_Nom));
                Ui.Ctrl<Button>(F, "BtnSelClient").PerformClick();
                _Corps(F, Ui.Ctrl<DataGridView>(F, "DtGrVOp"));
            });
        }

        /// <summary>The labels of the statement's rows.</summary>
        static string[] Libelles(DataGridView _G)
        {
            return _G.Rows.Cast<DataGridViewRow>().Select(R => ((DataRowView)R.DataBoundItem)["Libelle"].ToString()).ToArray();
        }

        /// <summary>Makes the statement's row with that label the current one.</summary>
        static void Selectionner(DataGridView _G, string _Libelle)
        {
            // The current cell goes to ChLibelle of the first row with that label; First throws
            // when none has it, and a repeated label would select its first row.
            _G.CurrentCell = _G.Rows.Cast<DataGridViewRow>().First(R => ((DataRowView)R.DataBoundItem)["Libelle"].ToString() == _Libelle).Cells["ChLibelle"];
        }

        [Fact]
        public void J36_Statement_FilteredByDatesAndType()
        {
            Lancer(FrmP =>
            {
                // Martin's balance is 100 - 30 + 50 = 120; Durand's 999 on J2 must appear neither
                // in the list nor in the balance.
                int A = Adherent("Martin");
                Ecriture(A, J1, "Cotisation février", 0, 100);
                Ecriture(A, J2, "Retrait mars", 30, 0);
                Ecriture(A, J3, "Remboursement prêt", 0, 50, 3, 6);
                Ecriture(Adherent("Durand"), J2, "Autre adhérent", 0, 999);
                Releve(FrmP, "Martin", (F, G) =>
                {
                    Assert.Equal("Jean Martin", Ui.Ctrl<TextBox>(F, "TxtAdherent").Text);
                    Assert.Equal(new[] { "Cotisation février", "Retrait mars", "Remboursement prêt" }, Libelles(G));
                    Entieres(G);
                    Assert.Equal(120m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtSolde").Text);
                    // From 2024-03-01 the February credit drops out and the balance becomes -30 +
                    // 50 = 20; grid and balance follow the picker with no other click.
                    Ui.Ctrl<DateTimePicker>(F, "DtPkDateDeb").Value = new DateTime(2024, 3, 1);
                    Assert.Equal(new[] { "Retrait mars", "Remboursement prêt" }, Libelles(G));
                    Assert.Equal(20m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtSolde").Text);
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbTypeOperation");
                    Cb.Focus();
                    // Type 3 keeps only the loan repayment, whose 50 is then the total credit.
                    Cb.SelectedValue = 3;
                    Assert.Equal(new[] { "Remboursement prêt" }, Libelles(G));
                    Assert.Equal(50m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtTTCredit").Text);
                });
            });
        }

        [Fact]
        public void J37_AddEntry()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                Releve(FrmP, "Martin", (F, G) =>
                {
                    // "Tous" is no type for a new entry.
                    Ui.Repondre(Session.Message("sélectionner un type d'opération"));
                    Bouton(F, "TsBtnAddEcr").PerformClick();
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbTypeOperation");
                    Cb.Focus();
                    Cb.SelectedValue = 1;
                    // Each tuple is label, debit, credit; an empty string leaves that field
                    // untouched. "25,5" is typed with the fr-FR comma and saved as 25.5.
                    foreach (var E in new[] { ("Versement", "", "80"), ("Retrait", "25,5", "") })
                    {
                        // A new answer is given before each click, filling the entry form that
                        // click opens.
                        Ui.Repondre(E2 =>
                        {
                            Assert.IsType<FrmEcriture>(E2);
                            Ui.Ctrl<TextBox>(E2, "TxtNumPiece").Text = "P-" + E.Item1;
                            Ui.Ctrl<TextBox>(E2, "TxtLibelle").Text = E.Item1;
                            if (E.Item2.Length > 0) Ui.Ctrl<TextBox>(E2, "TxtDebit").Text = E.Item2;
                            if (E.Item3.Length > 0) Ui.Ctrl<TextBox>(E2, "TxtCredit").Text = E.Item3;
                            Ui.Ctrl<DateTimePicker>(E2, "DtPkDateOp").Value = J2;
                            Ui.Ctrl<ComboBox>(E2, "CbMDR").SelectedValue = 2;
                            Bouton(E2, "TsBtnValid").PerformClick();
                        });
                        Bouton(F, "TsBtnAddEcr").PerformClick();
                    }
                    Assert.Equal(new[] { "Versement", "Retrait" }, Libelles(G));
                    // 80 of credit less 25,5 of debit gives 54,5.
                    Assert.Equal(54.5m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtSolde").Text);
                });
                // Read back from the table in the order added: both entries keep J2, type 1 and
                // mode 2 as chosen on the forms.
                DataRow[] Rows = Ecritures(A).Rows.Cast<DataRow>().ToArray();
                Assert.Equal(new[] { 0m, 25.5m }, Rows.Select(R => (decimal)R["Debit"]));
                Assert.Equal(new[] { 80m, 0m }, Rows.Select(R => (decimal)R["Credit"]));
                Assert.All(Rows, R =>
                {
                    Assert.Equal(J2, R["DateOp"]);
                    Assert.Equal(1, R["IdTypeOperation"]);
                    Assert.Equal(2, R["IdModeReglement"]);
                });
                Assert.Equal("P-Versement", Rows[0]["NumPiece"]);
            });
        }
        [Fact]
        public void J38_EditEntry_LockedEntryRefused()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                int Op = Ecriture(A, J2, "Cotisation mars", 0, 100);
                Ecriture(A, new DateTime(2024, 4, 5), "Retenue avril", 0, 40, 1, 4, 6);
                // Recording April's deductions after the entry locks the April entry, which the
                // message checked below names as 04/2024; the March entry stays editable.
                Retenue(new DateTime(2024, 4, 1), (A, 1, 40, 40, 1));
                Releve(FrmP, "Martin", (F, G) =>
                {
                    // The deduction of a month already recorded is locked.
                    Selectionner(G, "Retenue avril");
                    Ui.Repondre(Session.Message("retenues traitées de 04/2024"));
                    Bouton(F, "TsBtnAltEcr").PerformClick();
                    Selectionner(G, "Cotisation mars");
                    Ui.Repondre(E =>
                    {
                        Assert.Equal("Cotisation mars", Ui.Ctrl<TextBox>(E, "TxtLibelle").Text);
                        Ui.Ctrl<TextBox>(E, "TxtLibelle").Text = "Cotisation de mars";
                        Ui.Ctrl<TextBox>(E, "TxtCredit").Text = "120";
                        Bouton(E, "TsBtnValid").PerformClick();
                    });
                    // Edited from 100 to 120, the balance becomes 120 + 40 = 160.
                    Bouton(F, "TsBtnAltEcr").PerformClick();
                    Assert.Equal(160m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtSolde").Text);
                });
                // The save changes only label and credit: DateOp and entry type 4 stay as created.
                DataRow Dr = Ecritures(A).Rows.Cast<DataRow>().Single(R => (int)R["IdOperation"] == Op);
                Assert.Equal("Cotisation de mars", Dr["Libelle"]);
                Assert.Equal(120m, Dr["Credit"]);
                Assert.Equal(J2, Dr["DateOp"]);
                Assert.Equal(4, Dr["IdTypeEcriture"]);
            });
        }

        [Fact]
        public void J39_DeleteEntry_RefundEntryRefused()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                Ecriture(A, J1, "Cotisation février", 0, 100);
                Ecriture(A, J2, "Versement en trop", 0, 15);
                int Remb = Ecriture(A, J3, "Remb. d'avoir", 30, 0, 1, 9);
                // R7 ties the refund to the 30 debit entry, so deleting that entry must be refused
                // with a message naming R7.
                RembAvoir(A, Remb, "R7", 85);
                Releve(FrmP, "Martin", (F, G) =>
                {
                    Selectionner(G, "Remb. d'avoir");
                    Ui.Repondre(Session.Message("remboursement d'avoir N° R7"));
                    Bouton(F, "TsBtnDelEcr").PerformClick();
                    Selectionner(G, "Versement en trop");
                    // An entry no refund points at is deleted once the confirmation is answered
                    // Yes.
                    Ui.Repondre(Session.Message("supprimer cette écriture", DialogResult.Yes));
                    Bouton(F, "TsBtnDelEcr").PerformClick();
                    Assert.Equal(new[] { "Cotisation février", "Remb. d'avoir" }, Libelles(G));
                });
                // The saved rows match the grid: the refund entry is still there.
                Assert.Equal(new[] { "Cotisation février", "Remb. d'avoir" }, Ecritures(A).Rows.Cast<DataRow>().Select(R2 => R2["Libelle"]));
            });
        }
        [Fact]
        public void J40_PrintStatement()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                Ecriture(A, J1, "Cotisation février", 0, 100);
                Ecriture(A, J2, "Retrait mars", 30, 0);
                Ecriture(A, J3, "Cotisation juin", 0, 45.5m);
                Ouvrir(FrmP, "Adhérents", "Relevé de compte", F =>
                {
                    // Nothing to print before a member is chosen.
                    Bouton(F, "TsBtnPrintFac").PerformClick();
                    Ui.Repondre(Choisir("Martin"));
                    Ui.Ctrl<Button>(F, "BtnSelClient").PerformClick();
                    // From 2024-03-01 the printed statement, like the grid, leaves February out.
                    Ui.Ctrl<DateTimePicker>(F, "DtPkDateDeb").Value = new DateTime(2024, 3, 1);
                    string Texte = Imprimer<FrmRapport>(F, "TsBtnPrintFac");
                    Assert.DoesNotContain("Cotisation février", Texte);
                    Assert.Contains("Adhérent : Jean Martin (M-Martin)", Texte);
                    Assert.Contains("Du 01/03/2024 au ", Texte);
                    Assert.Contains("Type : Tous", Texte);
                    // Report lines are pipe-separated, with dates as dd/MM/yyyy and amounts in
                    // fr-FR with two decimals.
                    Assert.Contains("20/03/2024 | Retrait mars | 30,00 | 0,00", Texte);
                    Assert.Contains("Cotisation juin | 0,00 | 45,50", Texte);
                });
            });
        }

        [Fact]
        public void J41_PrintRefundReceipt()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                Ecriture(A, J1, "Cotisation février", 0, 100);
                RembAvoir(A, Ecriture(A, J3, "Remb. d'avoir", 40, 0, 1, 9), "R3", 60);
                // R4 belongs to Durand but points at an entry on Martin's statement; the receipt
                // printed for "Remb. d'avoir" must still show R3 only.
                RembAvoir(Adherent("Durand"), Ecriture(A, J3, "Autre remboursement", 10, 0, 1, 9), "R4", 0);
                Releve(FrmP, "Martin", (F, G) =>
                {
                    // An entry other than a refund has no receipt.
                    Selectionner(G, "Cotisation février");
                    // The receipt button is visible only while a refund entry is current.
                    Assert.False(Bouton(F, "TsBtnImpFac").Visible);
                    Selectionner(G, "Remb. d'avoir");
                    Assert.True(Bouton(F, "TsBtnImpFac").Visible);
                    string Texte = Imprimer<FrmImpCR>(F, "TsBtnImpFac");
                    Assert.StartsWith("CrRptRembAvoir", Texte);
                    Assert.Contains("| R3 | M-Martin | Jean Martin | Remboursement partiel | 40,00 |", Texte);
                    Assert.DoesNotContain("R4", Texte);
                    Assert.Contains("Jean Martin", Texte);
                });
            });
        }
        [Fact]
        public void J43_PartialCreditRefund()
        {
            Lancer(FrmP =>
            {
                Remboursement(FrmP, F =>
                {
                    // R1 is the first number of a fresh database; after the save the fund's
                    // counter moves to R2.
                    Assert.Equal("R1", Ui.Ctrl<TextBox>(F, "TxtNumRembAv").Text);
                    Ui.Ctrl<TextBox>(F, "TxtNumPiece").Text = "CHQ 1234";
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbTypeRemb");
                    Cb.Focus();
                    Cb.SelectedValue = 1;
                    // 1000 - (960 + 30 + 35) leaves less than the first contribution (50).
                    Ui.Ctrl<TextBox>(F, "TxtMnt").Text = "960";
                    // The refusal comes as a message on validating and leaves the form open for
                    // another amount.
                    Ui.Repondre(Session.Message("solde PSP disponible est insuffisant"));
                    Bouton(F, "TsBtnValid").PerformClick();
                    Ui.Ctrl<TextBox>(F, "TxtMnt").Text = "200";
                    // For 200 the fees are 65, and 1000 - 200 - 65 leaves 735.
                    Assert.Equal(65m.ToString("C0"), Ui.Ctrl<TextBox>(F, "TxtRetenus").Text);
                    Assert.Equal(735m.ToString("C0"), Ui.Ctrl<TextBox>(F, "TxtNewAvoir").Text);
                    // Validating saves the refund and opens its receipt, so the same click is
                    // checked through Imprimer; the form then closes with OK.
                    string Recu = Imprimer<FrmImpCR>(F, "TsBtnValid");
                    Assert.Equal(DialogResult.OK, F.DialogResult);
                    Assert.Contains("| R1 | M-Martin | Jean Martin | Remboursement partiel | 200,00 |", Recu);
                });
                DataTable Remb = new PrevDALNORIO().RemboursementAvoir;
                Assert.True(Program.AccesDB.RembAvoir.Fill(Remb));
                DataRow R1 = Assert.Single(Remb.Rows.Cast<DataRow>());
                Assert.Equal("R1", R1["NumRembAv"]);
                // AvoirAdherent keeps the balance before the refund, 1000, not the 735 after it.
                Assert.Equal(1000m, R1["AvoirAdherent"]);
                DataTable Ops = Ecritures(Convert.ToInt32(R1["IdAdherent"]));
                DataRow Op = Ops.Rows.Cast<DataRow>().Single(R => R["IdOperation"].Equals(R1["IdOperation"]));
                // Two entries are written: the refund debit of 200 with entry type 9, found
                // through IdOperation, and the fees debit of 65 with entry type 5, found through
                // IdFrais.
                Assert.Equal(200m, Op["Debit"]);
                Assert.Equal(9, Op["IdTypeEcriture"]);
                DataRow Frais = Ops.Rows.Cast<DataRow>().Single(R => R["IdOperation"].Equals(R1["IdFrais"]));
                Assert.Equal(65m, Frais["Debit"]);
                Assert.Equal(5, Frais["IdTypeEcriture"]);
                DataTable Bq = new PrevDALNORIO().OperationBanque;
                Assert.True(Program.AccesDB.OperationBanque.Fill(Bq, Convert.ToInt32(R1["IdOpBQ"])));
                // The bank operation, found through IdOpBQ, goes to the account made by
                // Remboursement and carries the piece number typed on the form.
                Assert.Equal(201, Bq.Rows[0]["IdCompteBancaire"]);
                Assert.Equal("CHQ 1234", Bq.Rows[0]["NumPiece"]);
                Assert.Equal(200m, Bq.Rows[0]["Debit"]);
                Assert.Equal("R2", Program.AccesDB.Societe.NumRembAv);
                decimal Solde;
                Assert.True(Program.AccesDB.Adherent.Solde(Convert.ToInt32(R1["IdAdherent"]), 1, out Solde));
                // The PSP balance (type 1) after both debits is 1000 - 200 - 65 = 735.
                Assert.Equal(735m, Solde);
            });
        }

        /// <summary>
        /// The fees withheld by refund type (mutation, resignation), and the
        /// confirmation asked when a mutation or resignation leaves a positive balance.
        /// </summary>
        [Fact]
        public void RembAvoir_FeesByRefundType()
        {
            Lancer(FrmP =>
            {
                Remboursement(FrmP, F =>
                {
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbTypeRemb");
                    Ui.Ctrl<TextBox>(F, "TxtMnt").Text = "100";
                    Cb.Focus();
                    // Each tuple is refund type, fees, new balance: with 100 refunded, type 2
                    // withholds 20 (1000 - 100 - 20 = 880) and type 3 withholds 25 (875).
                    foreach (var T in new[] { (2, 20m, 880m), (3, 25m, 875m) })
                    {
                        Cb.SelectedValue = T.Item1;
                        Assert.Equal(T.Item2.ToString("C0"), Ui.Ctrl<TextBox>(F, "TxtRetenus").Text);
                        Assert.Equal(T.Item3.ToString("C0"), Ui.Ctrl<TextBox>(F, "TxtNewAvoir").Text);
                    }
                    // Type 3 stays selected with 875 left; answering No to the confirmation keeps
                    // the form open with DialogResult None and saves nothing.
                    Ui.Repondre(Session.Message("toujours suppérieur à 0", DialogResult.No));
                    Bouton(F, "TsBtnValid").PerformClick();
                    Assert.Equal(DialogResult.None, F.DialogResult);
                });
                DataTable Remb = new PrevDALNORIO().RemboursementAvoir;
                Assert.True(Program.AccesDB.RembAvoir.Fill(Remb));
                Assert.Empty(Remb.Rows);
            });
        }
        [Fact]
        public void J44_MemberSituation_ForAYear()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                Ecriture(A, new DateTime(2023, 5, 10), "Cotisations 2023", 0, 300);
                Ecriture(A, J1, "Cotisation février", 0, 100);
                // For 2024 the PSP figures are 100 - 30 = 70 gross and 70 + 12 of interest (entry
                // type 7) = 82 net; with 2023's 300 the total is 382. The retirement (type 2) and
                // loan (type 3) entries only show in their month columns.
                Ecriture(A, J2, "Retrait mars", 30, 0, 1, 3);
                Ecriture(A, new DateTime(2024, 12, 31), "Intérêts 2024", 0, 12, 1, 7);
                Ecriture(A, J3, "Cotisation retraite", 0, 40, 2, 8);
                Ecriture(A, J3, "Remboursement prêt", 0, 50, 3, 6);
                Ecriture(Adherent("Durand"), J1, "Autre adhérent", 0, 999);
                Ouvrir(FrmP, "Adhérents", "Situation d'un adhérent", F =>
                {
                    // A cancelled choice leaves the screen empty.
                    Ui.Repondre(L => Bouton(L, "BtnCancel").PerformClick());
                    Ui.Ctrl<Button>(F, "BtnSelClient").PerformClick();
                    Assert.Equal("", Ui.Ctrl<TextBox>(F, "TxtAdherent").Text);
                    Ui.Repondre(Choisir("Martin"));
                    Ui.Ctrl<Button>(F, "BtnSelClient").PerformClick();
                    Assert.Equal("M-Martin", Ui.Ctrl<TextBox>(F, "TxtMatricule").Text);
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbInfAnnee");
                    Cb.Focus();
                    Cb.SelectedValue = 2024;
                    Assert.Equal(70m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtAvoirBrut").Text);
                    Assert.Equal(12m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtInt").Text);
                    Assert.Equal(82m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtAvoirNet").Text);
                    Assert.Equal(382m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtAvoirTotal").Text);
                    Assert.Equal(382m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtTotal").Text);
                    // Twelve month rows, January at index 0; the December interest of 12 is in
                    // none of the month columns.
                    string[] Mois = Lignes(Ui.Ctrl<DataGridView>(F, "DtGrVEnr"), "TxtMois", "PSPCotis", "PSPRet", "RETCotis", "PRETRemb");
                    Assert.Equal(12, Mois.Length);
                    Assert.Equal("Février 100,00 0,00 0,00 0,00", Mois[1]);
                    Assert.Equal("Mars 0,00 30,00 0,00 0,00", Mois[2]);
                    Assert.Equal("Juin 0,00 0,00 40,00 50,00", Mois[5]);
                    Assert.Equal("Décembre 0,00 0,00 0,00 0,00", Mois[11]);
                    string Texte = Imprimer<FrmRapport>(F, "TsBtnPrint");
                    Assert.Contains("Martin | Jean | Février | 100,00 | 0,00 | 0,00 | 0,00 | 0,00 |", Texte);
                    Assert.Contains("Martin | Jean | Juin | 0,00 | 0,00 | 40,00 | 0,00 | 50,00 |", Texte);
                    Assert.Contains(string.Join(Environment.NewLine, "Situation au 31/12/2024", "Avoir brut : 70,00", "Avoir net : 82,00",
                        "Intérêts : 12,00", "Avoir total : 382,00"), Texte);
                });
            });
        }

        [Fact]
        public void J45_AllMembersSituation()
        {
            // The screen works on the current year, as its printed "Situation au 31/12/" shows, so
            // the year is taken from today and the expected texts are built from it.
            int Annee = DateTime.Today.Year;
            Lancer(FrmP =>
            {
                int A = Adherent("Martin"), B = Adherent("Durand");
                Adherent("Petit");
                // This year Martin has 200, Durand a 20 withdrawal and a 60 loan entry; last
                // year's 500 only counts in the all-years total.
                Ecriture(A, new DateTime(Annee, 1, 10), "Cotisation", 0, 100);
                Ecriture(A, new DateTime(Annee, 2, 10), "Cotisation", 0, 100);
                Ecriture(A, new DateTime(Annee - 1, 2, 10), "Cotisation de l'an passé", 0, 500);
                Ecriture(B, new DateTime(Annee, 1, 10), "Retrait", 20, 0);
                Ecriture(B, new DateTime(Annee, 1, 10), "Prêt", 0, 60, 3, 6);
                Ouvrir(FrmP, "Adhérents", "Situation de tous les adhérents", F =>
                {
                    // Rows are sorted by name, and Petit, with no entry, still gets a row of
                    // zeros.
                    Assert.Equal(new[] { "Durand 0,00 20,00 60,00", "Martin 200,00 0,00 0,00", "Petit 0,00 0,00 0,00" },
                        Lignes(Ui.Ctrl<DataGridView>(F, "DtGrVEnr"), "Nom", "PSPCotis", "PSPRet", "PRETRemb"));
                    // The year's balance of every member's PSP, and of all years (the loan is not counted).
                    Assert.Equal(new[] { 180m, 0m, 180m, 680m, 680m }.Select(M => M.ToString("N0")),
                        new[] { "TxtAvoirBrut", "TxtInt", "TxtAvoirNet", "TxtAvoirTotal", "TxtTotal" }.Select(N => Ui.Ctrl<TextBox>(F, N).Text));
                    // The year gives 200 - 20 = 180 and all years 180 + 500 = 680; the year's
                    // interest prints as a bare 0, unlike the other figures.
                    string Texte = Imprimer<FrmRapport>(F, "TsBtnPrint");
                    Assert.Contains("Durand | Jean | " + Annee + " | 0,00 | 20,00 | 0,00 | 0,00 | 60,00 |", Texte);
                    Assert.Contains("Martin | Jean | " + Annee + " | 200,00 | 0,00 | 0,00 | 0,00 | 0,00 |", Texte);
                    Assert.Contains("Petit | Jean | " + Annee + " | 0,00 |", Texte);
                    Assert.Contains(string.Join(Environment.NewLine, "Situation au 31/12/" + Annee, "Avoir brut : 180,00", "Avoir net : 180,00", "Intérêts : 0",
                        "Avoir total : 680,00"), Texte);
                });
            });
        }
        [Fact]
        public void J46_PspBook_WithTotals()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin"), B = Adherent("Durand");
                Ecriture(A, new DateTime(2023, 5, 10), "Cotisations 2023", 0, 300, 1, 4, 6);
                // Entry type and mode pick the columns: type 4 with mode 6 goes to CotInf and with
                // mode 2 to VersCHQ, 10 to VersRegul or RetRegul by side, 9 to RetRembAv, 11 to
                // RetTP, 7 is interest; the retirement 999 (type 2) stays out.
                Ecriture(A, J1, "Cotisation PSP - Auto", 0, 100, 1, 4, 6);
                Ecriture(A, J2, "Cotisation PSP - CHQ", 0, 50, 1, 4, 2);
                Ecriture(B, J2, "Cotisation PSP - Regul", 0, 20, 1, 10);
                Ecriture(B, J2, "Retenue - Regul", 5, 0, 1, 10);
                Ecriture(B, J3, "Remb. d'avoir", 30, 0, 1, 9);
                Ecriture(B, J3, "Retenue - T.P", 7, 0, 1, 11);
                Ecriture(B, new DateTime(2024, 12, 31), "Intérêts", 0, 12, 1, 7);
                Ecriture(B, J3, "Cotisation retraite", 0, 999, 2, 8);
                Ouvrir(FrmP, "Cahiers", "Cahier PSP", F =>
                {
                    Annee(F, 2024);
                    // 2024 gross is 100 + 50 + 20 - 5 - 30 - 7 = 128; net with the 12 of interest,
                    // 140; total with 2023's 300, 440.
                    Assert.Equal(128m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtAvoirBrut").Text);
                    Assert.Equal(12m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtInt").Text);
                    Assert.Equal(140m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtAvoirNet").Text);
                    Assert.Equal(440m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtAvoirTotal").Text);
                    Assert.Equal(440m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtTotal").Text);
                    string[] Mois = Lignes(Ui.Ctrl<DataGridView>(F, "DtGrVEnr"), "TxtMois", "CotInf", "VersCHQ", "VersRegul", "RetRembAv", "RetTP", "RetRegul");
                    // Twelve months and a Total row at index 12.
                    Assert.Equal(13, Mois.Length);
                    Assert.Equal("Février 100,00 0,00 0,00 0,00 0,00 0,00", Mois[1]);
                    Assert.Equal("Mars 0,00 50,00 20,00 0,00 0,00 5,00", Mois[2]);
                    Assert.Equal("Juin 0,00 0,00 0,00 30,00 7,00 0,00", Mois[5]);
                    Assert.Equal("Total 100,00 50,00 20,00 30,00 7,00 5,00", Mois[12]);
                    string Texte = Imprimer<FrmRapport>(F, "TsBtnPrint");
                    Assert.StartsWith("RalteNia.Rapport.RptCahierPSP", Texte);
                    Assert.Contains("Mars | 0,00 | 50,00 | 20,00 | 0,00 | 0,00 | 5,00", Texte);
                    Assert.Contains("Total | 100,00 | 50,00 | 20,00 | 30,00 | 7,00 | 5,00", Texte);
                    Assert.Contains("Cahier PSP au 31/12/2024" + Environment.NewLine + "Intérêts : 12,00", Texte);
                });
            });
        }

        [Fact]
        public void J47_LoanBook()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin"), B = Adherent("Durand");
                Pret(A, "P1", new DateTime(2023, 9, 1), 1000, 110);
                Pret(B, "P2", new DateTime(2024, 1, 15), 2000, 210);
                // P3 is in state 1, not validated, so P2, validated 2024-01-15, is the latest loan
                // in progress: 2000 with payments of 210, first due 01/02/2024.
                Pret(B, "P3", new DateTime(2024, 5, 15), 500, 55, 1);
                // The payment mode picks the column: 6 goes to CotInf, 2 to CotCHQ and 7 to
                // RembAv.
                Ecriture(A, J1, "Retenue Pret - Auto", 0, 110, 3, 6, 6);
                Ecriture(B, J2, "Rglt Prêt - CHQ", 0, 210, 3, 6, 2);
                Ecriture(A, J3, "Solde prêt", 0, 200, 3, 6, 7);
                // The October 2023 payment falls outside the chosen year, so October 2024 stays at
                // zero.
                Ecriture(A, new DateTime(2023, 10, 5), "Retenue 2023", 0, 110, 3, 6, 6);
                Ouvrir(FrmP, "Cahiers", "Cahier prêts", F =>
                {
                    // The loan in progress validated last.
                    Assert.Equal("P2", Ui.Ctrl<TextBox>(F, "TxtNumLastPret").Text);
                    Assert.Equal(2000m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtMntBrut").Text);
                    Assert.Equal(210m.ToString("N2"), Ui.Ctrl<TextBox>(F, "TxtMntEch").Text);
                    Assert.Equal("01/02/2024", Ui.Ctrl<TextBox>(F, "TxtDebEch").Text);
                    Annee(F, 2024);
                    string[] Mois = Lignes(Ui.Ctrl<DataGridView>(F, "DtGrVEnr"), "TxtMois", "CotInf", "CotCHQ", "RembAv");
                    Assert.Equal(13, Mois.Length);
                    Assert.Equal("Février 110,00 0,00 0,00", Mois[1]);
                    Assert.Equal("Mars 0,00 210,00 0,00", Mois[2]);
                    Assert.Equal("Juin 0,00 0,00 200,00", Mois[5]);
                    Assert.Equal("Octobre 0,00 0,00 0,00", Mois[9]);
                    Assert.Equal("Total 110,00 210,00 200,00", Mois[12]);
                    string Texte = Imprimer<FrmRapport>(F, "TsBtnPrint");
                    Assert.Contains("Total | 110,00 | 210,00 | 200,00", Texte);
                    Assert.Contains("P2 | 2000,00 | 210,00", Texte);
                    Assert.Contains("P1 | 1000,00 | 110,00", Texte);
                    Assert.Contains("Cahier prêts au 31/12/2024", Texte);
                });
            });
        }

        [Fact]
        public void J48_RetirementBook()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin"), B = Adherent("Durand");
                // Only account type 2 counts: 40 (mode 6, CotInf) plus 60 (mode 2, CotCHQ) less
                // the 25 debit of entry type 12 gives 75 for 2024, while 2023's 80 is the earlier
                // balance; the 999 PSP credit is left out.
                Ecriture(A, new DateTime(2023, 4, 5), "Cotisation retraite 2023", 0, 80, 2, 8, 6);
                Ecriture(A, J1, "Cotisation retraite - Auto", 0, 40, 2, 8, 6);
                Ecriture(B, J2, "Cotisation retraite - CHQ", 0, 60, 2, 8, 2);
                Ecriture(B, J3, "Retenue", 25, 0, 2, 12, 6);
                Ecriture(B, J3, "Cotisation PSP", 0, 999, 1, 4, 6);
                Ouvrir(FrmP, "Cahiers", "Cahier retraite", F =>
                {
                    Annee(F, 2024);
                    Assert.Equal(75m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtAvoirBrut").Text);
                    Assert.Equal(80m.ToString("N0"), Ui.Ctrl<TextBox>(F, "TxtAvoirBrutOld").Text);
                    string[] Mois = Lignes(Ui.Ctrl<DataGridView>(F, "DtGrVEnr"), "TxtMois", "CotInf", "CotCHQ", "Retenue");
                    Assert.Equal(13, Mois.Length);
                    Assert.Equal("Février 40,00 0,00 0,00", Mois[1]);
                    Assert.Equal("Juin 0,00 0,00 25,00", Mois[5]);
                    Assert.Equal("Total 40,00 60,00 25,00", Mois[12]);
                    string Texte = Imprimer<FrmRapport>(F, "TsBtnPrint");
                    Assert.Contains("Mars | 0,00 | 60,00 | 0,00", Texte);
                    Assert.Contains("Total | 40,00 | 60,00 | 25,00", Texte);
                    Assert.Contains("Cahier retraite au 31/12/2024", Texte);
                });
            });
        }
        [Fact]
        public void J49_MonthlyDeductionsFollowUp()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin"), B = Adherent("Durand");
                // Each line is member, account type, expected, received, state. In March Martin
                // expects 50 PSP and 110 loan but gets only the 50, his loan line in state 2;
                // Durand expects 30 and gets 40, state 3.
                int Mars = Retenue(new DateTime(2024, 3, 1), (A, 1, 50, 50, 1), (A, 3, 110, 0, 2), (B, 1, 30, 40, 3));
                int Avril = Retenue(new DateTime(2024, 4, 1), (A, 1, 50, 50, 1));
                Ouvrir(FrmP, "Traitements", "Suivi des traitements mensuels", F =>
                {
                    DataGridView Resume = Ui.Ctrl<DataGridView>(F, "DtGrVEnr"), TT = Ui.Ctrl<DataGridView>(F, "DtGrVTT");
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbRetenue");
                    // Months are listed newest first.
                    Assert.Equal(new[] { Avril, Mars }, Cb.Items.Cast<DataRowView>().Select(R => (int)R["IdRetenue"]));
                    // It opens on the latest month's figures.
                    Assert.Equal(Avril, Cb.SelectedValue);
                    Assert.Equal(new[] { "Martin 50,00" }, Lignes(Resume, "Nom", "MntTT"));
                    Cb.Focus();
                    Cb.SelectedValue = Mars;
                    // Martin expects 50 + 110 = 160 and received 50, and his row shows state 2,
                    // his loan line's state rather than his PSP line's 1; Durand expects 30 and
                    // received 40.
                    Assert.Equal(new[] { "Durand 30,00 30,00 0,00 40,00 3", "Martin 160,00 50,00 110,00 50,00 2" },
                        Lignes(Resume, "Nom", "MntTT", "MntPSPInf", "MntPretInf", "MntRecuAuto", "IdEtatRetenue"));
                    // NbLitige 1 and NbTropPercu 1 match Martin's state 2 and Durand's state 3;
                    // 160 + 30 = 190 expected, of which 50 + 30 = 80 PSP and 110 loan.
                    Assert.Equal(new[] { "2 1 1 190,00 80,00 110,00" }, Lignes(TT, "NbAdherent", "NbLitige", "NbTropPercu", "MntTTInf", "MntTTPSPInf", "MntTTPretInf"));
                    // A member's lines.
                    DataGridView Detail = Ui.Ctrl<DataGridView>(F, "DtGrVDetail");
                    Resume.Focus();
                    // Rows are by name, so Rows[1] is Martin; making it current fills the detail
                    // grid with his two lines.
                    Resume.CurrentCell = Resume.Rows[1].Cells["Nom"];
                    Assert.Equal(new[] { "Prévoyance 50,00 50,00", "Prêt 110,00 0,00" }, Lignes(Detail, "TypeOperation", "MntInf", "MntInfReel"));
                    Entieres(Detail);
                    Entieres(Resume);
                    Entieres(TT);
                    Resume.CurrentCell = Resume.Rows[0].Cells["Nom"];
                    Assert.Equal(new[] { "Prévoyance 30,00 40,00" }, Lignes(Detail, "TypeOperation", "MntInf", "MntInfReel"));
                });
            });
        }

        [Fact]
        public void J50_MonthlyProcessing_ExportsTheDeductionFile()
        {
            // The setup dates are relative to the current month's first day, since the processing
            // works on this month.
            DateTime Mois = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            string Fichier = System.IO.Path.Combine(Session.Racine, ".run", "Retenues.csv");
            // Deleted first, so a file left by an earlier run cannot pass the final check.
            System.IO.File.Delete(Fichier);
            Lancer(FrmP =>
            {
                // Four lines are deducted this month: Durand's 45 and his loan P1, validated three
                // months back, 110; Martin's 30 and his contract FCR1, 20. Petit pays by mode 2
                // and his loan P2 is not validated; FCR2, Martin's change to mode 2 and Petit's
                // new 35 take effect next month.
                int A = Adherent("Martin", 30), B = Adherent("Durand", 45), C = Adherent("Petit", 25, 2);
                RetraiteFCR(A, "FCR1", Mois.AddMonths(-6), 20);
                RetraiteFCR(B, "FCR2", Mois.AddMonths(1), 15);
                Pret(B, "P1", Mois.AddMonths(-3), 1000, 110);
                Pret(C, "P2", Mois.AddDays(-3), 500, 55, 1);
                Creer(new PrevDALNORIO().MAJCotisationPSP, Program.AccesDB.Adherent.MAJCotisationPSP.Update, "IdAdherent", C, "Montant", 35m, "DateEffet", Mois.AddMonths(1));
                Creer(new PrevDALNORIO().ModifTempModeReglementPSP, Program.AccesDB.Adherent.ModifTempModeReglementPSP.Update, "IdAdherent", A, "IdModeReglement", 2,
                    "DateDebut", Mois.AddMonths(1), "DateFin", Mois.AddMonths(3));
                Ouvrir(FrmP, "Traitements", "Traitement mensuel", F =>
                {
                    Ui.Ctrl<Button>(F, "BtnRecupInfo").PerformClick();
                    Assert.Equal("4", Ui.Ctrl<TextBox>(F, "TxtNbEcr").Text);
                    Assert.Equal("2", Ui.Ctrl<TextBox>(F, "TxtNbAdh").Text);
                    // 45 + 110 + 30 + 20 = 205 with the #,## format gives "205"; its four lines
                    // belong to two members.
                    Assert.Equal(205m.ToString("#,##"), Ui.Ctrl<TextBox>(F, "TxtMntTT").Text);
                    DataGridView G = Ui.Ctrl<DataGridView>(F, "DtGrVEnr");
                    Assert.Equal(new[] { "M-Durand Jean Durand 45,00", "M-Durand Jean Durand 110,00", "M-Martin Jean Martin 30,00", "M-Martin Jean Martin 20,00" }, Vues(G));
                    // The other tabs' grids, as each tab shows them.
                    foreach (var Onglet in new[] { ("OngCotisPSP", "DtGrVMntCotisPSP", "M-Petit Jean Petit 25,00 35,00"), ("OngMRPSP", "DtGrVMRPSP", "M-Martin Jean Martin Retenue sur salaire Chèque"),
                        ("OngPret", "DtGrVPret", "M-Petit Jean Petit P2 55,00"), ("OngRetFCR", "DtGrVRetaiteFCR", "M-Durand Jean Durand Classe 1 15,00") })
                    {
                        TabPage Page = Ui.Ctrl<TabPage>(F, Onglet.Item1);
                        ((TabControl)Page.Parent).SelectedTab = Page;
                        // Pending window messages of the tab switch run before the tab's grid is
                        // read.
                        Application.DoEvents();
                        DataGridView G2 = Ui.Ctrl<DataGridView>(F, Onglet.Item2);
                        Assert.Equal(new[] { Onglet.Item3 }, Vues(G2));
                        Entieres(G2);
                    }
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbTypeOp");
                    Cb.Focus();
                    // Type 2 leaves only Martin's retirement line; index 0 brings all four back.
                    Cb.SelectedValue = 2;
                    Assert.Equal(new[] { "M-Martin Jean Martin 20,00" }, Vues(G));
                    Cb.SelectedIndex = 0;
                    Assert.Equal(4, Vues(G).Length);
                    // The file dialog closed without a name cancels the export.
                    Ui.Repondre(D => Controles(D).OfType<Button>().Single(B2 => B2.Text == "Cancel").PerformClick(), Session.Message("Exportation annulée"));
                    // The two answers given just before cover the save dialog, closed with Cancel,
                    // then the message that follows it, in the order they appear.
                    Ui.Ctrl<Button>(F, "BtnExe").PerformClick();
                    Ui.Repondre(Enregistrer(Fichier), Session.Message("Exportation terminée avec succès"));
                    Ui.Ctrl<Button>(F, "BtnExe").PerformClick();
                });
            });
            // Read after the program has closed: the file keeps the grid's order, with ; as
            // separator and fr-FR amounts.
            Assert.Equal(new[] { "Adherent;Code;Montant;TypeOperation", "Jean Durand;M-Durand;45,00;Prévoyance", "Jean Durand;M-Durand;110,00;Prêt",
                "Jean Martin;M-Martin;30,00;Prévoyance", "Jean Martin;M-Martin;20,00;Retraite" }, System.IO.File.ReadAllLines(Fichier));
        }
        /// <summary>
        /// The screen gets the month's expected deductions to check the entries to integrate
        /// against; nothing in the program loads those entries, so its list stays empty.
        /// </summary>
        [Fact]
        public void J51_ManualDeductionsIntegration()
        {
            Lancer(FrmP =>
            {
                Adherent("Martin", 30);
                Adherent("Durand", 45);
                Ouvrir(FrmP, "Traitements", "Intégration des retenues manuelles", F =>
                {
                    Ui.Ctrl<DateTimePicker>(F, "DtPkMois").Value = new DateTime(2024, 3, 1);
                    Ui.Repondre(Session.Message("Récupération terminée"));
                    Ui.Ctrl<Button>(F, "BtnRecupInfo").PerformClick();
                    DataGridView G = Ui.Ctrl<DataGridView>(F, "DtGrVEnr");
                    // The headers, read from the visible columns in display order, are all this
                    // test can check on the grid.
                    Assert.Equal(new[] { "Matricule", "Adhérent", "Libelle", "Montant" }, Ui.Colonnes(G).Select(C => C.HeaderText));
                    Assert.Empty(Vues(G));
                });
            });
        }

        [Fact]
        public void J54_YearEndFigures()
        {
            Lancer(FrmP =>
            {
                // End of 2024: CIC 5000 - 1000 = 4000 and La Poste 500, 4500 in all; the 999 of
                // 2025 counts only when 2025 is chosen.
                int Cic = CompteSociete("Banque CIC"), Poste = CompteSociete("La Poste");
                OperationBanque(Cic, new DateTime(2024, 1, 10), 0, 5000);
                OperationBanque(Cic, new DateTime(2024, 3, 1), 1000, 0);
                OperationBanque(Poste, new DateTime(2024, 6, 1), 0, 500);
                OperationBanque(Cic, new DateTime(2025, 2, 1), 0, 999);
                int A = Adherent("Martin"), B = Adherent("Durand");
                Ecriture(A, J1, "Cotisations", 0, 3000);
                Ecriture(A, J2, "Retrait", 200, 0);
                Ecriture(B, J3, "Cotisations", 0, 1000);
                Ecriture(B, new DateTime(2025, 2, 1), "Cotisations 2025", 0, 777);
                Ecriture(A, J3, "Cotisation retraite", 0, 300, 2, 8);
                // Three installments of 110, due March to May 2024, the first marked paid, leave
                // 220 owed on the loan.
                int P = Pret(B, "P1", new DateTime(2024, 2, 15), 1000, 110);
                DataTable Ech = new PrevDALNORIO().Echeance;
                for (int i = 1; i <= 3; i++)
                    Creer(Ech, Program.AccesDB.Echeance.Update, "IdPret", P, "Numero", i, "Montant", 110m, "DateEcheance", new DateTime(2024, 2 + i, 1), "Solde", i == 1);
                Ouvrir(FrmP, "Traitements", "Traitement annuel", F =>
                {
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbAnnee");
                    Cb.Focus();
                    Cb.SelectedValue = 2024;
                    DataGridView G = Ui.Ctrl<DataGridView>(F, "DtGrVEnr");
                    Assert.Equal(new[] { "Banque CIC " + 4000m.ToString("N2"), "La Poste 500,00" }, Vues(G));
                    Entieres(G);
                    // Capital is bank plus loans owed, 4500 + 220 = 4720; PSP holdings 3000 - 200
                    // + 1000 = 3800; gross interest 4720 - 3800 = 920; TxtFondsB equals the 300
                    // retirement contribution, and 920 - 300 leaves 620.
                    foreach (var T in new[] { ("TxtTTSoldeBQ", 4500m), ("TxtPretResteDu", 220m), ("TxtCapital", 4720m), ("TxtAvoirSoc", 3800m),
                        ("TxtIntBrut", 920m), ("TxtFondsB", 300m), ("TxtIntARep", 620m) })
                        Assert.Equal(T.Item2.ToString("C2"), Ui.Ctrl<TextBox>(F, T.Item1).Text);
                    // 620 / 3800 = 16.315...%, shown rounded to two decimals with a percent sign.
                    Assert.Equal(16.32m.ToString("N2") + "%", Ui.Ctrl<TextBox>(F, "TxtTxInteret").Text);
                    // For 2025 the 999 bank credit and Durand's 777 are added: 4500 + 999 = 5499
                    // and 3800 + 777 = 4577.
                    Cb.SelectedValue = 2025;
                    Assert.Equal(5499m.ToString("C2"), Ui.Ctrl<TextBox>(F, "TxtTTSoldeBQ").Text);
                    Assert.Equal(4577m.ToString("C2"), Ui.Ctrl<TextBox>(F, "TxtAvoirSoc").Text);
                });
            });
        }

        [Fact]
        public void J57_DeathOfAMember_ScreenOpens()
        {
            Lancer(FrmP => Ouvrir(FrmP, "Adhérents", "Décès d'un adhérent", F =>
            {
                // Only opening is checked: the form's type, its title and two of its buttons.
                Assert.IsType<FrmDeces>(F);
                Assert.Equal("Décès d'un adhérent", F.Text);
                Assert.Equal("Procédure de décès d'un adhérent", Ui.Ctrl<Button>(F, "button1").Text);
                Assert.True(Ui.Ctrl<Button>(F, "BtnSelClient").Visible);
            }));
        }
        /// <summary>
        /// The statement's filter keeps the first day from midnight and the whole last day, and
        /// "Tous" lifts the type condition again.
        /// </summary>
        [Fact]
        public void Releve_FilterBoundsAndAllTypes()
        {
            Lancer(FrmP =>
            {
                int A = Adherent("Martin");
                // Entries straddle both bounds: 23:59 the day before and midnight the day after
                // are left out, the first day at 00:00 and the last day at 18:30 are kept.
                Ecriture(A, new DateTime(2024, 2, 29, 23, 59, 0), "Veille", 0, 1);
                Ecriture(A, new DateTime(2024, 3, 1), "Premier jour", 0, 10);
                Ecriture(A, new DateTime(2024, 5, 31, 18, 30, 0), "Dernier jour", 4, 0, 3, 6);
                Ecriture(A, new DateTime(2024, 6, 1), "Lendemain", 0, 100);
                Releve(FrmP, "Martin", (F, G) =>
                {
                    Ui.Ctrl<DateTimePicker>(F, "DtPkDateDeb").Value = new DateTime(2024, 3, 1);
                    Ui.Ctrl<DateTimePicker>(F, "DtPkDateFin").Value = new DateTime(2024, 5, 31);
                    Assert.Equal(new[] { "Premier jour", "Dernier jour" }, Libelles(G));
                    ComboBox Cb = Ui.Ctrl<ComboBox>(F, "CbTypeOperation");
                    Cb.Focus();
                    Cb.SelectedValue = 1;
                    // Type 1 alone would drop the last day's loan entry; the last item, Tous,
                    // brings it back, and the balance is 10 - 4 = 6.
                    Cb.SelectedIndex = Cb.Items.Count - 1;
                    Assert.Equal("Tous", Cb.Text);
                    Assert.Equal(new[] { "Premier jour", "Dernier jour" }, Libelles(G));
                    Assert.Equal(6m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtSolde").Text);
                });
            });
        }
    }
}
