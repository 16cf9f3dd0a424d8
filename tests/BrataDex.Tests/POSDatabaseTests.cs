/*
 * Tests POSDatabase against the store database: reads and updates through GetDataSet and
 * IssueNonQuery, reopening after CloseDatabase, null and -1 for failing SQL or no connection, and
 * the same calls with DBMS 4. Each test first points the process at a fresh pos.ini through
 * Store.ReadPosIni. Every test that updates the table writes CurrentVersion 236 back, so later
 * tests find the value they expect.
 */
using System.Data;
using Xunit;

namespace BrataDex.Tests
{
    public class POSDatabaseTests
    {
        /// <summary>
        /// Reads store 1's CurrentVersion through POSDatabase. If GetDataSet returns null, the
        /// Tables access throws, and the int cast throws unless the value comes back boxed as an
        /// int.
        /// </summary>
        static int CurrentVersion()
        {
            return (int)POSDatabase.GetDataSet(null, "Select CurrentVersion from ApplicationSettings Where StoreID = 1").Tables[0].Rows[0]["CurrentVersion"];
        }

        [Fact]
        public void QueriesChangesAndClosesTheStoreDatabase()
        {
            Store.ReadPosIni("DBMS", "1", "DatabaseUserName", "bratadex");

            DataSet Result = POSDatabase.GetDataSet("application settings", "Select * from ApplicationSettings Where StoreID = 1");
            Assert.Equal("application settings", Result.DataSetName);
            Assert.Equal(236, Result.Tables[0].Rows[0]["CurrentVersion"]);

            // IssueNonQuery returns the number of affected rows, here 1 for the single row of
            // store 1.
            Assert.Equal(1, POSDatabase.IssueNonQuery("Update ApplicationSettings Set CurrentVersion = 237 Where StoreID = 1"));
            Assert.Equal(237, CurrentVersion());
            Assert.Equal(1, POSDatabase.IssueNonQuery("Update ApplicationSettings Set CurrentVersion = 236 Where StoreID = 1"));

            // After CloseDatabase, CurrentVersion opens a connection again and still sees 236, so
            // the write-back at the end of the update steps was committed.
            POSDatabase.CloseDatabase();
            Assert.Equal(236, CurrentVersion());
        }

        [Fact]
        public void AStatementAfterCloseDatabaseReopensTheConnection()
        {
            Store.ReadPosIni("DBMS", "1", "DatabaseUserName", "bratadex");
            POSDatabase.GetDataSet(null, "Select 1");

            POSDatabase.CloseDatabase();
            Assert.Equal(1, POSDatabase.IssueNonQuery("Update ApplicationSettings Set CurrentVersion = 236 Where StoreID = 1"));
        }

        [Fact]
        public void BadSqlGivesNullAndMinusOne()
        {
            Store.ReadPosIni("DBMS", "1", "DatabaseUserName", "bratadex");

            Assert.Null(POSDatabase.GetDataSet(null, "Select * from NoSuchTable"));
            Assert.Equal(-1, POSDatabase.IssueNonQuery("Update NoSuchTable Set A = 1"));
        }

        [Fact]
        public void NoConnectionGivesNullAndMinusOne()
        {
            // DBMS 5 has no Jet OLE DB provider here, so the connection cannot be made.
            Store.ReadPosIni();

            Assert.Null(POSDatabase.GetDataSet(null, "Select * from ApplicationSettings"));
            Assert.Equal(-1, POSDatabase.IssueNonQuery("Update ApplicationSettings Set CurrentVersion = 236"));
            POSDatabase.CloseDatabase();
        }

        [Fact]
        public void SqlClientRunsThroughTheSqlServerStandIn()
        {
            // DBMS 4 goes through SqlClient to localhost,14330, so a TDS server such as
            // SqlServerStandIn must be listening there. MaxCashBack is zeroed so that the final 40
            // can only come from the reload.
            Store.ReadPosIni("DBMS", "4", "DatabaseName", "bratadex", "DatabaseUserName", "bratadex", "DatabaseServer", "localhost,14330");
            GlobalVariables.MaxCashBack = 0;

            Assert.Equal(236, CurrentVersion());
            Assert.Equal(1, POSDatabase.IssueNonQuery("Update ApplicationSettings Set CurrentVersion = 236 Where StoreID = 1"));
            Assert.Null(POSDatabase.GetDataSet(null, "Select * from NoSuchTable"));

            POSDatabase.CloseDatabase();
            Assert.Equal(1, POSDatabase.IssueNonQuery("Update ApplicationSettings Set CurrentVersion = 236 Where StoreID = 1"));

            new SetApplicationSettings().GetApplicationSettings();
            Assert.Equal(40, GlobalVariables.MaxCashBack);
        }
    }
}
