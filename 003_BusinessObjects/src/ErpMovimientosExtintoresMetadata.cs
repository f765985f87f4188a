/*
 * Describes the ERP_MOVIMIENTOS_EXTINTORES table to EntitySpaces through one shared metadata
 * instance. It defines nine columns with ordinals 0 to 8, .NET types, key and nullability. Its
 * esDefault provider map adds SQL types, the source and destination table and the stored procedure
 * names. esErpMovimientosExtintores and its query use the ColumnNames and PropertyNames constants
 * from here, and the query class reaches this instance through Meta(). Registration runs from the
 * static initializer of _esDefault, so the singleton and its map exist before Meta() returns.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientosExtintoresMetadata : esMetadata, IMetadata
	{
		#region Meta
			/// <summary>
			/// Returns the instance built during static initialization; every caller shares it.
			/// </summary>
			public static ErpMovimientosExtintoresMetadata Meta()
			{
				return meta;
			}
		#endregion

		#region Constructor
			protected ErpMovimientosExtintoresMetadata()
			{
				_columns = new esColumnMetadataCollection();
					{
						esColumnMetadata c;  
						// Id is the auto-increment primary key and the only one of the nine
						// columns not marked nullable.
						c = new esColumnMetadata(ColumnNames.Id, 0, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.Id;
						c.IsInPrimaryKey = true;
						c.IsAutoIncrement = true;
						c.NumericPrecision = 10;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.Tipo, 1, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.Tipo;
						c.NumericPrecision = 10;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.ClienteFk, 2, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.ClienteFk;
						c.NumericPrecision = 10;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.ObraFk, 3, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.ObraFk;
						c.NumericPrecision = 10;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.Comentarios, 4, typeof(string), esSystemType.String);
						c.PropertyName = PropertyNames.Comentarios;
						c.CharacterMaxLength = 2147483647;
						c.NumericPrecision = 0;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.FechaMovimiento, 5, typeof(System.DateTime), esSystemType.DateTime);
						c.PropertyName = PropertyNames.FechaMovimiento;
						c.NumericPrecision = 0;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.ContratoFk, 6, typeof(int), esSystemType.Int32);
						c.PropertyName = PropertyNames.ContratoFk;
						c.NumericPrecision = 10;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						c = new esColumnMetadata(ColumnNames.Codalmacen, 7, typeof(string), esSystemType.String);
						c.PropertyName = PropertyNames.Codalmacen;
						c.CharacterMaxLength = 50;
						c.NumericPrecision = 0;
						c.IsNullable = true;
						_columns.Add(c);
					}

					{
						esColumnMetadata c;  
						// Ordinal 8 is the last column. Its column name keeps a capital P,
						// "Pendiente", unlike the lowercase names of the others, and the type map
						// key below uses the same spelling.
						c = new esColumnMetadata(ColumnNames.Pendiente, 8, typeof(bool), esSystemType.Boolean);
						c.PropertyName = PropertyNames.Pendiente;
						c.NumericPrecision = 0;
						c.IsNullable = true;
						_columns.Add(c);
					}

			 
		}
		#endregion
	
		/// <summary>
		/// Neither static has an initializer, so each holds what RegisterDelegateesDefault assigns
		/// when _esDefault, declared later, is initialized.
		/// </summary>
		static private ErpMovimientosExtintoresMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Properties
			public  Guid DataID
			{
				get
				{
					return base._dataID;
				}
			}

			public  bool MultiProviderMode
			{
				get
				{
					return false;
				}
			}

			public esColumnMetadataCollection Columns
			{
				get
				{
					return	base._columns;
				}
			}
		#endregion	
		
		#region ColumnNames
			/// <summary>
			/// Database column names, used as DataRow keys by the entity's typed getters and
			/// setters and as column names of esQueryItem.
			/// </summary>
			public class ColumnNames
			{ 
				public const string Id = "id";
				public const string Tipo = "tipo";
				public const string ClienteFk = "cliente_fk";
				public const string ObraFk = "obra_fk";
				public const string Comentarios = "comentarios";
				public const string FechaMovimiento = "fecha_movimiento";
				public const string ContratoFk = "contrato_fk";
				public const string Codalmacen = "codalmacen";
				public const string Pendiente = "Pendiente";
			}
		#endregion	
		
		#region PropertyNames
			/// <summary>
			/// Property names matched by SetProperty through FindByPropertyName; each pairs with
			/// the ColumnNames constant of the same member name.
			/// </summary>
			public class PropertyNames
			{ 
				public const string Id = "Id";
				public const string Tipo = "Tipo";
				public const string ClienteFk = "ClienteFk";
				public const string ObraFk = "ObraFk";
				public const string Comentarios = "Comentarios";
				public const string FechaMovimiento = "FechaMovimiento";
				public const string ContratoFk = "ContratoFk";
				public const string Codalmacen = "Codalmacen";
				public const string Pendiente = "Pendiente";
			}
		#endregion
		
		#region Properties															
			public esProviderSpecificMetadata GetProviderMetadata(string mapName)
			{
				// Only "esDefault" is registered, so any other name makes the Dictionary indexer
				// throw KeyNotFoundException.
				MapToMeta mapMethod = mapDelegates[mapName];

				if (mapMethod != null)
					return mapMethod(mapName);
				else
					return null;
			}
		#endregion		
		
		#region MAP esDefault
		
		/// <summary>
		/// Returns 0 only so it can serve as the initializer of _esDefault. It runs under a lock on
		/// the type object, and a second run would make Add throw ArgumentException because
		/// "esDefault" is already registered.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMovimientosExtintoresMetadata))
			{
				if (ErpMovimientosExtintoresMetadata.mapDelegates == null)
				{
					ErpMovimientosExtintoresMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpMovimientosExtintoresMetadata.meta == null)
				{
					ErpMovimientosExtintoresMetadata.meta = new ErpMovimientosExtintoresMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate now builds and caches the map, so later lookups find it
				// ready.
				mapMethod("esDefault");
			}
			return 0;
		}		

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only when absent and caches it in _providerMetadataMaps, so repeated
			// calls return the same object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cliente_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("obra_fk", new esTypeMap("int", "System.Int32"));
				// comentarios maps to SQL text, codalmacen to nvarchar and Pendiente to bit,
				// matching the String, String and Boolean column types declared in the
				// constructor.
				meta.AddTypeMap("comentarios", new esTypeMap("text", "System.String"));
				meta.AddTypeMap("fecha_movimiento", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("contrato_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("codalmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Pendiente", new esTypeMap("bit", "System.Boolean"));			
				
				
				
				meta.Source = "ERP_MOVIMIENTOS_EXTINTORES";
				meta.Destination = "ERP_MOVIMIENTOS_EXTINTORES";
				
				// Stored procedure names per operation; the entity's LoadByPrimaryKey takes the
				// procedure path whenever the access type is not DynamicSQL.
				meta.spInsert = "proc_ERP_MOVIMIENTOS_EXTINTORESInsert";				
				meta.spUpdate = "proc_ERP_MOVIMIENTOS_EXTINTORESUpdate";		
				meta.spDelete = "proc_ERP_MOVIMIENTOS_EXTINTORESDelete";
				meta.spLoadAll = "proc_ERP_MOVIMIENTOS_EXTINTORESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MOVIMIENTOS_EXTINTORESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Static initializer that performs the registration once, when the class is first used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
