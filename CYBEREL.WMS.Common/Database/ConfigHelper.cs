namespace CYBEREL.WMS.Database.Client
{
    using System.Configuration;

    /// <summary>
    /// Settings from the program's .config file (appSettings); a missing key gives null.
    /// </summary>
    public static class ConfigHelper
    {
        public static class Configuration
        {
            public static string LocationStrFormat { get { return ConfigurationManager.AppSettings["LocationStrFormat"]; } }
            public static string LocationDisplayFormat { get { return ConfigurationManager.AppSettings["LocationDisplayFormat"]; } }
        }
    }
}
