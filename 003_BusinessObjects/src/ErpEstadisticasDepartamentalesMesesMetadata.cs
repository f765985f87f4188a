/*
 * Describes to the EntitySpaces framework how a table of thirteen columns maps to entity
 * properties and to a provider map. The constructor builds the column metadata. The static
 * initializer of _esDefault calls RegisterDelegateesDefault, which creates the single shared
 * instance, registers its esDefault builder under the key "esDefault" and runs it once so the
 * provider map is cached before use. GetProviderMetadata then finds that delegate by name and
 * returns the cached map. The ColumnNames and PropertyNames constants must stay in step with the
 * names used in the constructor and in esDefault.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	#region ErpEstadisticasDepartamentalesMesesMetadata

	[Serializable]
	public class ErpEstadisticasDepartamentalesMesesMetadata : esMetadata, IMetadata
	{

		/// <summary>
		/// Shared instance returned by Meta(); it is null until RegisterDelegateesDefault runs from
		/// the initializer of _esDefault.
		/// </summary>
		private static ErpEstadisticasDepartamentalesMesesMetadata meta;
		/// <summary>
		/// Links a map name to the delegate that builds its provider metadata; the only key added
		/// here is "esDefault".
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so outside subclasses an instance comes only from RegisterDelegateesDefault.
		/// Each column's ordinal (the second argument) counts from 0 to 12 in the order the columns
		/// are added, so a new column in the middle means renumbering every column after it.
		/// </summary>
		protected ErpEstadisticasDepartamentalesMesesMetadata()
		{
			_columns = new esColumnMetadataCollection();	
	
			esColumnMetadata c;
			c = new esColumnMetadata("id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "Id";
			// id is the key and its value comes from the database; it is the only column not
			// marked nullable.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add( c);
	
			c = new esColumnMetadata("mes", 1, typeof(System.String), esSystemType.String);
			c.PropertyName = "Mes";
			// Pairs with the nvarchar type map in esDefault; a value longer than 50 characters
			// exceeds the declared size.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_ingreso_actual", 2, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorIngresoActual";
			// Precision 18 with scale 2 leaves 16 digits before the point, so the largest
			// magnitude is 9999999999999999.99. The same settings repeat for all nine decimal
			// columns.
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_costo_actual", 3, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorCostoActual";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_beneficio_actual", 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorBeneficioActual";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_ingreso_1anterior", 5, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorIngreso1anterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_costo_1anterior", 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorCosto1anterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_beneficio_1anterior", 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorBeneficio1anterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_ingreso_2anterior", 8, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorIngreso2anterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_costo_2anterior", 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorCosto2anterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("valor_beneficio_2anterior", 10, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = "ValorBeneficio2anterior";
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("fecha_calculo", 11, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = "FechaCalculo";
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add( c);
	
			c = new esColumnMetadata("id_user", 12, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "IdUser";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add( c);
	
		}

		/// <summary>
		/// Reading the static field triggers the type's static initialization first, so this
		/// returns the instance built by RegisterDelegateesDefault.
		/// </summary>
		public static ErpEstadisticasDepartamentalesMesesMetadata Meta()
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
		
		#pragma warning disable 1591

		#region Mapping Delegates

		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// For a name that was never registered, the dictionary indexer throws
			// KeyNotFoundException. The null test below only covers a key mapped to a null
			// delegate.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Called once, from the initializer of _esDefault. A second call would throw
		/// ArgumentException because Add rejects the "esDefault" key that is already present.
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEstadisticasDepartamentalesMesesMetadata))
			{
				// The null checks keep an existing dictionary or instance instead of replacing it.
				if (ErpEstadisticasDepartamentalesMesesMetadata.mapDelegates == null)
				{
					ErpEstadisticasDepartamentalesMesesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpEstadisticasDepartamentalesMesesMetadata.meta == null)
				{
					ErpEstadisticasDepartamentalesMesesMetadata.meta = new ErpEstadisticasDepartamentalesMesesMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate here builds and caches the provider map at once, so later
				// GetProviderMetadata calls find it ready.
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call, stores it in _providerMetadataMaps under
		/// "esDefault", and returns that cached object afterwards. The presence test uses mapName,
		/// but storage and lookup use the fixed key, so the cache is only reused when mapName is
		/// "esDefault".
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local variable hides the static field meta inside this block.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each key must match a column name given in the constructor. Each entry pairs a
				// database type name with the .NET type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("mes", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("valor_ingreso_actual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_costo_actual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_beneficio_actual", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_ingreso_1anterior", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_costo_1anterior", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_beneficio_1anterior", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_ingreso_2anterior", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_costo_2anterior", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("valor_beneficio_2anterior", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("fecha_calculo", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("id_user", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same table name.
				meta.Source = "ERP_ESTADISTICAS_DEPARTAMENTALES_MESES";
				meta.Destination = "ERP_ESTADISTICAS_DEPARTAMENTALES_MESES";
				
				// Stored procedure names the framework can call for insert, update, delete,
				// load-all and load-by-key.
				meta.spInsert = "proc_ERP_ESTADISTICAS_DEPARTAMENTALES_MESESInsert";				
				meta.spUpdate = "proc_ERP_ESTADISTICAS_DEPARTAMENTALES_MESESUpdate";		
				meta.spDelete = "proc_ERP_ESTADISTICAS_DEPARTAMENTALES_MESESDelete";
				meta.spLoadAll = "proc_ERP_ESTADISTICAS_DEPARTAMENTALES_MESESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_ESTADISTICAS_DEPARTAMENTALES_MESESLoadByPrimaryKey";
				
	
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Static field initializers run in textual order during type initialization, so this call
		/// runs after meta and mapDelegates exist as null fields and then fills them. The stored 0
		/// carries no meaning; the call's side effects are what matter.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		#pragma warning restore 1591

		/// <summary>
		/// Contains the Constants for all the ColumnNames and it's name
		/// </summary>
	    public class ColumnNames
	    {
            /// <remarks/>
            public const string Id = "id";
            /// <remarks/>
            public const string Mes = "mes";
            /// <remarks/>
            public const string ValorIngresoActual = "valor_ingreso_actual";
            /// <remarks/>
            public const string ValorCostoActual = "valor_costo_actual";
            /// <remarks/>
            public const string ValorBeneficioActual = "valor_beneficio_actual";
            /// <remarks/>
            public const string ValorIngreso1anterior = "valor_ingreso_1anterior";
            /// <remarks/>
            public const string ValorCosto1anterior = "valor_costo_1anterior";
            /// <remarks/>
            public const string ValorBeneficio1anterior = "valor_beneficio_1anterior";
            /// <remarks/>
            public const string ValorIngreso2anterior = "valor_ingreso_2anterior";
            /// <remarks/>
            public const string ValorCosto2anterior = "valor_costo_2anterior";
            /// <remarks/>
            public const string ValorBeneficio2anterior = "valor_beneficio_2anterior";
            /// <remarks/>
            public const string FechaCalculo = "fecha_calculo";
            /// <remarks/>
            public const string IdUser = "id_user";
	    }

		/// <summary>
		/// Contains the Property Names for all the Columns (useful in Reflection techniques)
		/// </summary>
		public class PropertyNames
		{
            /// <remarks/>
            public const string Id = "Id";
            /// <remarks/>
            public const string Mes = "Mes";
            /// <remarks/>
            public const string ValorIngresoActual = "ValorIngresoActual";
            /// <remarks/>
            public const string ValorCostoActual = "ValorCostoActual";
            /// <remarks/>
            public const string ValorBeneficioActual = "ValorBeneficioActual";
            /// <remarks/>
            public const string ValorIngreso1anterior = "ValorIngreso1anterior";
            /// <remarks/>
            public const string ValorCosto1anterior = "ValorCosto1anterior";
            /// <remarks/>
            public const string ValorBeneficio1anterior = "ValorBeneficio1anterior";
            /// <remarks/>
            public const string ValorIngreso2anterior = "ValorIngreso2anterior";
            /// <remarks/>
            public const string ValorCosto2anterior = "ValorCosto2anterior";
            /// <remarks/>
            public const string ValorBeneficio2anterior = "ValorBeneficio2anterior";
            /// <remarks/>
            public const string FechaCalculo = "FechaCalculo";
            /// <remarks/>
            public const string IdUser = "IdUser";
		}

	}
	#endregion
	

}
