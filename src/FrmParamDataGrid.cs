/*
 * Edits the column layout of a grid passed in by the caller. The constructor lists the grid's
 * columns in display order, each ticked when visible. Monter and Descendre reorder the lines, and
 * the grid is untouched until Valider. Valider writes DisplayIndex, then Visible, back onto the
 * same column objects. Annuler or Escape closes without changing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RalteNia
{
    /// <summary>
    /// Lets the user choose which columns of a grid are shown and in what order. The columns are
    /// listed by their header in display order, ticked when visible; Valider applies Visible and
    /// DisplayIndex to the caller's grid itself, so the caller reads nothing back.
    /// </summary>
    public class FrmParamDataGrid : Form
    {
        /// <summary>
        /// One line of the list: a column of the grid, shown by its header text (its name when
        /// the header is empty).
        /// </summary>
        private class ItemColonne
        {
            /// <summary>
            /// The grid's own column object, not a copy, so Valider's changes land directly on the
            /// caller's grid.
            /// </summary>
            public DataGridViewColumn Colonne;

            public ItemColonne(DataGridViewColumn _Colonne)
            {
                Colonne = _Colonne;
            }

            /// <summary>
            /// Text shown in the list: header text, then DataPropertyName, then Name, taking the
            /// first one that is not null or empty.
            /// </summary>
            public override string ToString()
            {
                if (!String.IsNullOrEmpty(Colonne.HeaderText)) return Colonne.HeaderText;
                if (!String.IsNullOrEmpty(Colonne.DataPropertyName)) return Colonne.DataPropertyName;
                return Colonne.Name;
            }
        }

        /// <summary>
        /// The caller's grid, changed in place only by Valider.
        /// </summary>
        private DataGridView DtGrV;
        private GroupBox GrpBColonne;
        private CheckedListBox CkLstColonne;
        private Button BtnMonter;
        private Button BtnDescendre;
        private Button BtnValid;
        private Button BtnClose;
        private IContainer components = null;

        public FrmParamDataGrid(DataGridView _DtGrV)
        {
            InitializeComponent();
            // Must be assigned after InitializeComponent and before AffColonnes, which reads it to
            // build the list.
            DtGrV = _DtGrV;
            AffColonnes();
        }

        /// <summary>
        /// Fills the list with the grid's columns in their display order.
        /// </summary>
        private void AffColonnes()
        {
            try
            {
                CkLstColonne.Items.Clear();
                // With a null grid the list stays empty, and Valider then changes nothing.
                if (DtGrV == null) return;
                List<DataGridViewColumn> Colonnes = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn Col in DtGrV.Columns) Colonnes.Add(Col);
                // Sorts by on-screen position rather than collection order. For example, columns
                // A, B, C with DisplayIndex 2, 0, 1 are listed B, C, A.
                Colonnes.Sort(delegate (DataGridViewColumn C1, DataGridViewColumn C2) { return C1.DisplayIndex.CompareTo(C2.DisplayIndex); });
                foreach (DataGridViewColumn Col in Colonnes)
                {
                    CkLstColonne.Items.Add(new ItemColonne(Col), Col.Visible);
                }
                // Selects the first line so Monter and Descendre work without a click.
                if (CkLstColonne.Items.Count > 0) CkLstColonne.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        /// <summary>
        /// Moves the selected line by _Sens places (-1 up, +1 down), keeping its tick.
        /// </summary>
        private void Deplacer(int _Sens)
        {
            try
            {
                int Index = CkLstColonne.SelectedIndex;
                int NewIndex = Index + _Sens;
                // Rejects no selection (-1), moving the first line up (new index -1) and moving
                // the last line down (new index equal to Count).
                if (Index < 0 || NewIndex < 0 || NewIndex >= CkLstColonne.Items.Count) return;
                object Item = CkLstColonne.Items[Index];
                // The tick is read before RemoveAt because the reinserted item comes back
                // unchecked.
                bool Coche = CkLstColonne.GetItemChecked(Index);
                CkLstColonne.Items.RemoveAt(Index);
                CkLstColonne.Items.Insert(NewIndex, Item);
                CkLstColonne.SetItemChecked(NewIndex, Coche);
                CkLstColonne.SelectedIndex = NewIndex;
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnMonter_Click(object sender, EventArgs e)
        {
            Deplacer(-1);
        }

        private void BtnDescendre_Click(object sender, EventArgs e)
        {
            Deplacer(1);
        }

        private void BtnValid_Click(object sender, EventArgs e)
        {
            try
            {
                // The order is applied first: each column in turn, in the list's order, goes after
                // the others. An index past the last column does that under Mono, which settles an
                // index already taken by column position; .NET refuses it, and there the last
                // index moves the column to the end, shifting the others.
                for (int i = 0; i < CkLstColonne.Items.Count; i++)
                {
                    // Worked order: for grid A, B, C and list order C, A, B, moving C to the end
                    // gives A, B, C. Moving A gives B, C, A. Moving B gives C, A, B, which matches
                    // the list.
                    DataGridViewColumn Col = ((ItemColonne)CkLstColonne.Items[i]).Colonne;
                    try
                    {
                        Col.DisplayIndex = DtGrV.Columns.Count;
                    }
                    catch (ArgumentOutOfRangeException)
                    {
                        Col.DisplayIndex = DtGrV.Columns.Count - 1;
                    }
                }
                // Visibility is set in a second pass, after every DisplayIndex has been placed.
                for (int i = 0; i < CkLstColonne.Items.Count; i++)
                {
                    ((ItemColonne)CkLstColonne.Items[i]).Colonne.Visible = CkLstColonne.GetItemChecked(i);
                }
                // Reached only if both passes complete; an exception skips this and leaves the
                // form open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                Program.Err.SendErreur(ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            // Nothing was written to the grid, so cancelling leaves it exactly as it was.
            DialogResult = DialogResult.Cancel;
            Close();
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
            GrpBColonne = new GroupBox();
            CkLstColonne = new CheckedListBox();
            BtnMonter = new Button();
            BtnDescendre = new Button();
            BtnValid = new Button();
            BtnClose = new Button();
            GrpBColonne.SuspendLayout();
            SuspendLayout();

            GrpBColonne.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            GrpBColonne.Controls.Add(CkLstColonne);
            GrpBColonne.Controls.Add(BtnMonter);
            GrpBColonne.Controls.Add(BtnDescendre);
            GrpBColonne.Location = new Point(12, 8);
            GrpBColonne.Name = "GrpBColonne";
            GrpBColonne.Size = new Size(330, 330);
            GrpBColonne.TabIndex = 0;
            GrpBColonne.TabStop = false;
            GrpBColonne.Text = "Colonnes affichées";

            CkLstColonne.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            CkLstColonne.CheckOnClick = true;
            CkLstColonne.FormattingEnabled = true;
            CkLstColonne.IntegralHeight = false;
            CkLstColonne.Location = new Point(8, 19);
            CkLstColonne.Name = "CkLstColonne";
            CkLstColonne.Size = new Size(226, 302);
            CkLstColonne.TabIndex = 0;

            BtnMonter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnMonter.Location = new Point(242, 19);
            BtnMonter.Name = "BtnMonter";
            BtnMonter.Size = new Size(80, 23);
            BtnMonter.TabIndex = 1;
            BtnMonter.Text = "Monter";
            BtnMonter.UseVisualStyleBackColor = true;
            BtnMonter.Click += new EventHandler(BtnMonter_Click);

            BtnDescendre.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            BtnDescendre.Location = new Point(242, 48);
            BtnDescendre.Name = "BtnDescendre";
            BtnDescendre.Size = new Size(80, 23);
            BtnDescendre.TabIndex = 2;
            BtnDescendre.Text = "Descendre";
            BtnDescendre.UseVisualStyleBackColor = true;
            BtnDescendre.Click += new EventHandler(BtnDescendre_Click);

            BtnValid.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnValid.Location = new Point(186, 346);
            BtnValid.Name = "BtnValid";
            BtnValid.Size = new Size(75, 23);
            BtnValid.TabIndex = 1;
            BtnValid.Text = "Valider";
            BtnValid.UseVisualStyleBackColor = true;
            BtnValid.Click += new EventHandler(BtnValid_Click);

            BtnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            BtnClose.Location = new Point(267, 346);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(75, 23);
            BtnClose.TabIndex = 2;
            BtnClose.Text = "Annuler";
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += new EventHandler(BtnClose_Click);

            CancelButton = BtnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(354, 379);
            Controls.Add(GrpBColonne);
            Controls.Add(BtnValid);
            Controls.Add(BtnClose);
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(300, 250);
            Name = "FrmParamDataGrid";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Modifier les colonnes";
            GrpBColonne.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
