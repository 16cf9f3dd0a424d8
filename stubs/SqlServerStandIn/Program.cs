// A stand-in for Microsoft SQL Server, which cannot be had on this machine, so that POSDatabase's
// DBMS 4 (SqlClient) branch runs. It speaks only the TDS that Mono's SqlClient needs (PRELOGIN
// without TLS, LOGIN7, SQL batches) and hands each batch on to MariaDB through ODBC.
// Usage: mono SqlServerStandIn.exe PORT [ODBC connection string, "DSN=BrataDex_SQL" by default]

using System;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

class SqlServerStandIn
{
    static string _OdbcConnectionString = "DSN=BrataDex_SQL";

    static void Main(string[] args)
    {
        if (args.Length > 1)
            _OdbcConnectionString = args[1];

        TcpListener Listener = new TcpListener(IPAddress.Loopback, Convert.ToInt32(args[0]));
        Listener.Start();
        Console.WriteLine("SQL Server stand-in listening on port " + args[0]);

        while (true)
        {
            TcpClient Client = Listener.AcceptTcpClient();
            new Thread(() => Serve(Client)) { IsBackground = true }.Start();
        }
    }

    // One client: a MariaDB connection per login, used by every batch that follows it.
    static void Serve(TcpClient Client)
    {
        OdbcConnection Database = null;
        try
        {
            NetworkStream Stream = Client.GetStream();
            byte Type;
            byte[] Message;
            while ((Message = ReadMessage(Stream, out Type)) != null)
            {
                MemoryStream Response = new MemoryStream();
                BinaryWriter Writer = new BinaryWriter(Response);

                // PRELOGIN: VERSION 11.0 and ENCRYPTION 0x02 (not supported), so no TLS follows.
                if (Type == 0x12)
                    Writer.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 11, 0, 0, 0, 0, 0, 0x02 });
                // LOGIN7: log on to MariaDB as the login's user and database.
                else if (Type == 0x10)
                {
                    try
                    {
                        Database = new OdbcConnection(_OdbcConnectionString + ";UID=" + LoginField(Message, 40) + ";DATABASE=" + LoginField(Message, 68));
                        Database.Open();
                        WriteLoginAck(Writer);
                        WriteDone(Writer, 0, 0);
                    }
                    catch (OdbcException e)
                    {
                        WriteError(Writer, e.Message);
                    }
                }
                // SQL batch: the UCS-2 text follows the ALL_HEADERS block, whose first 4 bytes
                // hold its length.
                else if (Type == 0x01)
                {
                    int Headers = BitConverter.ToInt32(Message, 0);
                    RunBatch(Database, Encoding.Unicode.GetString(Message, Headers, Message.Length - Headers), Writer, Response);
                }

                Send(Stream, Response.ToArray());
            }
        }
        catch (IOException) { }
        finally
        {
            if (Database != null)
                Database.Dispose();
            Client.Close();
        }
    }

    // A string of LOGIN7's fixed part: its offset and length in characters stand at Position.
    static string LoginField(byte[] Message, int Position)
    {
        return Encoding.Unicode.GetString(Message, BitConverter.ToUInt16(Message, Position), 2 * BitConverter.ToUInt16(Message, Position + 2));
    }

    static void RunBatch(OdbcConnection Database, string SQL, BinaryWriter Writer, MemoryStream Response)
    {
        try
        {
            using (OdbcCommand Command = new OdbcCommand(SQL, Database))
            using (OdbcDataReader Reader = Command.ExecuteReader())
            {
                if (Reader.FieldCount == 0)
                {
                    WriteDone(Writer, Reader.RecordsAffected < 0 ? 0 : 0x10, Reader.RecordsAffected);
                    return;
                }

                // COLMETADATA: Int32 columns as INTN of 4 bytes, the others as NVARCHAR(4000).
                bool[] IsInt = new bool[Reader.FieldCount];
                Writer.Write((byte)0x81);
                Writer.Write((ushort)Reader.FieldCount);
                for (int i = 0; i < Reader.FieldCount; i++)
                {
                    IsInt[i] = Reader.GetFieldType(i) == typeof(int);
                    Writer.Write(0);
                    Writer.Write((ushort)1);
                    if (IsInt[i])
                        Writer.Write(new byte[] { 0x26, 4 });
                    else
                        Writer.Write(new byte[] { 0xE7, 0x40, 0x1F, 0x09, 0x04, 0xD0, 0x00, 0x34 });
                    WriteBVarChar(Writer, Reader.GetName(i));
                }

                long Rows = 0;
                while (Reader.Read())
                {
                    Rows++;
                    Writer.Write((byte)0xD1);
                    for (int i = 0; i < Reader.FieldCount; i++)
                    {
                        if (IsInt[i])
                        {
                            if (Reader.IsDBNull(i))
                                Writer.Write((byte)0);
                            else
                            {
                                Writer.Write((byte)4);
                                Writer.Write(Reader.GetInt32(i));
                            }
                        }
                        else if (Reader.IsDBNull(i))
                            Writer.Write((ushort)0xFFFF);
                        else
                        {
                            byte[] Text = Encoding.Unicode.GetBytes(Convert.ToString(Reader.GetValue(i), CultureInfo.InvariantCulture));
                            Writer.Write((ushort)Text.Length);
                            Writer.Write(Text);
                        }
                    }
                }
                WriteDone(Writer, 0x10, Rows);
            }
        }
        catch (OdbcException e)
        {
            // MariaDB refused the batch: drop what was written of it and answer with the error.
            Response.SetLength(0);
            WriteError(Writer, e.Message);
        }
    }

    // LOGINACK: interface SQL, TDS 7.4, program name and version 11.0.
    static void WriteLoginAck(BinaryWriter Writer)
    {
        const string Name = "SQL Server stand-in";
        Writer.Write((byte)0xAD);
        Writer.Write((ushort)(10 + 2 * Name.Length));
        Writer.Write(new byte[] { 1, 0x74, 0x00, 0x00, 0x04 });
        WriteBVarChar(Writer, Name);
        Writer.Write(new byte[] { 11, 0, 0, 0 });
    }

    // ERROR of class 16, so that SqlClient throws, then DONE with its error bit.
    static void WriteError(BinaryWriter Writer, string Message)
    {
        byte[] Text = Encoding.Unicode.GetBytes(Message);
        Writer.Write((byte)0xAA);
        Writer.Write((ushort)(14 + Text.Length));
        Writer.Write(50000);
        Writer.Write(new byte[] { 1, 16 });
        Writer.Write((ushort)Message.Length);
        Writer.Write(Text);
        Writer.Write(new byte[] { 0, 0 });
        Writer.Write(1);
        WriteDone(Writer, 0x02, 0);
    }

    static void WriteDone(BinaryWriter Writer, int Status, long Count)
    {
        Writer.Write((byte)0xFD);
        Writer.Write((ushort)Status);
        Writer.Write((ushort)0);
        Writer.Write(Count);
    }

    static void WriteBVarChar(BinaryWriter Writer, string Text)
    {
        Writer.Write((byte)Text.Length);
        Writer.Write(Encoding.Unicode.GetBytes(Text));
    }

    // Joins the packets of one message until the one whose status has its end-of-message bit.
    // Returns null once the client has gone.
    static byte[] ReadMessage(Stream Stream, out byte Type)
    {
        MemoryStream Message = new MemoryStream();
        byte[] Header = new byte[8];
        Type = 0;
        do
        {
            if (!ReadFully(Stream, Header))
                return null;
            Type = Header[0];
            byte[] Data = new byte[(Header[2] << 8 | Header[3]) - 8];
            if (!ReadFully(Stream, Data))
                return null;
            Message.Write(Data, 0, Data.Length);
        } while ((Header[1] & 0x01) == 0);
        return Message.ToArray();
    }

    static bool ReadFully(Stream Stream, byte[] Buffer)
    {
        for (int Read = 0, Count; Read < Buffer.Length; Read += Count)
        {
            if ((Count = Stream.Read(Buffer, Read, Buffer.Length - Read)) == 0)
                return false;
        }
        return true;
    }

    // Sends a tabular result in packets of at most 4096 bytes, the last marked end of message.
    static void Send(Stream Stream, byte[] Message)
    {
        int Offset = 0;
        do
        {
            int Size = Math.Min(4088, Message.Length - Offset);
            int Length = Size + 8;
            Stream.Write(new byte[] { 0x04, (byte)(Offset + Size == Message.Length ? 1 : 0), (byte)(Length >> 8), (byte)Length, 0, 0, 1, 0 }, 0, 8);
            Stream.Write(Message, Offset, Size);
            Offset += Size;
        } while (Offset < Message.Length);
    }
}
