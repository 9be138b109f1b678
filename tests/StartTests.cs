using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RalteNia.Tests
{
    public class StartTests
    {
        /// <summary>Runs Program.Main as the exe does.</summary>
        static void Demarrer()
        {
            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [Fact]
        public void Start_ServerDown_OpensConnectionSettings()
        {
            Ui.Run(() =>
            {
                string Fichier = Application.StartupPath + "\\Param\\NORROLIA.xml";
                DataSet Ds = new DataSet();
                Ds.ReadXml(Fichier);
                Ds.Tables["TP_DataBase"].Rows[0]["SrvName"] = "127.0.0.1,1";
                Ds.WriteXml(Fichier, XmlWriteMode.WriteSchema);
                string Serveur = null;
                Ui.Repondre(F =>
                {
                    Serveur = Ui.Ctrl<TextBox>(F, "TxtSrv").Text;
                    Assert.IsType<FrmAccessDB>(F);
                    F.Close();
                });
                Demarrer();
                Assert.Equal("127.0.0.1,1", Serveur);
                Assert.Empty(Ui.Imprevus);
            });
        }
    }
}
