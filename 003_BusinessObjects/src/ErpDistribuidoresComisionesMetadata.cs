/*
 * Describes the ERP_DISTRIBUIDORES_COMISIONES table to EntitySpaces. The constructor builds one
 * esColumnMetadata per column. A static initializer creates the single shared instance, registers
 * its esDefault mapping delegate and runs it once, so the SQL Server type maps, table name and
 * stored procedure names are cached before first use. Meta() hands out that shared instance, and
 * GetProviderMetadata resolves a map name through the delegate dictionary. ColumnNames and
 * PropertyNames give the database and property spellings as constants.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresComisionesMetadata : esMetadata, IMetadata
	{
		#region Constructor - Internal
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault; Meta() returns it and
		/// the class never creates another.
		/// </summary>
		private static ErpDistribuidoresComisionesMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds provider metadata; only the "esDefault"
		/// entry is ever added.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from the static registration. Each column gets its
		/// ordinal position (0 to 14) in the order added, and its PropertyName must match the
		/// PropertyNames constants; every column except id accepts null.
		/// </summary>
		protected ErpDistribuidoresComisionesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// id is the primary key and auto-increment, so the database supplies its value on
			// insert; precision 10 is the digit count of a 32-bit int.
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata("idDis", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdDis";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("idAlb", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdAlb";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			// CharacterMaxLength caps the string length, and NumericPrecision 0 marks the column
			// as non-numeric.
			c = new esColumnMetadata("Num_Albaran", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "NumAlbaran";
			c.CharacterMaxLength = 20;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Comision_sobre", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ComisionSobre";
			c.CharacterMaxLength = 1;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Tipo_Comision", 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "TipoComision";
			c.CharacterMaxLength = 25;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Fecha_Albaran", 6, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaAlbaran";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Decimal columns use precision 18 and scale 2: up to 16 digits before the point and
			// two after, e.g. 1234567.89.
			c = new esColumnMetadata("Total_albaran", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalAlbaran";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Base_imponible", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "BaseImponible";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Total_costo", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "TotalCosto";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Beneficio", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Beneficio";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Comision", 11, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Comision";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Liquidado", 12, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "Liquidado";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("idLiquidacion", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdLiquidacion";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata("comentarios_comision", 14, typeof(System.String), esSystemType.String);
			c.PropertyName = "ComentariosComision";
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		
		}
		#endregion
		
		/// <summary>
		/// Reading the static field makes the runtime run the static initializers first, so the
		/// instance built by RegisterDelegateesDefault is already there.
		/// </summary>
		static public ErpDistribuidoresComisionesMetadata Meta()
		{
			return meta;
		}
		
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// false: the class supplies only the esDefault map, not one per provider.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region Provider Meta Data
		/// <summary>
		/// The dictionary indexer throws KeyNotFoundException for any name never registered; only
		/// "esDefault" is registered, and its delegate returns the metadata cached by esDefault.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MSSQL Delegates
		/// <summary>
		/// Runs from the initializer of _esDefault, which the runtime executes once per type; the
		/// lock serializes the body, and the null checks keep any existing dictionary and instance.
		/// Dictionary.Add would throw on a second "esDefault" entry, so the method must not be
		/// called again.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{	
			// This is only executed once per the life of the application			
			lock (typeof(ErpDistribuidoresComisionesMetadata))
			{				
				if(ErpDistribuidoresComisionesMetadata.mapDelegates == null)
				{
					ErpDistribuidoresComisionesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpDistribuidoresComisionesMetadata.meta == null)
				{
					ErpDistribuidoresComisionesMetadata.meta = new ErpDistribuidoresComisionesMetadata();
				}			
			
				// The delegate is bound to the shared instance, and calling it right away fills
				// that instance's _providerMetadataMaps, so later lookups only read the cache.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);				
				mapDelegates.Add("esDefault", mapMethod);				
				mapMethod("esDefault");
			}
			
			return 0;
		}	
		
		/// <summary>
		/// Builds the SQL Server mapping the first time and stores it under "esDefault"; later
		/// calls return the stored object. Its column keys must equal the first arguments given to
		/// esColumnMetadata in the constructor.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{	
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a column with its native SQL Server type and its .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idDis", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("idAlb", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Num_Albaran", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comision_sobre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo_Comision", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Fecha_Albaran", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Total_albaran", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Base_imponible", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Total_costo", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Beneficio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Comision", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Liquidado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("idLiquidacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("comentarios_comision", new esTypeMap("nvarchar", "System.String"));			
				
				
				
				// Source is the table read from and Destination the table written to; here both
				// are the same table.
				meta.Source = "ERP_DISTRIBUIDORES_COMISIONES";
				meta.Destination = "ERP_DISTRIBUIDORES_COMISIONES";
				
				// Stored procedure names, used when the connection works in stored procedure mode
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_DISTRIBUIDORES_COMISIONESInsert";				
				meta.spUpdate = "proc_ERP_DISTRIBUIDORES_COMISIONESUpdate";		
				meta.spDelete = "proc_ERP_DISTRIBUIDORES_COMISIONESDelete";
				meta.spLoadAll = "proc_ERP_DISTRIBUIDORES_COMISIONESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DISTRIBUIDORES_COMISIONESLoadByPrimaryKey";
				
				
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Static initializer whose only job is to trigger the registration; the returned 0 is just
		/// stored. meta and mapDelegates have no initializers of their own, so nothing later resets
		/// what the registration sets.
		/// </summary>
		static private int _esDefault = ErpDistribuidoresComisionesMetadata.RegisterDelegateesDefault();
		#endregion
		
		/// <summary>
		/// Database column names, exactly as passed to esColumnMetadata and used as type-map keys;
		/// the mixed casing must be kept as is.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "id";
			public const string IdDis = "idDis";
			public const string IdAlb = "idAlb";
			public const string NumAlbaran = "Num_Albaran";
			public const string ComisionSobre = "Comision_sobre";
			public const string TipoComision = "Tipo_Comision";
			public const string FechaAlbaran = "Fecha_Albaran";
			public const string TotalAlbaran = "Total_albaran";
			public const string BaseImponible = "Base_imponible";
			public const string TotalCosto = "Total_costo";
			public const string Beneficio = "Beneficio";
			public const string Comision = "Comision";
			public const string Liquidado = "Liquidado";
			public const string IdLiquidacion = "idLiquidacion";
			public const string ComentariosComision = "comentarios_comision";
		}
		
		/// <summary>
		/// Property names matching the PropertyName set on each column, used for lookups by
		/// property name.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdDis = "IdDis";
			public const string IdAlb = "IdAlb";
			public const string NumAlbaran = "NumAlbaran";
			public const string ComisionSobre = "ComisionSobre";
			public const string TipoComision = "TipoComision";
			public const string FechaAlbaran = "FechaAlbaran";
			public const string TotalAlbaran = "TotalAlbaran";
			public const string BaseImponible = "BaseImponible";
			public const string TotalCosto = "TotalCosto";
			public const string Beneficio = "Beneficio";
			public const string Comision = "Comision";
			public const string Liquidado = "Liquidado";
			public const string IdLiquidacion = "IdLiquidacion";
			public const string ComentariosComision = "ComentariosComision";
		}
	}
}
