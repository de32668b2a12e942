// Stand-in for SQL Server: listens on 127.0.0.1, speaks TDS to System.Data.SqlClient and runs each
// request on MariaDB (the login's Initial Catalog picks the MariaDB database).
// Settings: appsettings.json beside the program; MALKHANA_TDS_PORT and MALKHANA_DB_PORT override the ports.
using System.Net;
using System.Net.Sockets;
using System.Text.Json;
using MySqlConnector;

namespace SqlServerStandIn;

static class Program
{
    static void Main()
    {
        var settings = JsonDocument.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "appsettings.json"))).RootElement;
        int port = int.TryParse(Environment.GetEnvironmentVariable("MALKHANA_TDS_PORT"), out var tdsPort) ? tdsPort : settings.GetProperty("Port").GetInt32();
        var mariaDb = new MySqlConnectionStringBuilder(settings.GetProperty("MariaDb").GetString());
        if (uint.TryParse(Environment.GetEnvironmentVariable("MALKHANA_DB_PORT"), out var dbPort))
            mariaDb.Port = dbPort;

        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, MariaDB at {mariaDb.Server}:{mariaDb.Port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            Task.Factory.StartNew(() => new TdsConnection(client, mariaDb.ConnectionString).Run(), TaskCreationOptions.LongRunning);
        }
    }
}
