/*
 * Loads startup settings from pos.ini in the process's working directory into GlobalVariables and
 * POSDatabase, so a connection opened afterwards uses them. Defaults are written first. Each
 * recognised key line then replaces one of them with the value on the line that follows it.
 * Afterwards, unless the file supplied a DatabaseName, the database path is reset to a file in the
 * working directory chosen by the DBMS code.
 */
#region Using Directives

using System;
using System.IO;


#endregion

//****************************
//****************************
namespace BrataDex
{
    //****************************
    //****************************
    public class ReadIniFile
    {
        //****************************
        //****************************
        public ReadIniFile()
        {
            
        }
        //****************************
        //****************************
        #region Initialize and Setup
        //****************************
        // Getting Ini File Settings
        //****************************
        public void GetIniFileSettings()
        {

            // Flag to indicate if we have read the *.ini file or not
            bool rReadIniFile = false;

            // Get the current directory
            String ApplicationPath = Directory.GetCurrentDirectory();

            // Any exception, such as a missing file or a value Convert.ToInt32 cannot parse, ends
            // reading silently. Values assigned before it stay in effect, and later lines are
            // ignored.
            try
            {
                // Default values for server connection
                GlobalVariables.StoreID = 1;
                // StationID gets no default here, and the file has no key for the password, so the
                // password set here is never replaced.
                POSDatabase.DBMS = ConstantVariables.MSACCESS_OLE_DB;
                POSDatabase.DatabaseName = ApplicationPath + "\\bratadex.mdb";
                POSDatabase.DatabasePassword = "";
                POSDatabase.DatabaseServer = "Local host";
                POSDatabase.DatabaseUserName = "";

                // Open The .ini File for reading
                using (StreamReader IniReader = new StreamReader(ApplicationPath + "\\pos.ini"))
                {
                    String FileLineExpression;
                    // A key must match a whole line exactly, including case and spaces. Unmatched
                    // lines are skipped, and a value line is consumed by the ReadLine that follows
                    // its key.
                    while ((FileLineExpression = IniReader.ReadLine()) != null )
                    {
                        // STORE ID
                        if (FileLineExpression == "StoreID")
                        {
                            FileLineExpression = IniReader.ReadLine();
                            // Example: the lines StoreID and then 12 set StoreID to 12. If StoreID
                            // is the last line, ReadLine returns null and Convert.ToInt32 turns
                            // that into 0.
                            GlobalVariables.StoreID = Convert.ToInt32(FileLineExpression);
                        }
                        // STATION ID
                        else if (FileLineExpression == "StationID")
                        {
                            FileLineExpression = IniReader.ReadLine();
                            GlobalVariables.StationID = Convert.ToInt32(FileLineExpression);
                        }
                            // DBMS
                        else if (FileLineExpression == "DBMS")
                        {
                            FileLineExpression = IniReader.ReadLine();
                            POSDatabase.DBMS = Convert.ToInt32(FileLineExpression);
                        }
                        // DBMS MS ACCESS
                        else if (FileLineExpression == "DatabaseName")
                        {
                            FileLineExpression = IniReader.ReadLine();
                            // A value of 0 keeps the default. Only a real DatabaseName sets the
                            // flag, so a file giving just a user name or server still gets the
                            // default path below.
                            if (FileLineExpression != "0")
                            {
                                rReadIniFile = true;
                                POSDatabase.DatabaseName = FileLineExpression;
                            }
                        }
                        // DBMS SQL Express
                        else if (FileLineExpression == "DatabaseUserName")
                        {
                            FileLineExpression = IniReader.ReadLine();
                            if (FileLineExpression != "0")
                            {
                                POSDatabase.DatabaseUserName = FileLineExpression;
                            }
                        }
                        // DBMS SQL Express
                        else if (FileLineExpression == "DatabaseServer")
                        {
                            FileLineExpression = IniReader.ReadLine();
                            if (FileLineExpression != "0")
                            {
                                POSDatabase.DatabaseServer = FileLineExpression;
                            }
                        }
                    }
                }
            }
            catch (Exception) { }

            // The default values should only be used
            // if the ini file could not be found
            // or it has invalid data

            if (rReadIniFile == false)
            {
                // SQL COMPACT
                if (POSDatabase.DBMS == ConstantVariables.SQL_SERVER_COMPACT)
                {
                    // For the SQL Server Compact code, the working directory plus \BrataDex.sdf.
                    // For codes other than this and OLE DB, the path assigned at the top is left
                    // in place.
                    POSDatabase.DatabaseName = ApplicationPath;
                    POSDatabase.DatabaseName += "\\BrataDex.sdf";
                }
                // MS ACCESS
                else if (POSDatabase.DBMS == ConstantVariables.MSACCESS_OLE_DB)
                {

                    POSDatabase.DatabaseName = ApplicationPath + "\\bratadex.mdb";
                }
            }
        }
        
        #endregion

    }
}
