using System;
using System.Data.Odbc;
using System.IO;
using Xunit;

// POSDatabase, GlobalVariables and the current directory are shared by the whole process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BrataDex.Tests
{
    static class Store
    {
        // Makes a new folder with a pos.ini of these lines (none: no pos.ini) the current
        // directory and reads it, as the program does at its start.
        public static void ReadPosIni(params string[] Lines)
        {
            string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Folder);
            if (Lines.Length > 0)
                File.WriteAllLines(Path.Combine(Folder, "pos.ini"), Lines);
            Directory.SetCurrentDirectory(Folder);
            new ReadIniFile().GetIniFileSettings();
        }

        // Runs SQL on the store database past POSDatabase, with its values as parameters.
        public static void Run(string SQL, params object[] Values)
        {
            using (OdbcConnection Connection = new OdbcConnection("DSN=BrataDex;UID=bratadex;PWD="))
            using (OdbcCommand Command = new OdbcCommand(SQL, Connection))
            {
                foreach (object Value in Values)
                    Command.Parameters.AddWithValue("?", Value);
                Connection.Open();
                Command.ExecuteNonQuery();
            }
        }
    }
}
