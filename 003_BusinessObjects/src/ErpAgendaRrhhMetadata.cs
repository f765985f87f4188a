/*
 * Describes the ERP_AGENDA_RRHH table to EntitySpaces: sixteen columns with their CLR types, keys
 * and nullability, plus a provider map holding SQL types, the table name and stored procedure
 * names. A static field initializer runs RegisterDelegateesDefault during type initialization.
 * That call creates the single metadata instance that Meta() returns, registers esDefault under
 * the key "esDefault", and calls it once so the provider map is built before any query needs it.
 * GetProviderMetadata later looks that delegate up by name and returns the cached map.
 */
using System;

using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaRrhhMetadata: esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance; it stays null until RegisterDelegateesDefault runs from the
		/// static _esDefault initializer.
		/// </summary>
		private static ErpAgendaRrhhMetadata meta;
		
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata; only "esDefault" is
		/// ever added in this class.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Fills _columns in
		/// table order; the second constructor argument runs 0 to 15, matching the order of the Add
		/// calls.
		/// </summary>
		protected ErpAgendaRrhhMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
		
			// Id is the only column flagged as primary key and auto-increment; every other column
			// is marked nullable.
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			// PropertyName here comes from ColumnNames, but ColumnNames.Id and PropertyNames.Id
			// are both "Id", so the result is the same; the same holds for StartDate, EndDate,
			// ResourceId, ResourceIds, Asunto and both Idcontrolhorario columns.
			c.PropertyName = ColumnNames.Id;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			// The database name is lower-case "usuario" while the property name is "Usuario"; the
			// two name classes below keep that split.
			c = new esColumnMetadata("usuario", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Usuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("tododia", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Tododia;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Tipo", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Tipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("estado", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("label", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Label;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Text column; the large CharacterMaxLength is carried alongside the nvarchar type
			// given for it in esDefault.
			c = new esColumnMetadata("descripcion", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("StartDate", 7, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ColumnNames.StartDate;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("EndDate", 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ColumnNames.EndDate;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("ResourceId", 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ColumnNames.ResourceId;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("ResourceIds", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ColumnNames.ResourceIds;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Asunto is the only text column in this table with a short limit, 150 characters.
			c = new esColumnMetadata("Asunto", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ColumnNames.Asunto;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("idfestivo", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Idfestivo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("idvacaciones", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.Idvacaciones;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Idcontrolhorario1", 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ColumnNames.Idcontrolhorario1;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Idcontrolhorario2", 15, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ColumnNames.Idcontrolhorario2;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// Reading the static field triggers type initialization first, so this returns the
		/// instance created by RegisterDelegateesDefault.
		/// </summary>
		public static ErpAgendaRrhhMetadata Meta()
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
		
		#region ColumnNames
		/// <summary>
		/// Database column names; esDefault uses the same strings as keys for its type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string Id = "Id";
			public const string Usuario = "usuario";
			public const string Tododia = "tododia";
			public const string Tipo = "Tipo";
			public const string Estado = "estado";
			public const string Label = "label";
			public const string Descripcion = "descripcion";
			public const string StartDate = "StartDate";
			public const string EndDate = "EndDate";
			public const string ResourceId = "ResourceId";
			public const string ResourceIds = "ResourceIds";
			public const string Asunto = "Asunto";
			public const string Idfestivo = "idfestivo";
			public const string Idvacaciones = "idvacaciones";
			public const string Idcontrolhorario1 = "Idcontrolhorario1";
			public const string Idcontrolhorario2 = "Idcontrolhorario2";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Entity property names; they differ from ColumnNames only in casing, for example
		/// "usuario" versus "Usuario" and "idfestivo" versus "Idfestivo".
		/// </summary>
		public class PropertyNames
		{ 
			public const string Id = "Id";
			public const string Usuario = "Usuario";
			public const string Tododia = "Tododia";
			public const string Tipo = "Tipo";
			public const string Estado = "Estado";
			public const string Label = "Label";
			public const string Descripcion = "Descripcion";
			public const string StartDate = "StartDate";
			public const string EndDate = "EndDate";
			public const string ResourceId = "ResourceId";
			public const string ResourceIds = "ResourceIds";
			public const string Asunto = "Asunto";
			public const string Idfestivo = "Idfestivo";
			public const string Idvacaciones = "Idvacaciones";
			public const string Idcontrolhorario1 = "Idcontrolhorario1";
			public const string Idcontrolhorario2 = "Idcontrolhorario2";
		}
		#endregion
	
		/// <summary>
		/// Looks the delegate up by name and runs it. A name that was never registered makes the
		/// dictionary indexer throw KeyNotFoundException, so the null branch is reached only when a
		/// null delegate is stored.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_AGENDA_RRHH
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAgendaRrhhMetadata))
			{
                // The null checks keep existing fields; a second run would still fail at Add
                // below, which throws ArgumentException for a duplicate "esDefault" key.
                if (ErpAgendaRrhhMetadata.mapDelegates == null)
				{
					ErpAgendaRrhhMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpAgendaRrhhMetadata.meta == null)
				{
					ErpAgendaRrhhMetadata.meta = new ErpAgendaRrhhMetadata();
				}
				
				// Binds the delegate to the shared instance, so every lookup builds and caches the
				// map on that same object.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked once now so the provider metadata exists before anything asks for it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; later calls
		/// skip the block and return the same object. Inside the block, the local named meta hides
		/// the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				// Each entry pairs a database column name with its SQL type and CLR type, using
				// the same names as the columns added in the constructor.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tododia", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("label", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("StartDate", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("EndDate", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("ResourceId", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ResourceIds", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Asunto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("idfestivo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idvacaciones", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Idcontrolhorario1", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Idcontrolhorario2", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_AGENDA_RRHH";
				meta.Destination = "ERP_AGENDA_RRHH";
				
				// Procedure names for insert, update, delete, load-all and load-by-key, used when
				// access goes through stored procedures rather than dynamic SQL.
				meta.spInsert = "proc_ERP_AGENDA_RRHHInsert";				
				meta.spUpdate = "proc_ERP_AGENDA_RRHHUpdate";		
				meta.spDelete = "proc_ERP_AGENDA_RRHHDelete";
				meta.spLoadAll = "proc_ERP_AGENDA_RRHHLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AGENDA_RRHHLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		/// <summary>
		/// Exists only to run RegisterDelegateesDefault during type initialization; the returned 0
		/// is just stored. meta and mapDelegates have no initializers of their own, so nothing
		/// resets them after this call sets them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
