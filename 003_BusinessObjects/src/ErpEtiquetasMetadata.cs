/*
 * Describes the ERP_ETIQUETAS table for EntitySpaces: 14 columns with their types, sizes and
 * nullability, the matching column and property name constants, and one provider map ("esDefault")
 * holding SQL type names, the table name and the stored procedure names. A single instance is
 * built while the type initializes, when the static field _esDefault calls
 * RegisterDelegateesDefault. That call creates the delegate dictionary, creates the singleton and
 * fills its provider map. Meta() returns that shared instance. esErpEtiquetasQuery reads it
 * through its Meta property, and the entity uses the ColumnNames constants to reach row values.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ETIQUETAS' table
	/// </summary>

	[Serializable]
	public class ErpEtiquetasMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// The shared singleton. RegisterDelegateesDefault sets it under the type lock, and Meta()
		/// returns it.
		/// </summary>
		private static ErpEtiquetasMetadata meta;
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata. In this code the only
		/// key added is "esDefault". A second Add of the same key would throw ArgumentException.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault. Columns are added in
		/// ordinal order 0 to 13, and each ordinal matches the column's position in ColumnNames.
		/// </summary>
		protected ErpEtiquetasMetadata()
		{
		
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			// This is the primary key, and the database generates its value on insert. It is the
			// only column here that does not set IsNullable to true.
			c = new esColumnMetadata("etiquetas_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EtiquetasId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_usuario", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EtiquetasUsuario";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			// For string columns, CharacterMaxLength bounds the text (here 50 characters) and
			// NumericPrecision stays 0.
			c = new esColumnMetadata("etiquetas_codproducto", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCodproducto";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasDescripcion";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_codbarra", 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCodbarra";
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			// Precision 18 with scale 6 means 18 digits in total, 6 of them after the point. That
			// leaves 12 integer digits, so the largest magnitude is 999999999999.999999.
			c = new esColumnMetadata("etiquetas_precio", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "EtiquetasPrecio";
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_cantidad", 6, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EtiquetasCantidad";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_campo1", 7, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCampo1";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_campo2", 8, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCampo2";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_campo3", 9, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCampo3";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_campo4", 10, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCampo4";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiquetas_campo5", 11, typeof(System.String), esSystemType.String);
			c.PropertyName = "EtiquetasCampo5";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiqueta_ventana", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EtiquetaVentana";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
			c = new esColumnMetadata("etiqueta_proveedor", 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EtiquetaProveedor";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			
		}
		
		/// <summary>
		/// The singleton is assigned during type initialization, which runs before this static
		/// field is first read.
		/// </summary>
		public static ErpEtiquetasMetadata Meta()
		{
			return meta;
		}
		
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false, so callers work with the one "esDefault" provider map and not a
		/// per-provider set.
		/// </summary>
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
		/// Database column names. They key the typed properties' reads and writes and the query
		/// items.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string EtiquetasId = "etiquetas_id";
			 public const string EtiquetasUsuario = "etiquetas_usuario";
			 public const string EtiquetasCodproducto = "etiquetas_codproducto";
			 public const string EtiquetasDescripcion = "etiquetas_descripcion";
			 public const string EtiquetasCodbarra = "etiquetas_codbarra";
			 public const string EtiquetasPrecio = "etiquetas_precio";
			 public const string EtiquetasCantidad = "etiquetas_cantidad";
			 public const string EtiquetasCampo1 = "etiquetas_campo1";
			 public const string EtiquetasCampo2 = "etiquetas_campo2";
			 public const string EtiquetasCampo3 = "etiquetas_campo3";
			 public const string EtiquetasCampo4 = "etiquetas_campo4";
			 public const string EtiquetasCampo5 = "etiquetas_campo5";
			 public const string EtiquetaVentana = "etiqueta_ventana";
			 public const string EtiquetaProveedor = "etiqueta_proveedor";
		}
	#endregion	
	
	#region PropertyNames
		/// <summary>
		/// The .NET property names. SetProperty switches on these same strings, so a rename has to
		/// be made in both places.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string EtiquetasId = "EtiquetasId";
			 public const string EtiquetasUsuario = "EtiquetasUsuario";
			 public const string EtiquetasCodproducto = "EtiquetasCodproducto";
			 public const string EtiquetasDescripcion = "EtiquetasDescripcion";
			 public const string EtiquetasCodbarra = "EtiquetasCodbarra";
			 public const string EtiquetasPrecio = "EtiquetasPrecio";
			 public const string EtiquetasCantidad = "EtiquetasCantidad";
			 public const string EtiquetasCampo1 = "EtiquetasCampo1";
			 public const string EtiquetasCampo2 = "EtiquetasCampo2";
			 public const string EtiquetasCampo3 = "EtiquetasCampo3";
			 public const string EtiquetasCampo4 = "EtiquetasCampo4";
			 public const string EtiquetasCampo5 = "EtiquetasCampo5";
			 public const string EtiquetaVentana = "EtiquetaVentana";
			 public const string EtiquetaProveedor = "EtiquetaProveedor";
		}
	#endregion
		
		/// <summary>
		/// Looks up the builder delegate and invokes it. An unregistered name throws
		/// KeyNotFoundException from the dictionary indexer. The null branch applies only to a key
		/// registered with a null delegate.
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
		/// Runs from the _esDefault field initializer. It creates the dictionary and the singleton
		/// if they are absent, then registers the "esDefault" builder on that singleton.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEtiquetasMetadata))
			{
				if(ErpEtiquetasMetadata.mapDelegates == null)
				{
					ErpEtiquetasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEtiquetasMetadata.meta == null)
				{
					ErpEtiquetasMetadata.meta = new ErpEtiquetasMetadata();
				}
				
				// The delegate is bound to the singleton instance, so every later
				// GetProviderMetadata call fills and reads that one object's
				// _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the builder now fills the "esDefault" map eagerly, instead of on the
				// first GetProviderMetadata call.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the provider map only once. Later calls find the key and return the stored
		/// object. It is only ever called with "esDefault", the sole registered name, so the check
		/// and the store use the same key.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static singleton field inside this block. "this" is
				// the singleton.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Pairs each column with its SQL type name (int, nvarchar, decimal) and its .NET
				// type. These agree with the types given in the constructor.
				meta.AddTypeMap("etiquetas_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("etiquetas_usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("etiquetas_codproducto", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_codbarra", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("etiquetas_cantidad", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("etiquetas_campo1", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_campo2", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_campo3", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_campo4", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiquetas_campo5", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("etiqueta_ventana", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("etiqueta_proveedor", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes target the same table name.
				meta.Source = "ERP_ETIQUETAS";
				meta.Destination = "ERP_ETIQUETAS";
				
				// Stored procedure names used when the connection works through stored procedures
				// instead of dynamic SQL.
				meta.spInsert = "proc_ERP_ETIQUETASInsert";				
				meta.spUpdate = "proc_ERP_ETIQUETASUpdate";		
				meta.spDelete = "proc_ERP_ETIQUETASDelete";
				meta.spLoadAll = "proc_ERP_ETIQUETASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ETIQUETASLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// A static field initializer, so registration happens once during type initialization. The
		/// int return exists only so the call can sit in a field initializer.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	#endregion
		
	}
}
