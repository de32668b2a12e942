// Stand-in for SQL Server: one client connection. PRELOGIN (no encryption), LOGIN7 (Initial Catalog
// picks the MariaDB database), SQL batches and RPC requests (sp_executesql, stored procedures by name),
// each run on this connection's own MariaDB session; the results go back as TDS tokens.
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

sealed class TdsConnection
{
    // Packet types and status bits.
    const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, Login7 = 16, PreLogin = 18;
    const byte EndOfMessage = 0x01, ResetConnection = 0x08, ResetConnectionSkipTran = 0x10;
    const ushort ExecuteSqlProcId = 10;   // sp_executesql, sent by id
    static int lastSpid = 50;

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string mariaDbBase;
    readonly ushort spid = (ushort)Interlocked.Increment(ref lastSpid);
    int packetSize = 4096;
    string catalog = "";
    MySqlConnection db;

    public TdsConnection(TcpClient client, string mariaDbBase)
    {
        this.client = client;
        this.mariaDbBase = mariaDbBase;
        stream = client.GetStream();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, data) = Receive();
                switch (type)
                {
                    case PreLogin:
                        // The client's PRELOGIN options are not read and the same fixed answer
                        // goes back each time, where SQL Server answers the options the client
                        // sent, such as its encryption request.
                        Send(PreLoginReply());
                        break;
                    case Login7:
                        if (!Login(data)) return;
                        break;
                    case SqlBatch:
                    case Rpc:
                        if ((status & (ResetConnection | ResetConnectionSkipTran)) != 0)
                            Reset();
                        Send(type == SqlBatch ? RunBatch(data) : RunRpc(data));
                        break;
                    case Attention:   // cancel: the request has already been answered in full; acknowledge
                        var ack = new TdsWriter();
                        ack.Done(Tds.Done, Tds.DoneAttention, 0, 0);
                        Send(ack.ToArray());
                        break;
                    // Other message types, among them bulk load data and transaction manager
                    // requests, which SQL Server handles, get an error here while the connection
                    // stays open.
                    default:
                        var w = new TdsWriter();
                        w.Error(50000, $"The SQL Server stand-in does not handle TDS messages of type {type}.", "");
                        w.Done(Tds.Done, Tds.DoneError, 0, 0);
                        Send(w.ToArray());
                        break;
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException) { }   // the client went away
        catch (Exception e) { Console.WriteLine($"connection {spid}: {e}"); }
        finally
        {
            db?.Dispose();
            client.Dispose();
        }
    }

    (byte Type, byte Status, byte[] Data) Receive()
    {
        var message = new MemoryStream();
        var header = new byte[8];
        byte type = 0, status = 0;
        for (bool first = true; ; first = false)
        {
            stream.ReadExactly(header);
            if (first) (type, status) = (header[0], header[1]);
            var body = new byte[((header[2] << 8) | header[3]) - 8];
            stream.ReadExactly(body);
            message.Write(body);
            if ((header[1] & EndOfMessage) != 0) return (type, status, message.ToArray());
        }
    }

    void Send(byte[] payload)
    {
        int max = packetSize - 8;
        byte id = 1;
        for (int offset = 0; ; offset += max)
        {
            int length = Math.Min(max, payload.Length - offset);
            bool last = offset + length >= payload.Length;
            var packet = new byte[length + 8];
            packet[0] = Reply;
            packet[1] = last ? EndOfMessage : (byte)0;
            packet[2] = (byte)((length + 8) >> 8);
            packet[3] = (byte)(length + 8);
            packet[4] = (byte)(spid >> 8);
            packet[5] = (byte)spid;
            packet[6] = id++;
            Array.Copy(payload, offset, packet, 8, length);
            stream.Write(packet);
            if (last) return;
        }
    }

    static byte[] PreLoginReply() => new byte[]
    {
        // option, offset and length (big-endian): VERSION, ENCRYPTION, INSTOPT, MARS; then the terminator
        0x00, 0, 21, 0, 6,   0x01, 0, 27, 0, 1,   0x02, 0, 28, 0, 1,   0x04, 0, 29, 0, 1,   0xFF,
        16, 0, 0x07, 0xD0, 0, 0,   // version 16.0.2000
        0x02,                      // ENCRYPT_NOT_SUP: the login and everything after it go in clear
        0x00,                      // instance name matches
        0x00,                      // no MARS
    };

    bool Login(byte[] d)
    {
        uint tdsVersion = BitConverter.ToUInt32(d, 4);
        int requestedPacketSize = BitConverter.ToInt32(d, 8);
        bool featureExtension = (d[27] & 0x10) != 0;
        catalog = Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, 68), BitConverter.ToUInt16(d, 70) * 2);   // ibDatabase, cchDatabase
        // Any user name and password are accepted.
        var w = new TdsWriter();
        try
        {
            db = new MySqlConnection(new MySqlConnectionStringBuilder(mariaDbBase) { Database = catalog }.ConnectionString);
            db.Open();
        }
        catch (Exception e)
        {
            w.Error(4060, $"Cannot open database \"{catalog}\" requested by the login. The login failed. {e.Message}", "");
            w.Done(Tds.Done, Tds.DoneError, 0, 0);
            Send(w.ToArray());
            return false;
        }
        int newPacketSize = requestedPacketSize is >= 512 and <= 32767 ? requestedPacketSize : packetSize;
        w.EnvChange(1, catalog, "master");   // database
        w.EnvChangeCollation();
        w.LoginAck(tdsVersion);
        if (featureExtension) w.FeatureExtAck();   // no optional feature is taken up
        w.EnvChange(4, newPacketSize.ToString(), packetSize.ToString());   // packet size
        w.Done(Tds.Done, 0, 0, 0);
        Send(w.ToArray());
        packetSize = newPacketSize;
        return true;
    }

    // A pooled connection taken up again: fresh MariaDB session state and the login's database.
    void Reset()
    {
        db.ResetConnectionAsync().GetAwaiter().GetResult();
        if (catalog != "") db.ChangeDatabase(catalog);
    }

    byte[] RunBatch(byte[] d)
    {
        int headers = BitConverter.ToInt32(d, 0);   // ALL_HEADERS total length
        // The batch text goes to MariaDB as it is, with no T-SQL translated, so only statements
        // MariaDB also accepts succeed.
        string sql = Encoding.Unicode.GetString(d, headers, d.Length - headers);
        var w = new TdsWriter();
        bool ok = Execute(w, sql, new List<(string, object)>(), Tds.Done, "");
        w.Done(Tds.Done, ok ? (ushort)0 : Tds.DoneError, 0, 0);
        return w.ToArray();
    }

    byte[] RunRpc(byte[] d)
    {
        var r = new BinaryReader(new MemoryStream(d), Encoding.Unicode);
        r.ReadBytes(r.ReadInt32() - 4);   // ALL_HEADERS
        var w = new TdsWriter();
        var calls = new List<(string Procedure, List<(string Name, object Value)> Parameters)>();
        try
        {
            while (r.BaseStream.Position < d.Length)
            {
                int nameLength = r.ReadUInt16();
                // Of the procedures SQL Server takes by id, only sp_executesql is known; any other
                // id, such as sp_prepexec, leaves the name empty, and CallProcedure then fails it
                // with 2812.
                string procedure = nameLength == 0xFFFF ? (r.ReadUInt16() == ExecuteSqlProcId ? "sp_executesql" : "")
                    : Encoding.Unicode.GetString(r.ReadBytes(nameLength * 2));
                r.ReadUInt16();   // option flags
                var parameters = new List<(string Name, object Value)>();
                while (r.BaseStream.Position < d.Length)
                {
                    byte next = r.ReadByte();
                    if (next is 0x80 or 0xFE or 0xFF) break;   // another RPC follows
                    string name = Encoding.Unicode.GetString(r.ReadBytes(next * 2));
                    r.ReadByte();   // status flags (output parameters are not sent back)
                    parameters.Add((name, Tds.ReadValue(r)));
                }
                calls.Add((procedure, parameters));
            }
        }
        catch (NotSupportedException e)
        {
            w.Error(50000, e.Message, "");
            w.Done(Tds.DoneProc, Tds.DoneError, 0, 0);
            return w.ToArray();
        }
        for (int i = 0; i < calls.Count; i++)
        {
            var (procedure, parameters) = calls[i];
            bool ok = procedure.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)
                // @stmt, @params (the declarations), then the parameters the statement uses
                ? parameters.Count > 0 && Execute(w, (string)parameters[0].Value, parameters.Skip(2).ToList(), Tds.DoneInProc, "")
                : CallProcedure(w, procedure, parameters);
            // The return status is always 0, where SQL Server returns the value of the procedure's
            // RETURN; a failed call gets none.
            if (ok) w.ReturnStatus(0);
            ushort more = i < calls.Count - 1 ? Tds.DoneMore : (ushort)0;
            w.Done(Tds.DoneProc, (ushort)((ok ? 0 : Tds.DoneError) | more), 0, 0);
        }
        return w.ToArray();
    }

    // sp_X with @Name parameters runs as CALL sp_X(...): each @Name goes to the IN parameter p_Name,
    // a declared parameter that was not sent gets NULL, an undeclared name is SQL Server's error.
    bool CallProcedure(TdsWriter w, string name, List<(string Name, object Value)> parameters)
    {
        // Only the last part of a dotted name counts, so any schema or database prefix is dropped
        // and the procedure is looked up in the current MariaDB database, where SQL Server honours
        // each part.
        string procedure = name.Split('.').Last().Trim('[', ']');
        var declared = new List<(string Name, string Mode)>();
        bool found = false;
        try
        {
            using var lookup = new MySqlCommand(
                "SELECT p.PARAMETER_NAME, p.PARAMETER_MODE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA " +
                "AND p.SPECIFIC_NAME = r.ROUTINE_NAME AND p.ROUTINE_TYPE = 'PROCEDURE' " +
                "WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @name AND r.ROUTINE_TYPE = 'PROCEDURE' " +
                "ORDER BY p.ORDINAL_POSITION", db);
            lookup.Parameters.AddWithValue("@name", procedure);
            using var reader = lookup.ExecuteReader();
            while (reader.Read())
            {
                found = true;
                if (!reader.IsDBNull(0)) declared.Add((reader.GetString(0), reader.GetString(1)));
            }
        }
        catch (MySqlException e)
        {
            return Fail(w, e.Number, e.Message, procedure);
        }
        if (!found)
            return Fail(w, 2812, $"Could not find stored procedure '{procedure}'.", procedure);
        if (parameters.Count > declared.Count)
            return Fail(w, 8144, $"Procedure or function '{procedure}' has too many arguments specified.", procedure);
        var values = new object[declared.Count];
        for (int i = 0; i < parameters.Count; i++)
        {
            var (sentName, value) = parameters[i];
            int index = sentName == "" ? i   // sent by position
                : declared.FindIndex(p => p.Name.Equals("p_" + sentName.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
            if (index < 0)
                return Fail(w, 8145, $"{sentName} is not a parameter for procedure {procedure}.", procedure);
            values[index] = value;
        }
        // OUT and INOUT parameters need a variable; their values are not sent back.
        var arguments = declared.Select((p, i) => p.Mode == "IN" ? $"@p{i}" : $"@out{i}");
        var bound = Enumerable.Range(0, declared.Count).Where(i => declared[i].Mode == "IN")
            .Select(i => ($"@p{i}", values[i] ?? DBNull.Value)).ToList();
        string sql = $"CALL `{procedure.Replace("`", "``")}`({string.Join(", ", arguments)})";
        return Execute(w, sql, bound, Tds.DoneInProc, procedure);
    }

    static bool Fail(TdsWriter w, int number, string message, string procedure)
    {
        Console.WriteLine($"error {number}: {message}");
        w.Error(number, message, procedure);
        return false;
    }

    // Runs the SQL on MariaDB and writes its result sets and row counts; a failure becomes an ERROR token.
    bool Execute(TdsWriter w, string sql, List<(string Name, object Value)> parameters, byte doneToken, string procedure)
    {
        try
        {
            using var cmd = new MySqlCommand(sql, db);
            foreach (var (name, value) in parameters)
                cmd.Parameters.AddWithValue(name, value);
            using var reader = cmd.ExecuteReader();
            // MySqlConnector adds up the affected rows as it goes; each increase is reported in its own done token.
            long counted = 0;
            do
            {
                if (reader.FieldCount == 0) continue;
                counted = ReportAffected(w, doneToken, reader.RecordsAffected, counted);
                var columns = reader.GetColumnSchema().Select(Tds.MapColumn).ToArray();
                w.ColMetadata(columns);
                var values = new object[columns.Length];
                long rows = 0;
                while (reader.Read())
                {
                    reader.GetValues(values);
                    w.Row(columns, values);
                    rows++;
                }
                w.Done(doneToken, Tds.DoneMore | Tds.DoneCount, Tds.CmdSelect, rows);
            } while (reader.NextResult());
            if (reader.RecordsAffected >= 0 && (reader.RecordsAffected > counted || counted == 0))
                w.Done(doneToken, Tds.DoneMore | Tds.DoneCount, 0, reader.RecordsAffected - counted);
            return true;
        }
        catch (Exception e)
        {
            Console.WriteLine($"error in [{(sql.Length > 300 ? sql[..300] + "..." : sql)}]");
            // MariaDB's own error number reaches the client, so SqlException.Number holds a
            // MariaDB number rather than SQL Server's: 1146 for a missing table instead of 208,
            // for example.
            return Fail(w, e is MySqlException m ? m.Number : 50000, e.Message, procedure);
        }
    }

    static long ReportAffected(TdsWriter w, byte doneToken, int recordsAffected, long counted)
    {
        if (recordsAffected > counted)
            w.Done(doneToken, Tds.DoneMore | Tds.DoneCount, 0, recordsAffected - counted);
        return Math.Max(recordsAffected, counted);
    }
}
