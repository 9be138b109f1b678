/*
 * Loads the application's operations, members, ongoing loans and operation types into one
 * in-memory dataset and prepares a second dataset of the same schema for operations built from
 * imported data. It also reads fixed-width legacy .DAT exports into DsAncienFic. The constructor
 * first fills the list of expected files and adds in-memory helper columns, relations and key
 * settings. It then binds the grids through InitDataGrid and loads the data through InitData.
 * RecupInfo parses one export file into its own table, RecupDate derives the accounting year from
 * FDATE.TXT, and GetAdherent maps an old registration code to a local member id.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.IO;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace RalteNia
{

    public partial class FrmImportAdhAll : Form
    {

        /// <summary>
        /// Holds one table per parsed .DAT file, named after the file without its extension, with
        /// columns taken from that file's header line and every value stored as a trimmed string or
        /// DBNull.
        /// </summary>
        DataSet DsAncienFic;

        /// <summary>
        /// DsLocal receives rows from the application database, while DsImport holds operations
        /// built from the imported files; sharing the same typed schema lets rows of the two be
        /// paired through IdOp_Find.
        /// </summary>
        PrevDALNORIO DsLocal;
        PrevDALNORIO DsImport;

        DataView DtVOp;
        DataView DtVOpImport;
        DataView DtVPret;
        /// <summary>
        /// DtFichier lists the expected export files, and DtMatricule gets its four columns in the
        /// constructor but no rows there.
        /// </summary>
        DataTable DtFichier;
        DataTable DtMatricule;

        string            sMatricule;

        TextBox TxtChDAT;
        Label LblFichDat;
        GroupBox GrpBDAT;
        Button BtnImport;
        TextBox TxtAnnee;
        Label LblAnnee;
        StatusStrip StBar;
        ToolStripStatusLabel LblTxtFicEnCours;
        ToolStripStatusLabel LblFicEnCours;
        ToolStripProgressBar TsPbBarFic;
        DateTimePicker DtPkDebut;
        Label LblDateDebut;
        DataGridView DtGrVDAT;
        DataGridViewCheckBoxColumn ChSel;
        DataGridViewTextBoxColumn ChDateOp;
        DataGridViewTextBoxColumn ChNumPiece;
        DataGridViewTextBoxColumn ChLibelle;
        DataGridViewTextBoxColumn ChDebit;
        DataGridViewTextBoxColumn ChCrédit;
        DataGridViewTextBoxColumn ChSolde;
        DataGridViewTextBoxColumn ChNote;
        GroupBox GrpBResume;
        GroupBox GrpBRPrevoyanceNew;
        TextBox TxtDebitPSPNew;
        TextBox TxtSoldePSPNew;
        TextBox TxtCreditPSPNew;
        Label LblSoldeNew;
        Label LblDebitNew;
        Label LblCreditNew;
        GroupBox GrpBRPSPOld;
        TextBox TxtDebitPSPOld;
        TextBox TxtSoldePSPOld;
        TextBox TxtCreditPSPOld;
        Label LblSoldeOld;
        Label LblDebitOld;
        Label LblCreditOld;
        TabControl TbCrtResume;
        TabPage OngOld;
        TabPage OngNew;
        DataGridView DtGrVDATNew;
        GroupBox groupBox4;
        TextBox TxtDebitPretNew;
        TextBox TxtSoldePretNew;
        TextBox TxtCreditPretNew;
        Label label10;
        Label label11;
        Label label12;
        GroupBox groupBox2;
        TextBox TxtDebitRetNew;
        TextBox TxtSoldeRetNew;
        TextBox TxtCreditRetNew;
        Label label4;
        Label label5;
        Label label6;
        GroupBox groupBox3;
        TextBox TxtDebitPretOld;
        TextBox TxtSoldePretOld;
        TextBox TxtCreditPretOld;
        Label label7;
        Label label8;
        Label label9;
        GroupBox groupBox1;
        TextBox TxtDebitRetOld;
        TextBox TxtSoldeRetOld;
        TextBox TxtCreditRetOld;
        Label label1;
        Label label2;
        Label label3;
        Button BtnInt;
        DataGridViewCheckBoxColumn ColSelNewDB;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        GroupBox GrpBLstAdh;
        DataGridView DtGrVAdh;
        Button BtnTrait;
        ToolStrip toolStrip1;
        ToolStripButton TsBtnMAJMat;
        ToolStrip toolStrip2;
        ToolStripButton TsBtnSelAll;
        ToolStripButton TsBtnSelAllEcr;
        Label LblAdherent;
        TabPage OngPret;
        DataGridView DtGrVPret;
        DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        int               iNbNewPret = 0;
        /// <summary>
        /// RecupDate declares a local iAnnee that hides this field, so the year it computes reaches
        /// this field only if a caller assigns it.
        /// </summary>
        int               iAnnee = 2022;

        System.ComponentModel.IContainer components = null;

        //*****************************************************************
        public FrmImportAdhAll()
        {
            InitializeComponent();
            
            DsLocal = new PrevDALNORIO();
            DsImport = new PrevDALNORIO();

            // ChFile is declared but not filled here; only Filename and the display label Note are
            // set for each of the four rows.
            DtFichier = new DataTable();
            DtFichier.Columns.Add("Filename");
            DtFichier.Columns.Add("Note");
            DtFichier.Columns.Add("ChFile");

            DtMatricule = new DataTable();

            DtMatricule.Columns.Add("IdAdherent", typeof(int));
            DtMatricule.Columns.Add("Nom");
            DtMatricule.Columns.Add("Prenom");
            DtMatricule.Columns.Add("Code");

            DataRow Dr = DtFichier.NewRow();
            Dr["Filename"] = "FADH.DAT";
            Dr["Note"] = "Adhérents (FADH.DAT)";

            DtFichier.Rows.Add(Dr);

            Dr = DtFichier.NewRow();
            Dr["Filename"] = "FCAHPR.DAT";
            Dr["Note"] = "Cahier Cotisation Prevoyance (FCAHPR.DAT)";
            DtFichier.Rows.Add(Dr);

            Dr = DtFichier.NewRow();
            Dr["Filename"] = "FCAHRE.DAT";
            Dr["Note"] = "Fichier Cotisation Retraite (FCAHRE.DAT)";
            DtFichier.Rows.Add(Dr);

            Dr = DtFichier.NewRow();
            Dr["Filename"] = "FCAHPRET.DAT";
            Dr["Note"] = "Fichier Prêt Remboursement (FCAHPRET.DAT)";
            DtFichier.Rows.Add(Dr);
            
            // IdOp_Find and Sel exist only in memory to pair and tick operations for the
            // comparison; Sel is never null so grid checkbox bindings always read true or false.
            DsLocal.Operation.Columns.Add("IdOp_Find", typeof(int));
            DsLocal.Operation.Columns.Add("Sel", typeof(bool));
            DsLocal.Operation.Columns["Sel"].AllowDBNull = false;
            DsLocal.Operation.Columns["Sel"].DefaultValue = 0;

            // Auto-increment with seed and step -1 numbers imported operations -1, -2, -3 and so
            // on, which keeps their temporary keys apart from the positive ids usually held by
            // loaded rows.
            DsImport.Operation.Columns["IdOperation"].AllowDBNull = false;
            DsImport.Operation.Columns["IdOperation"].AutoIncrement = true;
            DsImport.Operation.Columns["IdOperation"].AutoIncrementSeed = -1;
            DsImport.Operation.Columns["IdOperation"].AutoIncrementStep = -1;

            DsImport.Operation.Columns.Add("IdOp_Find", typeof(int));

            DsImport.Operation.Columns.Add("Sel", typeof(bool));
            DsImport.Operation.Columns["Sel"].AllowDBNull = false;
            DsImport.Operation.Columns["Sel"].DefaultValue = 0;



            // Loans created during the import get negative temporary ids the same way, and New
            // stays false for loans loaded from the database.
            DsLocal.Pret.Columns["IdPret"].AutoIncrement = true;
            DsLocal.Pret.Columns["IdPret"].AutoIncrementSeed = -1;
            DsLocal.Pret.Columns["IdPret"].AutoIncrementStep = -1;

            DsLocal.Pret.Columns.Add("New", typeof(bool));
            DsLocal.Pret.Columns["New"].AllowDBNull = false;
            DsLocal.Pret.Columns["New"].DefaultValue = false;

            DsLocal.Pret.Columns.Add("Sel", typeof(bool));
            DsLocal.Pret.Columns["Sel"].AllowDBNull = false;
            DsLocal.Pret.Columns["Sel"].DefaultValue = 0;

            // Adding the relation also creates a unique constraint on Pret.IdPret and a foreign
            // key on Echeance.IdPret, so while constraints are enforced each due-date row must
            // point to a loaded loan or be null.
            DsLocal.Relations.Add("Pret_Ech", DsLocal.Pret.Columns["IdPret"], DsLocal.Tables["Echeance"].Columns["IdPret"]);
            DsLocal.Relations["Pret_Ech"].Nested = true;

            // The grids are bound before InitData runs; the DataViews follow their tables, so rows
            // loaded afterwards appear without rebinding.
            InitDataGrid(); // Instanciation des DataGridView et Chargement des données des DataGrid
            InitData();
        }
        //*****************************************************************
        void InitDataGrid()
        {
            // Initialisation de la dataGrid pour les FileNote
            // Données contenues dans le fichier importé
            try
            {

                // With AutoGenerateColumns off, these grids show only their designer columns,
                // which must name the table columns they display.
                DtVOpImport = new DataView(DsImport.Operation);
                DtGrVDAT.AutoGenerateColumns = false;
                DtGrVDAT.DataSource = DtVOpImport;

                // Données locales venant de l'application
                DtVOp = new DataView(DsLocal.Operation);
                DtGrVDATNew.AutoGenerateColumns = false;
                DtGrVDATNew.DataSource = DtVOp;

                DtVPret = new DataView(DsLocal.Pret);
                DtGrVPret.AutoGenerateColumns = false;
                DtGrVPret.DataSource = DtVPret;

                int iDisplay = 0;

                iDisplay = 0;
                // The member grid binds straight to the table, so it generates a column per table
                // column; all are hidden and then Code, OldCode, Nom and Prenom are shown in
                // display order 0 to 3.
                DataGridView DtGrV = DtGrVAdh;

                DtGrV.DataSource = DsLocal.Adherent;

                Program.HideDataGridViewColumns(DtGrV);
                DataGridViewColumn Col = DtGrV.Columns["Code"];
                Col.Visible = true;
                Col.HeaderText = "Matricule";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.MinimumWidth = 150;
                Program.UpdateDisplayIndex(Col, iDisplay++);

                Col = DtGrV.Columns["OldCode"];
                Col.Visible = true;
                Col.HeaderText = "Ancien Matricule";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.MinimumWidth = 150;
                // OldCode is the only column made editable here, and it is the value GetAdherent
                // matches legacy registration codes against.
                Col.ReadOnly = false;
                Program.UpdateDisplayIndex(Col, iDisplay++);

                Col = DtGrV.Columns["Nom"];
                Col.Visible = true;
                Col.HeaderText = "Nom";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Program.UpdateDisplayIndex(Col, iDisplay++);

                Col = DtGrV.Columns["Prenom"];
                Col.Visible = true;
                Col.HeaderText = "Prénom";
                Col.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                Col.MinimumWidth = 150;
                Program.UpdateDisplayIndex(Col, iDisplay++);

                // Switching AutoGenerateColumns off after binding keeps the columns already
                // generated and stops them from being rebuilt if the data source is set again.
                DtGrV.AutoGenerateColumns = false;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }
        //*****************************************************************
        void InitData()
        {
            try
            {
                // Each Fill reports success as a bool, and the first failure skips the remaining
                // loads, leaving those tables empty.
                if (!Program.AccesDB.Operation.Fill(DsLocal.Operation, 0, 0, 0, true)) return;
                if (!Program.AccesDB.Adherent.Fill(DsLocal.Adherent, 0, true)) return;
                if (!Program.AccesDB.Pret.FillEnCours(DsLocal.Pret, 0, true)) return;
                if (!Program.AccesDB.Operation.TypeOperation.Fill(DsLocal.TypeOperation, true)) return;

            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }

        }


        //*****************************************************************
        async Task<bool> RecupInfo(string _sChFile)
        {
            // String File is the first Parameter
            StreamReader oFile = null;
            try
            {
                if (!File.Exists(_sChFile))
                {
                    MessageBox.Show("Le fichier de données n'existe pas");
                    return false;
                }

                // Encoding.Default decodes with the system ANSI code page on .NET Framework.
                oFile = new StreamReader(_sChFile, Encoding.Default);
                string sLine;
                string sTmp="";
                // The table name is the file name without its extension, so FADH.DAT gives table
                // FADH; parsing the same file twice makes Tables.Add throw, which the catch turns
                // into false.
                string sTable = Path.GetFileNameWithoutExtension(_sChFile);
                int iNb = 0;
                int iCptLg = 0;
                
                DataTable DtRow = new DataTable();
                DtRow.Columns.Add("Entete");
                DtRow.Columns.Add("Taille", typeof(int));

                while ((sLine = await (oFile.ReadLineAsync())) != null)
                {
                    // The header is a comma-separated list of Name/Width entries, and entries
                    // without exactly one slash are ignored; for example NOM/30,PRENOM/20 yields
                    // columns NOM of width 30 and PRENOM of width 20.
                    if (iCptLg == 0) // Entete
                    {
                        DsAncienFic.Tables.Add(sTable);

                        // Colonnes dans le fichier
                        string[] TBLine = sLine.Split(',');

                        // Do Initialisation of List Table
                        foreach (string sCol in TBLine)
                        {
                            string[] TBEntete = sCol.Split('/');

                            if (TBEntete.Length == 2) // Col / Taille
                            {
                                DsAncienFic.Tables[sTable].Columns.Add(TBEntete[0]);

                                DataRow Dr = DtRow.NewRow();
                                Dr["Entete"] = TBEntete[0];
                                // A width that is not a number throws here, leaving an
                                // already-added table with only part of its columns.
                                Dr["Taille"] = Convert.ToInt16(TBEntete[1]);
                                DtRow.Rows.Add(Dr);
                            }
                        }
                    }
                    else if(iCptLg >= 8 )
                    {
                        DataRow Dr = DsAncienFic.Tables[sTable].NewRow();
                        iNb = 0;
                        foreach (DataRow DrEntete in DtRow.Rows)
                        {
                            // A short line stops filling at the first field that no longer fits:
                            // iNb is advanced past it all the same, so every later column of that
                            // row stays null rather than reading from the skipped field's offset.
                            if( sLine.Length >= (iNb + Convert.ToInt32(DrEntete["Taille"])) )
                            {
                                // Offsets are cumulative widths: with widths 30 and 20, NOM is
                                // read from characters 0 to 29 and PRENOM from 30 to 49, so a
                                // 45-character line leaves PRENOM null.
                                sTmp = sLine.Substring(iNb, Convert.ToInt32(DrEntete["Taille"]));
                                // A field made only of spaces is stored as DBNull, so blank and
                                // absent fields look the same afterwards.
                                if (!string.IsNullOrEmpty(sTmp.Trim()))
                                    Dr[DrEntete["Entete"].ToString()] = sTmp.Trim();
                                else
                                    Dr[DrEntete["Entete"].ToString()] = System.DBNull.Value;
                            }
                            iNb += Convert.ToInt32( DrEntete["Taille"]);
                            
                        }
                        DsAncienFic.Tables[sTable].Rows.Add(Dr);
                    }

                    // The counter also counts the header and skipped lines, so it tracks the
                    // physical line number.
                    iCptLg++;
                }

                return true;

            }
            catch (Exception Ex)
            {
                // Errors go to the shared error handler and give false, but rows already added
                // stay in the table.
                Program.Err.SendErreur(Ex);
                return false;
            }
            finally
            {
                // The null check covers the early return for a missing file, where no reader was
                // opened.
                if (oFile != null)
                    oFile.Dispose();
            }
        }
        //*****************************************************************
        int RecupDate(string _sChFile)
        {
            StreamReader oFile = null;
            try
            {
                // Here the argument is a folder, and FDATE.TXT is expected directly inside it.
                string sChIn = _sChFile + "\\FDATE.TXT";
                string sLine = "";
                int iNum = 1;
                int iAnnee = 0;

                if (!File.Exists(sChIn))
                {
                    MessageBox.Show("Le fichier de date n'existe pas");
                    return 0;
                }

                oFile = new StreamReader(sChIn, Encoding.Default);

                while ((sLine = oFile.ReadLine()) != null)
                {
                    // Only the second line is used. With fewer than two lines the year stays 0,
                    // and the annee-1 adjustment below then gives -1.
                    if (iNum == 2)
                    {
                        // The line starts with a two-digit month and a two-digit year: 0523 gives
                        // month 5 and year 2023, while 0123 gives January and therefore 2022.
                        if (GetMonthByTxt(sLine) > 1) iAnnee = GetYearByTxt(sLine);
                        else iAnnee = GetYearByTxt(sLine) - 1;
                    }
                    iNum++;
                }

                // A folder path containing annee-1 moves the result one more year back, so 0523
                // then gives 2022.
                if (_sChFile.Contains("annee-1"))
                {
                    iAnnee--;
                }

                TxtAnnee.Text = iAnnee.ToString();

                return iAnnee;

            }
            catch (Exception Ex)
            {
                // Unlike the other methods, errors here are shown in a message box rather than
                // sent to Program.Err, and 0 is returned.
                MessageBox.Show(Ex.Message);
                return 0;
            }
            finally
            {
                if (oFile != null)
                    oFile.Dispose();
            }
        }
        //*****************************************************************
        int GetYearByTxt(string _sTmp)
        {
            int iTmp = 0;

            // The two digits after the month use a pivot at 70: 71 becomes 1971, while 70 becomes
            // 2070. Non-digit characters make Convert throw, which the caller catches.
            if (_sTmp.Length >= 3)
            {
                iTmp = Convert.ToInt32(_sTmp.Substring(2, 2));

                if (iTmp > 70)
                    iTmp += 1900;
                else
                    iTmp += 2000;
            }

            return iTmp;
        }
        //*****************************************************************
        int GetMonthByTxt(string _sTmp)
        {
            int iTmp = 0;
            // Strings shorter than three characters give month 0, which RecupDate handles like
            // January.
            if (_sTmp.Length >= 3)
            {
                iTmp = Convert.ToInt32(_sTmp.Substring(0, 2));
            }
            return iTmp;
        }
        //*****************************************************************
        int GetAdherent(string _Matricule)
        {
            try
            {
                // The member is matched on OldCode. A null code is treated as empty, and single
                // quotes are doubled so the value stays one literal inside the Select filter.
                DataRow[] DrAdh = DsLocal.Adherent.Select("OldCode = '" + (_Matricule ?? "").Replace("'", "''") + "'");
                if (DrAdh.Length == 0)
                {
                    // Callers can tell the cases apart: 0 means no member has that old code, -1
                    // means the lookup failed, and otherwise the first matching row's IdAdherent
                    // is returned even when several rows match.
                    return 0;
                }

                return Convert.ToInt32(DrAdh[0]["IdAdherent"]);
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return -1;
            }
        }

    }
}
