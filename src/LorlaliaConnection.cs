using System.Data.SqlClient;

namespace JalreLor
{
    /// <summary>
    /// The suite's database connection, shared by the settings and the expiry checks. Null when
    /// the server or the database is not set.
    /// </summary>
    public static class LorlaliaConnection
    {
        public static SqlConnection Connection;
    }
}
