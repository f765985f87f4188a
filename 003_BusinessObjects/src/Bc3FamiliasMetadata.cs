/*
 * Describes the BC3_FAMILIAS table: six columns with ordinals 0 to 5, Id_Familia as the
 * auto-increment key, and one provider map named "esDefault". As in the other metadata class, type
 * initialization runs RegisterDelegateesDefault, which builds the single instance and registers
 * and calls its esDefault delegate. Meta() and GetProviderMetadata therefore hand out ready data.
 * esBc3Familias finds columns here by property name, and esBc3FamiliasQuery names its columns with
 * the same database names.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class Bc3FamiliasMetadata : esMetadata, IMetadata
	{
		#region Meta Construction
		
		private static Bc3FamiliasMetadata meta;
		
		protected static Dictionary<string, MapToMeta> mapDelegates;
			
		/// <summary>
		/// Documento and Codigo, at most 50 characters each, are the only non-key columns not
		/// marked nullable. Nombre allows 100 characters, and IdPadre and FechaModificacion may be
		/// null.
		/// </summary>
		protected Bc3FamiliasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata(Bc3FamiliasMetadata.ColumnNames.IdFamilia, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = Bc3FamiliasMetadata.PropertyNames.IdFamilia;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3FamiliasMetadata.ColumnNames.Documento, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = Bc3FamiliasMetadata.PropertyNames.Documento;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3FamiliasMetadata.ColumnNames.Codigo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = Bc3FamiliasMetadata.PropertyNames.Codigo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3FamiliasMetadata.ColumnNames.Nombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = Bc3FamiliasMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3FamiliasMetadata.ColumnNames.IdPadre, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = Bc3FamiliasMetadata.PropertyNames.IdPadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(Bc3FamiliasMetadata.ColumnNames.FechaModificacion, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = Bc3FamiliasMetadata.PropertyNames.FechaModificacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		public static Bc3FamiliasMetadata Meta()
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
		
		#endregion
		
        #region ProviderMetadata
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Throws KeyNotFoundException for any map name other than "esDefault", before the null
			// test is reached.
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}
				
		#region esDefault
		
		/// <summary>
		/// Runs once during type initialization through the _esDefault initializer; a second run
		/// would make Dictionary.Add throw for the duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(Bc3FamiliasMetadata))
			{
                if (Bc3FamiliasMetadata.mapDelegates == null)
                {
                    Bc3FamiliasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if (Bc3FamiliasMetadata.meta == null)
                {
                    Bc3FamiliasMetadata.meta = new Bc3FamiliasMetadata();
                }

                MapToMeta mapDelegate = null;
                mapDelegate = new MapToMeta(meta.esDefault);				
                mapDelegates.Add("esDefault", mapDelegate);
                // Called immediately so the map is cached in _providerMetadataMaps before first
                // use.
                mapDelegate("esDefault");
			}
			return 0;
		}	
		
		/// <summary>
		/// Builds and caches the map on the first call and returns the cached entry afterwards; the
		/// local meta shadows the static singleton field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
				meta.AddTypeMap("Id_Familia", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Documento", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Id_Padre", new esTypeMap("int", "System.Int32"));
				// Fecha_Modificacion maps to the datetime database type and System.DateTime.
				meta.AddTypeMap("Fecha_Modificacion", new esTypeMap("datetime", "System.DateTime"));

				
				meta.Source = "BC3_FAMILIAS";
				meta.Destination = "BC3_FAMILIAS";
				
				meta.spInsert = "proc_BC3_FAMILIASInsert";				
				meta.spUpdate = "proc_BC3_FAMILIASUpdate";		
				meta.spDelete = "proc_BC3_FAMILIASDelete";
				meta.spLoadAll = "proc_BC3_FAMILIASLoadAll";
				// When the connection is not set to dynamic SQL,
				// esBc3Familias.LoadByPrimaryKeyStoredProcedure calls the procedure named by
				// spLoadByPrimaryKey with the parameter Id_Familia.
				meta.spLoadByPrimaryKey = "proc_BC3_FAMILIASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Forces RegisterDelegateesDefault to run at type initialization; the value 0 is not read
		/// elsewhere in this class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
        #endregion
		
		#region Properties	
			
		/// <summary>
		/// Database column names; esBc3FamiliasQuery uses the same strings as literals.
		/// </summary>
		public class ColumnNames
		{ 
			public const string IdFamilia = "Id_Familia";
			public const string Documento = "Documento";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string IdPadre = "Id_Padre";
			public const string FechaModificacion = "Fecha_Modificacion";
		}
		
		/// <summary>
		/// Property names that esBc3Familias.SetProperty passes to FindByPropertyName and switches
		/// on.
		/// </summary>
		public class PropertyNames
		{ 
			public const string IdFamilia = "IdFamilia";
			public const string Documento = "Documento";
			public const string Codigo = "Codigo";
			public const string Nombre = "Nombre";
			public const string IdPadre = "IdPadre";
			public const string FechaModificacion = "FechaModificacion";
		}
		
		#endregion
	}
}
