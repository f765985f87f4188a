// Stand-in for EntitySpaces.Interfaces (written from the project's callers): enums, column and
// provider metadata, parameters and the connection registry the program fills at login.
using System;
using System.Collections;
using System.Collections.Generic;

namespace EntitySpaces.Interfaces
{
    public enum esSystemType
    {
        String, Int16, Int32, Int64, Decimal, Double, Boolean, DateTime, Guid, ByteArray,
        Integer = Int32, Binary = ByteArray, Image = ByteArray, ImageArray = ByteArray, Timestamp = ByteArray
    }

    // StoredProcedure/ByPrimaryKey/SP name a procedure; ManyToMany a link load; the rest are SQL text.
    public enum esQueryType { StoredProcedure, Text, ManyToMany, ByPrimaryKey = StoredProcedure, SP = StoredProcedure, SQL = Text, ByText = Text, ByDirect = Text, Select = Text, ByDirectQuery3 = Text }

    public enum esSqlAccessType { DynamicSQL, Dynamic = DynamicSQL, StoredProcedure }

    public enum esCastType { Int16, Int32, Int64, Numeric }

    public enum esConjunction { And, Or }

    public enum esOrderByDirection { Ascending, Descending }

    public interface IMetadata
    {
        esColumnMetadataCollection Columns { get; }
        esProviderSpecificMetadata GetProviderMetadata(string mapName);
    }

    [Serializable]
    public class esTypeMap
    {
        public esTypeMap(string nativeType, string systemType) { NativeType = nativeType; SystemType = systemType; }
        public string NativeType { get; private set; }
        public string SystemType { get; private set; }
    }

    [Serializable]
    public class esColumnMetadata
    {
        public esColumnMetadata(string name, int ordinal, Type type, esSystemType esType)
        {
            Name = name; Type = type; this.esType = esType; PropertyName = name;
        }
        public string Name { get; private set; }
        public Type Type { get; private set; }
        public esSystemType esType { get; private set; }
        public string PropertyName { get; set; }
        private string alias;
        /// <summary>The name the column is read back under; its own name unless set.</summary>
        public string Alias { get { return alias ?? Name; } set { alias = value; } }
        public string Description { get; set; }
        public bool IsInPrimaryKey { get; set; }
        public bool IsPrimaryKey { get { return IsInPrimaryKey; } set { IsInPrimaryKey = value; } }
        public bool IsAutoIncrement { get; set; }
        public bool IsNullable { get; set; }
        public bool IsComputed { get; set; }
        public bool IsConcurrency { get; set; }
        public long CharacterMaxLength { get; set; }
        public int NumericPrecision { get; set; }
        public int NumericScale { get; set; }
        public bool HasDefault { get; set; }
        public string Default { get; set; }
        public void SetDefault(string value) { Default = value; HasDefault = value != null; }
    }

    [Serializable]
    public class esColumnMetadataCollection : IEnumerable<esColumnMetadata>
    {
        private readonly List<esColumnMetadata> list = new List<esColumnMetadata>();
        public void Add(esColumnMetadata column) { list.Add(column); }
        public int Count { get { return list.Count; } }
        public esColumnMetadata this[int index] { get { return list[index]; } }
        public esColumnMetadata this[string columnName] { get { return FindByColumnName(columnName); } }
        public esColumnMetadata FindByColumnName(string name)
        {
            return list.Find(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
        }
        public esColumnMetadata FindByPropertyName(string name)
        {
            return list.Find(c => c.PropertyName == name) ?? list.Find(c => string.Equals(c.PropertyName, name, StringComparison.OrdinalIgnoreCase));
        }
        public IEnumerator<esColumnMetadata> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    [Serializable]
    public class esProviderSpecificMetadata
    {
        private readonly Dictionary<string, esTypeMap> typeMaps = new Dictionary<string, esTypeMap>(StringComparer.OrdinalIgnoreCase);
        public void AddTypeMap(string columnName, esTypeMap typeMap) { typeMaps[columnName] = typeMap; }
        public esTypeMap GetTypeMap(string columnName)
        {
            esTypeMap map;
            return typeMaps.TryGetValue(columnName, out map) ? map : null;
        }
        public string Source { get; set; }
        public string Destination { get; set; }
        public string spInsert { get; set; }
        public string spUpdate { get; set; }
        public string spDelete { get; set; }
        public string spLoadAll { get; set; }
        public string spLoadByPrimaryKey { get; set; }
    }

    /// <summary>A table-name prefix holder; one metadata class exposes one.</summary>
    public class esPrefixMetadata
    {
        public esPrefixMetadata(string prefix) { Prefix = prefix; }
        public string Prefix { get; private set; }
    }

    public class esParameter
    {
        public esParameter(string name, object value) { Name = name; Value = value; }
        public string Name { get; private set; }
        public object Value { get; set; }
    }

    /// <summary>Named parameters for raw SQL; "name" is referred to as @name in the text.</summary>
    [Serializable]
    public class esParameters : IEnumerable<esParameter>
    {
        private readonly List<esParameter> list = new List<esParameter>();
        public esParameter Add(string name, object value)
        {
            esParameter p = new esParameter(name.TrimStart('@'), value);
            list.Add(p);
            return p;
        }
        public IEnumerator<esParameter> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    /// <summary>Request object of the data provider; only constructed by dead reflection code.</summary>
    public class esDataRequest
    {
    }

    public class esProviderSignature
    {
        public string DataProviderName { get; set; }
    }

    /// <summary>One registered connection (the program adds them in code at login).</summary>
    public class esConnectionElement
    {
        public esConnectionElement()
        {
            SqlAccessType = esSqlAccessType.DynamicSQL;
            CommandTimeout = 30;
            ProviderMetadataKey = "esDefault";
        }
        public string Name { get; set; }
        public string ConnectionString { get; set; }
        public string Provider { get; set; }
        public string ProviderClass { get; set; }
        public esSqlAccessType SqlAccessType { get; set; }
        public int CommandTimeout { get; set; }
        public string ProviderMetadataKey { get; set; }
        public string DatabaseVersion { get; set; }
    }

    public class esConnectionSettingsCollection : IEnumerable<esConnectionElement>
    {
        private readonly List<esConnectionElement> list = new List<esConnectionElement>();
        public void Add(esConnectionElement element)
        {
            lock (list)
            {
                list.RemoveAll(e => string.Equals(e.Name, element.Name, StringComparison.OrdinalIgnoreCase));
                list.Add(element);
            }
        }
        public void Remove(string name) { lock (list) list.RemoveAll(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase)); }
        public void RemoveAt(int index) { lock (list) list.RemoveAt(index); }
        public int Count { get { return list.Count; } }
        public esConnectionElement this[int index] { get { return list[index]; } }
        public esConnectionElement this[string name]
        {
            get { lock (list) return list.Find(e => string.Equals(e.Name, name, StringComparison.OrdinalIgnoreCase)); }
        }
        public IEnumerator<esConnectionElement> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }
    }

    public class esConnectionInfo
    {
        private readonly esConnectionSettingsCollection connections = new esConnectionSettingsCollection();
        public esConnectionSettingsCollection Connections { get { return connections; } }
        /// <summary>Name of the connection used by every object that names none.</summary>
        public string Default { get; set; }
    }

    /// <summary>The static registry of named connections with a default.</summary>
    public static class esConfigSettings
    {
        /// <summary>
        /// The registry starts empty in this stub and holds only the connections added in code.
        /// EntitySpaces can also fill it from the EntitySpaces section of the application
        /// configuration file, which this stub never reads.
        /// </summary>
        private static readonly esConnectionInfo connectionInfo = new esConnectionInfo();
        public static esConnectionInfo ConnectionInfo { get { return connectionInfo; } }
    }

    /// <summary>
    /// The connection an entity, collection or query uses: a registered connection by Name (the
    /// default one when unset), with ConnectionString and CommandTimeout overridable per object.
    /// </summary>
    [Serializable]
    public class esConnection
    {
        private string name, connectionString;
        private int? commandTimeout;

        public string Name
        {
            get { return name ?? esConfigSettings.ConnectionInfo.Default; }
            set { name = value; }
        }
        private esConnectionElement Element
        {
            get
            {
                esConnectionSettingsCollection all = esConfigSettings.ConnectionInfo.Connections;
                string n = Name;
                return (n != null ? all[n] : null) ?? (all.Count == 1 ? all[0] : null);
            }
        }
        public string ConnectionString
        {
            get
            {
                if (connectionString != null) return connectionString;
                esConnectionElement e = Element;
                if (e == null) throw new InvalidOperationException("EntitySpaces: no connection named '" + Name + "' is registered in esConfigSettings.ConnectionInfo");
                return e.ConnectionString;
            }
            set { connectionString = value; }
        }
        public int CommandTimeout
        {
            get { esConnectionElement e; return commandTimeout ?? ((e = Element) != null ? e.CommandTimeout : 30); }
            set { commandTimeout = value; }
        }
        public esSqlAccessType SqlAccessType
        {
            get { esConnectionElement e = Element; return e != null ? e.SqlAccessType : esSqlAccessType.DynamicSQL; }
        }
        public string ProviderMetadataKey
        {
            get { esConnectionElement e = Element; return e != null && e.ProviderMetadataKey != null ? e.ProviderMetadataKey : "esDefault"; }
        }
        public esProviderSignature ProviderSignature
        {
            get
            {
                esConnectionElement e = Element;
                return new esProviderSignature { DataProviderName = e != null ? e.Provider : "EntitySpaces.SqlClientProvider" };
            }
        }
    }
}
