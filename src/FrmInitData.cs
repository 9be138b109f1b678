/*
 * Startup splash screen that loads the company settings, applies scheduled updates, then closes
 * itself with a result. Load starts the timer and runs InitData on the UI thread. InitData records
 * success in _Result and sets _Finnish in its finally block. Each 2.5 s tick closes the form
 * through DialogResult once loading is done and 3 s have passed since construction: OK on success,
 * No otherwise.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RalteNia.Properties;

namespace RalteNia
{
    public class FrmInitData : Form
    {
        /// <summary>
        /// Becomes true when InitData ends, whatever its outcome; the timer tick polls it.
        /// </summary>
        public bool ProcessFinnish
        {
            get { return _Finnish; }
        }
        public bool ProcessResult
        {
            get { return _Result; }
        }

        bool _Finnish = false;
        bool _Result = false;
        DateTime dStart;

        private Timer TmWait;
        private PictureBox PicBStartUp;
        private StatusStrip StBInit;
        private ToolStripStatusLabel TsLblStatus;
        private IContainer components = null;

        public FrmInitData()
        {
            InitializeComponent();
            TsLblStatus.Text = string.Empty;
            dStart = DateTime.Now;
        }

        private void TmWait_Tick(object sender, EventArgs e)
        {
            // For example, if loading takes 0.2 s, the first tick comes about 2.7 s after
            // construction and fails the 3 s check, so the form closes on the next tick, near 5.2
            // s.
            if (ProcessFinnish && System.DateTime.Now > dStart.AddSeconds(3))
            {
                if (ProcessResult)
                    DialogResult = DialogResult.OK;
                else
                    DialogResult = DialogResult.No;
            }
        }

        private void FrmImage_Load(object sender, EventArgs e)
        {
            TmWait.Start();
            InitData();
        }

        public void InitData()
        {
            try
            {
                TsLblStatus.Text = "Chargement des paramètres de la société";
                // Fill reports success as a bool; an empty table means no company exists yet, so
                // the user must create one or loading fails.
                if (Program.AccesDB.Societe.Fill(Program.DsSystem.Tables["Societe"], true))
                {
                    if (Program.DsSystem.Tables["Societe"].Rows.Count == 0)
                    {
                        FrmPersonne _Frm = new FrmPersonne(FrmPersonne.TypePers.Societe, null, null);
                        if (_Frm.ShowDialog() != DialogResult.OK)
                        {
                            GC.SuppressFinalize(_Frm);
                            TsLblStatus.Text = "Erreur de chargement";
                            _Result = false;
                            return;
                        }
                        GC.SuppressFinalize(_Frm);
                    }
                }
                else
                {
                    TsLblStatus.Text = "Erreur de chargement";
                    _Result = false;
                    return;
                }

                TsLblStatus.Text = "Mise à jour de modifications planifiées";
                // Reached only when a company row exists or the user has just created one.
                if (Program.AccesDB.ModificationAuto.Update())
                {
                    TsLblStatus.Text = "Ouverture de l'application";
                    _Result = true;
                }
                else
                {
                    TsLblStatus.Text = "Erreur de chargement";
                    _Result = false;
                }
            }
            catch (Exception e)
            {
                // The exception is reported and counted as a failure, and the status text keeps
                // its last message.
                Program.Err.SendErreur(e);
                _Result = false;
            }
            finally
            {
                // Runs even after an early return or an exception; without it the tick would never
                // close the splash.
                _Finnish = true;
            }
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
            TmWait = new Timer(components);
            StBInit = new StatusStrip();
            TsLblStatus = new ToolStripStatusLabel();
            PicBStartUp = new PictureBox();
            StBInit.SuspendLayout();
            ((ISupportInitialize)PicBStartUp).BeginInit();
            this.SuspendLayout();
            // 
            // TmWait
            // 
            TmWait.Interval = 2500;
            TmWait.Tick += new EventHandler(TmWait_Tick);
            // 
            // StBInit
            // 
            StBInit.Items.AddRange(new ToolStripItem[] { TsLblStatus });
            StBInit.Location = new Point(0, 213);
            StBInit.Name = "StBInit";
            StBInit.RenderMode = ToolStripRenderMode.Professional;
            StBInit.Size = new Size(519, 22);
            StBInit.SizingGrip = false;
            StBInit.TabIndex = 1;
            // 
            // TsLblStatus
            // 
            TsLblStatus.Name = "TsLblStatus";
            TsLblStatus.Size = new Size(38, 17);
            TsLblStatus.Text = "Statut";
            // 
            // PicBStartUp
            // 
            PicBStartUp.Image = Resources.prevoyance;
            PicBStartUp.Location = new Point(0, 1);
            PicBStartUp.Name = "PicBStartUp";
            PicBStartUp.Size = new Size(519, 209);
            PicBStartUp.SizeMode = PictureBoxSizeMode.Zoom;
            PicBStartUp.TabIndex = 0;
            PicBStartUp.TabStop = false;
            // 
            // FrmInitData
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(519, 235);
            this.ControlBox = false;
            this.Controls.Add(StBInit);
            this.Controls.Add(PicBStartUp);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "FrmInitData";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "FrmImage";
            this.TopMost = true;
            this.Load += new EventHandler(FrmImage_Load);
            StBInit.ResumeLayout(false);
            StBInit.PerformLayout();
            ((ISupportInitialize)PicBStartUp).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
