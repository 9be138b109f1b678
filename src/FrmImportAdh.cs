/*
 * Loads a member's recorded operations into one data set and prepares a second data set for
 * operations taken from legacy fixed-width .DAT files, so the two can be shown side by side in two
 * grids. The constructor builds the list of the three expected data files, adds in-memory columns
 * to both operation tables, binds the grids, and only then fills the local table from the
 * database. RecupInfo turns one .DAT file into a table named after the file inside DsAncienFic.
 * RecupDate works out the accounting year from FDATE.TXT in a folder and shows it in TxtAnnee.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading.Tasks;

namespace RalteNia
{
    public partial class FrmImportAdh : Form
    {
        /// <summary>
        /// Receives one table per parsed .DAT file, named after the file without its extension
        /// (FCAHPR, FCAHRE, FCAHPRET). RecupInfo expects it to hold a DataSet before it runs.
        /// </summary>
        DataSet DsAncienFic;
        /// <summary>
        /// Operations already recorded for the member, filled by InitData.
        /// </summary>
        PrevDALNORIO DsLocal;
        /// <summary>
        /// Operations for the import side; its IdOperation values are generated in memory and count
        /// down from -1.
        /// </summary>
        PrevDALNORIO DsImport;
        /// <summary>
        /// One row per expected data file, with its name and a display label; the ChFile column is
        /// left empty here.
        /// </summary>
        DataTable DtFichier;
        string sMatricule;
        int iIdAdherent;

        System.Windows.Forms.TextBox TxtChDAT;

        System.Windows.Forms.Label LblFichDat;

        System.Windows.Forms.GroupBox GrpBDAT;

        System.Windows.Forms.Button BtnImport;

        System.Windows.Forms.TextBox TxtAnnee;
        System.Windows.Forms.Label LblAnnee;

        System.Windows.Forms.StatusStrip statusStrip1;
        System.Windows.Forms.ToolStripStatusLabel LblTxtFicEnCours;
        System.Windows.Forms.ToolStripStatusLabel LblFicEnCours;
        System.Windows.Forms.ToolStripProgressBar TsPbBarFic;
        System.Windows.Forms.DateTimePicker DtPkDebut;
        System.Windows.Forms.Label LblDateDebut;
        System.Windows.Forms.TextBox TxtMatricule;
        System.Windows.Forms.Label LblMatricule;

        private System.Windows.Forms.DataGridView DtGrVDAT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChSel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChDateOp;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChNumPiece;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChLibelle;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChDebit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChCrédit;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChSolde;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChNote;
        System.Windows.Forms.GroupBox GrpBResume;
        System.Windows.Forms.GroupBox GrpBRPrevoyanceNew;
        System.Windows.Forms.TextBox TxtDebitPSPNew;
        System.Windows.Forms.TextBox TxtSoldePSPNew;
        System.Windows.Forms.TextBox TxtCreditPSPNew;
        System.Windows.Forms.Label LblSoldeNew;
        System.Windows.Forms.Label LblDebitNew;
        System.Windows.Forms.Label LblCreditNew;
        System.Windows.Forms.GroupBox GrpBRPSPOld;
        System.Windows.Forms.TextBox TxtDebitPSPOld;
        System.Windows.Forms.TextBox TxtSoldePSPOld;
        System.Windows.Forms.TextBox TxtCreditPSPOld;
        System.Windows.Forms.Label LblSoldeOld;
        System.Windows.Forms.Label LblDebitOld;
        System.Windows.Forms.Label LblCreditOld;
        System.Windows.Forms.TabControl tabControl1;
        System.Windows.Forms.TabPage OngOld;
        System.Windows.Forms.TabPage OngNew;
        private System.Windows.Forms.DataGridView DtGrVDATNew;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColSelNewDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        System.Windows.Forms.GroupBox groupBox4;
        System.Windows.Forms.TextBox TxtDebitPretNew;
        System.Windows.Forms.TextBox TxtSoldePretNew;
        System.Windows.Forms.TextBox TxtCreditPretNew;
        System.Windows.Forms.Label label10;
        System.Windows.Forms.Label label11;
        System.Windows.Forms.Label label12;
        System.Windows.Forms.GroupBox groupBox2;
        System.Windows.Forms.TextBox TxtDebitRetNew;
        System.Windows.Forms.TextBox TxtSoldeRetNew;
        System.Windows.Forms.TextBox TxtCreditRetNew;
        System.Windows.Forms.Label label4;
        System.Windows.Forms.Label label5;
        System.Windows.Forms.Label label6;
        System.Windows.Forms.GroupBox groupBox3;
        System.Windows.Forms.TextBox TxtDebitPretOld;
        System.Windows.Forms.TextBox TxtSoldePretOld;
        System.Windows.Forms.TextBox TxtCreditPretOld;
        System.Windows.Forms.Label label7;
        System.Windows.Forms.Label label8;
        System.Windows.Forms.Label label9;
        System.Windows.Forms.GroupBox groupBox1;
        System.Windows.Forms.TextBox TxtDebitRetOld;
        System.Windows.Forms.TextBox TxtSoldeRetOld;
        System.Windows.Forms.TextBox TxtCreditRetOld;
        System.Windows.Forms.Label label1;
        System.Windows.Forms.Label label2;
        System.Windows.Forms.Label label3;
        System.Windows.Forms.Button BtnInt;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because TxtMatricule is set a few lines below. The
        /// extra columns are added before InitDataGrid and InitData so that the binding and the
        /// fill both see the final table shape.
        /// </summary>
        public FrmImportAdh(int _IdAdherent, string _Matricule)
        {
            InitializeComponent();

            DsLocal = new PrevDALNORIO();
            DsImport = new PrevDALNORIO();
            DtFichier = new DataTable();
            DtFichier.Columns.Add("Filename");
            DtFichier.Columns.Add("Note");
            DtFichier.Columns.Add("ChFile");
            iIdAdherent = _IdAdherent;

            TxtMatricule.Text = sMatricule = _Matricule;

            DataRow Dr = DtFichier.NewRow();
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

            // IdOp_Find is an extra column that exists only in memory, on both data sets. It is
            // not part of the PrevDALNORIO schema.
            DsLocal.Operation.Columns.Add("IdOp_Find", typeof(System.Int32));
            // Sel cannot be null and has a default, so every new row gets a value for the
            // selection flag without being set by hand.
            DsLocal.Operation.Columns.Add("Sel", typeof(System.Boolean)); DsLocal.Operation.Columns["Sel"].AllowDBNull = false; DsLocal.Operation.Columns["Sel"].DefaultValue = 0;

            // Auto-increment with seed -1 and step -1 gives new import rows the ids -1, -2, -3 and
            // so on. These cannot clash with positive ids in the same column.
            DsImport.Operation.Columns["IdOperation"].AllowDBNull = false;
            DsImport.Operation.Columns["IdOperation"].AutoIncrement = true;
            DsImport.Operation.Columns["IdOperation"].AutoIncrementSeed = -1;
            DsImport.Operation.Columns["IdOperation"].AutoIncrementStep = -1;
            DsImport.Operation.Columns.Add("IdOp_Find", typeof(System.Int32));
            DsImport.Operation.Columns.Add("Sel", typeof(System.Boolean)); DsImport.Operation.Columns["Sel"].AllowDBNull = false; DsImport.Operation.Columns["Sel"].DefaultValue = 0;

            InitDataGrid();

            InitData();
        }

        /// <summary>
        /// Turning off AutoGenerateColumns keeps only the columns declared on the grids. Each grid
        /// is bound through its data set plus the table name "Operation", so the old-data grid
        /// shows DsImport and the new-data grid shows DsLocal.
        /// </summary>
        private void InitDataGrid()
        {
            try
            {
                DtGrVDAT.AutoGenerateColumns = false;
                DtGrVDAT.DataSource = DsImport;
                DtGrVDAT.DataMember = "Operation";

                DtGrVDATNew.AutoGenerateColumns = false;
                DtGrVDATNew.DataSource = DsLocal;
                DtGrVDATNew.DataMember = "Operation";
            }
            catch (Exception Ex)
            {
                // Binding errors are reported through the shared error handler and the form stays
                // open.
                Program.Err.SendErreur(Ex);
            }
        }

        /// <summary>
        /// Fills DsLocal.Operation for iIdAdherent. Whether Fill returns false or throws, the
        /// method simply ends; exceptions go to Program.Err.
        /// </summary>
        private void InitData()
        {
            try
            {
                if (!Program.AccesDB.Operation.Fill(DsLocal.Operation,iIdAdherent, 0, 0,true))
                    return;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
            }
        }

        private async Task<Boolean> RecupInfo(string _sChFile)
        {
            StreamReader oFile = null;
            try
            {
                oFile = new StreamReader(_sChFile, Encoding.Default);
                string sLine;
                string sTmp = "";
                string sTable = Path.GetFileNameWithoutExtension(_sChFile);
                int iNb = 0;
                int iCptLg = 0;
                // Holds the header entries in order: column name and field width. These drive the
                // cutting of every data line.
                DataTable DtRow = new DataTable();
                DtRow.Columns.Add("Entete");
                DtRow.Columns.Add("Taille", typeof(int));

                if (!File.Exists(_sChFile))
                {
                    MessageBox.Show("Le fichier de données n'existe pas");
                    return false;
                }

                while ((sLine = await oFile.ReadLineAsync()) != null)
                {
                    if (iCptLg == 0)
                    {
                        // DataTableCollection.Add throws if a table with this name already exists,
                        // so parsing the same file twice into one DsAncienFic ends in the catch
                        // block and returns false.
                        DsAncienFic.Tables.Add(sTable);
                        string[] TBLine = sLine.Split(',');
                        foreach (string sCol in TBLine)
                        {
                            string[] TBEntete = sCol.Split('/');
                            // Header entries without exactly one slash are dropped and do not
                            // create a column. A width that is not a number makes Convert.ToInt16
                            // throw.
                            if (TBEntete.Length == 2)
                            {
                                DsAncienFic.Tables[sTable].Columns.Add(TBEntete[0]);
                                DataRow Dr = DtRow.NewRow();
                                Dr["Entete"] = TBEntete[0];
                                Dr["Taille"] = Convert.ToInt16(TBEntete[1]);
                                DtRow.Rows.Add(Dr);
                            }
                        }
                    }
                    else if (iCptLg >= 8)
                    {
                        DataRow Dr = DsAncienFic.Tables[sTable].NewRow();
                        // Each data line starts reading at offset 0. Fields are consumed in the
                        // order in which the header declared them.
                        iNb = 0;
                        foreach (DataRow DrEntete in DtRow.Rows)
                        {
                            // A field that does not fit in what is left of the line is not set,
                            // and the offset is moved past it all the same, so no later field is
                            // read from its place.
                            if (sLine.Length >= (iNb + Convert.ToInt32(DrEntete["Taille"])))
                            {
                                sTmp = sLine.Substring(iNb, Convert.ToInt32(DrEntete["Taille"]));
                                // Fields that are empty or only spaces are stored as DBNull
                                // instead of an empty string. Other values are stored trimmed.
                                if (!String.IsNullOrEmpty(sTmp.Trim()))
                                    Dr[DrEntete["Entete"].ToString()] = sTmp.Trim();
                                else
                                    Dr[DrEntete["Entete"].ToString()] = DBNull.Value;
                            }
                            iNb += (Convert.ToInt32(DrEntete["Taille"]));
                        }
                        DsAncienFic.Tables[sTable].Rows.Add(Dr);
                    }
                    iCptLg++;
                }
                // True is returned even when the file has no data lines past the header; the table
                // then exists with columns but no rows.
                return true;
            }
            catch (Exception Ex)
            {
                Program.Err.SendErreur(Ex);
                return false;
            }
            finally
            {
                if (oFile != null)
                    oFile.Dispose();
            }
        }

        /// <summary>
        /// _sChFile is a folder path, and FDATE.TXT is read from it. Only the second line counts.
        /// If its month is above 1, the year on that line is used; otherwise the year before it is.
        /// "0324" gives 2024, while "0124" gives 2023. The result is also written to TxtAnnee.
        /// </summary>
        private int RecupDate(string _sChFile)
        {
            StreamReader sr = null;
            try
            {
                string sTmpFichier = _sChFile + @"\FDATE.TXT";
                string sTmp = "";
                int iCpt = 1;
                int iAnnee = 0;

                if (!File.Exists(sTmpFichier))
                {
                    MessageBox.Show("Le fichier de date n'existe pas");
                    // Returns 0 when the date file is absent, and again when reading fails (after
                    // showing the exception message). Callers therefore have to treat 0 as "no
                    // year".
                    return 0;
                }

                sr = new StreamReader(sTmpFichier, Encoding.Default);

                while ((sTmp = sr.ReadLine()) != null)
                {
                    if (iCpt == 2)
                    {
                        if (GetMonthByTxt(sTmp) > 1)
                            iAnnee = GetYearByTxt(sTmp);
                        else
                            iAnnee = GetYearByTxt(sTmp) - 1;
                    }
                    iCpt += 1;
                }
                // A folder path containing "annee-1" moves the year back by one more. With only
                // one line in the file, iAnnee stays 0, so this path yields -1.
                if (_sChFile.Contains(@"annee-1"))
                {
                    iAnnee -= 1;
                }
                TxtAnnee.Text = iAnnee.ToString();

                return iAnnee;
            }
            catch (Exception Ex)
            {
                // Errors here are shown in a message box instead of going through Program.Err.
                MessageBox.Show(Ex.Message);
                return 0;
            }
            finally
            {
                if (sr != null)
                    sr.Dispose();
            }
        }

        /// <summary>
        /// Reads the two characters at index 2 as a two-digit year. Values above 70 map to the
        /// 1900s and the rest to the 2000s, so "0371" gives 1971 and "0370" gives 2070. Text
        /// shorter than 3 characters returns 0.
        /// </summary>
        private int GetYearByTxt(string _sTmp)
        {
            int iReturn = 0;
            if (_sTmp.Length >= 3)
            {
                iReturn = Convert.ToInt32(_sTmp.Substring(2, 2));
                if (iReturn > 70)
                    iReturn += 1900;
                else
                    iReturn += 2000;
            }
            return iReturn;
        }

        /// <summary>
        /// Reads the first two characters as the month number; "1224" gives 12. Non-digit
        /// characters make Convert.ToInt32 throw, and RecupDate catches that. Text shorter than 3
        /// characters returns 0, which RecupDate handles like January.
        /// </summary>
        private int GetMonthByTxt(string _sTmp)
        {
            int iReturn = 0;
            if (_sTmp.Length >= 3)
            {
                iReturn = Convert.ToInt32(_sTmp.Substring(0, 2));
            }
            return iReturn;
        }
    }
}
