using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

namespace RalteNia.Tests
{
    /// <summary>
    /// Runs the test bodies on one thread that owns every form (Mono's Windows Forms, one X
    /// display), and answers the modal dialogs that come up while a body runs.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> Travaux = new BlockingCollection<Action>();
        static readonly Thread Fil;
        static readonly List<Action<Form>> Reponses = new List<Action<Form>>();
        static readonly HashSet<Form> Vus = new HashSet<Form>();
        static System.Windows.Forms.Timer Minuterie;
        static DateTime Attente;

        static readonly List<string> Imprevus = new List<string>();
        static Exception Echec;

        static Ui()
        {
            Fil = new Thread(() => { foreach (Action A in Travaux.GetConsumingEnumerable()) A(); });
            Fil.IsBackground = true;
            Fil.SetApartmentState(ApartmentState.STA);
            Fil.Start();
        }

        /// <summary>
        /// Runs the body on the forms' thread and rethrows what it or a handler threw; a dialog
        /// that no handler answered fails the test too.
        /// </summary>
        public static void Run(Action _Corps)
        {
            ExceptionDispatchInfo Erreur = null;
            using (ManualResetEventSlim Fin = new ManualResetEventSlim())
            {
                Travaux.Add(() =>
                {
                    try
                    {
                        Imprevus.Clear();
                        Echec = null;
                        Reponses.Clear();
                        Vus.Clear();
                        foreach (Form F in Application.OpenForms) Vus.Add(F);
                        if (Minuterie == null)
                        {
                            Minuterie = new System.Windows.Forms.Timer { Interval = 100 };
                            Minuterie.Tick += Tick;
                            Minuterie.Start();
                        }
                        Attente = DateTime.Now;
                        _Corps();
                        if (Echec != null) throw Echec;
                        if (Imprevus.Count > 0) throw new Exception("Dialogue sans réponse : " + string.Join(" | ", Imprevus));
                    }
                    catch (Exception ex)
                    {
                        Erreur = ExceptionDispatchInfo.Capture(ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex);
                    }
                    finally
                    {
                        foreach (Form F in Application.OpenForms.Cast<Form>().ToList()) F.Dispose();
                        Fin.Set();
                    }
                });
                if (!Fin.Wait(TimeSpan.FromMinutes(3))) throw new TimeoutException("Le test ne s'est pas terminé.");
            }
            Erreur?.Throw();
        }

        /// <summary>Each handler answers, in order, the next form that comes up.</summary>
        public static void Repondre(params Action<Form>[] _Reponses)
        {
            Reponses.AddRange(_Reponses);
            Attente = DateTime.Now;
        }

        /// <summary>The handler answers the next form that comes up, before those queued.</summary>
        public static void Prochain(Action<Form> _Reponse)
        {
            Reponses.Insert(0, _Reponse);
            Attente = DateTime.Now;
        }

        static void Tick(object sender, EventArgs e)
        {
            if (Echec != null)
            {
                // The dialogs are cancelled first: under Mono a window closed while a modal
                // dialog is up never ends its message loop.
                List<Form> Ouvertes = Application.OpenForms.Cast<Form>().Where(F => F.Visible).ToList();
                foreach (Form F in Ouvertes.Where(F => F.Modal)) F.DialogResult = DialogResult.Cancel;
                if (!Ouvertes.Any(F => F.Modal)) foreach (Form F in Ouvertes) F.Close();
                return;
            }
            Form Nouveau = Application.OpenForms.Cast<Form>().LastOrDefault(F => F.Visible && !Vus.Contains(F));
            if (Nouveau == null) return;
            if (Reponses.Count > 0)
            {
                Vus.Add(Nouveau);
                Action<Form> Reponse = Reponses[0];
                Reponses.RemoveAt(0);
                Attente = DateTime.Now;
                // Run from the message loop, not inside the tick: a timer does not tick again
                // while its handler runs, so a dialog that the handler opens would wait forever.
                Nouveau.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        Reponse(Nouveau);
                    }
                    catch (Exception ex)
                    {
                        // The first failure ends the test: every form is closed (by Tick) so the body returns.
                        if (Echec == null) Echec = ex;
                        Reponses.Clear();
                    }
                }));
            }
            else if (DateTime.Now > Attente.AddSeconds(3))
            {
                Vus.Add(Nouveau);
                Imprevus.Add(Texte(Nouveau));
                if (Nouveau.Modal) Nouveau.DialogResult = DialogResult.Cancel; else Nouveau.Close();
            }
        }

        /// <summary>The title of a form, and the message of a message box.</summary>
        public static string Texte(Form _Frm)
        {
            FieldInfo Message = _Frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return _Frm.Text + (Message != null ? " : " + Message.GetValue(_Frm) : "");
        }

        /// <summary>The columns a grid shows, in display order.</summary>
        public static DataGridViewColumn[] Colonnes(DataGridView _G)
        {
            return _G.Columns.Cast<DataGridViewColumn>().Where(C => C.Visible).OrderBy(C => C.DisplayIndex).ToArray();
        }

        /// <summary>Clicks the middle of a grid's cell with the mouse, as a user does.</summary>
        public static void Cliquer(DataGridViewCell _Cell)
        {
            DataGridView G = _Cell.DataGridView;
            G.CurrentCell = _Cell;
            System.Drawing.Rectangle R = G.GetCellDisplayRectangle(_Cell.ColumnIndex, _Cell.RowIndex, false);
            MouseEventArgs E = new MouseEventArgs(MouseButtons.Left, 1, R.X + R.Width / 2, R.Y + R.Height / 2, 0);
            foreach (string M in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(Control).GetMethod(M, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(G, new object[] { E });
        }

        /// <summary>A control of a form by name, wherever it sits.</summary>
        public static T Ctrl<T>(Form _Frm, string _Nom) where T : Control
        {
            return (T)_Frm.Controls.Find(_Nom, true).Single();
        }
    }
}
