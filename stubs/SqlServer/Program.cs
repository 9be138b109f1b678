// Stand-in for Microsoft SQL Server, used because SQL Server cannot run on these machines.
// It listens on 127.0.0.1, speaks enough TDS 7.4 for System.Data.SqlClient, and hands every
// stored-procedure call on to MariaDB as CALL name(...), sending the result sets back; it refuses
// any other request (a SQL batch among them) with an error.
// It holds no logic of any application: every rule lives in the procedures.
// Usage: dotnet SqlServer.dll --port 1433 --mariadb "Server=127.0.0.1;Port=3306;User ID=root;Password=;"
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 1433;
            string mariadb = "Server=127.0.0.1;Port=3306;User ID=root;Password=;";
            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--port" && i + 1 < args.Length) port = int.Parse(args[++i]);
                else if (args[i] == "--mariadb" && i + 1 < args.Length) mariadb = args[++i];
                else
                {
                    Console.Error.WriteLine("usage: SqlServer [--port 1433] [--mariadb \"<MySqlConnector connection string>\"]");
                    return 2;
                }
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine($"listening on 127.0.0.1:{port}");
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(() => new Session(client, mariadb).Run()) { IsBackground = true }.Start();
            }
        }
    }

    // One client connection, with its own MariaDB connection on the database named at login.
    class Session
    {
        readonly TcpClient client;
        readonly string mariadb;
        readonly Tds tds;
        MySqlConnection db;
        // procedure name (lower case) -> its real name and, in order, its parameters (name, is OUT/INOUT)
        readonly Dictionary<string, (string Name, List<(string Name, bool Out)> Params)> procs =
            new Dictionary<string, (string, List<(string, bool)>)>();

        public Session(TcpClient client, string mariadb)
        {
            this.client = client;
            this.mariadb = mariadb;
            tds = new Tds(client.GetStream());
        }

        public void Run()
        {
            try
            {
                byte[] msg;
                while ((msg = tds.Read(out byte type)) != null)
                {
                    switch (type)
                    {
                        case 0x12: tds.PreloginReply(); break;
                        case 0x10: Login(msg); break;
                        case 0x03: Rpc(msg); break;
                        case 0x06: tds.Done(0xFD, 0x0020, 0, 0); break;   // attention acknowledged
                        case 0x0E:   // transaction manager request
                            tds.Error(50000, 16, "Transactions are not supported by the SQL Server stand-in.", "");
                            tds.Done(0xFD, 0x0002, 0, 0);
                            break;
                        default:   // SQL batch or any other request: the program only calls procedures
                            tds.Error(50000, 16, $"Requests of type 0x{type:X2} (SQL batches among them) are not supported by the SQL Server stand-in: it runs stored procedures only.", "");
                            tds.Done(0xFD, 0x0002, 0, 0);
                            break;
                    }
                    tds.Send();
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
            finally
            {
                db?.Dispose();
                client.Dispose();
            }
        }

        void Login(byte[] msg)
        {
            int packetSize = BitConverter.ToInt32(msg, 8);
            tds.PacketSize = packetSize >= 512 && packetSize <= 32767 ? packetSize : 4096;
            // The login's user name and password are not read or checked here, unlike SQL Server,
            // which refuses a login it cannot authenticate; only the packet size and database name
            // are taken from the message.
            string database = Encoding.Unicode.GetString(msg, BitConverter.ToUInt16(msg, 68), 2 * BitConverter.ToUInt16(msg, 70));
            var cs = new MySqlConnectionStringBuilder(mariadb)
            {
                Database = database, AllowUserVariables = true, Pooling = true, ConvertZeroDateTime = true,
                DefaultCommandTimeout = 0,
            };
            try
            {
                db = new MySqlConnection(cs.ConnectionString);
                db.Open();
            }
            catch (MySqlException e)
            {
                db = null;
                tds.Error(4060, 11, $"Cannot open database \"{database}\" requested by the login. The login failed. ({e.Message})", "");
                tds.Done(0xFD, 0x0002, 0, 0);
                return;
            }
            tds.LoginReply(database);
        }

        void Rpc(byte[] msg)
        {
            var r = new BinaryReader(new MemoryStream(msg));
            r.ReadBytes(r.ReadInt32() - 4);   // ALL_HEADERS
            int nameLength = r.ReadUInt16();
            // A procedure sent by number gets the name # followed by that number, which no MariaDB
            // procedure matches, so the call ends in error 2812, where SQL Server would run the
            // system procedure with that ID.
            string proc = nameLength == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(2 * nameLength));
            proc = proc.Replace("[", "").Replace("]", "");
            // The schema is dropped, so any schema prefix reaches the same procedure, where SQL
            // Server resolves the name within the schema given.
            proc = proc.Substring(proc.LastIndexOf('.') + 1);   // dbo.Name -> Name
            r.ReadUInt16();   // option flags
            var args = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            try
            {
                while (r.BaseStream.Position < msg.Length)
                {
                    string name = Encoding.Unicode.GetString(r.ReadBytes(2 * r.ReadByte())).TrimStart('@');
                    r.ReadByte();   // status (output parameters are not returned)
                    args["p_" + name] = Tds.ReadValue(r);
                }
                Call(proc, args);
            }
            catch (Exception e)
            {
                if (e is MySqlException me && me.Number == 1318) procs.Remove(proc.ToLowerInvariant());   // wrong argument count: stale cache
                tds.Error(e is MySqlException m ? (m.Number == 1644 ? 50000 : m.Number) : 50000, 16, e.Message, proc);
                tds.Done(0xFE, 0x0002, 0, 0);
            }
        }

        void Call(string proc, Dictionary<string, object> args)
        {
            if (db == null) throw new InvalidOperationException("No database is open.");
            if (db.State != ConnectionState.Open) { db.Close(); db.Open(); }   // MariaDB went away and came back
            var sig = Signature(proc);
            if (sig.Name == null)
            {
                tds.Error(2812, 16, $"Could not find stored procedure '{proc}'.", proc);
                tds.Done(0xFE, 0x0002, 0, 0);
                return;
            }
            using var cmd = new MySqlCommand { Connection = db };
            var text = new StringBuilder("CALL `" + sig.Name + "`(");
            for (int i = 0; i < sig.Params.Count; i++)
            {
                if (i > 0) text.Append(',');
                if (sig.Params[i].Out) { text.Append("@_out" + i); continue; }   // OUT needs a variable
                text.Append("@p" + i);
                // A parameter the call leaves out is passed as NULL, and an argument the procedure
                // does not declare is ignored; SQL Server instead uses the parameter's declared
                // default or raises an error in either case.
                cmd.Parameters.AddWithValue("@p" + i, args.TryGetValue(sig.Params[i].Name, out var v) ? v : DBNull.Value);
            }
            cmd.CommandText = text.Append(')').ToString();

            using var rd = cmd.ExecuteReader();
            do
            {
                if (rd.FieldCount == 0) continue;
                var rows = new List<object[]>();
                while (rd.Read())
                {
                    var row = new object[rd.FieldCount];
                    rd.GetValues(row);
                    rows.Add(row);
                }
                var schema = rd.GetColumnSchema();
                var cols = new List<Col>();
                for (int i = 0; i < rd.FieldCount; i++)
                    cols.Add(Tds.Describe(rd.GetName(i), rd.GetFieldType(i), schema[i], rows, i));
                tds.ColMetadata(cols);
                foreach (var row in rows) { tds.Row(cols, row); tds.SendIfFull(); }
                tds.Done(0xFF, 0x0001, 0xC1, 0);   // end of this result set, more to come
            } while (rd.NextResult());
            rd.Close();
            // Only a positive count is sent: an explicit 0 would make DataAdapter.Update leave the row unsaved.
            if (rd.RecordsAffected > 0) tds.Done(0xFF, 0x0011, 0, rd.RecordsAffected);
            tds.Done(0xFE, 0x0000, 0, 0);
        }

        (string Name, List<(string Name, bool Out)> Params) Signature(string proc)
        {
            if (procs.TryGetValue(proc.ToLowerInvariant(), out var known)) return known;
            var sig = ((string)null, new List<(string, bool)>());
            using (var cmd = new MySqlCommand(
                "SELECT r.ROUTINE_NAME, p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA " +
                "AND p.SPECIFIC_NAME = r.SPECIFIC_NAME AND p.ORDINAL_POSITION > 0 " +
                "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @n AND r.ROUTINE_TYPE = 'PROCEDURE' " +
                "ORDER BY p.ORDINAL_POSITION", db))
            {
                cmd.Parameters.AddWithValue("@n", proc);
                using var rd = cmd.ExecuteReader();
                while (rd.Read())
                {
                    sig.Item1 = rd.GetString(0);
                    if (!rd.IsDBNull(1)) sig.Item2.Add((rd.GetString(1), rd.GetString(2) != "IN"));
                }
            }
            if (sig.Item1 != null) procs[proc.ToLowerInvariant()] = sig;
            return sig;
        }
    }
}
