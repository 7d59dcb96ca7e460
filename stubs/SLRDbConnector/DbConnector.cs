// Stands in for the SLRDbConnector library on SQLite, file DaltaDor.db.
using Microsoft.Data.Sqlite;

namespace SLRDbConnector
{
    public class DbConnector
    {
        SqliteConnection con = new SqliteConnection("Data Source=DaltaDor.db");

        public string getSingleValue(string query, out string value, int column, params string[] args)
        {
            con.Open();
            SqliteCommand cmd = new SqliteCommand(query, con);
            for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + i, args[i]);
            using (SqliteDataReader reader = cmd.ExecuteReader())
                value = reader.Read() ? reader.GetString(column) : null;
            con.Close();
            return value;
        }

        public void performCRUD(string query)
        {
            con.Open();
            new SqliteCommand(query, con).ExecuteNonQuery();
            con.Close();
        }
    }
}
