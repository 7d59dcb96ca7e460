// Stands in for the SLRDbConnector library; keeps the data in the SQLite file DaltaDor.db in the working folder.
using Microsoft.Data.Sqlite;

namespace SLRDbConnector
{
    public class DbConnector
    {
        SqliteConnection con = new SqliteConnection("Data Source=DaltaDor.db");

        public string getSingleValue(string query, out string value, int column)
        {
            con.Open();
            using (SqliteDataReader reader = new SqliteCommand(query, con).ExecuteReader())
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
