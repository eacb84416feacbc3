using Norbemex.Grouper.Database;
using Norbemex.Grouper.Enumerationen;
using Xunit;

namespace Grouper.Tests
{
   /// <summary>
   /// The case database over ODBC (the MySQL path of Datenbank and FallStammdaten) on the MariaDB
   /// server that .ci/run starts on 127.0.0.1 with the database faelle made from
   /// drghome/param/falldaten.sql (user grouper without password, unixODBC driver "MariaDB Unicode").
   /// </summary>
   [Collection("Umgebungsvariablen")]   // not at the same time as JobsBearbeitenTests, which uses the same database
   public class DatenbankOdbcTests
   {
      [Fact]
      public void Falldatenbank_MariaDB_ueber_ODBC_speichert_und_oeffnet_einen_Fall()
      {
         var db = new Datenbank("Provider=MSDASQL;DRIVER={MariaDB Unicode};SERVER=127.0.0.1;PORT=3306;DATABASE=faelle;UID=grouper",
            EnumDatenbank.Falldaten, true);
         Assert.Equal(EnumDatenbankArt.MySql, db.DatabaseType);
         foreach (var tabelle in new[] { "tFall", "tNummer" })
         {
            var leeren = db.GetDbCommand();
            leeren.CommandText = "DELETE FROM " + tabelle;
            db.Execute(leeren);
         }

         DatenbankTests.Fall_speichern_und_wieder_oeffnen(db);
      }
   }
}
