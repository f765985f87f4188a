/*
 * Metadata singleton for the ERP_CAMPANYAS table, the parent that attachments reference through
 * IdCampanya. The constructor declares seven columns in ordinal order, with id_Campanya as the
 * auto-increment primary key. A static field initializer creates the instance, registers the
 * "esDefault" provider map and builds it eagerly. The map lists SQL types, the source and
 * destination table, and the stored procedure names used for non-dynamic access.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpCampanyasMetadata : esMetadata, IMetadata
	{
		#region Private MetaConstructor
		
		/// <summary>
		/// Set once by RegisterDelegateesDefault and returned by Meta(); it is null before static
		/// initialization.
		/// </summary>
		private static ErpCampanyasMetadata meta;
		
		#endregion
		
		#region ColumnNames
		
		public class ColumnNames
		{ 
			 /// <summary>
			 /// The column name is "id_Campanya", which differs in case from the attachment table's
			 /// "id_campanya".
			 /// </summary>
			 public const string IdCampanya = "id_Campanya";
 			 public const string Descripcion = "Descripcion";
 			 public const string IdPlantilla = "id_plantilla";
 			 public const string Filtro = "filtro";
 			 public const string OrigenDatos = "origen_datos";
 			 public const string CampoEmail = "campo_email";
 			 public const string Empleados = "empleados";
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			 public const string IdCampanya = "IdCampanya";
 			 public const string Descripcion = "Descripcion";
 			 public const string IdPlantilla = "IdPlantilla";
 			 public const string Filtro = "Filtro";
 			 public const string OrigenDatos = "OrigenDatos";
 			 public const string CampoEmail = "CampoEmail";
 			 public const string Empleados = "Empleados";
		}
		#endregion
		
		/// <summary>
		/// Columns are added in ordinal order 0 to 6; apart from the key, every column is nullable.
		/// </summary>
		protected ErpCampanyasMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
		

			c = new esColumnMetadata(ColumnNames.IdCampanya, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCampanya;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.Descripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Descripcion;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.IdPlantilla, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdPlantilla;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.Filtro, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.Filtro;
			// Filtro holds long text and is mapped to the ntext type.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.OrigenDatos, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.OrigenDatos;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.CampoEmail, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.CampoEmail;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
								
			// Empleados is a nullable boolean stored as a SQL bit.
			c = new esColumnMetadata(ColumnNames.Empleados, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = PropertyNames.Empleados;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			
			
		}
		
		public static ErpCampanyasMetadata Meta()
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Any name other than "esDefault" makes the Dictionary indexer throw
			// KeyNotFoundException.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ProviderMetadataMaps

		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Runs once under a type lock: it creates the dictionary and the singleton, registers
		/// esDefault, and calls it so the provider map is built before first use; a second run
		/// would throw on the duplicate key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCampanyasMetadata))
			{
				if(ErpCampanyasMetadata.mapDelegates == null)
				{
					ErpCampanyasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCampanyasMetadata.meta == null)
				{
					ErpCampanyasMetadata.meta = new ErpCampanyasMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		/// <summary>
		/// Builds the provider map only on the first call and stores it under "esDefault"; later
		/// calls return the cached instance.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
			meta.AddTypeMap("id_Campanya", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Descripcion", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("id_plantilla", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("filtro", new esTypeMap("ntext", "System.String"));
			meta.AddTypeMap("origen_datos", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("campo_email", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("empleados", new esTypeMap("bit", "System.Boolean"));
			
		
				
				meta.Source = "ERP_CAMPANYAS";
				meta.Destination = "ERP_CAMPANYAS";
				
				// Stored procedures used whenever the connection's access type is not DynamicSQL.
				meta.spInsert = "proc_ERP_CAMPANYASInsert";				
				meta.spUpdate = "proc_ERP_CAMPANYASUpdate";		
				meta.spDelete = "proc_ERP_CAMPANYASDelete";
				meta.spLoadAll = "proc_ERP_CAMPANYASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CAMPANYASLoadByPrimaryKey";
				
						
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Forces the registration above when the type is first initialized.
		/// </summary>
		private static int _esDefault = ErpCampanyasMetadata.RegisterDelegateesDefault();
		#endregion
		
	}
}
