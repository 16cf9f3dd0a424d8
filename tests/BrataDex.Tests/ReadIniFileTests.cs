/*
 * Checks what ReadIniFile.GetIniFileSettings, run through Store.ReadPosIni, leaves in
 * GlobalVariables and POSDatabase in four cases: a full pos.ini, no pos.ini, DatabaseName 0 with
 * DBMS 6, and a value that is not a number.
 */
using System.IO;
using Xunit;

namespace BrataDex.Tests
{
    public class ReadIniFileTests
    {
        [Fact]
        public void ReadsTheSettingsOfPosIni()
        {
            Store.ReadPosIni("StoreID", "3", "StationID", "2", "DBMS", "1", "DatabaseName", "bratadex", "DatabaseUserName", "bratadex", "DatabaseServer", "localhost");

            Assert.Equal(3, GlobalVariables.StoreID);
            Assert.Equal(2, GlobalVariables.StationID);
            Assert.Equal(1, POSDatabase.DBMS);
            Assert.Equal("bratadex", POSDatabase.DatabaseName);
        }

        [Fact]
        public void NoPosIniGivesTheAccessDatabaseInTheCurrentDirectory()
        {
            Store.ReadPosIni();

            Assert.Equal(1, GlobalVariables.StoreID);
            Assert.Equal(5, POSDatabase.DBMS);
            Assert.Equal(Directory.GetCurrentDirectory() + "\\bratadex.mdb", POSDatabase.DatabaseName);
        }

        [Fact]
        public void DatabaseNameZeroWithCompactGivesTheSdfFile()
        {
            Store.ReadPosIni("DBMS", "6", "DatabaseName", "0");

            Assert.Equal(6, POSDatabase.DBMS);
            Assert.Equal(Directory.GetCurrentDirectory() + "\\BrataDex.sdf", POSDatabase.DatabaseName);
        }

        [Fact]
        public void AValueThatIsNotANumberStopsTheReading()
        {
            // "one" does not parse as DBMS. StoreID, read before it, stays 4. DBMS and
            // DatabaseName, including the DatabaseName line after it, keep the no-pos.ini values:
            // 5 and bratadex.mdb in the current directory.
            Store.ReadPosIni("StoreID", "4", "DBMS", "one", "DatabaseName", "bratadex");

            Assert.Equal(4, GlobalVariables.StoreID);
            Assert.Equal(5, POSDatabase.DBMS);
            Assert.Equal(Directory.GetCurrentDirectory() + "\\bratadex.mdb", POSDatabase.DatabaseName);
        }
    }
}
