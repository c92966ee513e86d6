// Stand-in for the maker's Cobra library (Cobra.Util: Developer, PluginParam, ConnectionConfig),
// which can't be had here.
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Cobra.Util
{
    public static class Developer
    {
        /// <summary>
        /// Ends the pending edit, so the value being edited reaches the data set.
        /// </summary>
        public static void EndEditBinding(BindingSource bindingSource)
        {
            bindingSource.EndEdit();
        }
    }

    public static class PluginParam
    {
        /// <summary>
        /// Loads XML text, with its inline schema, into the data set.
        /// </summary>
        public static void ReadXml(DataSet dataSet, string xml)
        {
            dataSet.ReadXml(new StringReader(xml));
        }
    }

    /// <summary>
    /// The suite's database settings. There is no Windows login here, so the connection is made
    /// from the server and the database alone.
    /// </summary>
    public class ConnectionConfig
    {
        public string ServerName { get; set; }

        public string CatalogName { get; set; }

        public SqlConnection GetConnectionString()
        {
            var builder = new SqlConnectionStringBuilder();
            builder.DataSource = ServerName;
            builder.InitialCatalog = CatalogName;
            return new SqlConnection(builder.ConnectionString);
        }
    }
}
