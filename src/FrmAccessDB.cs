/*
 * Dialog for editing the server and database names of the database connection. It is seeded from a
 * DataRow and writes back to that row only after a successful connection test. bDBOk records that
 * test, and any edit to either text box clears it, so Valider refuses until the current values are
 * tested again. In the non-system case the owning dataset is saved as XML with its schema and the
 * application restarts; otherwise the dialog closes with OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EasiGestionErreur;

namespace RalteNia
{
    public partial class FrmAccessDB : Form
    {
        /// <summary>
        /// When true, validation only updates the row and closes; no file is written and there is
        /// no restart.
        /// </summary>
        bool bSystem;
        public DataSet DsParam;
        public DataRow DrDB;

        ClGestionErreur Err = new ClGestionErreur("RalteNia", "FrmAccessDB");
        /// <summary>
        /// Set to true only by a successful test and reset by any text change.
        /// </summary>
        private bool bDBOk = false;

        public FrmAccessDB(bool _System, DataRow _Dr)
        {
            InitializeComponent();
            bSystem = _System;
            DrDB = _Dr;
            try
            {
                if (_Dr["DBName"] == DBNull.Value)
                {
                    // Default database name shown when the row holds none.
                    TxtDB.Text = "NORROLIA";
                }
                else
                {
                    TxtDB.Text = _Dr["DBName"].ToString();
                }
                if (_Dr["SrvName"] != DBNull.Value)
                {
                    TxtSrv.Text = _Dr["SrvName"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        /// <summary>
        /// Takes the first row of TP_DataBase, so that table must contain at least one row; the
        /// dataset is kept so it can be saved on validation.
        /// </summary>
        public FrmAccessDB(DataSet _Ds)
        {
            InitializeComponent();
            bSystem = false;
            DsParam = _Ds;
            DrDB = DsParam.Tables["TP_DataBase"].Rows[0];
            try
            {
                if (DrDB["DBName"] == DBNull.Value)
                {
                    TxtDB.Text = "NORROLIA";
                }
                else
                {
                    TxtDB.Text = DrDB["DBName"].ToString();
                }
                if (DrDB["SrvName"] != DBNull.Value)
                {
                    TxtSrv.Text = DrDB["SrvName"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }
        /// <summary>
        /// Returns the text as currently typed, whether or not it has been tested.
        /// </summary>
        public string DBName
        {
            get
            {
                return TxtDB.Text;
            }
        }
        public string SrvName
        {
            get
            {
                return TxtSrv.Text;
            }
        }

        private void BtnTest_Click(object sender, EventArgs e)
        {
            try
            {
                // Does nothing unless both fields are non-empty.
                if (TxtDB.Text.Length > 0 && TxtSrv.Text.Length > 0)
                {
                    ClAccesDB _Ado = new ClAccesDB();
                    // A true return from ConnectDB is handled as a failed test, and false as a
                    // success.
                    if (_Ado.ConnectDB(TxtDB.Text, TxtSrv.Text))
                    {
                        MessageBox.Show("Le test de connexion a échoué.", "Test de connexion",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        bDBOk = false;
                    }
                    else
                    {
                        MessageBox.Show("Test réussit avec succès", "Test de connexion",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        bDBOk = true;
                    }
                    _Ado.Dispose();
                }
            }
            catch (System.Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                if (bDBOk)
                {
                    if (DrDB != null)
                    {
                        DrDB["DBName"] = TxtDB.Text;
                        DrDB["SrvName"] = TxtSrv.Text;
                    }
                    if (bSystem == false)
                    {
                        DrDB.EndEdit();
                        // Saved with its schema so the file keeps its column definitions; the
                        // restart that follows applies the new settings.
                        DsParam.WriteXml(Application.StartupPath + "\\Param\\NORROLIA.xml", XmlWriteMode.WriteSchema);
                        MessageBox.Show("NORROLIA va redémarrer afin que les nouveaux paramètres soient effectifs.", "Avertissement",
                                            MessageBoxButtons.OK, MessageBoxIcon.Information);
                        Application.Restart();
                    }
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    MessageBox.Show("Vous devez vérifier les paramètres de connexion avant les valider.", "Validation des paramètres de connexion",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch (System.Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Wired to TextChanged on both text boxes, so editing either one requires a new test.
        /// </summary>
        private void TxtSrv_TextChanged(object sender, EventArgs e)
        {
            bDBOk = false;
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Closes without touching the row.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
