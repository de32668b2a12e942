// Stands in for the ACE/Jet OLE DB provider (Mono: "OleDb is not implemented"): OleDbCommand,
// which only carries its SELECT text and connection to the data adapter.
using System;

namespace AceOleDb
{
    public class OleDbCommand : IDisposable
    {
        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public string CommandText { get; }

        public OleDbConnection Connection { get; }

        public void Dispose()
        {
        }
    }
}
