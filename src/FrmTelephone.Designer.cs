namespace RalteNia
{
    partial class FrmTelephone 
                                                                                                                                                                                                                                      {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmTelephone));
            this.ImLst = new System.Windows.Forms.ImageList(this.components);
            this.GrpBTelephone = new System.Windows.Forms.GroupBox();
            this.CkBtnActif = new System.Windows.Forms.CheckBox();
            this.TxtNumTel = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.LblType = new System.Windows.Forms.Label();
            this.CbTypeTel = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.TsBtnValid = new System.Windows.Forms.ToolStripButton();
            this.TsBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.GrpBTelephone.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ImLst
            // 
            this.ImLst.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImLst.ImageStream")));
            this.ImLst.TransparentColor = System.Drawing.Color.Magenta;
            this.ImLst.Images.SetKeyName(0, "user.bmp");
            this.ImLst.Images.SetKeyName(1, "delete.bmp");
            this.ImLst.Images.SetKeyName(2, "searchFiles.bmp");
            this.ImLst.Images.SetKeyName(3, "Send.bmp");
            this.ImLst.Images.SetKeyName(4, "ActualSize.bmp");
            this.ImLst.Images.SetKeyName(5, "AddTable.bmp");
            this.ImLst.Images.SetKeyName(6, "Comment.bmp");
            this.ImLst.Images.SetKeyName(7, "EditTable.bmp");
            this.ImLst.Images.SetKeyName(8, "Envelope.bmp");
            this.ImLst.Images.SetKeyName(9, "eps_closed.bmp");
            this.ImLst.Images.SetKeyName(10, "Note.bmp");
            this.ImLst.Images.SetKeyName(11, "Save.bmp");
            this.ImLst.Images.SetKeyName(12, "RolledBack.bmp");
            this.ImLst.Images.SetKeyName(13, "picto_sentSMS.gif");
            this.ImLst.Images.SetKeyName(14, "picto_SMSrecus.gif");
            this.ImLst.Images.SetKeyName(15, "cellphone.ico");
            this.ImLst.Images.SetKeyName(16, "picto_SMSarchv.gif");
            this.ImLst.Images.SetKeyName(17, "Webcontrol_Editorzone.bmp");
            // 
            // GrpBTelephone
            // 
            this.GrpBTelephone.Controls.Add(this.CkBtnActif);
            this.GrpBTelephone.Controls.Add(this.TxtNumTel);
            this.GrpBTelephone.Controls.Add(this.label7);
            this.GrpBTelephone.Controls.Add(this.LblType);
            this.GrpBTelephone.Controls.Add(this.CbTypeTel);
            this.GrpBTelephone.Location = new System.Drawing.Point(1, 29);
            this.GrpBTelephone.Name = "GrpBTelephone";
            this.GrpBTelephone.Size = new System.Drawing.Size(418, 67);
            this.GrpBTelephone.TabIndex = 0;
            this.GrpBTelephone.TabStop = false;
            this.GrpBTelephone.Text = "Téléphone";
            // 
            // CkBtnActif
            // 
            this.CkBtnActif.AutoSize = true;
            this.CkBtnActif.Checked = true;
            this.CkBtnActif.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CkBtnActif.Location = new System.Drawing.Point(81, 17);
            this.CkBtnActif.Name = "CkBtnActif";
            this.CkBtnActif.Size = new System.Drawing.Size(100, 17);
            this.CkBtnActif.TabIndex = 0;
            this.CkBtnActif.Text = "Téléphone actif";
            this.CkBtnActif.UseVisualStyleBackColor = true;
            this.CkBtnActif.CheckedChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // TxtNumTel
            // 
            this.TxtNumTel.Location = new System.Drawing.Point(81, 40);
            this.TxtNumTel.Mask = "00 00 00 00 00";
            this.TxtNumTel.Name = "TxtNumTel";
            this.TxtNumTel.Size = new System.Drawing.Size(84, 20);
            this.TxtNumTel.TabIndex = 1;
            this.TxtNumTel.TextChanged += new System.EventHandler(this.Txt_TextChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(6, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(69, 23);
            this.label7.TabIndex = 23;
            this.label7.Text = "Téléphone :";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LblType
            // 
            this.LblType.AutoSize = true;
            this.LblType.Location = new System.Drawing.Point(171, 43);
            this.LblType.Name = "LblType";
            this.LblType.Size = new System.Drawing.Size(37, 13);
            this.LblType.TabIndex = 19;
            this.LblType.Text = "Type :";
            // 
            // CbTypeTel
            // 
            this.CbTypeTel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CbTypeTel.FormattingEnabled = true;
            this.CbTypeTel.Location = new System.Drawing.Point(214, 40);
            this.CbTypeTel.Name = "CbTypeTel";
            this.CbTypeTel.Size = new System.Drawing.Size(194, 21);
            this.CbTypeTel.TabIndex = 2;
            this.CbTypeTel.SelectedIndexChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            this.CbTypeTel.TextChanged += new System.EventHandler(this.Cb_SelectedIndexChanged);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TsBtnValid,
            this.TsBtnCancel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(421, 25);
            this.toolStrip1.TabIndex = 37;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // TsBtnValid
            // 
            this.TsBtnValid.Image = global::RalteNia.Properties.Resources.Save_16px;
            this.TsBtnValid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnValid.Name = "TsBtnValid";
            this.TsBtnValid.Size = new System.Drawing.Size(83, 22);
            this.TsBtnValid.Text = "Enregistrer";
            this.TsBtnValid.Click += new System.EventHandler(this.BtnValid_Click);
            // 
            // TsBtnCancel
            // 
            this.TsBtnCancel.Image = global::RalteNia.Properties.Resources.Undo_16px;
            this.TsBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.TsBtnCancel.Name = "TsBtnCancel";
            this.TsBtnCancel.Size = new System.Drawing.Size(69, 22);
            this.TsBtnCancel.Text = "Annuler";
            this.TsBtnCancel.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // FrmTelephone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 102);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.GrpBTelephone);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(437, 141);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(437, 141);
            this.Name = "FrmTelephone";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Téléphone";
            this.GrpBTelephone.ResumeLayout(false);
            this.GrpBTelephone.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion
	}
}
