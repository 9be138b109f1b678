using System;
using System.Data;
using System.Linq;
using Xunit;

namespace RalteNia.Tests
{
    /// <summary>
    /// The program's own data classes, as the forms use them, once the program has started.
    /// </summary>
    public class DataTests
    {
        [Fact]
        public void Adapter_RoundTrip_KeysBackEditAndDelete()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                int IdPersonne = Convert.ToInt32(Program.DsSystem.Tables["Utilisateur"].Rows[0]["IdPersonne"]);
                DataTable Dt = new PrevDALNORIO().Telephone;
                Assert.True(Program.AccesDB.Telephone.Fill(Dt, IdPersonne, 0, true));
                Assert.Equal(0, Dt.Rows.Count);
                Dt.Rows.Add(NewTel(Dt, IdPersonne, 1, "01 02 03 04 05"));
                Dt.Rows.Add(NewTel(Dt, IdPersonne, 3, "06 07 08 09 10"));
                Assert.True(Program.AccesDB.Telephone.Update(Dt));
                Assert.All(Dt.Rows.Cast<DataRow>(), R =>
                {
                    Assert.True(Convert.ToInt32(R["IdTelephone"]) > 0);
                    Assert.Equal(DataRowState.Unchanged, R.RowState);
                });
                Dt.Rows[0]["Numero"] = "01 99 99 99 99";
                Dt.Rows[1].Delete();
                Assert.True(Program.AccesDB.Telephone.Update(Dt));

                DataTable Relu = new PrevDALNORIO().Telephone;
                Assert.True(Program.AccesDB.Telephone.Fill(Relu, IdPersonne, 0, true));
                Assert.Equal("01 99 99 99 99", Assert.Single(Relu.Rows.Cast<DataRow>())["Numero"]);
            }));
        }

        static DataRow NewTel(DataTable _Dt, int _IdPersonne, int _IdTypeTel, string _Numero)
        {
            DataRow Dr = _Dt.NewRow();
            Dr["IdPersonne"] = _IdPersonne;
            Dr["IdTypeTel"] = _IdTypeTel;
            Dr["Numero"] = _Numero;
            Dr["Actif"] = true;
            return Dr;
        }

        [Fact]
        public void Utilisateur_VerifLoginAndVerifSupp_BothWays()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                ClUtilisateur Util = Program.AccesDB.Utilisateur;
                int IdAdmin = Program.UtilisateurEnCours.IdUtilisateur;
                Assert.False(Util.VerifLogin("admin"));
                Assert.True(Util.VerifLogin(IdAdmin, "admin"));
                Assert.True(Util.VerifLogin("caissier"));

                string Rpse;
                Assert.False(Util.VerifSupp(IdAdmin, out Rpse));
                Assert.Contains("dernier administrateur", Rpse);

                DataTable Dt = new PrevDALNORIO().Utilisateur;
                DataRow Dr = Dt.NewRow();
                Dr["IdPersonne"] = Program.DsSystem.Tables["Utilisateur"].Rows[0]["IdPersonne"];
                Dr["IdTypeUtil"] = (int)Program.AccUtil.AuCptExec;
                Dr["Login"] = "caissier";
                Dr["Pwd"] = "secret";
                Dr["Actif"] = true;
                Dt.Rows.Add(Dr);
                Assert.True(Util.Update(Dt));
                Assert.False(Util.VerifLogin("caissier"));
                Assert.True(Util.VerifSupp(Convert.ToInt32(Dr["IdUtilisateur"]), out Rpse));
            }));
        }

        [Fact]
        public void FailingProcedure_ReportedThroughErr_ReturnsFalse()
        {
            Session.NouvelleBase();
            Ui.Run(() => Session.Demarrer(FrmP =>
            {
                DataTable Dt = new PrevDALNORIO().MAJCotisationPSP;
                DataRow Dr = Dt.NewRow();
                Dr["IdAdherent"] = 1;
                Dr["Montant"] = 100000000000000m;
                Dr["DateEffet"] = DateTime.Today;
                Dt.Rows.Add(Dr);
                // The amount does not fit the database's column: the insert fails there.
                Ui.Repondre(Session.Message("Out of range"));
                Assert.False(Program.AccesDB.Adherent.MAJCotisationPSP.Update(Dt));
            }));
        }
    }
}
