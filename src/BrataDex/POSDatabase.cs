/*
 * Keeps one static connection per backend (SQL Server client, ODBC or OLE DB) and sends every
 * query through the backend that DBMS selects. Callers set DBMS and the name, server, user and
 * password properties first. GetDataSet and IssueNonQuery call MakeConnection only when that
 * backend's connection field is null, and reuse the connection after that. Failures never surface
 * as exceptions: a failed connect leaves the fields null, after which GetDataSet returns null and
 * IssueNonQuery returns -1. CloseDatabase closes the connection but keeps the object, so later
 * calls reopen that same object.
 */
#region Using Directives

using System;
using System.Data;
using System.Data.Odbc;

using System.Data.SqlClient;
using System.Data.OleDb;

#endregion

//*****************************
//*****************************

namespace BrataDex
{
    //*****************************
    //*****************************

    public class POSDatabase
    {

        #region Variable Declaration
   
        static SqlConnection _SQLConnection = null;
        static SqlDataAdapter _SQLDataAdapter = null;
        static SqlCommand _SQLCommand = null;

        static OleDbConnection _OleDbConnection = null;
        static OleDbDataAdapter _OleDbDataAdapter = null;
        static OleDbCommand _OleDbCommand = null;


        // Database Connection Decleration
        static OdbcConnection _ODBCConnection = null;
        /// <summary>
        /// _ODBCAdapt is created once by MakeConnection and shared by every ODBC query, with only
        /// its SelectCommand swapped. _SQLStatement is the ODBC command that IssueNonQuery creates
        /// once and then reuses.
        /// </summary>
        static OdbcDataAdapter _ODBCAdapt = null;
        static OdbcCommand _SQLStatement = null;

        // Database Information
        static String _DatabaseUserName;
        static String _DatabasePassword;
        static String _DatabaseName;
        static String _DatabaseServer;
        static int _DBMS;

        static String _ConnectionString;

        #endregion

        /// <summary>
        /// User name, password and server are write-only and only MakeConnection reads them, so a
        /// change affects the next connect and not a connection that is already open.
        /// </summary>
        public static string DatabaseUserName
        {
            set { _DatabaseUserName = value; }
        }

        public static string DatabasePassword
        {
            set { _DatabasePassword = value; }
        }

        /// <summary>
        /// Readable so that settings code can rebuild the path. The OLE DB backend uses it as the
        /// database file path and the SQL client backend as the database name, while the ODBC
        /// backends take both from their DSN.
        /// </summary>
        public static string DatabaseName
        {
            set { _DatabaseName = value; }
            get { return _DatabaseName; }
        }

        public static string DatabaseServer
        {
            set { _DatabaseServer = value; }
        }
        
        /// <summary>
        /// Selects the backend for every later call. Changing it does not close the previous
        /// backend's connection, and CloseDatabase closes only the backend matching the value at
        /// the moment it runs.
        /// </summary>
        public static int DBMS
        {
            get { return _DBMS; }
            set { _DBMS = value; }
        }
        

        /// <summary>
        /// Builds a new connection object for the current DBMS and stores it in that backend's
        /// field. Every caller invokes it only when that field is null, and checks the field again
        /// afterwards to learn whether the connect worked.
        /// </summary>
        static void MakeConnection()
        {
            // Creates a connection to the database based on the users configurations

            try
            {
                // SQL Database Connection Method
                if (_DBMS == ConstantVariables.MSSQL_SQL_CONNECTION)
                {
                    // Example: server srv, database pos, user u and password p give
                    // Server=srv;Database=pos;User ID=u;Password=p, which logs in with SQL Server
                    // authentication.
                    _ConnectionString = "Server=";
                    _ConnectionString += _DatabaseServer;
                    _ConnectionString += ";Database=";
                    _ConnectionString += _DatabaseName;
                    _ConnectionString += ";User ID=";
                    _ConnectionString += _DatabaseUserName;
                    _ConnectionString += ";Password=";
                    _ConnectionString += _DatabasePassword;

                    _SQLConnection = new SqlConnection(_ConnectionString);
                    _SQLConnection.Open();
                }
                // MS Access Database
                else if (_DBMS == ConstantVariables.MSACCESS)
                {
                    // The DSN must be defined via ODBC administrator
                    _ConnectionString = "DSN=BrataDex;UID=" + _DatabaseUserName + ";PWD=" + _DatabasePassword;

                    // The DSN is looked up in the machine's ODBC configuration; only the user and
                    // password come from the properties.
                    _ODBCConnection = new OdbcConnection(_ConnectionString);
                    _ODBCConnection.Open();

                    // Setup the Adapter
                    if (_ODBCAdapt == null)
                        _ODBCAdapt = new OdbcDataAdapter();
                }
                else if (_DBMS == ConstantVariables.MSACCESS_OLE_DB)
                {
                    // The file path comes from DatabaseName, by default the working directory plus
                    // \bratadex.mdb as set at startup, and the password becomes the provider's
                    // database password.
                    _ConnectionString = "Provider=Microsoft.Jet.OleDb.4.0;Data Source=";
                    _ConnectionString += _DatabaseName;
                    _ConnectionString += ";Jet OLEDB:Database Password=";
                    _ConnectionString += _DatabasePassword;
                    _ConnectionString += ";";

                    _OleDbConnection = new OleDbConnection(_ConnectionString);
                    _OleDbConnection.Open();
                }
                // Use SQL Server Via ODBC
                else
                {
                    // Every code not handled above lands here, including 3. The DSN BrataDex_SQL
                    // supplies server and database, so DatabaseServer and DatabaseName are not
                    // used.
                    _ConnectionString = "DSN=BrataDex_SQL;UID=" + _DatabaseUserName + ";PWD=" + _DatabasePassword;

                    _ODBCConnection = new OdbcConnection(_ConnectionString);
                    _ODBCConnection.Open();

                    // Setup the Adapter
                    if(_ODBCAdapt == null)
                        _ODBCAdapt = new OdbcDataAdapter();
                }
            }
            catch (Exception)
            {
                // Any failure in any branch clears all three connection fields, including a
                // connection opened earlier for another backend, and the exception is discarded.
                _ODBCConnection = null;
                _SQLConnection = null;
                _OleDbConnection = null;
            }
        }


        /// <summary>
        /// Runs SQLQuery on the current backend and returns the rows in a new DataSet named
        /// DataSetName, or an unnamed one when DataSetName is null. Returns null when no connection
        /// can be made or the query throws. When DBMS matches none of the three branches, nothing
        /// runs and an empty DataSet with no tables comes back.
        /// </summary>
        public static DataSet GetDataSet(String DataSetName, String SQLQuery)
        {
            OdbcCommand ODBCCommand = null;

            // Clearing the shared command fields first means the finally block disposes only
            // commands that this call created.
            _SQLCommand = null;
           _OleDbCommand = null;

            if (_DBMS == ConstantVariables.MSSQL_SQL_CONNECTION)
            {
                // Make sure we are connected to the database
                if (_SQLConnection == null)
                {
                    // A connection that exists but was closed by CloseDatabase is reused as it is
                    // rather than rebuilt.
                    MakeConnection();

                    // Unable to connect to database
                    if (_SQLConnection == null)
                        return null;
                }

                _SQLCommand = new SqlCommand();
            }
            else if (_DBMS == ConstantVariables.MSSQL || _DBMS == ConstantVariables.MSACCESS)
            {
                if (_ODBCConnection == null)
                {
                    MakeConnection();

                    // Unable to connect to database
                    if (_ODBCConnection == null)
                        return null;
                }

                ODBCCommand = new OdbcCommand();
            }
            else if (_DBMS == ConstantVariables.MSACCESS_OLE_DB)
            {
                if (_OleDbConnection == null)
                {
                    MakeConnection();

                    // Unable to connect to database
                    if (_OleDbConnection == null)
                        return null;
                }

                _OleDbCommand = new OleDbCommand();
            }

            DataSet rDataSet = null;

            try
            {
                // Create the dataset
                if (DataSetName == null)
                    rDataSet = new DataSet();
                else
                    rDataSet = new DataSet(DataSetName);

                if (_DBMS == ConstantVariables.MSSQL_SQL_CONNECTION)
                {
                    _SQLCommand.CommandText = SQLQuery;
                    _SQLCommand.Connection = _SQLConnection;

                    _SQLDataAdapter = new SqlDataAdapter();
                    _SQLDataAdapter.SelectCommand = _SQLCommand;

                    // Fill opens a closed connection and closes it again afterwards, so the SQL
                    // client and OLE DB branches still work after CloseDatabase. Each result set
                    // becomes one table, and callers read the first one as Tables[0].
                    _SQLDataAdapter.Fill(rDataSet);
                }
                else if (_DBMS == ConstantVariables.MSSQL || _DBMS == ConstantVariables.MSACCESS)
                {
                    ODBCCommand.CommandText = SQLQuery;
                    ODBCCommand.Connection = _ODBCConnection;

                    // The ODBC branch reopens the connection itself, so unlike the other branches
                    // the connection stays open once Fill returns.
                    if (_ODBCConnection.State == System.Data.ConnectionState.Closed)
                        ODBCCommand.Connection.Open();

                    _ODBCAdapt.SelectCommand = ODBCCommand;
                    _ODBCAdapt.Fill(rDataSet);
                }
                else if (_DBMS == ConstantVariables.MSACCESS_OLE_DB)
                {
                    _OleDbCommand.CommandText = SQLQuery;
                    _OleDbCommand.Connection = _OleDbConnection;

                    _OleDbDataAdapter = new OleDbDataAdapter();
                    _OleDbDataAdapter.SelectCommand = _OleDbCommand;

                    _OleDbDataAdapter.Fill(rDataSet);
                }
            }
            catch (Exception)
            {
                // A partly filled DataSet is discarded on any error, so callers need only a null
                // check.
                rDataSet = null;
            }
            finally
            {
                if (ODBCCommand != null)
                    ODBCCommand.Dispose();

                if (_SQLCommand != null)
                    _SQLCommand.Dispose();

                if (_OleDbCommand != null)
                    _OleDbCommand.Dispose();
            }

            return rDataSet;
        }




        // issues a SQL commands againts the database which does not
        // return a result set
        public static int IssueNonQuery(String NonQuery)
        {
            // Returns the count that ExecuteNonQuery reports, or -1 when no connection can be made
            // or the statement throws. When DBMS matches no branch, nothing runs and 0 is
            // returned.
            int rNumberOfRows = 0;

            try
            {
                // SQL Server
                if (_DBMS == ConstantVariables.MSSQL_SQL_CONNECTION)
                {
                    if (_SQLConnection == null)
                    {
                        MakeConnection();

                        // Unable to connect to database
                        if (_SQLConnection == null)
                            return -1;
                    }

                    // Unlike GetDataSet, each branch here explicitly reopens a connection that
                    // CloseDatabase left closed.
                    if (_SQLConnection.State == System.Data.ConnectionState.Closed)
                        _SQLConnection.Open();

                    _SQLCommand = new SqlCommand(NonQuery);
                    _SQLCommand.Connection = _SQLConnection;

                    rNumberOfRows = _SQLCommand.ExecuteNonQuery();

                }
                else if (_DBMS == ConstantVariables.MSSQL || _DBMS == ConstantVariables.MSACCESS)
                {
                    // ODBC
                    if (_ODBCConnection == null)
                    {
                        MakeConnection();

                        // Unable to connect to database
                        if (_ODBCConnection == null)
                            return -1;
                    }


                    if (_ODBCConnection.State == System.Data.ConnectionState.Closed)
                        _ODBCConnection.Open();

                    
                    // Created once from the current connection and kept across calls; only
                    // CommandText changes, and the finally block never disposes it.
                    if (_SQLStatement == null)
                        _SQLStatement = _ODBCConnection.CreateCommand();

                    _SQLStatement.CommandText = NonQuery;

                    rNumberOfRows = _SQLStatement.ExecuteNonQuery();
                }
                else if (_DBMS == ConstantVariables.MSACCESS_OLE_DB)
                {
                    if (_OleDbConnection == null)
                    {
                        MakeConnection();

                        // Unable to connect to database
                        if (_OleDbConnection == null)
                            return -1;
                    }

                    if (_OleDbConnection.State == System.Data.ConnectionState.Closed)
                        _OleDbConnection.Open();

                    _OleDbCommand = new OleDbCommand(NonQuery);
                    _OleDbCommand.Connection = _OleDbConnection;

                    rNumberOfRows = _OleDbCommand.ExecuteNonQuery();


                }
            } catch (Exception)
            {
                rNumberOfRows = -1;
            }
            finally
            {
                // The SQL client and OLE DB commands are disposed after each statement, while the
                // ODBC command stays alive for reuse.
                if (_SQLCommand != null)
                    _SQLCommand.Dispose();

                if (_OleDbCommand != null)
                    _OleDbCommand.Dispose();
            }

            return rNumberOfRows;
        }

        // closes the open database connection
        public static void CloseDatabase()
        {
            // SQL Server
            if (_DBMS == ConstantVariables.MSSQL_SQL_CONNECTION)
                _SQLConnection?.Close();
            // ODBC
            else if (_DBMS == ConstantVariables.MSSQL || _DBMS == ConstantVariables.MSACCESS)
                _ODBCConnection?.Close();
            else if (_DBMS == ConstantVariables.MSACCESS_OLE_DB)
                _OleDbConnection?.Close();

        }
    }
}
