using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using NorvavanGestionErreur;
using Microsoft.Win32;
using System.IO;

namespace RalteNia
{
    public class FrmExportDataTable : Form
    {
        DataTable DtExport;
        public DataTable DtChp;
        private GroupBox GrpBLstChpExport;
        private bool bSel = false;
        private DataGridView DtGrVExport;
        private Button BtnExport;
        private ImageList ImLst;
        private Button BtnClose;
        private DataGridViewTextBoxColumn Colonne;
        private DataGridViewCheckBoxColumn ChSel;
        int iVersionExcel = 0;

        ClGestionErreur Err = new ClGestionErreur("RalteNia", "FrmExportDataTable");

        private System.ComponentModel.IContainer components = null;

        public FrmExportDataTable(DataTable _Dt)
        {
            InitializeComponent();
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\Excel.Application\\CurVer");
            if (regKey != null)
            {
                if (regKey.GetValue("") != null)
                    if (regKey.GetValue("").ToString().Split('.').Length == 3)
                        iVersionExcel = Convert.ToInt16(regKey.GetValue("").ToString().Split('.')[2]);
            }
            DtExport = _Dt;
            DtChp = new DataTable("Champ");
            DtChp.Columns.Add("Colonne");
            DtChp.Columns["Colonne"].ReadOnly = true;
            DtChp.Columns.Add("Sel", typeof(Boolean));

            RecupChamp();
        }

        public FrmExportDataTable(DataTable _Dt, DataTable _DtChamp)
        {
            InitializeComponent();
            RegistryKey regKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\Classes\\Excel.Application\\CurVer");
            if (regKey != null)
            {
                if (regKey.GetValue("") != null)
                    if (regKey.GetValue("").ToString().Split('.').Length == 3)
                        iVersionExcel = Convert.ToInt16(regKey.GetValue("").ToString().Split('.')[2]);
            }
            DtExport = _Dt;
            DtChp = _DtChamp;
            bSel = DtExport.Columns.Contains("Sel");
            DtGrVExport.AutoGenerateColumns = false;
            DtGrVExport.DataSource = DtChp;
        }

        private static string EchapperCsv(string s)
        {
            if (s.IndexOfAny(new char[] { ';', '"', '\r', '\n' }) >= 0)
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        private void RecupChamp()
        {
            try
            {

                DataRow Drcur;
                foreach (DataColumn col in DtExport.Columns)
                {
                    if (col.ColumnName == "Sel")
                        bSel = true;
                    else if (!col.ColumnName.StartsWith("Id", StringComparison.Ordinal))
                    {
                        Drcur = DtChp.NewRow();
                        Drcur["Colonne"] = col.ColumnName;
                        Drcur["Sel"] = 1;
                        DtChp.Rows.Add(Drcur);
                    }
                }
                DtGrVExport.AutoGenerateColumns = false;
                DtGrVExport.DataSource = DtChp;

            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        public DialogResult ExportChamp()
        {
            try
            {
                DtChp.EndInit();
                // The box clicked last is ended too: Mono ends neither the cell nor the line when the grid is left.
                DtGrVExport.EndEdit();
                BindingContext[DtChp].EndCurrentEdit();
                string fileName, strLst;

                bool Ok = true;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.Title = "Sélectionner le fichier d'exportation";
                saveFileDialog1.OverwritePrompt = true;
                if (iVersionExcel < 13)
                    saveFileDialog1.Filter = "Fichier Excel|*.xls|Fichier Séparateur Point Virgule|*.csv|Fichier XML|*.xml";
                else
                    saveFileDialog1.Filter = "Fichier Excel|*.xlsx|Fichier Séparateur Point Virgule|*.csv|Fichier XML|*.xml";
                saveFileDialog1.FilterIndex = 0;
                saveFileDialog1.AddExtension = true;

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    fileName = saveFileDialog1.FileName;
                    saveFileDialog1.Dispose();
                    switch (Path.GetExtension(fileName).ToLower())
                    {
                        case ".csv":
                            StreamWriter sw = new StreamWriter(fileName, false, System.Text.Encoding.Unicode);
                            strLst = "";
                            foreach (DataColumn col in DtExport.Columns)
                            {
                                DataRow[] rowsel = DtChp.Select("Colonne = '" + col.ColumnName.Replace("'", "''") + "' And Sel = 1");
                                if (rowsel.Length != 0)
                                {
                                    if (strLst == "")
                                    {
                                        strLst = col.ColumnName;
                                    }
                                    else
                                    {
                                        strLst += ";" + col.ColumnName;
                                    }
                                }
                            }
                            sw.WriteLine(strLst);

                            foreach (DataRow row in DtExport.Rows)
                            {
                                Ok = true;
                                if (bSel)
                                {
                                    Ok = Convert.ToBoolean(row["Sel"]);
                                }
                                if (Ok)
                                {
                                    strLst = "";
                                    foreach (DataColumn col in DtExport.Columns)
                                    {
                                        DataRow[] rowsel = DtChp.Select("Colonne = '" + col.ColumnName.Replace("'", "''") + "' And Sel = 1");
                                        if (rowsel.Length != 0)
                                        {
                                            if (strLst == "")
                                            {
                                                if (row[col.ColumnName] != DBNull.Value)
                                                {
                                                    if (col.DataType == typeof(DateTime))
                                                    {
                                                        strLst = Convert.ToDateTime(row[col.ColumnName]).ToShortDateString();
                                                    }
                                                    else
                                                    {
                                                        strLst = EchapperCsv(row[col.ColumnName].ToString());
                                                    }
                                                }
                                                else
                                                    strLst = "";
                                            }
                                            else
                                            {
                                                if (row[col.ColumnName] != DBNull.Value)
                                                {
                                                    if (col.DataType == typeof(DateTime))
                                                    {
                                                        strLst += ";" + Convert.ToDateTime(row[col.ColumnName]).ToShortDateString();
                                                    }
                                                    else
                                                    {
                                                        strLst += ";" + EchapperCsv(row[col.ColumnName].ToString());
                                                    }
                                                }
                                                else
                                                    strLst += ";";
                                            }
                                        }
                                    }
                                    sw.WriteLine(strLst);
                                }
                            }
                            sw.Close();
                            break;
                        case ".xml":
                            List<string> LstCol = new List<string>();
                            foreach (DataColumn col in DtExport.Columns)
                            {
                                if (DtChp.Select("Colonne = '" + col.ColumnName.Replace("'", "''") + "' And Sel = 1").Length != 0)
                                    LstCol.Add(col.ColumnName);
                            }
                            if (bSel)
                            {
                                new DataView(DtExport, "Sel = 1", "", DataViewRowState.CurrentRows).ToTable(false, LstCol.ToArray()).WriteXml(fileName, XmlWriteMode.WriteSchema);
                            }
                            else
                            {
                                new DataView(DtExport).ToTable(false, LstCol.ToArray()).WriteXml(fileName, XmlWriteMode.WriteSchema);

                            }
                            break;
                        case ".xls":
                        case ".xlsx":
                            // The rows and columns of the CSV file, one cell each, in the first sheet.
                            NPOI.SS.UserModel.IWorkbook wb;
                            if (Path.GetExtension(fileName).ToLower() == ".xls")
                                wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
                            else
                                wb = new NPOI.XSSF.UserModel.XSSFWorkbook();
                            NPOI.SS.UserModel.ISheet ws = wb.CreateSheet();
                            int iLg = 0, iCol = 0;
                            NPOI.SS.UserModel.IRow wr = ws.CreateRow(iLg++);
                            foreach (DataColumn col in DtExport.Columns)
                            {
                                if (DtChp.Select("Colonne = '" + col.ColumnName.Replace("'", "''") + "' And Sel = 1").Length != 0)
                                    wr.CreateCell(iCol++).SetCellValue(col.ColumnName);
                            }
                            foreach (DataRow row in DtExport.Rows)
                            {
                                Ok = true;
                                if (bSel)
                                {
                                    Ok = Convert.ToBoolean(row["Sel"]);
                                }
                                if (Ok)
                                {
                                    wr = ws.CreateRow(iLg++);
                                    iCol = 0;
                                    foreach (DataColumn col in DtExport.Columns)
                                    {
                                        if (DtChp.Select("Colonne = '" + col.ColumnName.Replace("'", "''") + "' And Sel = 1").Length != 0)
                                        {
                                            if (row[col.ColumnName] == DBNull.Value)
                                                wr.CreateCell(iCol++).SetCellValue("");
                                            else if (col.DataType == typeof(DateTime))
                                                wr.CreateCell(iCol++).SetCellValue(Convert.ToDateTime(row[col.ColumnName]).ToShortDateString());
                                            else
                                                wr.CreateCell(iCol++).SetCellValue(row[col.ColumnName].ToString());
                                        }
                                    }
                                }
                            }
                            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                            {
                                wb.Write(fs);
                            }
                            break;
                    }
                    return DialogResult.OK;
                }
                else
                    return DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
                return DialogResult.No;
            }
        }

        private void BtnExport_Click(object sender, EventArgs e)
        {
            try
            {
                switch (ExportChamp())
                {
                    case DialogResult.OK:
                        MessageBox.Show("Exportation terminée avec succès");
                        break;
                    case DialogResult.No:
                        MessageBox.Show("Echec de l'exportation");
                        break;
                    case DialogResult.Cancel:
                        MessageBox.Show("Exportation annulée");
                        break;
                }
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmExportDataTable));
            this.GrpBLstChpExport = new System.Windows.Forms.GroupBox();
            this.BtnExport = new System.Windows.Forms.Button();
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.DtGrVExport = new System.Windows.Forms.DataGridView();
            this.Colonne = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChSel = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.BtnClose = new System.Windows.Forms.Button();
            this.GrpBLstChpExport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVExport)).BeginInit();
            this.SuspendLayout();
            // 
            // GrpBLstChpExport
            // 
            this.GrpBLstChpExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrpBLstChpExport.Controls.Add(this.BtnExport);
            this.GrpBLstChpExport.Controls.Add(this.DtGrVExport);
            this.GrpBLstChpExport.Location = new System.Drawing.Point(4, 4);
            this.GrpBLstChpExport.Name = "GrpBLstChpExport";
            this.GrpBLstChpExport.Size = new System.Drawing.Size(369, 291);
            this.GrpBLstChpExport.TabIndex = 0;
            this.GrpBLstChpExport.TabStop = false;
            this.GrpBLstChpExport.Text = "Liste des champs à exporter";
            // 
            // BtnExport
            // 
            this.BtnExport.ImageKey = "gear_2.bmp";
            this.BtnExport.ImageList = this.ImLst;
            this.BtnExport.Location = new System.Drawing.Point(10, 19);
            this.BtnExport.Name = "BtnExport";
            this.BtnExport.Size = new System.Drawing.Size(148, 23);
            this.BtnExport.TabIndex = 1;
            this.BtnExport.Text = "Exporter les données";
            this.BtnExport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.BtnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnExport.UseVisualStyleBackColor = true;
            this.BtnExport.Click += new System.EventHandler(this.BtnExport_Click);
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "OK.bmp");
            this.ImLst.Images.SetKeyName(1, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(2, "gear_2.bmp");
            this.ImLst.Images.SetKeyName(3, "SORTIE2-.BMP");
            // 
            // DtGrVExport
            // 
            this.DtGrVExport.AllowUserToAddRows = false;
            this.DtGrVExport.AllowUserToDeleteRows = false;
            this.DtGrVExport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DtGrVExport.BackgroundColor = System.Drawing.Color.White;
            this.DtGrVExport.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DtGrVExport.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Colonne,
            this.ChSel});
            this.DtGrVExport.Location = new System.Drawing.Point(10, 47);
            this.DtGrVExport.Name = "DtGrVExport";
            this.DtGrVExport.RowHeadersWidth = 4;
            this.DtGrVExport.Size = new System.Drawing.Size(353, 238);
            this.DtGrVExport.TabIndex = 0;
            // 
            // Colonne
            // 
            this.Colonne.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Colonne.DataPropertyName = "Colonne";
            this.Colonne.HeaderText = "Données";
            this.Colonne.Name = "Colonne";
            // 
            // ChSel
            // 
            this.ChSel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ChSel.DataPropertyName = "Sel";
            this.ChSel.FalseValue = false;
            this.ChSel.HeaderText = "Exporter";
            this.ChSel.Name = "ChSel";
            this.ChSel.TrueValue = true;
            this.ChSel.Width = 52;
            // 
            // BtnClose
            // 
            this.BtnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.ImageKey = "SORTIE2-.BMP";
            this.BtnClose.ImageList = this.ImLst;
            this.BtnClose.Location = new System.Drawing.Point(300, 301);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(73, 23);
            this.BtnClose.TabIndex = 1;
            this.BtnClose.Text = "Fermer";
            this.BtnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnClose.UseVisualStyleBackColor = true;
            // 
            // FrmExportDataTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(375, 328);
            this.Controls.Add(this.BtnClose);
            this.Controls.Add(this.GrpBLstChpExport);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmExportDataTable";
            this.Text = "Exportation de données";
            this.GrpBLstChpExport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DtGrVExport)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
