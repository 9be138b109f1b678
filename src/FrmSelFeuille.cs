/*
 * Modal picker that lists names in a combo and hands back the chosen one. One constructor lists
 * the table names of a DataSet, the other the column names of a single DataTable. Either way, the
 * names are copied into a one-column table, DtExcel, bound to CbExcel. After the dialog returns
 * OK, the caller reads Feuille.
 */
namespace RalteNia
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using Microsoft.Win32;
    using EasiGestionErreur;
    public partial class FrmSelFeuille : Form
    {

        #region CONSTRUCTEURS

        /// <summary>
        /// Adds one row per table, in the DataSet's Tables order; an empty DataSet leaves the combo
        /// empty, and Feuille then returns an empty string.
        /// </summary>
        public FrmSelFeuille(DataSet _Ds)
        {
            InitializeComponent();
            DtExcel = new DataTable();
            DtExcel.Columns.Add("Feuille");
            foreach (DataTable item in _Ds.Tables)
            {
                DataRow Dr = DtExcel.NewRow();
                Dr["Feuille"] = item.TableName;
                DtExcel.Rows.Add(Dr);
            }
            CbExcel.DataSource = DtExcel;
            CbExcel.ValueMember = "Feuille";
            CbExcel.DisplayMember = "Feuille";
        }

        /// <summary>
        /// Same construction, but lists the DataTable's column names in column order instead of
        /// table names.
        /// </summary>
        public FrmSelFeuille(DataTable _Dt)
        {
            InitializeComponent();
            DtExcel = new DataTable();
            DtExcel.Columns.Add("Feuille");
            foreach (DataColumn item in _Dt.Columns)
            {
                DataRow Dr = DtExcel.NewRow();
                Dr["Feuille"] = item.ColumnName;
                DtExcel.Rows.Add(Dr);
            }
            CbExcel.DataSource = DtExcel;
            CbExcel.ValueMember = "Feuille";
            CbExcel.DisplayMember = "Feuille";
        }

        #endregion

        /// <summary>
        /// Both constructors build DtExcel with only a Feuille column, so with either of them this
        /// getter returns -1.
        /// </summary>
        public int IdFeuille
        {
            get
            {
                if (CbExcel.SelectedItem != null && ((DataRowView)CbExcel.SelectedItem).Row.Table.Columns.Contains("IdFeuille"))
                {
                    if (((DataRowView)CbExcel.SelectedItem).Row["IdFeuille"] != System.DBNull.Value)
                    {
                        return Convert.ToInt32(((DataRowView)CbExcel.SelectedItem).Row["IdFeuille"]);
                    }
                }
                // Returns -1 when nothing is selected, the list has no id column, or the value is null in the database.
                return -1;
            }
        }
        /// <summary>
        /// Returns the displayed name of the selected row, or an empty string when nothing is
        /// selected.
        /// </summary>
        public string Feuille
        {
            get
            {
                if (CbExcel.SelectedItem != null)
                {
                    if (((DataRowView)CbExcel.SelectedItem).Row["Feuille"] != System.DBNull.Value)
                    {
                        return ((DataRowView)CbExcel.SelectedItem).Row["Feuille"].ToString();
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// Closes with OK without checking the selection, so callers should handle an empty
        /// Feuille.
        /// </summary>
        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Sets Cancel before closing so the caller ignores any selection.
        /// </summary>
        private void TsBtnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

    }
}
