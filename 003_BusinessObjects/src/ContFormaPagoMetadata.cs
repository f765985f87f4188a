using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CONT_FORMA_PAGO' table
	/// </summary>

	[Serializable]
	public class ContFormaPagoMetadata : esMetadata, IMetadata
	{
		private static	ContFormaPagoMetadata	meta;
		protected static	Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	    
		protected ContFormaPagoMetadata()
		{
			_columns = new EntitySpaces.Interfaces.esColumnMetadataCollection();
            EntitySpaces.Interfaces.esColumnMetadata c;
            c = new EntitySpaces.Interfaces.esColumnMetadata("id", 0, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Id";
            c.IsInPrimaryKey = true; c.NumericPrecision = 10;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("nombre", 1, typeof(System.String), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.String);
            c.PropertyName = "Nombre";
            c.CharacterMaxLength = 50;
            c.NumericPrecision = 0;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("numero", 2, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "Numero";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("n_plazos", 3, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "NPlazos";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("dia_fijo", 4, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "DiaFijo";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
            c = new EntitySpaces.Interfaces.esColumnMetadata("n_dias", 5, typeof(System.Int32), (EntitySpaces.Interfaces.esSystemType)EntitySpaces.Interfaces.esSystemType.Int32);
            c.PropertyName = "NDias";
            c.NumericPrecision = 10;
            c.IsNullable = true;
            _columns.Add(c);
		}
	
		public static ContFormaPagoMetadata Meta()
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
			lock (typeof(ContFormaPagoMetadata))
			{
                if (ContFormaPagoMetadata.mapDelegates == null)
                {
                    ContFormaPagoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (ContFormaPagoMetadata.meta == null)
				{
					ContFormaPagoMetadata.meta = new ContFormaPagoMetadata();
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
				meta.AddTypeMap("nombre", new EntitySpaces.Interfaces.esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("numero", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("n_plazos", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("dia_fijo", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("n_dias", new EntitySpaces.Interfaces.esTypeMap("int", "System.Int32"));			
				
				
				

				meta.Source = "CONT_FORMA_PAGO";
				meta.Destination = "CONT_FORMA_PAGO";
				
				meta.spInsert = "proc_CONT_FORMA_PAGOInsert";				
				meta.spUpdate = "proc_CONT_FORMA_PAGOUpdate";		
				meta.spDelete = "proc_CONT_FORMA_PAGODelete";
				meta.spLoadAll = "proc_CONT_FORMA_PAGOLoadAll";
				meta.spLoadByPrimaryKey = "proc_CONT_FORMA_PAGOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		static private int _esDefault = RegisterDelegateesDefault();

		#region ColumnNames
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string Nombre = "nombre";
			 public const string Numero = "numero";
			 public const string NPlazos = "n_plazos";
			 public const string DiaFijo = "dia_fijo";
			 public const string NDias = "n_dias";
		}
		#endregion	
		
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string Nombre = "Nombre";
			 public const string Numero = "Numero";
			 public const string NPlazos = "NPlazos";
			 public const string DiaFijo = "DiaFijo";
			 public const string NDias = "NDias";
		}
		#endregion	
	}

	
	
	
	
	
	
	
}
