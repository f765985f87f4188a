using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CONT_LINEA_TABLA_IVA' table
	/// </summary>

	[Serializable]
	public class ContLineaTablaIvaMetadata : esMetadata, IMetadata
	{
		private static	ContLineaTablaIvaMetadata	meta;
		protected static	Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	    
		protected ContLineaTablaIvaMetadata()
		{
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
            EntitySpaces.Interfaces.esColumnMetadata c;
            c = new EntitySpaces.Interfaces.esColumnMetadata("id", 0, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true; c.NumericPrecision = 10;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("orden", 1, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Orden";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("porcentaje_iva", 2, typeof(System.Decimal), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PorcentajeIva";
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("cuenta_iva", 3, typeof(System.String), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.String);
            c.PropertyName = "CuentaIva";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("porcentaje_recargo", 4, typeof(System.Decimal), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Decimal);
            c.PropertyName = "PorcentajeRecargo";
            c.NumericPrecision = 18;
            c.NumericScale = 2;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("cuenta_recargo", 5, typeof(System.String), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.String);
            c.PropertyName = "CuentaRecargo";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("tabla_iva_fk", 6, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "TablaIvaFk";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
		}
	
		public static ContLineaTablaIvaMetadata Meta()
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
		
		public EntitySpaces.Interfaces.esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
#if (!ENTERPRISE_TEMPLATE_NO_RELATIONAL_MAPPING_REQUIRED && !MANUAL_RELATIONAL_MAP)
		
		public EntitySpaces.Interfaces.esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
#endif

		private static int RegisterDelegateesDefault()
		{
// This is only executed once per the life of the application
			lock (typeof(ContLineaTablaIvaMetadata))
			{
                if (ContLineaTablaIvaMetadata.mapDelegates == null)
                {
                    ContLineaTablaIvaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (ContLineaTablaIvaMetadata.meta == null)
				{
					ContLineaTablaIvaMetadata.meta = new ContLineaTablaIvaMetadata();
				}
                
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}	

		private EntitySpaces.Interfaces.esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				EntitySpaces.Interfaces.esProviderSpecificMetadata meta = new EntitySpaces.Interfaces.esProviderSpecificMetadata();


				meta.AddTypeMap("id", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("porcentaje_iva", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cuenta_iva", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("porcentaje_recargo", new EntitySpaces.Interfaces.esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("cuenta_recargo", new EntitySpaces.Interfaces.esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("tabla_iva_fk", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));			
				
				
				

				meta.Source = "CONT_LINEA_TABLA_IVA";
				meta.Destination = "CONT_LINEA_TABLA_IVA";
				
				meta.spInsert = "proc_CONT_LINEA_TABLA_IVAInsert";				
				meta.spUpdate = "proc_CONT_LINEA_TABLA_IVAUpdate";		
				meta.spDelete = "proc_CONT_LINEA_TABLA_IVADelete";
				meta.spLoadAll = "proc_CONT_LINEA_TABLA_IVALoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_LINEA_TABLA_IVALoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Orden = "orden";
			 public const string PorcentajeIva = "porcentaje_iva";
			 public const string CuentaIva = "cuenta_iva";
			 public const string PorcentajeRecargo = "porcentaje_recargo";
			 public const string CuentaRecargo = "cuenta_recargo";
			 public const string TablaIvaFk = "tabla_iva_fk";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Orden = "Orden";
			 public const string PorcentajeIva = "PorcentajeIva";
			 public const string CuentaIva = "CuentaIva";
			 public const string PorcentajeRecargo = "PorcentajeRecargo";
			 public const string CuentaRecargo = "CuentaRecargo";
			 public const string TablaIvaFk = "TablaIvaFk";
		}
		#endregion	
	}

	
	
	
	
	
	
	
}
