/*
 * A form that loads a fixed-width legacy data file into a DataSet and shows it in a grid.
 * BtnReadFic_Click creates a fresh DsAncienFic, checks that the path typed in TxtChDAT exists,
 * then calls RecupInfo, which fills that shared DataSet. RecupInfo builds one table from the
 * header line and cuts each later line into fields by the header's widths. RecupDate reads
 * FDATE.TXT from a folder, works out a year from its second line with GetMonthByTxt and
 * GetYearByTxt, and writes that year into TxtAnnee.
 */
using System;
using System.Data;

using System.Text;
using System.Windows.Forms;
using System.IO;
using EasiGestionErreur;


namespace RalteNia
{
    public partial class FrmFichierAncienLogiciel : Form
    {
        #region Variable Global
        /// <summary>
        /// Holds the loaded data; RecupInfo adds one table to it, named after the file name without
        /// its extension, so it must exist before RecupInfo runs.
        /// </summary>
        private DataSet DsAncienFic;
        private PrevDALNORIO DsLocal;
        private DataTable DtFichier;
        #endregion
        #region Controles
        private System.Windows.Forms.TextBox TxtChDAT;
        private System.Windows.Forms.Label LblFichDat;
        private System.Windows.Forms.GroupBox GrpBDAT;
        private System.Windows.Forms.DataGridView DtGrVDAT;
        private System.Windows.Forms.Button BtnImport;
        private System.Windows.Forms.TextBox TxtAnnee;
        private System.Windows.Forms.Label LblAnnee;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel LblTxtFicEnCours;
        private System.Windows.Forms.ToolStripStatusLabel LblFicEnCours;
        private System.Windows.Forms.ToolStripProgressBar TsPbBarFic;
        private System.Windows.Forms.DateTimePicker DtPkDebut;
        private System.Windows.Forms.Label LblDateDebut;
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region Constructeur Et Methode Private
        public FrmFichierAncienLogiciel()
        {
            this.InitializeComponent();

            DsLocal = new PrevDALNORIO();

            // Lists the known legacy files; the ChFile column is left empty here.
            this.DtFichier = new System.Data.DataTable();
            this.DtFichier.Columns.Add("Filename");
            this.DtFichier.Columns.Add("Note");
            this.DtFichier.Columns.Add("ChFile");

            DataRow NewRow;
            NewRow = DtFichier.NewRow();
            NewRow["Filename"] = "FCAHB.DAT";
            NewRow["Note"] = "Cahier de Banque (FCAHB.DAT)";
            DtFichier.Rows.Add(NewRow);
        }
        #endregion
        #region Button

        private void BtnRechFicDAT_Click(object sender, EventArgs e)
        {
        }

        #endregion

        #region Methode Private


        /// <summary>
        /// Parses the file into DsAncienFic. For example, the header "CODE/3,LIB/5" gives column
        /// CODE of width 3 and LIB of width 5, and the data line "001Bank " then yields CODE "001"
        /// and LIB "Bank". Any exception is passed to Program.Err and the method returns false.
        /// </summary>
        private bool RecupInfo(string _sChFile)
        {
            StreamReader reader = null;
            try
            {

                reader = new StreamReader(_sChFile, Encoding.Default);
                string line = "";
                string sTmpLine = "";
                string sTableName = Path.GetFileNameWithoutExtension(_sChFile);
                int position = 0;
                int i = 0;

                // Stock des informations contenat l'entête du Dat
                DataTable DtRecupInfo = new DataTable();
                // Keeps each header field's name and width in file order, which is the order the
                // data lines are sliced in.
                DtRecupInfo.Columns.Add("Entete");
                DtRecupInfo.Columns.Add("Taille", typeof(int));



                if (!File.Exists(_sChFile))
                {
                    MessageBox.Show("Le fichier de données n'existe pas");
                    return false;
                }

                while ((line = reader.ReadLine()) != null)
                {
                    // Creation de la Table en fonction de l'entête si premiere entrée
                    if (i == 0)
                    {
                        DsAncienFic.Tables.Add(sTableName);
                        string[] tmp = line.Split(',');
                        foreach (string Info in tmp)
                        {
                            // Only pieces with exactly one '/' become columns; any other piece is
                            // ignored and takes no width.
                            string[] tmp1 = Info.Split('/');
                            if (tmp1.Length == 2)
                            {
                                DsAncienFic.Tables[sTableName].Columns.Add(tmp1[0]);
                                DataRow NewRecupInfo = DtRecupInfo.NewRow();
                                NewRecupInfo["Entete"] = tmp1[0];
                                // A width that is not numeric throws here, which ends the read
                                // through the catch with false.
                                NewRecupInfo["Taille"] = Convert.ToInt16(tmp1[1]);
                                DtRecupInfo.Rows.Add(NewRecupInfo);
                            }
                        }
                    }
                    else
                    {
                        // recup de la prochaine ligne
                        if (i >= 8)
                        {
                            DataRow NewInfo = DsAncienFic.Tables[sTableName].NewRow();
                            position = 0;

                            // Enregistrement dans la table
                            foreach (DataRow InfoColonne in DtRecupInfo.Rows)
                            {
                                // A field is read only while the line still holds its full width.
                                // Once one field falls short, every later field in that line stays
                                // unset too, because position advances past the short one.
                                if (line.Length >= (position + Convert.ToInt32(InfoColonne["Taille"])))
                                {
                                    sTmpLine = line.Substring(position, Convert.ToInt32(InfoColonne["Taille"]));
                                    
                                    // A field made only of spaces is stored as DBNull rather than
                                    // an empty string.
                                    if (!string.IsNullOrEmpty(sTmpLine.Trim()))
                                        NewInfo[InfoColonne["Entete"].ToString()] = sTmpLine.Trim();
                                    else
                                        NewInfo[InfoColonne["Entete"].ToString()] = DBNull.Value ;
                                }
                                position += Convert.ToInt32(InfoColonne["Taille"]);
                            }
                            // Every data line adds a row, even one too short to fill any field.
                            DsAncienFic.Tables[sTableName].Rows.Add(NewInfo);
                        }
                    }
                    i++;
                }

                return true;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return false;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }
        }

        private int RecupDate(string _sChFile)
        {
            StreamReader reader = null;
            try
            {
                string FDatDat =  _sChFile + "\\FDATE.TXT";
                string line = "";
                int i = 1;
                int iAnneeRetour = 0;

                if (!File.Exists(FDatDat))
                {
                    MessageBox.Show("Le fichier de date n'existe pas");
                    return 0;
                }

                reader = new StreamReader(FDatDat, Encoding.Default);
                while ((line = reader.ReadLine()) != null)
                {
                    // Only the second line is used; the rest of the file is read and ignored.
                    if (i == 2)
                    {
                        if (GetMonthByTxt(line) > 1)
                            iAnneeRetour = GetYearByTxt(line);
                        else
                            iAnneeRetour = GetYearByTxt(line) - 1;
                            
                    }
                    i++;
                }


                // A folder path containing "annee-1" moves the result one year further back.
                if (_sChFile.Contains("annee-1"))
                {
                    iAnneeRetour--;
                }

                // The year is shown in TxtAnnee as well as returned.
                TxtAnnee.Text = iAnneeRetour.ToString();
                return iAnneeRetour;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return 0;
            }
            finally
            {
                if (reader != null)
                    reader.Close();
            }

        }
        #endregion

        private void BtnReadFic_Click(object sender, EventArgs e)
        {
            try
            {
                // A new DataSet is created on each read, so the table that RecupInfo adds never
                // clashes with one from an earlier read.
                DsAncienFic = new DataSet();

                if (!File.Exists(TxtChDAT.Text))
                {
                    MessageBox.Show("Le fichier de données n'existe pas");
                    return;
                }
                if (RecupInfo(TxtChDAT.Text))
                {
                    // The table name is derived the same way RecupInfo derives it, so the grid
                    // binds to the table just filled.
                    DtGrVDAT.DataSource = DsAncienFic.Tables[Path.GetFileNameWithoutExtension(TxtChDAT.Text)];
                    DtGrVDAT.Refresh();

                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        #region Function Private
        private int GetYearByTxt(string _sTmp)
        {
            int iYear = 0;
            
            if (_sTmp.Length >= 3)
            {
                // The two-digit year is turned into four digits around a pivot. "71" becomes 1971
                // and "70" becomes 2070.
                iYear = Convert.ToInt32(_sTmp.Substring(2, 2));

                if (iYear > 70)
                    iYear += 1900;
                else
                    iYear += 2000;

            }
            return iYear;
        }

        private int GetMonthByTxt(string _sTmp)
        {
            int iMonth = 0;

            // A line shorter than 3 characters gives month 0, which RecupDate treats like January
            // and takes one year off.
            if (_sTmp.Length >= 3)
            {
                iMonth = Convert.ToInt32(_sTmp.Substring(0, 2));

            }
            return iMonth;
        }
        #endregion
   }
}
