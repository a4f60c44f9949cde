// Stand-in for System.Data.OleDb, which mono does not implement ("OleDb is not implemented"):
// compiled into the client, it wins over System.Data's classes (warning CS0436). It opens the
// Data Source of a Jet connection string as a SQLite file and runs the presenter's SQL there.
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        public OleDbConnection(string connectionString)
        {
            string datei = Regex.Match(connectionString, "Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value;
            SqliteConnection = new SqliteConnection("Data Source=" + Path.GetFullPath(datei) + ";Version=3");
        }

        internal SqliteConnection SqliteConnection { get; private set; }

        public void Open() { SqliteConnection.Open(); }

        public void Close() { SqliteConnection.Close(); }
    }

    public class OleDbDataAdapter
    {
        private readonly SqliteDataAdapter _adapter;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            // Jet's date literal #...# becomes the text SQLite stores: 'yyyy-MM-dd HH:mm:ss'.
            string sql = Regex.Replace(selectCommandText, "#([^#]*)#",
                m => "'" + DateTime.Parse(m.Groups[1].Value, CultureInfo.CurrentCulture).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'");
            _adapter = new SqliteDataAdapter(sql, connection.SqliteConnection);
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            return _adapter.Fill(dataSet, srcTable);
        }
    }
}
