namespace CYBEREL.WMS.Database.Client
{
    using System;
    using System.Configuration;
    using System.Data;
    using System.Data.Common;

    /// <summary>
    /// Runs queries on the warehouse database, each on a connection of its own. The connection comes
    /// from the program's .config file: the connectionStrings entry CYBEREL_WMS, whose providerName
    /// picks the ADO.NET provider. Exceptions go to the caller.
    /// </summary>
    public static class DatabaseClient
    {
        private const string ConnectionName = "CYBEREL_WMS";

        public static DataSet ExecuteQuery(string query, params SQLParameter[] parameters) {
            DbProviderFactory factory = GetFactory();
            using (DbConnection connection = Open(factory))
            using (DbDataAdapter adapter = factory.CreateDataAdapter()) {
                DataSet dataSet = new DataSet();
                adapter.SelectCommand = CreateCommand(connection, query, parameters);
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        /// <summary>
        /// Runs the statement and returns the number of rows affected.
        /// </summary>
        public static int ExecuteNonQuery(string query, params SQLParameter[] parameters) {
            using (DbConnection connection = Open(GetFactory())) {
                return CreateCommand(connection, query, parameters).ExecuteNonQuery();
            }
        }

        private static DbProviderFactory GetFactory() {
            return DbProviderFactories.GetFactory(ConfigurationManager.ConnectionStrings[ConnectionName].ProviderName);
        }

        private static DbConnection Open(DbProviderFactory factory) {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = ConfigurationManager.ConnectionStrings[ConnectionName].ConnectionString;
            connection.Open();
            return connection;
        }

        /// <summary>
        /// Each parameter goes under its name as given; a null value goes as DBNull.
        /// </summary>
        private static DbCommand CreateCommand(DbConnection connection, string query, SQLParameter[] parameters) {
            DbCommand command = connection.CreateCommand();
            command.CommandText = query;
            foreach (SQLParameter parameter in parameters) {
                DbParameter dbParameter = command.CreateParameter();
                dbParameter.ParameterName = parameter.Name;
                dbParameter.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(dbParameter);
            }
            return command;
        }
    }
}
