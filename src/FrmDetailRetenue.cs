/*
 * Shows, in a read-only grid, the operations of a single member taken from a table supplied by the
 * caller. The constructor wraps that table in a DataView filtered on the member id and binds the
 * grid to the view, so the grid reads the caller's table through the filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EasiGestionErreur;
using EasiTraitementChaine;

namespace RalteNia
{
    public class FrmDetailRetenue : Form
    {
        ClGestionErreur Err = new ClGestionErreur("RalteNia", "FrmDetailRetenue");
        DataTable DtOp;
        DataView DtVOp;

        private GroupBox GrpLst;
        private ImageList ImLst;
        private DataGridView DtGrVOp;
        private DataGridViewCheckBoxColumn ChSel;
        private DataGridViewTextBoxColumn ChDateOp;
        private DataGridViewTextBoxColumn ChLibelle;
        private DataGridViewTextBoxColumn ChDebit;
        private DataGridViewTextBoxColumn ChCrédit;
        private DataGridViewTextBoxColumn ChNote;
        private DataGridViewTextBoxColumn ChTypeOp;
        private IContainer components = null;

        public FrmDetailRetenue(DataTable _Dt, int _IdAdh)
        {
            InitializeComponent();
            DtOp = _Dt;
            DtVOp = new DataView(DtOp);
            // The integer id is joined into the filter text, for example 42 gives "IdAdherent =
            // 42"; the table needs an IdAdherent column for this filter to evaluate.
            DtVOp.RowFilter = "IdAdherent = " + _IdAdh.ToString();
            // Keeps the grid to the seven designer columns, matched by DataPropertyName, instead
            // of one column per table field.
            DtGrVOp.AutoGenerateColumns = false;
            DtGrVOp.DataSource = DtVOp;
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
            components = new Container();
            DataGridViewCellStyle dateCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle debitCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle creditCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmDetailRetenue));
            GrpLst = new GroupBox();
            DtGrVOp = new DataGridView();
            ChSel = new DataGridViewCheckBoxColumn();
            ChDateOp = new DataGridViewTextBoxColumn();
            ChLibelle = new DataGridViewTextBoxColumn();
            ChDebit = new DataGridViewTextBoxColumn();
            ChCrédit = new DataGridViewTextBoxColumn();
            ChNote = new DataGridViewTextBoxColumn();
            ChTypeOp = new DataGridViewTextBoxColumn();
            ImLst = new ImageList(components);
            GrpLst.SuspendLayout();
            ((ISupportInitialize)DtGrVOp).BeginInit();
            this.SuspendLayout();
            // 
            // GrpLst
            // 
            GrpLst.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrpLst.Controls.Add(DtGrVOp);
            GrpLst.Location = new Point(2, 11);
            GrpLst.Margin = new Padding(2);
            GrpLst.Name = "GrpLst";
            GrpLst.Padding = new Padding(2);
            GrpLst.Size = new Size(794, 471);
            GrpLst.TabIndex = 5;
            GrpLst.TabStop = false;
            GrpLst.Text = "Ecritures";
            // 
            // DtGrVOp
            // 
            DtGrVOp.AllowUserToAddRows = false;
            DtGrVOp.AllowUserToDeleteRows = false;
            DtGrVOp.AllowUserToOrderColumns = true;
            DtGrVOp.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DtGrVOp.BackgroundColor = Color.White;
            DtGrVOp.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            DtGrVOp.Columns.AddRange(new DataGridViewColumn[] { ChSel, ChDateOp, ChLibelle, ChDebit, ChCrédit, ChNote, ChTypeOp });
            DtGrVOp.Location = new Point(5, 18);
            DtGrVOp.MultiSelect = false;
            DtGrVOp.Name = "DtGrVOp";
            DtGrVOp.ReadOnly = true;
            DtGrVOp.RowHeadersWidth = 11;
            DtGrVOp.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            DtGrVOp.Size = new Size(781, 448);
            DtGrVOp.TabIndex = 1;
            // 
            // ChSel
            // 
            ChSel.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            ChSel.DataPropertyName = "Sel";
            ChSel.FalseValue = "0";
            ChSel.HeaderText = "Sel.";
            ChSel.Name = "ChSel";
            ChSel.ReadOnly = true;
            ChSel.TrueValue = "1";
            ChSel.Visible = false;
            // 
            // ChDateOp
            // 
            ChDateOp.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            ChDateOp.DataPropertyName = "DateOp";
            dateCellStyle.Format = "d";
            dateCellStyle.NullValue = null;
            ChDateOp.DefaultCellStyle = dateCellStyle;
            ChDateOp.HeaderText = "Date";
            ChDateOp.Name = "ChDateOp";
            ChDateOp.ReadOnly = true;
            ChDateOp.Width = 55;
            // 
            // ChLibelle
            // 
            ChLibelle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            ChLibelle.DataPropertyName = "Libelle";
            ChLibelle.HeaderText = "Libellé";
            ChLibelle.MinimumWidth = 80;
            ChLibelle.Name = "ChLibelle";
            ChLibelle.ReadOnly = true;
            // 
            // ChDebit
            // 
            ChDebit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            ChDebit.DataPropertyName = "Debit";
            debitCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            debitCellStyle.Format = "C2";
            debitCellStyle.NullValue = "0";
            ChDebit.DefaultCellStyle = debitCellStyle;
            ChDebit.HeaderText = "Débit";
            ChDebit.Name = "ChDebit";
            ChDebit.ReadOnly = true;
            ChDebit.Width = 57;
            // 
            // ChCrédit
            // 
            ChCrédit.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            ChCrédit.DataPropertyName = "Credit";
            creditCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            creditCellStyle.Format = "C2";
            creditCellStyle.NullValue = "0";
            ChCrédit.DefaultCellStyle = creditCellStyle;
            ChCrédit.HeaderText = "Crédit";
            ChCrédit.Name = "ChCrédit";
            ChCrédit.ReadOnly = true;
            ChCrédit.Width = 59;
            // 
            // ChNote
            // 
            ChNote.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            ChNote.DataPropertyName = "ModeReglement";
            ChNote.HeaderText = "Mode règlement";
            ChNote.Name = "ChNote";
            ChNote.ReadOnly = true;
            ChNote.Width = 99;
            // 
            // ChTypeOp
            // 
            ChTypeOp.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            ChTypeOp.DataPropertyName = "TypeOperation";
            ChTypeOp.HeaderText = "Type Operation";
            ChTypeOp.Name = "ChTypeOp";
            ChTypeOp.ReadOnly = true;
            ChTypeOp.Width = 97;
            // 
            // ImLst
            // 
            ImLst.ImageStream = (ImageListStreamer)resources.GetObject("ImLst.ImageStream");
            ImLst.TransparentColor = Color.Magenta;
            ImLst.Images.SetKeyName(0, "user.bmp");
            ImLst.Images.SetKeyName(1, "delete.bmp");
            ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            ImLst.Images.SetKeyName(3, "Send.bmp");
            ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            ImLst.Images.SetKeyName(5, "AddTable.bmp");
            ImLst.Images.SetKeyName(6, "Comment.bmp");
            ImLst.Images.SetKeyName(7, "EditTable.bmp");
            ImLst.Images.SetKeyName(8, "Envelope.bmp");
            ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            ImLst.Images.SetKeyName(10, "Note.bmp");
            ImLst.Images.SetKeyName(11, "Save.bmp");
            ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            ImLst.Images.SetKeyName(13, "Webcontrol_Editorzone.bmp");
            ImLst.Images.SetKeyName(14, "filtre.bmp");
            ImLst.Images.SetKeyName(15, "TIROIR3-.BMP");
            ImLst.Images.SetKeyName(16, "Organizer.bmp");
            ImLst.Images.SetKeyName(17, "Options.bmp");
            ImLst.Images.SetKeyName(18, "8081.ico");
            ImLst.Images.SetKeyName(19, "userAccounts.bmp");
            ImLst.Images.SetKeyName(20, "camera.bmp");
            ImLst.Images.SetKeyName(21, "argent1-.bmp");
            ImLst.Images.SetKeyName(22, "NewCard.bmp");
            ImLst.Images.SetKeyName(23, "Webcontrol_Editorzone.bmp");
            ImLst.Images.SetKeyName(24, "Webcontrol_Propgrideditorpart.bmp");
            ImLst.Images.SetKeyName(25, "ARCHIVE-.BMP");
            ImLst.Images.SetKeyName(26, "ARGENT3-.BMP");
            ImLst.Images.SetKeyName(27, "BALANCE-.BMP");
            ImLst.Images.SetKeyName(28, "book_active_directory.bmp");
            ImLst.Images.SetKeyName(29, "book_address.bmp");
            ImLst.Images.SetKeyName(30, "book_open.bmp");
            ImLst.Images.SetKeyName(31, "SORTIE2-.BMP");
            // 
            // FrmDetailRetenue
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(800, 484);
            this.Controls.Add(GrpLst);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDetailRetenue";
            this.Text = "Détail de la retenue";
            GrpLst.ResumeLayout(false);
            ((ISupportInitialize)DtGrVOp).EndInit();
            this.ResumeLayout(false);
        }
    }
}
