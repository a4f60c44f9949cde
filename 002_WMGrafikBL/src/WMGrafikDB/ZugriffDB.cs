using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Mono.Data.Sqlite;

namespace WMGrafikDB
{
    /// <summary>
    /// Access to the SQLite setup database: one table per model class, named like the class, with
    /// one column per public property; the key column is ID.
    /// </summary>
    public class ZugriffDB
    {
        private readonly string _connectionString;

        public ZugriffDB(string datei)
        {
            // Callers build the name with '\'. GetFullPath maps it under MONO_IOMAP=all, while
            // SQLite's own open would take the backslashes as part of the name.
            _connectionString = "Data Source=" + Path.GetFullPath(datei) + ";Version=3";
        }

        public IList<T> GebenAlleDaten<T>() where T : new()
        {
            List<T> liste = new List<T>();
            using (SqliteConnection conn = Oeffnen())
            using (SqliteCommand cmd = new SqliteCommand("SELECT * FROM " + typeof(T).Name + " ORDER BY ID", conn))
            using (SqliteDataReader reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    T eintrag = new T();
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo p = typeof(T).GetProperty(reader.GetName(i));
                        if (p == null || reader.IsDBNull(i)) continue;
                        Type typ = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                        // A REAL column comes back as float; read it as double so the value stays exact.
                        object wert = typ == typeof(double) ? reader.GetDouble(i) : reader.GetValue(i);
                        p.SetValue(eintrag, Convert.ChangeType(wert, typ, CultureInfo.InvariantCulture), null);
                    }
                    liste.Add(eintrag);
                }
            }
            return liste;
        }

        /// <summary>
        /// The first entry that matches, or null.
        /// </summary>
        public T GebenErstenEintrag<T>(Func<T, bool> bedingung) where T : class, new()
        {
            return GebenAlleDaten<T>().FirstOrDefault(bedingung);
        }

        /// <summary>
        /// Inserts an entry whose ID is 0 and sets its new ID; updates any other.
        /// </summary>
        public void Speichern<T>(T eintrag)
        {
            PropertyInfo id = typeof(T).GetProperty("ID");
            List<PropertyInfo> felder = typeof(T).GetProperties().Where(p => p.Name != "ID").ToList();
            bool neu = Convert.ToInt64(id.GetValue(eintrag, null)) == 0;
            using (SqliteConnection conn = Oeffnen())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = neu
                    ? "INSERT INTO " + typeof(T).Name + " (" + string.Join(", ", felder.Select(p => p.Name)) + ") VALUES (" + string.Join(", ", felder.Select(p => "@" + p.Name)) + ")"
                    : "UPDATE " + typeof(T).Name + " SET " + string.Join(", ", felder.Select(p => p.Name + " = @" + p.Name)) + " WHERE ID = @ID";
                foreach (PropertyInfo p in felder)
                    cmd.Parameters.AddWithValue("@" + p.Name, p.GetValue(eintrag, null) ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@ID", id.GetValue(eintrag, null));
                cmd.ExecuteNonQuery();
                if (neu)
                {
                    cmd.CommandText = "SELECT last_insert_rowid()";
                    id.SetValue(eintrag, Convert.ChangeType(cmd.ExecuteScalar(), id.PropertyType), null);
                }
            }
        }

        public void Loeschen<T>(T eintrag)
        {
            using (SqliteConnection conn = Oeffnen())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "DELETE FROM " + typeof(T).Name + " WHERE ID = @ID";
                cmd.Parameters.AddWithValue("@ID", typeof(T).GetProperty("ID").GetValue(eintrag, null));
                cmd.ExecuteNonQuery();
            }
        }

        private SqliteConnection Oeffnen()
        {
            SqliteConnection conn = new SqliteConnection(_connectionString);
            conn.Open();
            return conn;
        }
    }
}
