using System.Configuration;
using System.Data.Common;
using System.Data.SQLite;
using System.Data.SQLite.EF6;
using System.IO;
using miriDex.EDM;

namespace miriDex.Example
{
    // Registers the SQLite provider factories that EF6 looks up and, where the database of connection "Model2"
    // is missing, makes it from the schema shipped in miriDex (Model.sql): the SQLite provider cannot create it.
    public static class ModelDatabase
    {
        public static void Prepare()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
            DbProviderFactories.RegisterFactory("System.Data.SQLite.EF6", SQLiteProviderFactory.Instance);
            using (var connection = new SQLiteConnection(ConfigurationManager.ConnectionStrings["Model2"].ConnectionString))
            using (var command = new SQLiteCommand("SELECT count(*) FROM sqlite_master", connection))
            {
                connection.Open();
                if ((long)command.ExecuteScalar() > 0)
                    return;
                using (var schema = new StreamReader(typeof(Model).Assembly.GetManifestResourceStream("miriDex.Model.sql")))
                    command.CommandText = schema.ReadToEnd();
                command.ExecuteNonQuery();
            }
        }
    }
}
