using System.Configuration;
using System.Data;
using Npgsql;

namespace AlravanMVP.General
{
    /// <summary>
    /// Runs the site's queries on PostgreSQL. The connection string is joined from two appSettings:
    /// the server's (host, port and database) and the credential's (user name and password).
    /// </summary>
    public class DataAccess
    {
        private readonly string ConnectionString;

        public DataAccess(string serverKey, string credentialKey)
        {
            ConnectionString = ConfigurationManager.AppSettings[serverKey] + ";" + ConfigurationManager.AppSettings[credentialKey];
        }

        public DataTable GetDataTable(string sql, params NpgsqlParameter[] parameters)
        {
            using (NpgsqlConnection conn = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                DataTable dt = new DataTable();
                new NpgsqlDataAdapter(cmd).Fill(dt);
                return dt;
            }
        }
    }
}
