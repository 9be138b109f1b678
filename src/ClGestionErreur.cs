using System;
using System.IO;
using System.Windows.Forms;

namespace EasiGestionErreur
{
    /// <summary>
    /// Error handling shared by the forms and the data classes: the error is shown to the user and
    /// appended to the application's log beside the exe. It is never rethrown.
    /// </summary>
    public class ClGestionErreur
    {
        private string NomApplication;
        private string NomModule;

        public ClGestionErreur(string _Application, string _Module)
        {
            NomApplication = _Application;
            NomModule = _Module;
        }

        public void SendErreur(Exception _Ex)
        {
            try
            {
                File.AppendAllText(Path.Combine(Application.StartupPath, NomApplication + ".log"),
                    DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " [" + NomModule + "] " + _Ex + Environment.NewLine);
            }
            catch (IOException)
            { }
            MessageBox.Show(_Ex.Message, NomApplication + " - " + NomModule, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}

namespace NorvavanGestionErreur
{
    /// <summary>
    /// The same error handling under the library's later name.
    /// </summary>
    public class ClGestionErreur : EasiGestionErreur.ClGestionErreur
    {
        public ClGestionErreur(string _Application, string _Module) : base(_Application, _Module)
        { }
    }
}
