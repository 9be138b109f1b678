/*
 * Shows a dialog that picks one row, among those with a null IdAdherent, from a matricule table.
 * The grid is bound through a DataView whose RowFilter narrows the list by the Nom and Prenom
 * prefixes typed. The constructor must call InitDataGrid before MajAffichage, because MajAffichage
 * writes to the view that InitDataGrid creates. The chosen row is exposed through DrMatricule once
 * the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{

    public class FrmSelMatricule : System.Windows.Forms.Form
    {

        private DataTable DtMatricule;

        private DataRow _DrMat;
        private DataView DtVMatriule;
        private GroupBox GrpBMat;
        private Label LblPrenom;
        private Label LblNom;
        private DataGridView DtGrVAdh;
        private ToolStrip toolStrip1;
        private ToolStripButton TsBtnSel;
        private TextBox TxtPrenom;
        private TextBox TxtNom;
        private IContainer components = null;

        public DataRow DrMatricule
        {
            get { return _DrMat; }
        }

        public FrmSelMatricule(DataTable _Dt,string _Nom)
        {
            InitializeComponent();

            DtMatricule = _Dt;
            InitDataGrid();
            TxtNom.Text = _Nom;
            MajAffichage();
        }

        private void InitDataGrid()
        {
            try
            {
                DtVMatriule = new System.Data.DataView(DtMatricule);
                // This starting filter already limits the list to rows with no member.
                DtVMatriule.RowFilter = "IdAdherent Is Null";

                int I = 0;
                I = 0;
                
                System.Windows.Forms.DataGridViewColumn DGVC;


                System.Windows.Forms.DataGridView DataGridView1 = DtGrVAdh;

                DataGridView1.DataSource = DtVMatriule;
                // Every column is hidden first, then only the three set below are shown.
                // UpdateDisplayIndex receives I++, giving them the order 0, 1, 2.
                Program.HideDataGridViewColumns(DataGridView1);
                
                DGVC = DataGridView1.Columns["Code"];                
                DGVC.Visible = true; 
                DGVC.HeaderText = "Matricule";
                DGVC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                DGVC.MinimumWidth = 150;
                Program.UpdateDisplayIndex(DGVC, I++);

                DGVC = DataGridView1.Columns["Nom"];
                DGVC.Visible = true;
                DGVC.HeaderText = "Nom";
                DGVC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
                Program.UpdateDisplayIndex(DGVC, I++);

                DGVC = DataGridView1.Columns["Prenom"];
                DGVC.Visible = true;
                DGVC.HeaderText = "Prénom";
                DGVC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
                DGVC.MinimumWidth = 150;
                Program.UpdateDisplayIndex(DGVC, I++);
                
                DataGridView1.AutoGenerateColumns = false;
            }
            catch (System.Exception E)
            {
                Program.Err.SendErreur(E);
            }
        }

        private void TsBtnSel_Click(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null when the filtered view has no rows. That case and an empty
                // table both leave _DrMat and DialogResult unchanged.
                if (DtMatricule.Rows.Count > 0 && DtGrVAdh.CurrentRow != null)
                {
                    // The grid is bound to a DataView, so each bound item is a DataRowView whose
                    // Row is the table's own row.
                    _DrMat = ((DataRowView)DtGrVAdh.CurrentRow.DataBoundItem).Row;
                    // On a modal dialog, setting DialogResult to OK also closes it.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (System.Exception E)
            {
                Program.Err.SendErreur(E);
            }
        }

        private void DtGrVAdh_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // A double-click reuses the button's logic, so both paths select the row in the same
            // way.
            TsBtnSel.PerformClick();
        }

        private void TxtNom_TextChanged(object sender, EventArgs e)
        {
            // Both name boxes use this handler. The Focused check refilters only while the user
            // types, so setting TxtNom.Text in the constructor does not trigger it.
            if (((TextBox)sender).Focused) MajAffichage();
        }

        public void MajAffichage()
        {
            try
            {
                string St = "IdAdherent Is Null ";

                if (TxtNom.Text.Length > 0)
                {
                    // Each condition is a prefix match. For example, "O'B" becomes "IdAdherent Is
                    // Null  And Nom Like 'O''B%'".
                    St = St + " And Nom Like '" + EchapperFiltre(TxtNom.Text) + "%'";
                }
                if (TxtPrenom.Text.Length > 0)
                {
                    St = St + " And Prenom Like '" + EchapperFiltre(TxtPrenom.Text) + "%'";
                }

                // If the built filter is rejected, the exception is reported and the previous
                // filter stays active.
                DtVMatriule.RowFilter = St;
            }
            catch (System.Exception E)
            {
                Program.Err.SendErreur(E);
            }
        }

        /// <summary>
        /// Escapes text for a DataView LIKE literal. A quote is doubled, and [, ], * and % are
        /// wrapped in brackets so they match literally. For example, "50%" becomes "50[%]".
        /// </summary>
        private static string EchapperFiltre(string Valeur)
        {
            System.Text.StringBuilder Sb = new System.Text.StringBuilder();
            foreach (char C in Valeur)
            {
                if (C == '\'') Sb.Append("''");
                else if (C == '[' || C == ']' || C == '*' || C == '%') Sb.Append('[').Append(C).Append(']');
                else Sb.Append(C);
            }
            return Sb.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmSelMatricule));
            GrpBMat = new GroupBox();
            TxtPrenom = new TextBox();
            TxtNom = new TextBox();
            toolStrip1 = new ToolStrip();
            TsBtnSel = new ToolStripButton();
            DtGrVAdh = new DataGridView();
            LblPrenom = new Label();
            LblNom = new Label();
            GrpBMat.SuspendLayout();
            toolStrip1.SuspendLayout();
            ((ISupportInitialize)DtGrVAdh).BeginInit();
            SuspendLayout();

            GrpBMat.Controls.Add(TxtPrenom);
            GrpBMat.Controls.Add(TxtNom);
            GrpBMat.Controls.Add(toolStrip1);
            GrpBMat.Controls.Add(DtGrVAdh);
            GrpBMat.Controls.Add(LblPrenom);
            GrpBMat.Controls.Add(LblNom);
            GrpBMat.Location = new Point(12, 12);
            GrpBMat.Name = "GrpBMat";
            GrpBMat.Size = new Size(507, 416);
            GrpBMat.TabIndex = 0;
            GrpBMat.TabStop = false;
            GrpBMat.Text = "Matricule disponible";

            TxtPrenom.Location = new Point(304, 44);
            TxtPrenom.Name = "TxtPrenom";
            TxtPrenom.Size = new Size(196, 20);
            TxtPrenom.TabIndex = 8;
            TxtPrenom.TextChanged += new EventHandler(TxtNom_TextChanged);

            TxtNom.Location = new Point(47, 44);
            TxtNom.Name = "TxtNom";
            TxtNom.Size = new Size(183, 20);
            TxtNom.TabIndex = 7;
            TxtNom.TextChanged += new EventHandler(TxtNom_TextChanged);

            toolStrip1.Items.AddRange(new ToolStripItem[] { TsBtnSel });
            toolStrip1.Location = new Point(3, 16);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Size = new Size(501, 25);
            toolStrip1.TabIndex = 6;
            toolStrip1.Text = "toolStrip1";

            TsBtnSel.Image = RalteNia.Properties.Resources.Valider_16px;
            TsBtnSel.ImageTransparentColor = Color.Magenta;
            TsBtnSel.Name = "TsBtnSel";
            TsBtnSel.Size = new Size(92, 22);
            TsBtnSel.Text = "Sélectionner";
            TsBtnSel.Click += new EventHandler(TsBtnSel_Click);

            DtGrVAdh.AllowUserToAddRows = false;
            DtGrVAdh.AllowUserToDeleteRows = false;
            DtGrVAdh.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DtGrVAdh.BackgroundColor = Color.White;
            DtGrVAdh.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // The columns that InitDataGrid shows are declared, bound by name: under Mono a grid
            // drops its generated columns when its window is created after AutoGenerateColumns = false.
            DtGrVAdh.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Code", DataPropertyName = "Code" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Nom", DataPropertyName = "Nom" },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { Name = "Prenom", DataPropertyName = "Prenom" }});
            DtGrVAdh.Location = new Point(6, 71);
            DtGrVAdh.Name = "DtGrVAdh";
            DtGrVAdh.ReadOnly = true;
            DtGrVAdh.RowHeadersWidth = 11;
            DtGrVAdh.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DtGrVAdh.Size = new Size(494, 339);
            DtGrVAdh.TabIndex = 5;
            DtGrVAdh.CellDoubleClick += new DataGridViewCellEventHandler(DtGrVAdh_CellDoubleClick);

            LblPrenom.AutoSize = true;
            LblPrenom.Location = new Point(249, 47);
            LblPrenom.Name = "LblPrenom";
            LblPrenom.Size = new Size(49, 13);
            LblPrenom.TabIndex = 0;
            LblPrenom.Text = "Prenom :";

            LblNom.AutoSize = true;
            LblNom.Location = new Point(6, 47);
            LblNom.Name = "LblNom";
            LblNom.Size = new Size(35, 13);
            LblNom.TabIndex = 0;
            LblNom.Text = "Nom :";

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(527, 436);
            Controls.Add(GrpBMat);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmSelMatricule";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Sélection du matricule";
            GrpBMat.ResumeLayout(false);
            GrpBMat.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            ((ISupportInitialize)DtGrVAdh).EndInit();
            ResumeLayout(false);
        }
    }
}
