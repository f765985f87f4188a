/*
 * Describes the nine columns of the ERP_VISTA_GASTOS_INMOVILIZADOS source for EntitySpaces and
 * shares that description through one instance. When the type is initialized, the initializer of
 * _esDefault runs RegisterDelegateesDefault. That method creates the instance, whose constructor
 * fills the column list, then registers the esDefault delegate and calls it so the provider map is
 * built at once. Queries and entities reach the description through Meta(), and
 * GetProviderMetadata supplies database types, table names and stored procedure names.
 */
using System; 
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaGastosInmovilizadosMetadata : esMetadata, IMetadata
	{

		#region MetadataConstructor
		
		/// <summary>
		/// Stays null until RegisterDelegateesDefault creates it during type initialization.
		/// </summary>
		private static ErpVistaGastosInmovilizadosMetadata meta;
		
		protected static Dictionary<string, esMetadata.MapToMeta>  mapDelegates;
		
		/// <summary>
		/// Protected, so instances come from RegisterDelegateesDefault. The second constructor
		/// argument is the column ordinal, which runs from 0 for Id to 8 for Importe in the order
		/// the columns are added.
		/// </summary>
		protected ErpVistaGastosInmovilizadosMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName	=	"Id";
			c.NumericPrecision	=	10;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Fecha", 1, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName	=	"Fecha";
			c.NumericPrecision	=	0;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Codigo", 2, typeof(System.String), esSystemType.String);
			c.PropertyName	=	"Codigo";
			c.CharacterMaxLength	=	100;
			c.NumericPrecision	=	0;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Descripción", 3, typeof(System.String), esSystemType.String);
			c.PropertyName	=	"Descripción";
			c.CharacterMaxLength	=	500;
			c.NumericPrecision	=	0;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Comentario", 4, typeof(System.String), esSystemType.String);
			c.PropertyName	=	"Comentario";
			c.CharacterMaxLength	=	500;
			c.NumericPrecision	=	0;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			// Tipo is the only column here that leaves IsNullable unset instead of setting it to
			// true.
			c = new esColumnMetadata("Tipo", 5, typeof(System.String), esSystemType.String);
			c.PropertyName	=	"Tipo";
			c.CharacterMaxLength	=	18;
			c.NumericPrecision	=	0;
			_columns.Add(c);
			
			// Precision 18 with scale 6 allows 12 digits before the decimal point and 6 after it.
			c = new esColumnMetadata("Precio", 6, typeof(System.Decimal), esSystemType.Double);
			c.PropertyName	=	"Precio";
			c.NumericPrecision	=	18;
			c.NumericScale	=	6;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			c = new esColumnMetadata("Cantidad", 7, typeof(System.Decimal), esSystemType.Double);
			c.PropertyName	=	"Cantidad";
			c.NumericPrecision	=	18;
			c.NumericScale	=	6;
			c.IsNullable	=	true;
			_columns.Add(c);
			
			// Precision 37 with scale 12 leaves 25 integer digits. For comparison, the product of
			// two 18,6 values can need 24 integer digits and 12 fraction digits.
			c = new esColumnMetadata("Importe", 8, typeof(System.Decimal), esSystemType.Double);
			c.PropertyName	=	"Importe";
			c.NumericPrecision	=	37;
			c.NumericScale	=	12;
			c.IsNullable	=	true;
			_columns.Add(c);
			
		}
		
		/// <summary>
		/// Reading the static field makes the runtime finish type initialization first, so callers
		/// get the instance built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpVistaGastosInmovilizadosMetadata Meta()
		{
			return meta;
		}
		
		#endregion
		
		#region Function Properties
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
		
		#endregion		
		
		#region GetProviderMetadata
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for an unregistered name, so in this
		/// class only "esDefault" returns metadata.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
		
		#endregion

		#region mapDelegates
		/// <summary>
		/// Creates the dictionary and the instance if they are still null, then adds the delegate.
		/// Add would throw if the same key were registered twice. Calling the delegate right away
		/// builds and caches the provider map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaGastosInmovilizadosMetadata))
			{
				if(ErpVistaGastosInmovilizadosMetadata.mapDelegates == null)
				{
					ErpVistaGastosInmovilizadosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpVistaGastosInmovilizadosMetadata.meta == null)
				{
					ErpVistaGastosInmovilizadosMetadata.meta = new ErpVistaGastosInmovilizadosMetadata();
				}
				
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				mapDelegate("esDefault");
			}
			return 0;
		}		
		
		/// <summary>
		/// The first call builds the SQL Server type map, the source and destination names and five
		/// procedure names, and stores them under "esDefault". Every later call returns that cached
		/// entry.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Descripción", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comentario", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tipo", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Precio", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Importe", new esTypeMap("decimal", "System.Decimal"));			
				meta.Source = "ERP_VISTA_GASTOS_INMOVILIZADOS";
				meta.Destination = "ERP_VISTA_GASTOS_INMOVILIZADOS";
				meta.spInsert = "proc_ERP_VISTA_GASTOS_INMOVILIZADOSInsert";
				meta.spUpdate = "proc_ERP_VISTA_GASTOS_INMOVILIZADOSUpdate";
				meta.spDelete = "proc_ERP_VISTA_GASTOS_INMOVILIZADOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_GASTOS_INMOVILIZADOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_GASTOS_INMOVILIZADOSLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Declared after meta and mapDelegates, which have no initializers. They are therefore
		/// still null when this initializer calls RegisterDelegateesDefault.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
		#region Property Names
		/// <summary>
		/// Holds the same strings as PropertyNames, because each column here uses its own name as
		/// its property name.
		/// </summary>
		public class ColumnNames
		{
			public const string Id = "Id";
			public const string Fecha = "Fecha";
			public const string Codigo = "Codigo";
			public const string Descripción = "Descripción";
			public const string Comentario = "Comentario";
			public const string Tipo = "Tipo";
			public const string Precio = "Precio";
			public const string Cantidad = "Cantidad";
			public const string Importe = "Importe";
		}
		
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string Fecha = "Fecha";
			public const string Codigo = "Codigo";
			public const string Descripción = "Descripción";
			public const string Comentario = "Comentario";
			public const string Tipo = "Tipo";
			public const string Precio = "Precio";
			public const string Cantidad = "Cantidad";
			public const string Importe = "Importe";
		}
		#endregion
	}
}
