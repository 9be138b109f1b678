using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EasiGestionErreur;

namespace RalteNia
{
    /// <summary>
    /// Start of the program and what the forms and data classes share: the error handling, the
    /// access to the database, the global data sets, the user and the company in use.
    /// </summary>
    public static class Program
    {
        /// <summary>User types (IdTypeUtil) that decide what a user may change.</summary>
        public enum AccUtil { AuCptAdm = 1, AuCptExec = 2, AuCptConsult = 3, AuCptConsultSR = 4 }

        public static class Inf
        {
            /// <summary>Operation types whose entries are counted in a balance.</summary>
            public enum TypeComptablilise { Cotisation = 1 }
        }

        /// <summary>The user logged in, from the row Ps_VerifPwd returned.</summary>
        public class InfUtilisateur
        {
            public int IdUtilisateur;
            public int IdTypeUtil;
        }

        /// <summary>The company in use, from its row in DsSystem.</summary>
        public class InfSociete
        {
            public DataRow Dr;

            public int IdPersonne
            {
                get { return Convert.ToInt32(Dr["IdPersonne"]); }
            }
            public int IdCBRetenue
            {
                get { return Dr["IdCBRetenue"] == DBNull.Value ? 0 : Convert.ToInt32(Dr["IdCBRetenue"]); }
            }
            public int IdCBCHQPret
            {
                get { return Dr["IdCBCHQPret"] == DBNull.Value ? 0 : Convert.ToInt32(Dr["IdCBCHQPret"]); }
            }
            /// <summary>The bank of the account the loan cheques are drawn on.</summary>
            public string BanqueCHQPret
            {
                get
                {
                    DataTable Dt = DsGlobal.CompteBancaire.Clone();
                    if (IdCBCHQPret > 0 && AccesDB.CompteBancaire.Fill(Dt, IdCBCHQPret) && Dt.Rows.Count > 0)
                        return Dt.Rows[0]["Banque"].ToString();
                    return string.Empty;
                }
            }
        }

        public static ClGestionErreur Err;
        public static ClAccesDB AccesDB;
        public static PrevDALNORIO DsGlobal;
        public static PrevDALNORIO DsSystem;
        public static DataSet DsParam;
        public static InfUtilisateur UtilisateurEnCours;
        public static InfSociete SocieteEnCours;

        public static string FicParam
        {
            get { return Application.StartupPath + "\\Param\\NORROLIA.xml"; }
        }

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Err = new ClGestionErreur("RalteNia", "Program");
            DsGlobal = new PrevDALNORIO();
            DsSystem = new PrevDALNORIO();

            // The connection settings: the file beside the exe, or the settings form when it is
            // missing or the connection fails. That form writes the file and restarts.
            DsParam = new DataSet();
            try
            {
                DsParam.ReadXml(FicParam);
            }
            catch (Exception)
            {
                DsParam = new DataSet();
            }
            if (DsParam.Tables["TP_DataBase"] == null || DsParam.Tables["TP_DataBase"].Rows.Count == 0)
            {
                DsParam = new DataSet("Param");
                DataTable Dt = DsParam.Tables.Add("TP_DataBase");
                Dt.Columns.Add("DBName", typeof(string));
                Dt.Columns.Add("SrvName", typeof(string));
                Dt.Rows.Add(Dt.NewRow());
            }
            DataRow DrDB = DsParam.Tables["TP_DataBase"].Rows[0];
            AccesDB = new ClAccesDB();
            if (DrDB["SrvName"] == DBNull.Value || AccesDB.ConnectDB(DrDB["DBName"].ToString(), DrDB["SrvName"].ToString()))
            {
                new FrmAccessDB(DsParam).ShowDialog();
                return;
            }

            if (new FrmLogin().ShowDialog() != DialogResult.OK) return;
            DataRow DrUtil = DsSystem.Tables["Utilisateur"].Rows[0];
            UtilisateurEnCours = new InfUtilisateur();
            UtilisateurEnCours.IdUtilisateur = Convert.ToInt32(DrUtil["IdUtilisateur"]);
            UtilisateurEnCours.IdTypeUtil = Convert.ToInt32(DrUtil["IdTypeUtil"]);

            // The company, created on the first run, and the scheduled changes.
            if (new FrmInitData().ShowDialog() != DialogResult.OK) return;
            SocieteEnCours = new InfSociete();
            SocieteEnCours.Dr = DsSystem.Tables["Societe"].Rows[0];

            Application.Run(new FrmPrincipal());
        }

        public static void UpdateDisplayIndex(DataGridViewColumn _Column, int _Index)
        {
            _Column.DisplayIndex = _Index;
        }

        /// <summary>Hides every column; the callers show again the ones they want.</summary>
        public static void HideDataGridViewColumns(DataGridView _DtGrV)
        {
            foreach (DataGridViewColumn Column in _DtGrV.Columns)
            {
                Column.Visible = false;
            }
        }
    }
}
