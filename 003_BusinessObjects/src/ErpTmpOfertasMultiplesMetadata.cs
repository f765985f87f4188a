/*
 * Describes the ERP_TMP_OFERTAS_MULTIPLES table to EntitySpaces: its eight columns, their .NET and
 * SQL types, and the stored procedures for insert, update, delete and loads. One instance is
 * created during type initialization through RegisterDelegateesDefault. Entities, collections and
 * queries reach it through Meta(). Provider-specific details come from the esDefault map delegate
 * and are cached in the inherited _providerMetadataMaps.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	
	[Serializable]
	public class ErpTmpOfertasMultiplesMetadata : esMetadata, IMetadata
	{
		#region Protected Static Members
		
		/// <summary>
		/// The process-wide instance returned by Meta(); assigned only inside
		/// RegisterDelegateesDefault.
		/// </summary>
		private static ErpTmpOfertasMultiplesMetadata meta;
		/// <summary>
		/// Map name to delegate that builds provider metadata; the only entry added in this class
		/// is esDefault.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	
		#endregion

		#region Constructor

		/// <summary>
		/// Ordinals 0 to 7 fix each column's position. Property names set here must match the names
		/// SetProperty switches on, because it finds columns with FindByPropertyName.
		/// </summary>
		protected ErpTmpOfertasMultiplesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.Id;
			c.IsInPrimaryKey = true;
			// Id is the single primary-key column, which is why LoadByPrimaryKey and
			// FindByPrimaryKey take one Int32.
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.IdUsuario, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.IdUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.CodArticulo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.CodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.Descripción, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.Descripción;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.Tipo, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.Porcentaje, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.Porcentaje;
			// Precision 18 with scale 6 leaves 12 digits before the point, so 123456789012.123456
			// fits; fijo below uses the same limits.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.Fijo, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.Fijo;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpTmpOfertasMultiplesMetadata.ColumnNames.NoBloque, 7, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpTmpOfertasMultiplesMetadata.PropertyNames.NoBloque;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}

		#endregion
		
		#region Public Static Methods
		
		/// <summary>
		/// Reading the static field triggers type initialization first, so the instance already
		/// exists when this returns.
		/// </summary>
		public static ErpTmpOfertasMultiplesMetadata Meta()
		{
			return meta;	
		}
		
		#endregion
		
		#region Data Property Getters
		
		public Guid DataID
		{
			get { return this._dataID; }
		}

        public bool MultiProviderMode
        {
            get { return false; }
        }

		public esColumnMetadataCollection Columns
		{
			get	{ return this._columns; }
		}
		
		#endregion		
		
		#region Methods
			
		/// <summary>
		/// An unregistered map name throws KeyNotFoundException from the dictionary indexer before
		/// the delegate check is reached.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDel = mapDelegates[mapName];

			if (mapDel != null)
				return mapDel(mapName);
			else
				return null;
		}
		
		#endregion

		#region ColumnNames

		public class ColumnNames
		{
			public const string Id = "id";
			public const string IdUsuario = "id_usuario";
			public const string CodArticulo = "cod_articulo";
			public const string Descripción = "descripción";
			public const string Tipo = "tipo";
			public const string Porcentaje = "porcentaje";
			public const string Fijo = "fijo";
			public const string NoBloque = "no_bloque";
		}

		#endregion

		#region PropertyNames

		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdUsuario = "IdUsuario";
			public const string CodArticulo = "CodArticulo";
			public const string Descripción = "Descripción";
			public const string Tipo = "Tipo";
			public const string Porcentaje = "Porcentaje";
			public const string Fijo = "Fijo";
			public const string NoBloque = "NoBloque";
		}

		#endregion
		
		#region Private Methods
		
		/// <summary>
		/// Invoked by the _esDefault field initializer. The dictionary and singleton are created
		/// first, then the esDefault delegate is bound to that instance, registered and run once,
		/// so the provider map is cached before any query asks for it.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTmpOfertasMultiplesMetadata))
			{
                if (ErpTmpOfertasMultiplesMetadata.mapDelegates == null)
				{
					ErpTmpOfertasMultiplesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpTmpOfertasMultiplesMetadata.meta == null)
				{
					ErpTmpOfertasMultiplesMetadata.meta = new ErpTmpOfertasMultiplesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

        private esProviderSpecificMetadata esDefault(string mapName)
        {
            // Built only when no entry exists under the requested name; the result is stored under
            // esDefault, so later esDefault calls reuse the cached object.
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Keys are the ColumnNames database names, each paired with its SQL type and the
				// .NET type used for it.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("descripción", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("porcentaje", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fijo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("no_bloque", new esTypeMap("bit", "System.Boolean"));



				meta.Source = "ERP_TMP_OFERTAS_MULTIPLES";
				meta.Destination = "ERP_TMP_OFERTAS_MULTIPLES";
				
				// LoadByPrimaryKeyStoredProcedure runs the load-by-key procedure named here,
				// passing a parameter called id.
				meta.spInsert = "proc_ERP_TMP_OFERTAS_MULTIPLESInsert";				
				meta.spUpdate = "proc_ERP_TMP_OFERTAS_MULTIPLESUpdate";		
				meta.spDelete = "proc_ERP_TMP_OFERTAS_MULTIPLESDelete";
				meta.spLoadAll = "proc_ERP_TMP_OFERTAS_MULTIPLESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TMP_OFERTAS_MULTIPLESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Evaluating this initializer during type initialization runs the registration; the stored
		/// value, always 0, is not read in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
