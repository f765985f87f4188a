/*
 * Describes a database view's columns to EntitySpaces: eight column descriptors (ordinal, CLR
 * type, precision, scale, nullability) and one provider map, "esDefault", that names the source
 * and destination object and its stored procedures. One shared instance is built during static
 * initialization, when the initializer of _esDefault calls RegisterDelegateesDefault. That method
 * creates the delegate dictionary and the instance under a lock, registers the esDefault builder
 * and calls it once, so the provider map is cached before any caller asks for it. Meta() then
 * hands out that instance, and GetProviderMetadata dispatches by map name through the stored
 * delegates.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	public class ErpVistaDetalleProcesosMetadata : esMetadata, IMetadata
	{

	#region ErpVistaDetalleProcesosMetadata

		/// <summary>
		/// Shared instance returned by Meta(); stays null until RegisterDelegateesDefault runs from
		/// the _esDefault initializer.
		/// </summary>
		private static ErpVistaDetalleProcesosMetadata meta;

		/// <summary>
		/// Map name to builder delegate; only "esDefault" is ever added here.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


		/// <summary>
		/// Protected so instances come only from RegisterDelegateesDefault; ordinals 0 to 7 follow
		/// the order the columns are added.
		/// </summary>
		protected ErpVistaDetalleProcesosMetadata()
		{

			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// id_detalle is the one integer column left non-nullable, matching its use as the row
			// key.
			c = new esColumnMetadata("id_detalle", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.IdDetalle;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("proceso_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.ProcesoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("orden_fk", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.OrdenFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("descripcion", 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.Descripcion;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("operario", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.Operario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("estado", 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.Estado;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("nombre", 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Tiempo keeps IsNullable unset; precision 9 with scale 2 allows up to seven integer
			// digits, e.g. 1234567.89.
			c = new esColumnMetadata("Tiempo", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpVistaDetalleProcesosMetadata.PropertyNames.Tiempo;
			c.NumericPrecision = 9;
			c.NumericScale = 2;
			_columns.Add(c);

		}
		#endregion

		static public ErpVistaDetalleProcesosMetadata Meta()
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

		/// <summary>
		/// An unknown mapName makes the Dictionary indexer throw KeyNotFoundException, so the null
		/// branch is reached only if a null delegate was stored under that name.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			esMetadata.MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Returns 0 only so it can serve as the initializer of the static int _esDefault.
		/// Dictionary.Add throws on a duplicate key, so this must run once, which the static
		/// initializer ensures.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaDetalleProcesosMetadata))
			{
				if (ErpVistaDetalleProcesosMetadata.mapDelegates == null)
				{
					ErpVistaDetalleProcesosMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpVistaDetalleProcesosMetadata.meta == null)
				{
					ErpVistaDetalleProcesosMetadata.meta = new ErpVistaDetalleProcesosMetadata();
				}

				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapDelegate);
				// Calling the delegate at once fills _providerMetadataMaps, so later lookups reuse
				// the cached map.
				mapDelegate("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on first use and caches it in _providerMetadataMaps; the local
		/// named meta hides the static field of the same name.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


				meta.AddTypeMap("id_detalle", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("proceso_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("orden_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("operario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("estado", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Tiempo", new esTypeMap("numeric", "System.Decimal"));			
				meta.Source = "ERP_VISTA_DETALLE_PROCESOS";
				meta.Destination = "ERP_VISTA_DETALLE_PROCESOS";
				
				meta.spInsert = "proc_ERP_VISTA_DETALLE_PROCESOSInsert";
				meta.spUpdate = "proc_ERP_VISTA_DETALLE_PROCESOSUpdate";
				meta.spDelete = "proc_ERP_VISTA_DETALLE_PROCESOSDelete";
				meta.spLoadAll = "proc_ERP_VISTA_DETALLE_PROCESOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_DETALLE_PROCESOSLoadByPrimaryKey";
				
				// Stored under the literal "esDefault", which is also the key read back below.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order, so meta and mapDelegates are still null
		/// here and get created by this call.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

	#region Property Names
		/// <summary>
		/// Database column names, used for the type maps and the descriptors above.
		/// </summary>
		public class ColumnNames
		{ 
            public const string IdDetalle = "id_detalle";
            public const string ProcesoFk = "proceso_fk";
            public const string OrdenFk = "orden_fk";
            public const string Descripcion = "descripcion";
            public const string Operario = "operario";
            public const string Estado = "estado";
            public const string Nombre = "nombre";
            public const string Tiempo = "Tiempo";
		 }

		/// <summary>
		/// Property names that the descriptors map to; only Tiempo is spelled the same as its
		/// column.
		/// </summary>
		public class PropertyNames
		{ 
            public const string IdDetalle = "IdDetalle";
            public const string ProcesoFk = "ProcesoFk";
            public const string OrdenFk = "OrdenFk";
            public const string Descripcion = "Descripcion";
            public const string Operario = "Operario";
            public const string Estado = "Estado";
            public const string Nombre = "Nombre";
            public const string Tiempo = "Tiempo";
		}
	#endregion

	}
}
