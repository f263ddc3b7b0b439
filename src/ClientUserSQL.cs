using System;
using System.Linq;
using System.Reflection;
using MySqlConnector;

/// <summary>
/// The stored record: one row of the table ClientUser, its columns named as the public fields and
/// keyed by display_name.
/// </summary>
public partial class ClientUser
{
    /// <summary>
    /// Fills the public fields from the row of display_name. With no row they stay as they are.
    /// </summary>
    void LoadSQLData()
    {
        using (MySqlConnection con = new MySqlConnection(AppConfig.Get.SQLConnection))
        {
            con.Open();
            MySqlCommand cmd = new MySqlCommand("SELECT * FROM ClientUser WHERE display_name = @display_name", con);
            cmd.Parameters.AddWithValue("@display_name", display_name);
            using (MySqlDataReader reader = cmd.ExecuteReader())
            {
                if (reader.Read())
                {
                    foreach (FieldInfo field in GetType().GetFields())
                    {
                        field.SetValue(this, Convert.ChangeType(reader[field.Name], field.FieldType));
                    }
                }
            }
        }
    }

    /// <summary>
    /// Writes every public field, inserting the row of display_name or updating it.
    /// </summary>
    void SQLSave()
    {
        FieldInfo[] fields = GetType().GetFields();
        string columns = string.Join(", ", fields.Select(f => f.Name));
        string values = string.Join(", ", fields.Select(f => "@" + f.Name));
        string updates = string.Join(", ", fields.Select(f => f.Name + " = VALUES(" + f.Name + ")"));

        using (MySqlConnection con = new MySqlConnection(AppConfig.Get.SQLConnection))
        {
            con.Open();
            MySqlCommand cmd = new MySqlCommand("INSERT INTO ClientUser (" + columns + ") VALUES (" + values + ") ON DUPLICATE KEY UPDATE " + updates, con);
            foreach (FieldInfo field in fields)
            {
                cmd.Parameters.AddWithValue("@" + field.Name, field.GetValue(this));
            }
            cmd.ExecuteNonQuery();
        }
    }
}
