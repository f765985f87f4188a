// Stand-in for Enterprise Library's DatabaseFactory (see Database.cs): the default database is the
// connection string that the application's configuration file names in
// <dataConfiguration defaultDatabase="name"/> under <connectionStrings>.
using System;
using System.Configuration;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    public static class DatabaseFactory
    {
        public static Database CreateDatabase()
        {
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string name = null;
            if (file != null && System.IO.File.Exists(file))
            {
                XmlDocument config = new XmlDocument();
                config.Load(file);
                name = (config.SelectSingleNode("/configuration/dataConfiguration/@defaultDatabase") as XmlAttribute)?.Value;
            }
            ConnectionStringSettings settings = name == null ? null : ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new InvalidOperationException("No default database is configured (dataConfiguration defaultDatabase in " + file + ").");
            return new SqlDatabase(settings.ConnectionString);
        }
    }
}
