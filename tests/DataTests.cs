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
