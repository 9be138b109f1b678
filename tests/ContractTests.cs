/*
 * End-to-end interface tests of a member's contracts: PSP opening and contribution changes, loans
 * (computation, validation, buy-back, settlement, printing, schedule, numbering) and retirement
 * contracts. Each test starts from a new base, drives the forms through the main window's menu and
 * record helpers, and then reads the saved rows back through Program.AccesDB to check them. Fiche
 * wraps each visit to a member record: it opens the list, selects or creates the member, runs a
 * body, saves, and closes the list. Tests that check what is applied at start-up run
 * Session.Demarrer twice, once to make the changes and once to read the result.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// A member's contracts, from his record (FrmPersonne) opened in the member list: the PSP
    /// contract and its changes, loans, retirement contracts.
    /// </summary>
    public class ContractTests
    {
        /// <summary>An amount as the forms write it, in the culture the program runs in.</summary>
        static string M(decimal _Montant, string _Format = "F2")
        {
            // F2 gives two decimals with a comma, so M(100) is "100,00"; N2 and N0 add digit
            // grouping, so M(1521, "N0") is 1521 with a group separator and no decimals.
            return _Montant.ToString(_Format, new System.Globalization.CultureInfo("fr-FR"));
        }

        /// <summary>
        /// Opens the member list from the menu and, in it, a new member's record when a name is
        /// given (filled with it), else the record of the latest member; runs the body in the
        /// record, then saves it (BtnValid).
        /// </summary>
        static void Fiche(Form FrmP, string Nom, Action<Form> Corps)
        {
            // The list handler and, inside it, the record handler are both given before the menu
            // command and the button click that open those windows.
            Ui.Repondre(L =>
            {
                Ui.Prochain(F =>
                {
                    // Only a new member gets a name. For an existing one, TxtNom is left as saved.
                    if (Nom != null)
                    {
                        Ui.Ctrl<TextBox>(F, "TxtNom").Text = Nom;
                        Ui.Ctrl<TextBox>(F, "TxtPrenom").Text = "Jean";
                    }
                    // The body runs before BtnValid, so everything it adds inside the record is
                    // saved with the record.
                    Corps(F);
                    Ui.Ctrl<Button>(F, "BtnValid").PerformClick();
                    // A record still visible after BtnValid means validation kept it open, so the
                    // test fails here and not later on a missing row.
                    Assert.False(F.Visible, "La fiche n'a pas été enregistrée.");
                });
                // An existing member is found in the grid by the highest IdAdherent, the one
                // IdAdherent() returns. Single fails if the grid has no row, or several rows, for
                // that id.
                if (Nom == null)
                {
                    DataGridView G = Ui.Ctrl<DataGridView>(L, "DtGrVEnr");
                    // A cell in a hidden column cannot be made current, so the first visible cell
                    // of the row is used.
                    G.CurrentCell = G.Rows.Cast<DataGridViewRow>().Single(R => Convert.ToInt32(((DataRowView)R.DataBoundItem)["IdAdherent"]) == IdAdherent()).Cells.Cast<DataGridViewCell>().First(C => C.Visible);
                }
                // A name given means a new member (BtnAdd); no name means editing the selected one
                // (BtnAlt).
                Clic(L, Nom != null ? "BtnAdd" : "BtnAlt");
                L.Close();
            });
            Session.Menu(FrmP, "Adhérents", "Liste des adhérents");
        }

        /// <summary>Clicks a button or a tool-strip button of a form.</summary>
        static void Clic(Form F, string Nom)
        {
            // Find searches nested controls too. ToolStrip items are not controls, so a tool-strip
            // button is never found here.
            Control[] C = F.Controls.Find(Nom, true);
            // A single match is cast to Button; a matching control of another type would throw
            // here rather than fall through to the tool strips.
            if (C.Length == 1)
            {
                ((Button)C[0]).PerformClick();
                return;
            }
            // Pending window messages are processed before the tool strips are searched.
            Application.DoEvents();
            // ToolStrip.Items returns null for a missing key, so only strips that own the item
            // remain; Single throws if no strip has it or if more than one does.
            Tous(F).OfType<ToolStrip>().Select(T => T.Items[Nom]).Single(I => I != null).PerformClick();
        }

        /// <summary>
        /// Lazily walks every descendant of C depth-first, each parent before its children; C
        /// itself is not yielded.
        /// </summary>
        static IEnumerable<Control> Tous(Control C)
        {
            foreach (Control E in C.Controls)
            {
                yield return E;
                foreach (Control S in Tous(E)) yield return S;
            }
        }

        /// <summary>Shows a tab page of the record, so that its buttons can be clicked.</summary>
        static void Onglet(Form F, string Nom)
        {
            TabControl T = Ui.Ctrl<TabControl>(F, "TCtrClient");
            // The tab is looked up by its key in TabPages.
            T.SelectedTab = T.TabPages[Nom];
            // Lets the tab change be processed before the next click on one of the page's buttons.
            Application.DoEvents();
        }

        /// <summary>Types a value in a control that has the focus, as the user does.</summary>
        static void Saisir(Control C, string Texte)
        {
            // The focus is given and its messages processed before the text changes, so any
            // handler that runs on a focused edit sees the control as the user would leave it.
            C.Focus();
            Application.DoEvents();
            C.Text = Texte;
        }

        /// <summary>
        /// Fill stands for one of the AccesDB loaders. The assertion makes a failed read fail the
        /// test at once instead of yielding an empty table.
        /// </summary>
        static DataTable Lire(Func<DataTable, bool> Fill)
        {
            DataTable Dt = new DataTable();
            Assert.True(Fill(Dt));
            return Dt;
        }

        /// <summary>
        /// The latest member is the one with the highest IdAdherent among all members read with id
        /// 0. Max throws on an empty table, so at least one member must exist.
        /// </summary>
        static int IdAdherent()
        {
            return Lire(Dt => Program.AccesDB.Adherent.Fill(Dt, 0, true)).Rows.Cast<DataRow>().Select(R => Convert.ToInt32(R["IdAdherent"])).Max();
        }

        /// <summary>Makes a grid line the current one, as a click on it does.</summary>
        static void Ligne(Form F, string Grille, int i)
        {
            DataGridView G = Ui.Ctrl<DataGridView>(F, Grille);
            // The grid gets the focus first, as a click would give it, before its current row
            // moves.
            G.Focus();
            // As in Fiche, the first visible cell is used because a hidden cell cannot be current.
            G.CurrentCell = G.Rows[i].Cells.Cast<DataGridViewCell>().First(C => C.Visible);
        }

        /// <summary>Opens the PSP contract of a new member with a contribution of 40.</summary>
        static void PSP(Form F)
        {
            // The PSP dialog handler fills mode 6 and 40, validates, and the success message
            // follows. Both handlers are given before BtnInitPSP is clicked.
            Onglet(F, "OngPrev");
            Ui.Repondre(S =>
            {
                Ui.Ctrl<ComboBox>(S, "CbMDR").SelectedValue = 6;
                Ui.Ctrl<TextBox>(S, "TxtCotisationMen").Text = "40";
                Clic(S, "TsBtnValid");
            }, Session.Message("Opération réalisé avec succès"));
            Clic(F, "BtnInitPSP");
        }

        static DataRow Adherent()
        {
            // Reads only the latest member; Rows[0] throws if the read returns no row.
            return Lire(Dt => Program.AccesDB.Adherent.Fill(Dt, IdAdherent(), true)).Rows[0];
        }

        /// <summary>
        /// Fills FrmPret as a user does, its state and payment mode left as the form opens: the
        /// deferral, the count, then the amount.
        /// </summary>
        static Action<Form> Pret(int Report, int NbMens, string Montant, Action<Form> Avant = null)
        {
            // The amount is typed last, through Saisir, after the deferral and count are set;
            // Avant then sees the figures computed from all three, before TsBtnValid.
            return P =>
            {
                Ui.Ctrl<NumericUpDown>(P, "NumUDNbMoisReport").Value = Report;
                Ui.Ctrl<NumericUpDown>(P, "NumUDNbMensualite").Value = NbMens;
                Saisir(Ui.Ctrl<TextBox>(P, "TxtMontant"), Montant);
                Avant?.Invoke(P);
                Clic(P, "TsBtnValid");
            };
        }

        /// <summary>Validates the loan of a line of the loan grid with a cheque.</summary>
        static void Valider(Form F, int i, string Cheque, DateTime? _Date = null)
        {
            Onglet(F, "OngPret");
            Ligne(F, "DtGrVPret", i);
            // The confirmation is answered Yes and the validation dialog gets the cheque number
            // and, when given, the validation date. Without a date the picker keeps the value the
            // dialog opens with.
            Ui.Repondre(Session.Message("Voulez-vous valider ce prêt", DialogResult.Yes), V =>
            {
                Ui.Ctrl<TextBox>(V, "TxtNumCHQ").Text = Cheque;
                if (_Date != null) Ui.Ctrl<DateTimePicker>(V, "DtPkValid").Value = _Date.Value;
                Clic(V, "TsBtnValid");
            });
            Clic(F, "TsBtnValidPret");
        }

        static string[] Textes(Form F, params string[] Noms)
        {
            // Reads the TextBoxes named, in the order given, so the result can be compared with
            // one array.
            return Noms.Select(N => Ui.Ctrl<TextBox>(F, N).Text).ToArray();
        }

        static DataRow[] Prets()
        {
            // Sorted by IdPret ascending, so index 0 is the member's first loan saved, which
            // matches row 0 of DtGrVPret in these tests.
            return Lire(Dt => Program.AccesDB.Pret.Fill(Dt, 0, IdAdherent(), true)).Select("", "IdPret");
        }

        static DataRow[] Echeances(object IdPret)
        {
            // Instalments of one loan, ordered by their Numero.
            return Lire(Dt => Program.AccesDB.Echeance.Fill(Dt, 0, Convert.ToInt32(IdPret), 0, true)).Select("", "Numero");
        }

        /// <summary>Opens the record's loan tab and adds a loan through FrmPret.</summary>
        static void NouveauPret(Form F, int NbMens, string Montant)
        {
            Onglet(F, "OngPret");
            Ui.Repondre(Pret(0, NbMens, Montant));
            Clic(F, "BtnAddPret");
        }

        /// <summary>Chooses an item of a combo box as a user does, the combo having the focus.</summary>
        static void Choisir(ComboBox Cb, int Index)
        {
            // Like Saisir: the combo gets the focus and its messages are processed before the
            // index changes.
            Cb.Focus();
            Application.DoEvents();
            Cb.SelectedIndex = Index;
        }

        /// <summary>
        /// Settles the loan of a line of the loan grid in one of FrmSoldePret's ways (0: on the
        /// next instalment, 1: from the PSP credit, 2: by another payment), after what Avant does.
        /// </summary>
        static void Solder(Form F, int i, int Facon, Action<Form> Avant = null)
        {
            Onglet(F, "OngPret");
            Ligne(F, "DtGrVPret", i);
            // Avant runs before the way is chosen, so it can try another way first (see J28). The
            // confirmation and the final success message are answered Yes and OK.
            Ui.Repondre(S =>
            {
                Avant?.Invoke(S);
                Choisir(Ui.Ctrl<ComboBox>(S, "CbTypeSolde"), Facon);
                Ui.Prochain(Session.Message("Voulez-vous solder le reste dû", DialogResult.Yes));
                Clic(S, "TsBtnValid");
            }, Session.Message("Opération terminé avec succès"));
            Clic(F, "BtnSoldePret");
        }

        /// <summary>The schedule grid of a loan form as the user sees it: its lines and the first amount.</summary>
        static void Echeancier(Form P, int NbLignes, string Montant)
        {
            // FormattedValue is the text the grid shows, so it is compared with M's formatting and
            // not with a decimal.
            DataGridView G = Ui.Ctrl<DataGridView>(P, "DtGrVEch");
            Assert.Equal(NbLignes, G.Rows.Count);
            Assert.Equal(Montant, G.Rows[0].Cells["Montant"].FormattedValue);
        }

        /// <summary>
        /// A new member with a loan P1 of 1200 (net 757), validated with cheque CHQ1 and bought
        /// back by a loan P2 of 2400, pending.
        /// </summary>
        static void DeuxPrets(Form FrmP)
        {
            // The net of 757 traced: 1200 minus 10, minus 432 interest (1200 x 12 x 3%), minus 1
            // insurance; with no deferral there is no extra interest.
            Fiche(FrmP, "Martin", F => NouveauPret(F, 12, "1200"));
            Fiche(FrmP, null, F =>
            {
                // P1 is validated first, because the buy-back question only comes for a loan under
                // way.
                Valider(F, 0, "CHQ1");
                // The buy-back question is answered Yes before FrmPret opens for P2 of 2400; P2 is
                // left pending.
                Ui.Repondre(Session.Message("effectuer un rachat", DialogResult.Yes), Pret(0, 12, "2400"));
                Clic(F, "BtnAddPret");
            });
        }

        /// <summary>
        /// Fills FrmModifTempModeRgltPSP: the mode (0 leaves the one the window shows), from today +
        /// Debut months to today + Fin months.
        /// </summary>
        static Action<Form> Mode(int IdMode, int Debut, int Fin)
        {
            return M =>
            {
                // An IdMode of 0 leaves the combo as the window opens it, which J25 uses to keep
                // the default mode.
                ComboBox Cb = Ui.Ctrl<ComboBox>(M, "CbModeRglt");
                if (IdMode > 0)
                {
                    // The focus goes to the combo before the value is set, as for a user choice.
                    Cb.Focus();
                    Cb.SelectedValue = IdMode;
                }
                Ui.Ctrl<DateTimePicker>(M, "DtPkDateDeb").Value = DateTime.Today.AddMonths(Debut);
                Ui.Ctrl<DateTimePicker>(M, "DtPkDateFin").Value = DateTime.Today.AddMonths(Fin);
                Clic(M, "TsBtnValid");
            };
        }

        /// <summary>
        /// Edits in FrmModifTempModeRgltPSP the end date only (today + Fin months), after checking
        /// the mode the dialog shows.
        /// </summary>
        static Action<Form> FinSeule(int IdMode, int Fin)
        {
            return M =>
            {
                // The dialog must show the mode saved for that change when it opens, before the
                // end date is edited.
                Assert.Equal(IdMode, Ui.Ctrl<ComboBox>(M, "CbModeRglt").SelectedValue);
                DateTimePicker Dt = Ui.Ctrl<DateTimePicker>(M, "DtPkDateFin");
                // Only the end date changes, typed with the focus as the user does. The start and
                // mode stay as saved.
                Dt.Focus();
                Application.DoEvents();
                Dt.Value = DateTime.Today.AddMonths(Fin);
                Clic(M, "TsBtnValid");
            };
        }

        /// <summary>
        /// A contract's temporary payment-mode changes, made after Contrat creates it: mode 4 from
        /// today for a month, mode 2 in two months, whose end date is then edited (the buttons are
        /// BtnAdd and BtnAlt followed by Boutons). After a new start, the contract is paid by mode 4
        /// (in force, it replaced mode 6) and both changes point at it by Cle.
        /// </summary>
        static void ModesTemporaires(Action<Form> Contrat, string Page, string Grille, string Boutons, string GrilleModif,
            Func<DataRow> Lecture, string Cle, Func<DataTable, bool> LectureModif)
        {
            // The first run makes the changes; the second run starts afresh, so it checks what was
            // applied at start-up.
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Contrat(FrmP);
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, Page);
                    Ligne(F, Grille, 0);
                    // Three dialog handlers, in the order the three clicks open
                    // FrmModifTempModeRglt: two additions, then the edit of grid row 1.
                    Ui.Repondre(Mode(4, 0, 1), Mode(2, 2, 3), FinSeule(2, 4));
                    Clic(F, "BtnAdd" + Boutons);
                    Clic(F, "BtnAdd" + Boutons);
                    // Row 1 of the change grid is the mode-2 change, the second one added.
                    Ligne(F, GrilleModif, 1);
                    Clic(F, "BtnAlt" + Boutons);
                });
            }));
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                DataRow Contr = Lecture();
                Assert.Equal(4, Convert.ToInt32(Contr["IdModeReglement"]));
                // Ordered by DateDebut, so the change in force today comes first.
                DataRow[] Modif = Lire(LectureModif).Select("", "DateDebut");
                // Every change points at the contract just read through the key column Cle (IdPret
                // or IdRetraiteFCR).
                Assert.All(Modif, R => Assert.Equal(Contr[Cle], R[Cle]));
                Assert.Equal(new[] { 4, 2 }, Modif.Select(R => Convert.ToInt32(R["IdModeReglement"])));
                // The first change records the mode it replaced, 6, which is the contract's mode
                // before the change.
                Assert.Equal(6, Convert.ToInt32(Modif[0]["IdModeReglementPrec"]));
                // The second change starts in two months, so it has not been activated at
                // start-up.
                Assert.Equal(DBNull.Value, Modif[1]["DateActivation"]);
            }));
        }

        /// <summary>Fills FrmMAJCotisationPSP: the amount, in force from today + Mois months.</summary>
        static Action<Form> Montant(string Mnt, int Mois)
        {
            return M =>
            {
                // Typed through Saisir, with the focus, before the effective date is set and
                // validated. J32 reuses this for the retirement amount dialog, which has the same
                // control names.
                Saisir(Ui.Ctrl<TextBox>(M, "TxtCotisation"), Mnt);
                Ui.Ctrl<DateTimePicker>(M, "DtPkDateEffet").Value = DateTime.Today.AddMonths(Mois);
                Clic(M, "TsBtnValid");
            };
        }

        /// <summary>Fills FrmRetraiteFCR for a new contract, in state 1 (in force) and paid by the member as the form opens.</summary>
        static Action<Form> Retraite(string Numero, int Type, int IdMode, string Montant)
        {
            return R =>
            {
                // Only number, type, mode and amount are filled; state and payer stay as the form
                // opens.
                Ui.Ctrl<TextBox>(R, "TxtNumero").Text = Numero;
                Ui.Ctrl<ComboBox>(R, "CbTypeRetraiteFCR").SelectedValue = Type;
                Ui.Ctrl<ComboBox>(R, "CbMRglt").SelectedValue = IdMode;
                Ui.Ctrl<TextBox>(R, "TxtMontant").Text = Montant;
                Clic(R, "TsBtnValid");
            };
        }

        /// <summary>A new member with a retirement contract FCR1 of 25 a month, class 2, paid by deduction.</summary>
        static void Retraite(Form FrmP)
        {
            // The retirement contract is added to a new member, inside the record, before the
            // record is saved.
            Fiche(FrmP, "Martin", F =>
            {
                Onglet(F, "OngRetraite");
                Ui.Repondre(Retraite("FCR1", 2, 6, "25"));
                Clic(F, "BtnAddRetraite");
            });
        }

        static DataRow[] Retraites()
        {
            // Ordered by IdRetraiteFCR, so index 0 is the first contract added.
            return Lire(Dt => Program.AccesDB.RetraiteFCR.Fill(Dt, IdAdherent(), 0, true)).Select("", "IdRetraiteFCR");
        }

        [Fact]
        public void J23_OpenPSP()
        {
            // Each test starts from a new base, so ids, counters and member counts begin again.
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Fiche(FrmP, "Martin", F =>
                {
                    Onglet(F, "OngPrev");
                    Ui.Repondre(S =>
                    {
                        Assert.IsType<FrmSaisiePSP>(S);
                        // The first payment proposed when the dialog opens is 50, in the program's
                        // culture.
                        Assert.Equal(M(50), Ui.Ctrl<TextBox>(S, "Txt1ErMise").Text);
                        Ui.Ctrl<ComboBox>(S, "CbMDR").SelectedValue = 2;
                        Ui.Ctrl<TextBox>(S, "TxtCotisationMen").Text = "10";
                        // 10 is refused as too low and 250 as too high; 40 then goes through,
                        // followed by the success message.
                        Ui.Prochain(Session.Message("trop faible"));
                        Clic(S, "TsBtnValid");
                        Ui.Ctrl<TextBox>(S, "TxtCotisationMen").Text = "250";
                        Ui.Prochain(Session.Message("trop élevé"));
                        Clic(S, "TsBtnValid");
                        Ui.Ctrl<TextBox>(S, "TxtCotisationMen").Text = "40";
                        Clic(S, "TsBtnValid");
                    }, Session.Message("Opération réalisé avec succès"));
                    Clic(F, "BtnInitPSP");
                });
                DataRow Adh = Adherent();
                Assert.Equal(40m, Convert.ToDecimal(Adh["CotisationMensuelle"]));
                Assert.Equal(50m, Convert.ToDecimal(Adh["PremiereMise"]));
                Assert.Equal(2, Convert.ToInt32(Adh["IdModeReglementPSP"]));
                // The member's operations in IdOperation order: a credit of 50 first, then a debit
                // of 10.
                DataRow[] Ops = Lire(Dt => Program.AccesDB.Operation.Fill(Dt, IdAdherent(), 0, 0, true)).Select("", "IdOperation");
                Assert.Equal(new[] { 50m, 0m }, Ops.Select(R => Convert.ToDecimal(R["Credit"])));
                Assert.Equal(new[] { 0m, 10m }, Ops.Select(R => Convert.ToDecimal(R["Debit"])));
                // Exactly one bank operation exists in the new base after the PSP opens, with a
                // credit of 65.
                DataRow OpBQ = Lire(Dt => Program.AccesDB.OperationBanque.Fill(Dt, 0, 0, true)).Rows.Cast<DataRow>().Single();
                Assert.Equal(65m, Convert.ToDecimal(OpBQ["Credit"]));
            }));
        }

        [Fact]
        public void J24_PSPContributionChanges()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // The PSP opens first with 40, which later becomes MntPrecedent of the first
                // change.
                Fiche(FrmP, "Martin", PSP);
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPrev");
                    // Four handlers for three additions and one edit. The first handler tries an
                    // empty amount, which is refused with a message, and then validates 60 from
                    // today.
                    Ui.Repondre(M =>
                    {
                        Ui.Prochain(Session.Message("Vous devez saisir le montant"));
                        Clic(M, "TsBtnValid");
                        Montant("60", 0)(M);
                    }, Montant("70", 1), Montant("90", 2), Montant("75", 1));
                    // The three additions are 60 now, 70 in one month and 90 in two months; grid
                    // rows 0, 1 and 2 follow that order.
                    Clic(F, "BtnAddMAJCotPSP");
                    Clic(F, "BtnAddMAJCotPSP");
                    Clic(F, "BtnAddMAJCotPSP");
                    Ligne(F, "DtGrVMAJCotPSP", 2);
                    // Row 2 (90) is deleted. No handler is given, so no dialog is expected for the
                    // deletion.
                    Clic(F, "BtnDelMAJCotPSP");
                    Ligne(F, "DtGrVMAJCotPSP", 1);
                    // Row 1 (70 in one month) is edited to 75 in one month, through the last
                    // handler.
                    Clic(F, "BtnAltMAJCotPSP");
                });
            }));
            // A change dated today is applied at the next start; the one of next month waits.
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Assert.Equal(60m, Convert.ToDecimal(Adherent()["CotisationMensuelle"]));
                DataRow[] Maj = Lire(Dt => Program.AccesDB.Adherent.MAJCotisationPSP.Fill(Dt, IdAdherent(), 0, true)).Select("", "DateEffet");
                // The deleted 90 is gone and the edit replaced 70, so two changes remain in date
                // order.
                Assert.Equal(new[] { 60m, 75m }, Maj.Select(R => Convert.ToDecimal(R["Montant"])));
                Assert.Equal(40m, Convert.ToDecimal(Maj[0]["MntPrecedent"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Maj[0]["DateApplication"]));
                Assert.Equal(DBNull.Value, Maj[1]["DateApplication"]);
            }));
        }

        [Fact]
        public void J25_PSPTemporaryPaymentModes()
        {
            Session.NouvelleBase();
            // The PSP opens in its own run, so the changes below are made in a later session.
            Ui.Run(() => Session.Demarrer(FrmP => Fiche(FrmP, "Martin", PSP)));
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPrev");
                    // The first change of the session keeps the mode the window opens on.
                    Ui.Repondre(M =>
                    {
                        // The mode combo opens on "Espèces"; the second run shows it is saved as
                        // mode 1.
                        Assert.Equal("Espèces", Ui.Ctrl<ComboBox>(M, "CbModeRglt").Text);
                        // The end before the start is refused.
                        Ui.Prochain(Session.Message("La date de début doit être antérieur à la date de fin"));
                        // Mode(0, 1, 0) puts the start a month after the end, which the expected
                        // message refuses. The window stays open, and Mode(0, 0, 1) then saves
                        // today to one month.
                        Mode(0, 1, 0)(M);
                        Mode(0, 0, 1)(M);
                    }, Mode(5, 2, 3), FinSeule(5, 4));
                    Clic(F, "BtnAddModifMRPSP");
                    Clic(F, "BtnAddModifMRPSP");
                    Ligne(F, "DtGrVModifTempMRPSP", 1);
                    Clic(F, "BtnAltModifMRPSP");
                });
            }));
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // The change starting today is applied at start-up, so the member's PSP mode is
                // now 1, not 6.
                Assert.Equal(1, Convert.ToInt32(Adherent()["IdModeReglementPSP"]));
                DataRow[] Modif = Lire(Dt => Program.AccesDB.Adherent.ModifTempModeReglementPSP.Fill(Dt, IdAdherent(), 0, true)).Select("", "DateDebut");
                Assert.Equal(new[] { 1, 5 }, Modif.Select(R => Convert.ToInt32(R["IdModeReglement"])));
                Assert.Equal(6, Convert.ToInt32(Modif[0]["IdModeReglementPrec"]));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Modif[0]["DateActivation"]));
                Assert.Equal(DBNull.Value, Modif[1]["DateActivation"]);
            }));
        }

        [Fact]
        public void J26_Loans()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // An empty body creates the member; the loans are added in later visits to the
                // record.
                Fiche(FrmP, "Martin", F => { });
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPret");
                    // 1200 in 12 instalments after 2 months: interest 1200 x 12 x 3% = 432, extra
                    // interest 1200 x 1% / 12 x 2 = 2, net 1200 - 10 - 432 - 1 (insurance) - 2.
                    Ui.Repondre(Pret(2, 12, "1200", P =>
                    {
                        // P1 is proposed as the number. The instalment is 1200 / 12 = 100 and the
                        // net is 755.
                        Assert.Equal(new[] { "P1", M(100), M(432), "2", M(755) }, Textes(P, "TxtNumero", "TxtMntEch", "TxtMntInteret", "TxtMntInteretSup", "TxtResteNet"));
                        // The schedule shows 12 lines, the first of 100.
                        Echeancier(P, 12, M(100));
                    }));
                    Clic(F, "BtnAddPret");
                    // A second loan is refused while the first waits for validation; only the
                    // message comes, with no FrmPret handler.
                    Ui.Repondre(Session.Message("prêt en attente de validation"));
                    Clic(F, "BtnAddPret");
                });
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPret");
                    Ligne(F, "DtGrVPret", 0);
                    Ui.Repondre(P =>
                    {
                        Saisir(Ui.Ctrl<TextBox>(P, "TxtMontant"), "2400");
                        // With 2400 and the deferral kept at 2: instalment 200, interest 864 (2400
                        // x 12 x 3%), extra interest 4 (2400 x 1% / 12 x 2), net 2400 - 10 - 864 -
                        // 1 - 4 = 1521, shown with grouping.
                        Assert.Equal(new[] { M(200), M(864), "4", M(1521, "N2") }, Textes(P, "TxtMntEch", "TxtMntInteret", "TxtMntInteretSup", "TxtResteNet"));
                        Clic(P, "TsBtnValid");
                    });
                    Clic(F, "BtnAltPret");
                    Valider(F, 0, "CHQ1");
                });
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPret");
                    // The net amount of the loan under way is its buy-back value, deducted from the new one.
                    Ui.Repondre(Session.Message("effectuer un rachat de ce prêt", DialogResult.Yes), P =>
                    {
                        // The buy-back value shows the net of the loan under way, 1521, without
                        // decimals.
                        Assert.Equal(M(1521, "N0"), Ui.Ctrl<TextBox>(P, "TxtValeurRachat").Text);
                        // 1000 is below the buy-back value and is refused; 3000 then goes through
                        // as P2.
                        Ui.Prochain(Session.Message("ne peut pas être inférieur à la valeur de rachat"));
                        Pret(2, 12, "1000")(P);
                        Pret(2, 12, "3000", Q => Assert.Equal(new[] { "P2", M(533), M(932) }, Textes(Q, "TxtNumero", "TxtMntInteret", "TxtResteNet")))(P);
                    });
                    Clic(F, "BtnAddPret");
                });
                DataRow[] Pr = Prets();
                Assert.Equal(new[] { "P1", "P2" }, Pr.Select(R => R["Numero"].ToString()));
                // After the buy-back P1 is in state 3, while P2 is pending in state 1.
                Assert.Equal(new[] { 3, 1 }, Pr.Select(R => Convert.ToInt32(R["IdEtatPret"])));
                // P1 keeps the 2400 of its edit. P2 points at P1 through IdAncienPret and records
                // the 1521 bought back.
                Assert.Equal(new[] { 2400m, 3000m }, Pr.Select(R => Convert.ToDecimal(R["Montant"])));
                Assert.Equal(Pr[0]["IdPret"], Pr[1]["IdAncienPret"]);
                Assert.Equal(1521m, Convert.ToDecimal(Pr[1]["MntRachat"]));
                // The edit replaced P1's schedule; each loan's instalments carry its saved key.
                Assert.All(Pr, R => Assert.Equal(12, Echeances(R["IdPret"]).Length));
                // First instalments: 2400 / 12 = 200 and 3000 / 12 = 250.
                Assert.Equal(new[] { 200m, 250m }, Pr.Select(R => Convert.ToDecimal(Echeances(R["IdPret"])[0]["Montant"])));
                // Two numbers were used, P1 and P2, so the company counter reads 3.
                Assert.Equal(3, Convert.ToInt32(Lire(Dt => Program.AccesDB.Societe.Fill(Dt, true)).Rows[0]["NumPret"]));
            }));
        }

        [Fact]
        public void J27_ValidateLoan()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                DeuxPrets(FrmP);
                Fiche(FrmP, null, F =>
                {
                    // A loan already validated is not validated again: no question comes up.
                    Ligne(F, "DtGrVPret", 0);
                    // No handler is given here, so a question on row 0 would go unanswered; P1
                    // keeps the state it had.
                    Clic(F, "TsBtnValidPret");
                    Valider(F, 1, "CHQ2", DateTime.Today.AddDays(-3));
                });
                DataRow[] Pr = Prets();
                // P2 validated becomes state 2; P1 stays in state 3 from the buy-back.
                Assert.Equal(new[] { 3, 2 }, Pr.Select(R => Convert.ToInt32(R["IdEtatPret"])));
                DataTable OpBQ = Lire(Dt => Program.AccesDB.OperationBanque.FillAdherent(Dt, IdAdherent(), true));
                // Each loan is validated on the day picked, the day of its bank operation.
                Assert.Equal(new[] { DateTime.Today, DateTime.Today.AddDays(-3) }, Pr.Select(R => Convert.ToDateTime(R["DateValidation"])));
                // Each loan's IdOpBQ finds its bank operation in the member's bank operations; the
                // date, cheque number and debit are compared with the loan.
                Assert.Equal(Pr.Select(R => R["DateValidation"]), Pr.Select(R => OpBQ.Select("IdOpBQ = " + R["IdOpBQ"])[0]["DateOp"]));
                Assert.Equal(new[] { "CHQ1", "CHQ2" }, Pr.Select(R => OpBQ.Select("IdOpBQ = " + R["IdOpBQ"]).Single()["NumPiece"].ToString()));
                // The bank debit of each loan equals its net amount, MntResteNet.
                Assert.Equal(Pr.Select(R => Convert.ToDecimal(R["MntResteNet"])), Pr.Select(R => Convert.ToDecimal(OpBQ.Select("IdOpBQ = " + R["IdOpBQ"])[0]["Debit"])));
            }));
        }

        [Fact]
        public void J28_SettleLoans()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Fiche(FrmP, "Martin", F =>
                {
                    // The PSP leaves a credit of 40 (50 paid less 10), less than the 1200 due on
                    // P1.
                    PSP(F);
                    NouveauPret(F, 12, "1200");
                    Valider(F, 0, "CHQ1");
                });
                Fiche(FrmP, null, F =>
                {
                    // 1200 due cannot be settled from a PSP credit of 40: then by cheque.
                    Solder(F, 0, 2, S =>
                    {
                        // Avant runs first: the schedule is checked, then way 1 (PSP credit) is
                        // tried and refused as insufficient. Solder then picks way 2 and answers
                        // the final confirmation.
                        Echeancier(S, 12, M(100));
                        Choisir(Ui.Ctrl<ComboBox>(S, "CbTypeSolde"), 1);
                        Ui.Prochain(Session.Message("L'avoir PSP est insufisant"));
                        Ui.Prochain(Session.Message("Voulez-vous solder le reste dû", DialogResult.Yes));
                        Clic(S, "TsBtnValid");
                        // The note CHQ9 is typed after the refused attempt and before Solder
                        // validates by another payment.
                        Ui.Ctrl<TextBox>(S, "TxtNote").Text = "CHQ9";
                    });
                    NouveauPret(F, 3, "30");
                    Valider(F, 1, "CHQ2");
                });
                Fiche(FrmP, null, F =>
                {
                    // P2, 30, is settled from the PSP credit, which covers it.
                    Solder(F, 1, 1);
                    NouveauPret(F, 3, "60");
                    Valider(F, 2, "CHQ3");
                });
                // P3 is settled on its next instalment, so it stays in state 2 while P1 and P2 go
                // to state 3.
                Fiche(FrmP, null, F => Solder(F, 2, 0));
                DataRow[] Pr = Prets();
                Assert.Equal(new[] { 3, 3, 2 }, Pr.Select(R => Convert.ToInt32(R["IdEtatPret"])));
                DataRow[][] Ech = Pr.Select(R => Echeances(R["IdPret"])).ToArray();
                // Each loan keeps one instalment, of what was due.
                Assert.Equal(new[] { 1200m, 30m, 60m }, Ech.Select(E => Convert.ToDecimal(E.Single()["Montant"])));
                // Only the instalments of P1 and P2 are marked settled; P3's waits for its due
                // date.
                Assert.Equal(new[] { true, true, false }, Ech.Select(E => Convert.ToBoolean(E[0]["Solde"])));
                DataTable Ops = Lire(Dt => Program.AccesDB.Operation.Fill(Dt, IdAdherent(), 0, 0, true));
                // The cheque note of P1 is saved as the comment of its settling operation.
                Assert.Equal("CHQ9", Ops.Select("IdOperation = " + Ech[0][0]["IdOperation"]).Single()["Commentaire"]);
                Assert.Equal(30m, Convert.ToDecimal(Ops.Select("IdOperation = " + Ech[1][0]["IdOperation"]).Single()["Credit"]));
                // The settlement from the PSP credit makes exactly one refund row, linked to P2's
                // instalment and operation, with a fee operation whose debit is 15.
                DataRow Remb = Lire(Dt => Program.AccesDB.RembAvoir.Fill(Dt, 0, IdAdherent(), true)).Rows.Cast<DataRow>().Single();
                Assert.Equal(Ech[1][0]["IdOperation"], Remb["IdOperation"]);
                Assert.Equal(Ech[1][0]["IdEcheance"], Remb["IdEcheance"]);
                Assert.Equal(15m, Convert.ToDecimal(Ops.Select("IdOperation = " + Remb["IdFrais"]).Single()["Debit"]));
                // The refund keeps its own bank operation, though P3's cheque was saved with it.
                DataRow OpBQ = Lire(Dt => Program.AccesDB.OperationBanque.Fill(Dt, Convert.ToInt32(Remb["IdOpBQ"]), 0, true)).Rows[0];
                // The refund's bank operation is read by its own IdOpBQ; its label and the debit
                // of 30 are what the test asserts.
                Assert.Equal("Solde prêt avec remboursement d'avoir - CHQ", OpBQ["Libelle"]);
                Assert.Equal(30m, Convert.ToDecimal(OpBQ["Debit"]));
            }));
        }

        [Fact]
        public void J29_PrintLoanApplication()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // With no loan, nothing is printed.
                Fiche(FrmP, "Durand", F =>
                {
                    Onglet(F, "OngPret");
                    Clic(F, "TsBtnPrintPret");
                });
                DeuxPrets(FrmP);
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPret");
                    // Row 1 is P2, the pending loan that bought P1 back.
                    Ligne(F, "DtGrVPret", 1);
                    Ui.Repondre(R =>
                    {
                        // The report text is split into lines on the platform's newline.
                        string[] Lignes = Ui.Ctrl<TextBox>(R, "TxtRapport").Text.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
                        // Exactly one line starts with P2's number; its trailing fields are
                        // compared as text in the program's culture.
                        Assert.EndsWith(" | 2400,00 | 12 | 3,0000 | 592,00 | 0,00 | 10,00 | 200,00 | 1040,00", Assert.Single(Lignes, L => L.StartsWith("P2 | ")));
                        // Only the selected loan is printed, so P1 has no line.
                        Assert.DoesNotContain(Lignes, L => L.StartsWith("P1 "));
                        // The line after the member header holds Martin and Jean.
                        Assert.Contains(" | Martin | Jean | ", Lignes[Array.IndexOf(Lignes, "Code | Nom | Prénom | Affectation") + 1]);
                        R.Close();
                    });
                    Clic(F, "TsBtnPrintPret");
                });
            }));
        }

        [Fact]
        public void J34_LoanSchedule()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                DeuxPrets(FrmP);
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngPret");
                    // The schedule view is taken once; it is expected to follow the selected loan
                    // without the grid getting a new source.
                    DataView Vue = (DataView)Ui.Ctrl<DataGridView>(F, "DtGrVEch").DataSource;
                    DataRow[] Pr = Prets();
                    // Rows are visited from 1 down to 0, so each step changes the selection.
                    for (int i = 1; i >= 0; i--)
                    {
                        Ligne(F, "DtGrVPret", i);
                        Assert.Equal(12, Vue.Count);
                        // The 12 lines all belong to the selected loan, and the first amount
                        // equals that loan's MntEcheance.
                        Assert.All(Vue.Cast<DataRowView>(), R => Assert.Equal(Pr[i]["IdPret"], R["IdPret"]));
                        Assert.Equal(Convert.ToDecimal(Pr[i]["MntEcheance"]), Convert.ToDecimal(Vue[0]["Montant"]));
                    }
                });
            }));
        }

        [Fact]
        public void J30_LoanPaymentModes()
        {
            // The loan is created pending, with the mode it gets from FrmPret, and its mode
            // changes are then made from the loan tab.
            ModesTemporaires(FrmP => Fiche(FrmP, "Martin", F => NouveauPret(F, 12, "1200")), "OngPret", "DtGrVPret", "ModMRPret", "DtGrVModMRPret",
                () => Prets().Single(), "IdPret", Dt => Program.AccesDB.Pret.ModifTempModeReglementPret.Fill(Dt, IdAdherent(), 0, true));
        }

        [Fact]
        public void J31_RetirementContracts()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Retraite(FrmP);
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngRetraite");
                    Ui.Repondre(R =>
                    {
                        // An amount that is not a number is refused, and the contract stays open.
                        Ui.Prochain(Session.Message("trente"));
                        Retraite("FCR2", 3, 4, "trente")(R);
                        Assert.Equal(DialogResult.None, R.DialogResult);
                        // The same dialog then accepts 30 and saves FCR2 in type 3, paid by mode
                        // 4.
                        Retraite("FCR2", 3, 4, "30")(R);
                    }, R =>
                    {
                        // Amount and payment mode are set at the subscription only.
                        Assert.True(Ui.Ctrl<TextBox>(R, "TxtMontant").ReadOnly);
                        Assert.False(Ui.Ctrl<ComboBox>(R, "CbMRglt").Enabled);
                        // On an existing contract only the number and the state are edited; the
                        // amount and mode keep 30 and 4.
                        Ui.Ctrl<TextBox>(R, "TxtNumero").Text = "FCR2B";
                        Ui.Ctrl<ComboBox>(R, "CbEtatRetraiteFCR").SelectedValue = 2;
                        Clic(R, "TsBtnValid");
                    });
                    Clic(F, "BtnAddRetraite");
                    Ligne(F, "DtGrVRetraite", 1);
                    Clic(F, "BtnAltRetraite");
                });
                DataRow[] Ret = Retraites();
                Assert.Equal(new[] { "FCR1", "FCR2B" }, Ret.Select(R => R["NumContrat"].ToString()));
                // FCR1 keeps state 1 and FCR2B is now in state 2.
                Assert.Equal(new[] { 1, 2 }, Ret.Select(R => Convert.ToInt32(R["IdEtatRetraiteFCR"])));
                Assert.Equal(new[] { 2, 3 }, Ret.Select(R => Convert.ToInt32(R["IdTypeRetraiteFCR"])));
                Assert.Equal(new[] { 6, 4 }, Ret.Select(R => Convert.ToInt32(R["IdModeReglement"])));
                Assert.Equal(new[] { 25m, 30m }, Ret.Select(R => Convert.ToDecimal(R["MntCotisation"])));
            }));
        }

        [Fact]
        public void J32_RetirementAmountChanges()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Retraite(FrmP);
                Fiche(FrmP, null, F =>
                {
                    Onglet(F, "OngRetraite");
                    Ligne(F, "DtGrVRetraite", 0);
                    // Three handlers: 35 from today and 40 in one month are added, then the second
                    // change, grid row 1, is edited to 45.
                    Ui.Repondre(Montant("35", 0), Montant("40", 1), Montant("45", 1));
                    Clic(F, "BtnAddMAJMntRet");
                    Clic(F, "BtnAddMAJMntRet");
                    Ligne(F, "DtGrVMAJMntRet", 1);
                    Clic(F, "BtnAltMAJMntRet");
                });
            }));
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                DataRow Ret = Retraites().Single();
                // The change of today is applied at start-up: the contract's contribution is 35.
                Assert.Equal(35m, Convert.ToDecimal(Ret["MntCotisation"]));
                DataRow[] Maj = Lire(Dt => Program.AccesDB.RetraiteFCR.MAJMontantRetraite.Fill(Dt, 0, 0, IdAdherent(), true)).Select("", "DateEffet");
                Assert.All(Maj, R => Assert.Equal(Ret["IdRetraiteFCR"], R["IdRetraiteFCR"]));
                Assert.Equal(new[] { 35m, 45m }, Maj.Select(R => Convert.ToDecimal(R["Montant"])));
                // The first change records the 25 it replaced; the one of next month is not
                // applied yet.
                Assert.Equal(25m, Convert.ToDecimal(Maj[0]["MntPrecedent"]));
                Assert.Equal(DBNull.Value, Maj[1]["DateApplication"]);
            }));
        }

        [Fact]
        public void J33_RetirementPaymentModes()
        {
            // The retirement contract FCR1 is made with mode 6, so the change to mode 4 records 6
            // as its previous mode.
            ModesTemporaires(Retraite, "OngRetraite", "DtGrVRetraite", "ModMRRet", "DtGrVModifMRRet",
                () => Retraites().Single(), "IdRetraiteFCR", Dt => Program.AccesDB.RetraiteFCR.ModifTempModeReglementRetraite.Fill(Dt, IdAdherent(), 0, true));
        }

        [Fact]
        public void LoanArithmetic_RoundedInstalment_Dates_CapitalFromInstalment_NegativeNet()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP => Fiche(FrmP, "Martin", F =>
            {
                Onglet(F, "OngPret");
                Ui.Repondre(P =>
                {
                    // DsLocal.Echeance is the form's own schedule table, read before anything is
                    // saved.
                    DataTable Ech = ((FrmPret)P).DsLocal.Echeance;
                    // Asked on the 26th with one month's deferral: the first instalment is on
                    // the 25th a month later still; 1000 / 12 gives whole instalments of 83,
                    // the balance due follows them; extra interest 1000 x 1% / 12 = 0.83 gives 1.
                    Ui.Ctrl<DateTimePicker>(P, "DtPkDemande").Value = new DateTime(2027, 3, 26);
                    Ui.Ctrl<NumericUpDown>(P, "NumUDNbMoisReport").Value = 1;
                    Ui.Ctrl<NumericUpDown>(P, "NumUDNbMensualite").Value = 12;
                    Saisir(Ui.Ctrl<TextBox>(P, "TxtMontant"), "1000");
                    Assert.Equal(new[] { M(83), "1", "25/05/2027", "25/05/2028" }, Textes(P, "TxtMntEch", "TxtMntInteretSup", "TxtDateDebEch", "TxtDateFinEch"));
                    // The first line's balance due is 913 and the last line's is 0.
                    Assert.Equal(new[] { 913m, 0m }, new[] { Ech.Rows[0], Ech.Rows[11] }.Select(R => Convert.ToDecimal(R["SoldeRestantDu"])));
                    Assert.Equal(new DateTime(2028, 4, 25), Ech.Rows[11]["DateEcheance"]);
                    // An instalment typed gives the amount.
                    Saisir(Ui.Ctrl<TextBox>(P, "TxtMntEch"), "150");
                    // An instalment of 150 over 12 months gives 1800, and the balance after the
                    // first line is 1800 - 150 = 1650.
                    Assert.Equal(M(1800), Ui.Ctrl<TextBox>(P, "TxtMontant").Text);
                    Assert.Equal(1650m, Convert.ToDecimal(Ech.Rows[0]["SoldeRestantDu"]));
                    // A net amount below zero is shown in red: 10 - 10 - 4 - 1 - 1.
                    Saisir(Ui.Ctrl<TextBox>(P, "TxtMontant"), "10");
                    Assert.Equal(M(-6), Ui.Ctrl<TextBox>(P, "TxtResteNet").Text);
                    Assert.Equal(System.Drawing.Color.Red, Ui.Ctrl<TextBox>(P, "TxtResteNet").BackColor);
                    // The form is cancelled, so nothing is saved; the record is still validated by
                    // Fiche.
                    Clic(P, "TsBtnCancel");
                });
                Clic(F, "BtnAddPret");
            })));
        }

        [Fact]
        public void LoanNumbering_TypedNumberOrNumberingOff_CounterStays()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                // Checks the number the form proposes, then types another one before the loan is
                // validated.
                Action<Form> Numero(string Propose, string Saisi) => P =>
                {
                    Assert.Equal(Propose, Ui.Ctrl<TextBox>(P, "TxtNumero").Text);
                    Ui.Ctrl<TextBox>(P, "TxtNumero").Text = Saisi;
                };
                Fiche(FrmP, "Martin", F =>
                {
                    Onglet(F, "OngPret");
                    Ui.Repondre(Pret(0, 12, "1200", Numero("P1", "X7")));
                    Clic(F, "BtnAddPret");
                });
                string Num;
                // The proposal P1 was replaced by X7, so the counter still proposes P1.
                Assert.True(Program.AccesDB.Pret.GetNumPret(out Num));
                Assert.Equal("P1", Num);
                // The company stops numbering its loans: none is proposed.
                Program.SocieteEnCours.Dr["CptPret"] = false;
                Assert.True(Program.AccesDB.Societe.Update(Program.DsSystem.Tables["Societe"]));
                Fiche(FrmP, "Durand", F =>
                {
                    Onglet(F, "OngPret");
                    // P1 is typed by hand for Durand while numbering is off.
                    Ui.Repondre(Pret(0, 12, "1200", Numero("", "P1")));
                    Clic(F, "BtnAddPret");
                });
                // Rows[0] of all the loans read is Martin's, saved with X7.
                Assert.Equal("X7", Lire(Dt => Program.AccesDB.Pret.Fill(Dt, 0, 0, true)).Rows[0]["Numero"]);
                // Neither typed number moved the counter, which stays at 1.
                Assert.Equal(1, Convert.ToInt32(Lire(Dt => Program.AccesDB.Societe.Fill(Dt, true)).Rows[0]["NumPret"]));
            }));
        }

        [Fact]
        public void PSPBounds_MissingSetting_EmptyContribution_MaximumIncluded()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Fiche(FrmP, "Martin", F =>
                {
                    Onglet(F, "OngPrev");
                    // Without the company's maximum the contract is not opened.
                    object Max = Program.SocieteEnCours.Dr["PSPCotisMax"];
                    Program.SocieteEnCours.Dr["PSPCotisMax"] = DBNull.Value;
                    Ui.Repondre(Session.Message("montant maximum des cotisations"));
                    Clic(F, "BtnInitPSP");
                    Program.SocieteEnCours.Dr["PSPCotisMax"] = Max;
                    Ui.Repondre(S =>
                    {
                        Ui.Ctrl<ComboBox>(S, "CbMDR").SelectedValue = 6;
                        // An empty contribution is refused with its own message before 200 is
                        // typed.
                        Ui.Prochain(Session.Message("Vous devez saisir un montant de la cotisation mensuel"));
                        Clic(S, "TsBtnValid");
                        Ui.Ctrl<TextBox>(S, "TxtCotisationMen").Text = "200";
                        Clic(S, "TsBtnValid");
                    }, Session.Message("Opération réalisé avec succès"));
                    Clic(F, "BtnInitPSP");
                });
                // 200 was accepted and saved, whereas J23 shows 250 refused.
                Assert.Equal(200m, Convert.ToDecimal(Adherent()["CotisationMensuelle"]));
            }));
        }
    }
}
