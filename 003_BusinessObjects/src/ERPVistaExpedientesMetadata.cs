/*
 * Describes the view's fourteen columns and how they map to database types, through one shared
 * static instance. The initialiser of the static field _esDefault calls RegisterDelegateesDefault,
 * which creates that instance and registers the esDefault mapping delegate. The delegate builds
 * the provider-specific map once and caches it. Meta() returns the shared instance, and
 * GetProviderMetadata looks up maps by name. The ColumnNames and PropertyNames constants mirror
 * the column list built in the constructor.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ERPVistaExpedientesMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance returned by Meta(). It is created inside
		/// RegisterDelegateesDefault while the type lock is held.
		/// </summary>
		static private ERPVistaExpedientesMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. Only esDefault is
		/// registered in this class.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		
		/// <summary>
		/// Only code inside this class or a subclass can call this constructor, and here that is
		/// RegisterDelegateesDefault. The second argument of each column runs from 0 to 13, in the
		/// same order as the constants in ColumnNames.
		/// </summary>
		protected ERPVistaExpedientesMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;

            // Only id, cod_producto and existe_producto are left without IsNullable set to true.
            // All the other columns accept null.
            c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.NumericPrecision = 10;
			this._columns.Add(c);

            c = new esColumnMetadata("cod_producto", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "CodProducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			this._columns.Add(c);

            c = new esColumnMetadata("fecha", 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Fecha";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("hora", 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "Hora";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("realizado", 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Realizado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("finalizado", 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "Finalizado";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            // resultado and cantidad both use precision 18 and scale 6. That allows up to 12
            // digits before the decimal point and 6 after, for example 123456789012.123456.
            c = new esColumnMetadata("resultado", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Resultado";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("descripcion", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "Descripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("facturado_ventas", 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = "FacturadoVentas";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("sinasignar", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Sinasignar";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("asignados", 10, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Asignados";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("cantidad", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Cantidad";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("id_turitop", 12, typeof(System.String), esSystemType.String);
			c.PropertyName = "IdTuritop";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);

            c = new esColumnMetadata("existe_producto", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "ExisteProducto";
			c.NumericPrecision = 10;
			this._columns.Add(c);

		}
		#endregion
		
		static public ERPVistaExpedientesMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

        public bool MultiProviderMode
        {
            get { return false; }
        }

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

        #region ProviderMetadata
        /// <summary>
        /// Dictionary's indexer throws KeyNotFoundException for a name that was never registered. A
        /// registered name returns whatever its delegate builds, here the cached esDefault map.
        /// </summary>
        public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            MapToMeta mapDelegate = ERPVistaExpedientesMetadata.mapDelegates[mapName];

            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
        }
        #endregion

		/// <summary>
		/// Takes the type lock, creates the dictionary and the shared instance if they are absent,
		/// then registers esDefault. It then calls the delegate once, so the provider map is built
		/// straight away. Its int result is stored in _esDefault, which is how it gets run. A
		/// second call would throw on the duplicate Add.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ERPVistaExpedientesMetadata))
			{
                if (ERPVistaExpedientesMetadata.mapDelegates == null)
                {
                    ERPVistaExpedientesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (ERPVistaExpedientesMetadata.meta == null)
                {
                    ERPVistaExpedientesMetadata.meta = new ERPVistaExpedientesMetadata();
                }

                // meta.esDefault binds the instance method to the shared instance, so the cached
                // map lives in that object's _providerMetadataMaps.
                MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapDelegate);
                mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map on the first call and stores it under the key esDefault; later calls
		/// return the stored map. The ContainsKey check uses mapName, while storage and lookup use
		/// the literal key, so the two agree when mapName is esDefault, the one name registered
		/// here.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


                // Each entry pairs a column's database type with its .NET type, matching the types
                // given to esColumnMetadata in the constructor.
                meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("cod_producto", new esTypeMap("varchar", "System.String"));
                meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("hora", new esTypeMap("datetime", "System.DateTime"));
                meta.AddTypeMap("realizado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("finalizado", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("resultado", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("descripcion", new esTypeMap("varchar", "System.String"));
                meta.AddTypeMap("facturado_ventas", new esTypeMap("bit", "System.Boolean"));
                meta.AddTypeMap("sinasignar", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("asignados", new esTypeMap("int", "System.Int32"));
                meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
                meta.AddTypeMap("id_turitop", new esTypeMap("varchar", "System.String"));
                meta.AddTypeMap("existe_producto", new esTypeMap("int", "System.Int32"));


                // Source and Destination are both set to the same name. The sp fields name the
                // stored procedures for insert, update, delete, load-all and load by primary key.
                meta.Source = "ERP_Vista_Expedientes";
                meta.Destination = "ERP_Vista_Expedientes";
                meta.spInsert = "proc_ERP_Vista_ExpedientesInsert";
                meta.spUpdate = "proc_ERP_Vista_ExpedientesUpdate";
                meta.spDelete = "proc_ERP_Vista_ExpedientesDelete";
                meta.spLoadAll = "proc_ERP_Vista_ExpedientesLoadAll";
                meta.spLoadByPrimaryKey = "proc_ERP_Vista_ExpedientesLoadByPrimaryKey";

                this._providerMetadataMaps["esDefault"] = meta;
            }

            return this._providerMetadataMaps["esDefault"];
		}

		/// <summary>
		/// Static field initialisers run before the static field meta is first read, so the shared
		/// instance and the esDefault map exist before Meta() returns. Neither meta nor
		/// mapDelegates has an initialiser of its own, so nothing resets them afterwards.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		/// <summary>
		/// Database column names, one for each column added in the constructor and in the same
		/// order.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string CodProducto = "cod_producto";
			public const string Fecha = "fecha";
			public const string Hora = "hora";
			public const string Realizado = "realizado";
			public const string Finalizado = "finalizado";
			public const string Resultado = "resultado";
			public const string Descripcion = "descripcion";
			public const string FacturadoVentas = "facturado_ventas";
			public const string Sinasignar = "sinasignar";
			public const string Asignados = "asignados";
			public const string Cantidad = "cantidad";
			public const string IdTuritop = "id_turitop";
			public const string ExisteProducto = "existe_producto";
		}
		#endregion

		#region PropertyNames
		/// <summary>
		/// Property names as set through PropertyName in the constructor. They differ from the
		/// column names by casing and underscores, for example facturado_ventas becomes
		/// FacturadoVentas.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string CodProducto = "CodProducto";
			public const string Fecha = "Fecha";
			public const string Hora = "Hora";
			public const string Realizado = "Realizado";
			public const string Finalizado = "Finalizado";
			public const string Resultado = "Resultado";
			public const string Descripcion = "Descripcion";
			public const string FacturadoVentas = "FacturadoVentas";
			public const string Sinasignar = "Sinasignar";
			public const string Asignados = "Asignados";
			public const string Cantidad = "Cantidad";
			public const string IdTuritop = "IdTuritop";
			public const string ExisteProducto = "ExisteProducto";
		}
		#endregion
	}
}
