/*
 * Describes the ERP_AGENDA table to the EntitySpaces runtime. The constructor builds one
 * esColumnMetadata per column, holding its ordinal, CLR and es types, key, nullability, length and
 * default. The nested ColumnNames and PropertyNames classes hold the database and property names
 * that each entry links. During static initialization RegisterDelegateesDefault creates the single
 * shared instance and registers the esDefault map builder under "esDefault". It then runs that
 * builder once, so the provider metadata is cached before first use. Meta() hands out that
 * instance, and GetProviderMetadata looks up a builder by map name and returns its result.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	public class ErpAgendaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so the only instance is the one RegisterDelegateesDefault creates. Ordinals
		/// run 0 to 10 in table order. A new column needs an entry here, a constant in both
		/// ColumnNames and PropertyNames, and a type map in esDefault.
		/// </summary>
		protected ErpAgendaMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata col;
	
			// The key column is marked auto-increment. NumericPrecision 10 is the digit count of
			// an int.
			col = new esColumnMetadata(ColumnNames.AgendaID, 0, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.AgendaID;
			col.IsInPrimaryKey = true;
			col.IsAutoIncrement = true;
			col.NumericPrecision = 10;
			_columns.Add(col);
				
			// The binary column is limited to 2048 in CharacterMaxLength and marked nullable; the
			// start and end dates below set no IsNullable.
			col = new esColumnMetadata(ColumnNames.AgendaPropiedades, 1, typeof(System.Byte[]), esSystemType.ByteArray);
			col.PropertyName = PropertyNames.AgendaPropiedades;
			col.CharacterMaxLength = 2048;
			col.NumericPrecision = 0;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaInicio, 2, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = PropertyNames.AgendaInicio;
			col.NumericPrecision = 0;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaFin, 3, typeof(System.DateTime), esSystemType.DateTime);
			col.PropertyName = PropertyNames.AgendaFin;
			col.NumericPrecision = 0;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaAsunto, 4, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.AgendaAsunto;
			col.CharacterMaxLength = 200;
			col.NumericPrecision = 0;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaTodoslosdias, 5, typeof(System.Boolean), esSystemType.Boolean);
			col.PropertyName = PropertyNames.AgendaTodoslosdias;
			col.NumericPrecision = 0;
			// Flags that the column has a database default, recorded as the text ((0)).
			col.HasDefault = true;
			col.Default = @"((0))";
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaIdUsuario, 6, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.AgendaIdUsuario;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaIdEmpresa, 7, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.AgendaIdEmpresa;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaIdGrupo, 8, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.AgendaIdGrupo;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaTipoaviso, 9, typeof(System.Int32), esSystemType.Int32);
			col.PropertyName = PropertyNames.AgendaTipoaviso;
			col.NumericPrecision = 10;
			col.IsNullable = true;
			_columns.Add(col);
				
			col = new esColumnMetadata(ColumnNames.AgendaUsuario, 10, typeof(System.String), esSystemType.String);
			col.PropertyName = PropertyNames.AgendaUsuario;
			col.CharacterMaxLength = 50;
			col.NumericPrecision = 0;
			col.HasDefault = true;
			col.Default = @"((0))";
			col.IsNullable = true;
			_columns.Add(col);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance stored by RegisterDelegateesDefault, which runs from a static field
		/// initializer before meta is read here.
		/// </summary>
		static public ErpAgendaMetadata Meta()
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
			get { return base._columns; }
		}

		/// <summary>
		/// Resolves the builder for mapName and calls it; for "esDefault" this returns the object
		/// cached at startup. A name not in the dictionary makes the indexer throw
		/// KeyNotFoundException before the null check is reached.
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
		/// Maps to ERP_AGENDA
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached entry under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
	
				// Each type map pairs a column name with its database type and CLR type, and these
				// names must match the ColumnNames constants exactly.
				meta.AddTypeMap(@"agendaID", new esTypeMap(@"int", @"System.Int32"));			
				meta.AddTypeMap(@"agenda_propiedades", new esTypeMap(@"varbinary", @"System.Byte[]"));			
				meta.AddTypeMap(@"agenda_inicio", new esTypeMap(@"datetime", @"System.DateTime"));			
				meta.AddTypeMap(@"agenda_fin", new esTypeMap(@"datetime", @"System.DateTime"));			
				meta.AddTypeMap(@"agenda_asunto", new esTypeMap(@"varchar", @"System.String"));			
				meta.AddTypeMap(@"agenda_todoslosdias", new esTypeMap(@"bit", @"System.Boolean"));			
				meta.AddTypeMap(@"agenda_idUsuario", new esTypeMap(@"int", @"System.Int32"));			
				meta.AddTypeMap(@"agenda_idEmpresa", new esTypeMap(@"int", @"System.Int32"));			
				meta.AddTypeMap(@"agenda_idGrupo", new esTypeMap(@"int", @"System.Int32"));			
				meta.AddTypeMap(@"agenda_tipoaviso", new esTypeMap(@"int", @"System.Int32"));			
				meta.AddTypeMap(@"agenda_usuario", new esTypeMap(@"nvarchar", @"System.String"));			

				meta.Source = "ERP_AGENDA";
				meta.Destination = "ERP_AGENDA";
				
				// Stored procedure names for insert, update, delete, load-all and key loads.
				meta.spInsert = "proc_ERP_AGENDAInsert";				
				meta.spUpdate = "proc_ERP_AGENDAUpdate";		
				meta.spDelete = "proc_ERP_AGENDADelete";
				meta.spLoadAll = "proc_ERP_AGENDALoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_AGENDALoadByPrimaryKey";
				

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
}
		#endregion		
		
		/// <summary>
		/// Static initializer whose only job is to run RegisterDelegateesDefault when the type is
		/// initialized; the stored 0 carries no meaning.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		/// <summary>
		/// The lock on the type object guards the check-then-create steps. Add throws
		/// ArgumentException if "esDefault" is already registered, so this must run only once.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpAgendaMetadata))
			{
				if(ErpAgendaMetadata.mapDelegates == null)
				{
					ErpAgendaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpAgendaMetadata.meta == null)
				{
					ErpAgendaMetadata.meta = new ErpAgendaMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate immediately builds and caches the provider metadata, so
				// the first GetProviderMetadata call finds it ready.
				mapMethod("esDefault");
			}
			return 0;
		}		
		
		
		
		public class ColumnNames
		{ 
			public const string AgendaID = "agendaID";
			public const string AgendaPropiedades = "agenda_propiedades";
			public const string AgendaInicio = "agenda_inicio";
			public const string AgendaFin = "agenda_fin";
			public const string AgendaAsunto = "agenda_asunto";
			public const string AgendaTodoslosdias = "agenda_todoslosdias";
			public const string AgendaIdUsuario = "agenda_idUsuario";
			public const string AgendaIdEmpresa = "agenda_idEmpresa";
			public const string AgendaIdGrupo = "agenda_idGrupo";
			public const string AgendaTipoaviso = "agenda_tipoaviso";
			public const string AgendaUsuario = "agenda_usuario";
		}
		
		/// <summary>
		/// SetProperty in esErpAgenda switches on these same literal strings, so renaming one here
		/// needs a matching change there.
		/// </summary>
		public class PropertyNames
		{ 
			public const string AgendaID = "AgendaID";
			public const string AgendaPropiedades = "AgendaPropiedades";
			public const string AgendaInicio = "AgendaInicio";
			public const string AgendaFin = "AgendaFin";
			public const string AgendaAsunto = "AgendaAsunto";
			public const string AgendaTodoslosdias = "AgendaTodoslosdias";
			public const string AgendaIdUsuario = "AgendaIdUsuario";
			public const string AgendaIdEmpresa = "AgendaIdEmpresa";
			public const string AgendaIdGrupo = "AgendaIdGrupo";
			public const string AgendaTipoaviso = "AgendaTipoaviso";
			public const string AgendaUsuario = "AgendaUsuario";
		}
		
		/// <summary>
		/// Neither this field nor mapDelegates may get an initializer. Static initializers run in
		/// textual order, so one here would run after _esDefault and overwrite what
		/// RegisterDelegateesDefault stored.
		/// </summary>
		static private ErpAgendaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;		
	}
}
