using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The old software's files (tests/Ancien: FADH, FCAHPR, FCAHRE, FCAHPRET .DAT and FDATE.TXT,
    /// year 2024) read by the three import forms.
    /// </summary>
    public class ImportTests
    {
        static string Ancien => Path.Combine(Session.Racine, "tests", "Ancien");

        [Fact]
        public void J56_LectureFichier()
        {
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                Ui.Repondre(F =>
                {
                    // A file that is not in the folder is refused.
                    Ui.Ctrl<TextBox>(F, "TxtChDAT").Text = Path.Combine(Ancien, "FCAHB.DAT");
                    Ui.Repondre(Session.Message("Le fichier de données n'existe pas"));
                    Ui.Ctrl<Button>(F, "BtnImport").PerformClick();
                    Ui.Ctrl<TextBox>(F, "TxtChDAT").Text = Path.Combine(Ancien, "FCAHPR.DAT");
                    Ui.Ctrl<Button>(F, "BtnImport").PerformClick();
                    DataTable Dt = (DataTable)Ui.Ctrl<DataGridView>(F, "DtGrVDAT").DataSource;
                    Assert.Equal(new[] { "000101", "000102", "000103" }, Dt.Rows.Cast<DataRow>().Select(R => R["fcpmat"]));
                    Assert.Equal("DURAND", Dt.Rows[1]["fcpnom"]);
                    Assert.Equal("1000", Dt.Rows[0]["fcpav31"]);
                    Assert.Equal(DBNull.Value, Dt.Rows[1]["fcpint31"]);
                    // A line that stops inside ffcpm162 leaves the narrower ffcpm7122 after it empty.
                    Ui.Ctrl<TextBox>(F, "TxtChDAT").Text = Path.Combine(AncienCourt(), "FCAHPR.DAT");
                    Ui.Ctrl<Button>(F, "BtnImport").PerformClick();
                    Dt = (DataTable)Ui.Ctrl<DataGridView>(F, "DtGrVDAT").DataSource;
                    Assert.Equal("20", Dt.Rows[0]["fcpint31"]);
                    Assert.Equal(DBNull.Value, Dt.Rows[0]["ffcpm7122"]);
                    F.Close();
                });
                Session.Menu(FrmP, "Ancien logiciel", "Lecture d'un fichier");
            }));
        }

        [Fact]
        public void J42_ImportAdherent()
        {
            Session.NouvelleBase();
            EnFrancais(() => Session.Demarrer(FrmP =>
            {
                int IdAdh = Adherent("MARTIN", "Paul", "000101");
                Adherent("DURAND", "Marie", "000102");
                Ecriture(IdAdh, "Cotisation PSP - Auto", new DateTime(2024, 1, 1), 0, 100, 1);
                Ecriture(IdAdh, "Cotisation février", new DateTime(2024, 2, 1), 0, 100, 1);
                Ecriture(IdAdh, "Frais divers", new DateTime(2024, 3, 1), 10, 0, 1);
                ImportAdherent(FrmP, IdAdh, FI =>
                {
                    Assert.Equal("000101", Ui.Ctrl<TextBox>(FI, "TxtMatricule").Text);
                    // The folder above the old software's holds no FDATE.TXT.
                    Cliquer(FI, "BtnImport", Dossier(Session.Racine), Session.Message("Le fichier de date n'existe pas"),
                        Session.Message("Opération terminé avec succès"));
                    // The dialog opens on the last folder chosen, kept in the registry.
                    Cliquer(FI, "BtnImport", Dossier(Ancien, Session.Racine), Session.Message("Opération terminé avec succès"));
                    // A line that stops inside ffcpm162 posts nothing for July to December.
                    Cliquer(FI, "BtnImport", Dossier(AncienCourt()), Session.Message("Opération terminé avec succès"));
                    Assert.Equal(new[] { "Avoir initial", "Intérêt initial", "Cotisation retraite - Auto" },
                        Vue(FI, "DtGrVDAT").Cast<DataRowView>().Select(R => R["Libelle"]));
                    // Imported again, the rows are read afresh, not added to those already read.
                    Cliquer(FI, "BtnImport", Dossier(Ancien), Session.Message("Opération terminé avec succès"));
                    Assert.Equal("2024", Ui.Ctrl<TextBox>(FI, "TxtAnnee").Text);
                    DataView Old = Vue(FI, "DtGrVDAT");
                    Assert.Equal(new[] { "Avoir initial", "Intérêt initial", "Cotisation PSP - Auto", "Cotisation PSP - Auto",
                        "Remboursement - Avoir", "Cotisation retraite - Auto" }, Old.Cast<DataRowView>().Select(R => R["Libelle"]));
                    Cocher(FI, "DtGrVDAT");
                    Cocher(FI, "DtGrVDATNew");
                    Ui.Repondre(Session.Message("l'ajout de 4 écriture(s) et la suppression de 1 écriture(s)", DialogResult.Yes));
                    Ui.Ctrl<Button>(FI, "BtnInt").PerformClick();
                });
                DataTable Dt = Ecritures(IdAdh);
                Assert.Equal(6, Dt.Rows.Count);
                Assert.DoesNotContain(Dt.Rows.Cast<DataRow>(), R => R["Libelle"].Equals("Frais divers"));
                Assert.Equal(1270m, Dt.Rows.Cast<DataRow>().Sum(R => Convert.ToDecimal(R["Credit"])));
            }));
        }

        [Fact]
        public void J55_ImportTousAdherents()
        {
            Session.NouvelleBase();
            EnFrancais(() => Session.Demarrer(FrmP =>
            {
                int Martin = Adherent("MARTIN", "Paul", "A1", "000101");
                int Durand = Adherent("DURAND", "Marie", "A2");
                Ecriture(Martin, "Cotisation PSP - Auto", new DateTime(2024, 1, 1), 0, 100, 1);
                Ecriture(Martin, "Frais divers", new DateTime(2024, 3, 1), 10, 0, 1);
                Ui.Repondre(F =>
                {
                    // The folder above the old software's holds none of its files.
                    Cliquer(F, "BtnImport", Dossier(Session.Racine), Session.Message("Le fichier de données FADH.DAT n'existe pas"));
                    Cliquer(F, "BtnImport", Dossier(Ancien), Session.Message("Traitement terminé"));
                    Assert.Equal("2024", Ui.Ctrl<TextBox>(F, "TxtAnnee").Text);
                    // DURAND has no old matricule yet: it is linked to 000102, the only DURAND
                    // among the old matricules not linked.
                    Membre(F, "DURAND");
                    DataGridViewCell Cell = Ui.Ctrl<DataGridView>(F, "DtGrVAdh").CurrentCell;
                    Assert.Equal(Color.LightSalmon, Cell.Style.BackColor);
                    Ui.Repondre(S =>
                    {
                        DataGridView G = Ui.Ctrl<DataGridView>(S, "DtGrVAdh");
                        Assert.Equal(new[] { "000102" }, ((DataView)G.DataSource).Cast<DataRowView>().Select(R => R["Code"]));
                        Assert.Equal(new[] { "Matricule", "Nom", "Prénom" }, Ui.Colonnes(G).Select(C => C.HeaderText));
                        G.CurrentCell = G.Rows[0].Cells["Code"];
                        Ui.Ctrl<ToolStrip>(S, "toolStrip1").Items["TsBtnSel"].PerformClick();
                    });
                    Ui.Ctrl<ToolStrip>(F, "toolStrip1").Items["TsBtnMAJMat"].PerformClick();
                    Assert.Equal(Color.White, Cell.Style.BackColor);
                    // A second comparison starts again from the files: nothing is counted twice.
                    Cliquer(F, "BtnTrait", Session.Message("Opération terminé avec succès"));
                    Cliquer(F, "BtnTrait", Session.Message("Opération terminé avec succès"));
                    Assert.Equal(660m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtCreditPSPOld").Text);
                    Ui.Ctrl<ToolStrip>(F, "toolStrip2").Items["TsBtnSelAllEcr"].PerformClick();
                    Membre(F, "MARTIN");
                    Assert.Equal(100m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtCreditPSPNew").Text);
                    Assert.Equal(1220m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtCreditPSPOld").Text);
                    Assert.Equal(250m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtCreditRetOld").Text);
                    Assert.Equal(300m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtCreditPretOld").Text);
                    // The member's button selects, then deselects, MARTIN's entries only; those not
                    // found in the base are ticked again, and the one only in the base for deletion.
                    ToolStripItem SelAll = Ui.Ctrl<ToolStrip>(F, "toolStrip2").Items["TsBtnSelAll"];
                    SelAll.PerformClick();
                    SelAll.PerformClick();
                    Cocher(F, "DtGrVDAT");
                    Cocher(F, "DtGrVDATNew");
                    // MARTIN's loan P0001 of FADH.DAT, not in the base, is ticked to be added.
                    Assert.Equal("P0001", Assert.Single(Vue(F, "DtGrVPret").Cast<DataRowView>())["Numero"]);
                    Cocher(F, "DtGrVPret");
                    Cliquer(F, "BtnInt", Session.Message("l'ajout de 11 écriture(s), la suppression de 1 écriture(s) et l'ajout de 1 prêt(s)", DialogResult.Yes),
                        Session.Message("Traitement terminé"));
                    // A line that stops inside ffcpm162 posts nothing for July to December.
                    Cliquer(F, "BtnImport", Dossier(AncienCourt()), Session.Message("Traitement terminé"));
                    Cliquer(F, "BtnTrait", Session.Message("Opération terminé avec succès"));
                    Membre(F, "MARTIN");
                    Assert.Equal(0m.ToString("C"), Ui.Ctrl<TextBox>(F, "TxtDebitPSPOld").Text);
                    F.Close();
                });
                Session.Menu(FrmP, "Ancien logiciel", "Import de tous les adhérents");
                Assert.Equal(9, Ecritures(Martin).Rows.Count);
                // The loan is saved for MARTIN, and its 12 instalments point at it.
                DataTable Pr = new PrevDALNORIO().Pret, Ech = new PrevDALNORIO().Echeance;
                Assert.True(Program.AccesDB.Pret.Fill(Pr, 0, Martin));
                Assert.Equal("P0001", Assert.Single(Pr.Rows.Cast<DataRow>())["Numero"]);
                Assert.True(Program.AccesDB.Echeance.Fill(Ech, 0, Convert.ToInt32(Pr.Rows[0]["IdPret"])));
                Assert.Equal(12, Ech.Rows.Count);
                Assert.Equal(660m, Ecritures(Durand).Rows.Cast<DataRow>().Sum(R => Convert.ToDecimal(R["Credit"])));
                DataTable Adh = new PrevDALNORIO().Adherent;
                Assert.True(Program.AccesDB.Adherent.Fill(Adh, Durand));
                Assert.Equal("000102", Adh.Rows[0]["OldCode"]);
            }));
        }

        [Fact]
        public void ImportAdherent_Rapprochement_MatriculeCinqChiffresPretEnCoursEtMois()
        {
            Session.NouvelleBase();
            EnFrancais(() => Session.Demarrer(FrmP =>
            {
                // A five-digit matricule is the old one without its leading zero.
                int IdAdh = Adherent("MARTIN", "Paul", "00101");
                Pret(IdAdh, "P0001");
                Ecriture(IdAdh, "Retenue prêt mars", new DateTime(2024, 3, 1), 0, 150, 3);
                ImportAdherent(FrmP, IdAdh, FI =>
                {
                    Cliquer(FI, "BtnImport", Dossier(Ancien), Session.Message("Opération terminé avec succès"));
                    DataView Old = Vue(FI, "DtGrVDAT");
                    Assert.Equal(8, Old.Count);
                    // The repayments of the loan in progress come from FCAHPRET; the one of March
                    // in the base has the same amount but not the same month.
                    Old.RowFilter = "IdTypeOperation = 3";
                    Assert.Equal(new[] { 1, 2 }, Old.Cast<DataRowView>().Select(R => ((DateTime)R["DateOp"]).Month));
                    Assert.All(Old.Cast<DataRowView>(), R => Assert.Equal(DBNull.Value, R["IdOp_Find"]));
                    Assert.Equal(DBNull.Value, Vue(FI, "DtGrVDATNew")[0]["IdOp_Find"]);
                });
            }));
        }

        [Fact]
        public void ImportAdherent_Totaux_ParTypeEtCouleurs()
        {
            Session.NouvelleBase();
            EnFrancais(() => Session.Demarrer(FrmP =>
            {
                int IdAdh = Adherent("DURAND", "Marie", "000102");
                Ecriture(IdAdh, "Versement", new DateTime(2024, 5, 1), 0, 660, 1);
                Ecriture(IdAdh, "Retraite", new DateTime(2024, 5, 1), 0, 40, 2);
                Ecriture(IdAdh, "Solde", new DateTime(2024, 5, 1), 0, 999, 4);
                ImportAdherent(FrmP, IdAdh, FI =>
                {
                    Cliquer(FI, "BtnImport", Dossier(Ancien), Session.Message("Opération terminé avec succès"));
                    // Old PSP 500 + 80 + 80 as in the base; retirement 0 against 40; type 4 counts nowhere.
                    foreach (var Boite in new[] { ("CreditPSP", 660m, 660m), ("DebitPSP", 0m, 0m), ("SoldePSP", 660m, 660m),
                        ("CreditRet", 0m, 40m), ("DebitRet", 0m, 0m), ("SoldeRet", 0m, 40m), ("CreditPret", 0m, 0m), ("SoldePret", 0m, 0m) })
                    {
                        TextBox Old = Ui.Ctrl<TextBox>(FI, "Txt" + Boite.Item1 + "Old"), New = Ui.Ctrl<TextBox>(FI, "Txt" + Boite.Item1 + "New");
                        Assert.Equal(Boite.Item2.ToString("C"), Old.Text);
                        Assert.Equal(Boite.Item3.ToString("C"), New.Text);
                        Assert.Equal(Boite.Item2 == Boite.Item3 ? Color.White : Color.LightCoral, Old.BackColor);
                        Assert.Equal(Old.BackColor, New.BackColor);
                    }
                });
            }));
        }

        [Fact]
        public void ImportAdherent_AnneeDeFDATE_JanvierSiecleAnneeMoins1LigneManquante()
        {
            string Racine = Path.Combine(Path.GetTempPath(), "RalteNiaImport");
            EnFrancais(() => Session.Demarrer(FrmP => ImportAdherent(FrmP, 0, FI =>
            {
                // January belongs to the year before; years above 70 are 19xx; a folder named
                // annee-1 holds the year before; a file without a second line gives no year.
                foreach (var Cas in new[] { ("a", "0124", "2023"), ("b", "1299", "1999"), ("annee-1", "0624", "2023"), ("c", null, "0") })
                {
                    string Dos = Path.Combine(Racine, Cas.Item1);
                    Directory.CreateDirectory(Dos);
                    File.WriteAllText(Path.Combine(Dos, "FDATE.TXT"), "DATE\r\n" + Cas.Item2);
                    if (Cas.Item2 != null)
                        Cliquer(FI, "BtnImport", Dossier(Dos), Session.Message("Le fichier de données FCAHPR.DAT n'existe pas"),
                            Session.Message("Opération terminé avec succès"));
                    else
                        Cliquer(FI, "BtnImport", Dossier(Dos), Session.Message("Opération terminé avec succès"));
                    Assert.Equal(Cas.Item3, Ui.Ctrl<TextBox>(FI, "TxtAnnee").Text);
                }
            })));
            Directory.Delete(Racine, true);
        }

        [Fact]
        public void ImportTous_Rapprochement_MoisEntierParAdherent()
        {
            Session.NouvelleBase();
            EnFrancais(() => Session.Demarrer(FrmP =>
            {
                int Martin = Adherent("MARTIN", "Paul", "A1", "000101");
                int Durand = Adherent("DURAND", "Marie", "A2", "000102");
                Ecriture(Martin, "Versement janvier", new DateTime(2024, 1, 15), 0, 100, 1);
                Ecriture(Durand, "Cotisation PSP - CHQ", new DateTime(2024, 2, 20), 0, 80, 1);
                Ecriture(Durand, "Cotisation PSP - Auto", new DateTime(2024, 2, 1), 0, 100, 1);
                Ui.Repondre(F =>
                {
                    Cliquer(F, "BtnImport", Dossier(Ancien), Session.Message("Traitement terminé"));
                    Cliquer(F, "BtnTrait", Session.Message("Opération terminé avec succès"));
                    DataTable Old = Vue(F, "DtGrVDAT").Table, New = Vue(F, "DtGrVDATNew").Table;
                    // The same label anywhere in the month, or else the same amounts in the month,
                    // of the same member: MARTIN's 100 of February is not DURAND's.
                    Assert.Equal(new object[] { "Cotisation PSP - Auto", "Cotisation PSP - CHQ", DBNull.Value },
                        New.Rows.Cast<DataRow>().OrderBy(R => R["IdOperation"]).Select(R => R["IdOp_Find"] == DBNull.Value ? DBNull.Value
                            : Old.Select("IdOperation = " + R["IdOp_Find"])[0]["Libelle"]));
                    Assert.Equal(new[] { 1, 2 }, Old.Select("IdOp_Find Is Not Null", "DateOp").Select(R => ((DateTime)R["DateOp"]).Month));
                    F.Close();
                });
                Session.Menu(FrmP, "Ancien logiciel", "Import de tous les adhérents");
            }));
        }

        #region Helpers

        /// <summary>
        /// A copy of the old software's folder in which 000101's line of FCAHPR.DAT stops inside
        /// ffcpm162, shorter than the header's widths.
        /// </summary>
        static string AncienCourt()
        {
            string Dos = Path.Combine(Path.GetTempPath(), "RalteNiaCourt");
            Directory.CreateDirectory(Dos);
            foreach (string Fic in Directory.GetFiles(Ancien)) File.Copy(Fic, Path.Combine(Dos, Path.GetFileName(Fic)), true);
            string[] Lignes = File.ReadAllLines(Path.Combine(Ancien, "FCAHPR.DAT"));
            Lignes[8] = "000101MARTIN    Paul    1000  20  0\u0001100";
            File.WriteAllLines(Path.Combine(Dos, "FCAHPR.DAT"), Lignes);
            return Dos;
        }

        /// <summary>
        /// Opens the account statement from the main window, picks the member (none for 0), and
        /// runs the body in the import of its history opened by the statement's import button.
        /// </summary>
        static void ImportAdherent(Form _FrmP, int _IdAdherent, Action<Form> _Corps)
        {
            Ui.Repondre(F =>
            {
                if (_IdAdherent > 0)
                {
                    Ui.Repondre(L => Choisir(L, _IdAdherent));
                    Ui.Ctrl<Button>(F, "BtnSelClient").PerformClick();
                }
                Ui.Repondre(FI =>
                {
                    _Corps(FI);
                    if (FI.Visible) FI.Close();
                });
                Ui.Ctrl<ToolStrip>(F, "toolStrip1").Items["TsBtnImport"].PerformClick();
                F.Close();
            });
            Session.Menu(_FrmP, "Adhérents", "Relevé de compte");
        }

        /// <summary>A loan in progress of a member.</summary>
        static void Pret(int _IdAdherent, string _Numero)
        {
            DataTable Dt = new PrevDALNORIO().Pret;
            DataRow Dr = Dt.NewRow();
            Dr["IdAdherent"] = _IdAdherent;
            Dr["Numero"] = _Numero;
            Dr["IdEtatPret"] = 2;
            Dt.Rows.Add(Dr);
            Assert.True(Program.AccesDB.Pret.Update(Dt));
        }

        /// <summary>Enters a member's row in the member grid of the import of all members.</summary>
        static void Membre(Form _Frm, string _Nom)
        {
            DataGridView G = Ui.Ctrl<DataGridView>(_Frm, "DtGrVAdh");
            G.Focus();
            G.CurrentCell = G.Rows.Cast<DataGridViewRow>().Single(R => ((DataRowView)R.DataBoundItem)["Nom"].Equals(_Nom)).Cells["Nom"];
            Assert.EndsWith(_Nom, Ui.Ctrl<Label>(_Frm, "LblAdherent").Text);
        }

        /// <summary>Runs the body under the French culture the program is written for.</summary>
        static void EnFrancais(Action _Corps)
        {
            Ui.Run(() =>
            {
                CultureInfo Avant = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                try { _Corps(); }
                finally { Thread.CurrentThread.CurrentCulture = Avant; }
            });
        }

        /// <summary>Answers the folder dialog (under Mono a form owned by the dialog) with a folder.</summary>
        static Action<Form> Dossier(string _Chemin, string _Ouvert = null)
        {
            return F =>
            {
                FolderBrowserDialog Dlg = (FolderBrowserDialog)F.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(F);
                if (_Ouvert != null) Assert.Equal(_Ouvert, Dlg.SelectedPath);
                Dlg.SelectedPath = _Chemin;
                F.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>Clicks a button and lets the (possibly asynchronous) click run until the last answer.</summary>
        static void Cliquer(Form _Frm, string _Bouton, params Action<Form>[] _Reponses)
        {
            bool Fini = false;
            Action<Form> Dernier = _Reponses[_Reponses.Length - 1];
            _Reponses[_Reponses.Length - 1] = F => { Dernier(F); Fini = true; };
            Ui.Repondre(_Reponses);
            Ui.Ctrl<Button>(_Frm, _Bouton).PerformClick();
            for (DateTime Fin = DateTime.Now.AddSeconds(60); !Fini && DateTime.Now < Fin; Thread.Sleep(5)) Application.DoEvents();
            Assert.True(Fini, _Bouton);
        }

        /// <summary>
        /// Shows a grid's tab and ticks with a click each line that the matching found nowhere
        /// else, checking that its box shows ticked.
        /// </summary>
        static void Cocher(Form _Frm, string _Grille)
        {
            DataGridView G = Ui.Ctrl<DataGridView>(_Frm, _Grille);
            ((TabControl)G.Parent.Parent).SelectedTab = (TabPage)G.Parent;
            Application.DoEvents();
            foreach (DataGridViewRow L in G.Rows)
            {
                DataGridViewCell Case = L.Cells.Cast<DataGridViewCell>().First(C => C.OwningColumn.DataPropertyName == "Sel");
                DataRowView R = (DataRowView)L.DataBoundItem;
                if (R.Row.Table.Columns.Contains("IdOp_Find") && R["IdOp_Find"] != DBNull.Value || Equals(Case.FormattedValue, true)) continue;
                Ui.Cliquer(Case);
                Assert.Equal((object)true, Case.EditedFormattedValue);
            }
        }

        static DataView Vue(Form _Frm, string _Grille)
        {
            DataGridView G = Ui.Ctrl<DataGridView>(_Frm, _Grille);
            return G.DataSource as DataView ?? ((DataSet)G.DataSource).Tables[G.DataMember].DefaultView;
        }

        /// <summary>Picks a member in the member list opened for a selection.</summary>
        static void Choisir(Form _Lst, int _IdAdherent)
        {
            DataGridView G = Ui.Ctrl<DataGridView>(_Lst, "DtGrVEnr");
            DataGridViewRow Row = G.Rows.Cast<DataGridViewRow>().Single(R => Convert.ToInt32(((DataRowView)R.DataBoundItem)["IdAdherent"]) == _IdAdherent);
            G.CurrentCell = Row.Cells.Cast<DataGridViewCell>().First(C => C.Visible);
            Ui.Ctrl<ToolStrip>(_Lst, "TsLst").Items["BtnSel"].PerformClick();
        }

        /// <summary>A member (person and member record) made through the program's data classes.</summary>
        static int Adherent(string _Nom, string _Prenom, string _Code, string _OldCode = null)
        {
            PrevDALNORIO Ds = new PrevDALNORIO();
            DataRow Pers = Ds.Personne.NewRow();
            Pers["Nom"] = _Nom;
            Pers["Prenom"] = _Prenom;
            Pers["Physique"] = true;
            Ds.Personne.Rows.Add(Pers);
            Assert.True(Program.AccesDB.Personne.Update(Ds.Personne));
            DataRow Adh = Ds.Adherent.NewRow();
            Adh["IdPersonne"] = Pers["IdPersonne"];
            Adh["Code"] = _Code;
            Adh["OldCode"] = (object)_OldCode ?? DBNull.Value;
            Adh["Actif"] = true;
            Ds.Adherent.Rows.Add(Adh);
            Assert.True(Program.AccesDB.Adherent.Update(Ds.Adherent));
            return Convert.ToInt32(Adh["IdAdherent"]);
        }

        static void Ecriture(int _IdAdherent, string _Libelle, DateTime _Date, decimal _Debit, decimal _Credit, int _IdTypeOperation)
        {
            DataTable Dt = new PrevDALNORIO().Operation;
            DataRow Dr = Dt.NewRow();
            Dr["IdAdherent"] = _IdAdherent;
            Dr["Libelle"] = _Libelle;
            Dr["DateOp"] = Dr["DateEch"] = _Date;
            Dr["Debit"] = _Debit;
            Dr["Credit"] = _Credit;
            Dr["IdTypeOperation"] = _IdTypeOperation;
            Dr["IdTypeEcriture"] = 4;
            Dr["IdModeReglement"] = 6;
            Dt.Rows.Add(Dr);
            Assert.True(Program.AccesDB.Operation.Update(Dt));
        }

        static DataTable Ecritures(int _IdAdherent)
        {
            DataTable Dt = new PrevDALNORIO().Operation;
            Assert.True(Program.AccesDB.Operation.Fill(Dt, _IdAdherent));
            return Dt;
        }

        #endregion
    }
}
