/*
 * Describes the ERP_DEPENDIENTES table to EntitySpaces. A single shared instance, built during
 * static initialization, holds two things: the column list and a provider map with SQL types, the
 * table name and stored procedure names. RegisterDelegateesDefault runs as the initializer of
 * _esDefault and creates that instance through the protected constructor. It then registers
 * esDefault under the key "esDefault" and calls it once, so the map is cached before anyone asks
 * for it. The constructor, the ColumnNames and PropertyNames constants and the esDefault type maps
 * describe the same fifteen columns and must be edited together.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Implements IMetadata so that queries and entities can read it through the interface;
	/// instances come from RegisterDelegateesDefault or from subclasses, since the constructor is
	/// protected.
	/// </summary>
	[Serializable]
	public class ErpDependientesMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// Builds the column list in table order: the second esColumnMetadata argument is the
		/// ordinal, running 0 to 14 in the same order the entries are added to _columns.
		/// </summary>
		protected ErpDependientesMetadata()
		{

			_columns = new esColumnMetadataCollection();

			
			// One variable is reused, but each Add stores the current object before c is pointed
			// at a new one, so the entries stay distinct.
			esColumnMetadata c;

			// Only this column is flagged as primary key and auto-increment, and only this one
			// leaves IsNullable unset.
			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.IdDependiente, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.IdDependiente;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.Codigo, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.Codigo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.Nombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.Nombre;
			c.CharacterMaxLength = 150;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// Precision 18 with scale 2 allows up to 16 digits before the point and 2 after, e.g.
			// 1234567.89.
			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.ComisionVenta, 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.ComisionVenta;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			// The 2-character limit is shared with TipoComisionSupervisor.
			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.TipoComisionVenta, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.TipoComisionVenta;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.ComisionSupervisor, 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.ComisionSupervisor;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.TipoComisionSupervisor, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.TipoComisionSupervisor;
			c.CharacterMaxLength = 2;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.CodSupervisor, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.CodSupervisor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.IdUsuario, 8, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.IdUsuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.EsCajero, 9, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.EsCajero;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			// This limit is far larger than that of any other string column, yet esDefault still
			// maps it as nvarchar like the rest.
			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.Password, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.Password;
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.UnidadNegocioVenta, 11, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.UnidadNegocioVenta;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.UnidadNegocioCompra, 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.UnidadNegocioCompra;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.CodSerie, 13, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.CodSerie;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpDependientesMetadata.ColumnNames.ModTarifaTactil, 14, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpDependientesMetadata.PropertyNames.ModTarifaTactil;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}

		/// <summary>
		/// Reading the static field meta triggers the static initializers first, so the returned
		/// instance has already been built and registered.
		/// </summary>
		public static ErpDependientesMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Constant false: this metadata reports single-provider mode.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// A mapName with no registered delegate makes the dictionary indexer throw
		/// KeyNotFoundException; null is returned only when a stored delegate is itself null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region ColumnNames
		/// <summary>
		/// Database column names, spelled and cased exactly as in the table; esDefault repeats them
		/// as literal strings, so a rename must be made in both places.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdDependiente = "Id_Dependiente";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string ComisionVenta = "Comision_Venta";
			 public const string TipoComisionVenta = "Tipo_Comision_Venta";
			 public const string ComisionSupervisor = "Comision_Supervisor";
			 public const string TipoComisionSupervisor = "Tipo_Comision_Supervisor";
			 public const string CodSupervisor = "Cod_Supervisor";
			 public const string IdUsuario = "Id_Usuario";
			 public const string EsCajero = "Es_cajero";
			 public const string Password = "Password";
			 public const string UnidadNegocioVenta = "unidad_negocio_venta";
			 public const string UnidadNegocioCompra = "unidad_negocio_compra";
			 public const string CodSerie = "cod_serie";
			 public const string ModTarifaTactil = "Mod_tarifa_tactil";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// .NET property names paired with each column in the constructor, e.g. column "Es_cajero"
		/// becomes property "EsCajero".
		/// </summary>
		public class PropertyNames
		{ 
			 public const string IdDependiente = "IdDependiente";
			 public const string Codigo = "Codigo";
			 public const string Nombre = "Nombre";
			 public const string ComisionVenta = "ComisionVenta";
			 public const string TipoComisionVenta = "TipoComisionVenta";
			 public const string ComisionSupervisor = "ComisionSupervisor";
			 public const string TipoComisionSupervisor = "TipoComisionSupervisor";
			 public const string CodSupervisor = "CodSupervisor";
			 public const string IdUsuario = "IdUsuario";
			 public const string EsCajero = "EsCajero";
			 public const string Password = "Password";
			 public const string UnidadNegocioVenta = "UnidadNegocioVenta";
			 public const string UnidadNegocioCompra = "UnidadNegocioCompra";
			 public const string CodSerie = "CodSerie";
			 public const string ModTarifaTactil = "ModTarifaTactil";
		}
		#endregion
		
		/// <summary>
		/// Has no initializer, so it stays null until RegisterDelegateesDefault assigns the single
		/// instance.
		/// </summary>
		static private ErpDependientesMetadata meta;
		
		/// <summary>
		/// Maps a provider map name to the delegate that builds its metadata; only "esDefault" is
		/// registered here.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
		
		/// <summary>
		/// The stored 0 is never read; the field exists so that registration runs during type
		/// initialization. Static initializers run in text order, so any initializer added for meta
		/// or mapDelegates must stay above this line, or it would overwrite what registration set.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int RegisterDelegateesDefault()
		{

			// Serializes registration; Add below throws on a duplicate key, and this body runs
			// once per type initialization.
			lock (typeof(ErpDependientesMetadata))
			{
				if (ErpDependientesMetadata.mapDelegates == null)
				{
					ErpDependientesMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				if (ErpDependientesMetadata.meta == null)
				{
					ErpDependientesMetadata.meta = new ErpDependientesMetadata();
				}

				// The delegate is bound to the shared instance, and calling it once here fills
				// _providerMetadataMaps ahead of the first query.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call; later calls return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				// Each entry pairs a column name with its SQL type name and CLR type, matching the
				// esSystemType given in the constructor (int/Int32, nvarchar/String,
				// decimal/Decimal, bit/Boolean).
				meta.AddTypeMap("Id_Dependiente", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codigo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comision_Venta", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tipo_Comision_Venta", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Comision_Supervisor", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Tipo_Comision_Supervisor", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Cod_Supervisor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Id_Usuario", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Es_cajero", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("Password", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("unidad_negocio_venta", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("unidad_negocio_compra", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_serie", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Mod_tarifa_tactil", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				// Both point at the same table.
				meta.Source = "ERP_DEPENDIENTES";
				meta.Destination = "ERP_DEPENDIENTES";
				
				// Stored procedure names for insert, update, delete, load-all and load-by-key,
				// recorded in the map for the framework.
				meta.spInsert = "proc_ERP_DEPENDIENTESInsert";				
				meta.spUpdate = "proc_ERP_DEPENDIENTESUpdate";		
				meta.spDelete = "proc_ERP_DEPENDIENTESDelete";
				meta.spLoadAll = "proc_ERP_DEPENDIENTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DEPENDIENTESLoadByPrimaryKey";
				
								
				
				// Stored and returned under "esDefault" whatever mapName was passed.
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
	}
}
