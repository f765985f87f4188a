/*
 * Describes the thirteen columns of the vista_ventas_por_semana_provincia_cliente_dia view for the
 * EntitySpaces framework: for each column, its database name, property name, CLR type,
 * nullability, length and precision, plus the database type map and the source, destination and
 * stored procedure names. A single instance is built during type initialization by
 * RegisterDelegateesDefault. That method also registers esDefault as the map delegate and runs it
 * once, so the provider metadata is cached before any caller asks. The query type's Meta returns
 * this instance, and the entity, collection and query types use the ColumnNames constants as field
 * and column keys.
 */
using System;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaVentasPorSemanaProvinciaClienteDiaMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Protected, so the class itself creates the singleton held in meta. It fills _columns in
		/// order, and the second argument of each esColumnMetadata is the column's ordinal, running
		/// from 0 to 12 and matching the position at which it is added.
		/// </summary>
		protected VistaVentasPorSemanaProvinciaClienteDiaMetadata()
		{
	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			// Text columns carry a CharacterMaxLength (50 here, 250 for the name columns) and
			// NumericPrecision 0. Every column in this view is marked nullable, which matches the
			// string and nullable value types the entity exposes.
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Ejercicio, 0, typeof(System.String), esSystemType.String);
			c.PropertyName = "Ejercicio";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			// Integer columns record precision 10, the digit count of Int32.MaxValue (2147483647),
			// and set no character length.
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Agente, 1, typeof(System.Int32), esSystemType.Int32);				
			c.PropertyName = "Agente";
			c.NumericPrecision = 10;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.Semana, 2, typeof(System.Int32), esSystemType.Int32);				
			c.PropertyName = "Semana";
			c.NumericPrecision = 10;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ProvinciaNombre, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = "ProvinciaNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteCodigo, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteCodigo";
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.ClienteNombre, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = "ClienteNombre";
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			// The seven decimal columns L through D share precision 38 and scale 2, so a value
			// such as 1234.56 fits the declared scale while a third decimal place does not.
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.L, 6, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "L";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.M, 7, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "M";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.X, 8, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "X";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.J, 9, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "J";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.V, 10, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "V";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.S, 11, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "S";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
	
			c = new esColumnMetadata(VistaVentasPorSemanaProvinciaClienteDiaMetadata.ColumnNames.D, 12, typeof(System.Decimal), esSystemType.Decimal);				
			c.PropertyName = "D";
			c.NumericPrecision = 38;
			c.NumericScale = 2;
			c.IsNullable = true;
		 	_columns.Add(c);
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created in RegisterDelegateesDefault. Because that method runs from
		/// a static field initializer, the instance exists before any static member of this class
		/// is first used.
		/// </summary>
		static public VistaVentasPorSemanaProvinciaClienteDiaMetadata Meta()
		{
			return meta;
		}
		
		/// <summary>
		/// Exposes the base class's data identifier through IMetadata.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Reports a constant false through IMetadata.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names. These are the keys of _columns, of the type map built in
		/// esDefault and of the entity's row fields.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Ejercicio = "ejercicio";
			 public const string Agente = "agente";
			 public const string Semana = "semana";
			 public const string ProvinciaNombre = "provincia_nombre";
			 public const string ClienteCodigo = "cliente_codigo";
			 public const string ClienteNombre = "cliente_nombre";
			 public const string L = "L";
			 public const string M = "M";
			 public const string X = "X";
			 public const string J = "J";
			 public const string V = "V";
			 public const string S = "S";
			 public const string D = "D";
		 }
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Property names, matching each PropertyName set in the constructor. The entity's
		/// SetProperty resolves columns by these values through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Ejercicio = "Ejercicio";
			 public const string Agente = "Agente";
			 public const string Semana = "Semana";
			 public const string ProvinciaNombre = "ProvinciaNombre";
			 public const string ClienteCodigo = "ClienteCodigo";
			 public const string ClienteNombre = "ClienteNombre";
			 public const string L = "L";
			 public const string M = "M";
			 public const string X = "X";
			 public const string J = "J";
			 public const string V = "V";
			 public const string S = "S";
			 public const string D = "D";
		 }
		#endregion		
		
		/// <summary>
		/// Looks up the delegate registered under mapName in mapDelegates and invokes it with the
		/// same name. The registration shown adds only "esDefault".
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
		/// Maps to [vista_ventas_por_semana_provincia_cliente_dia]
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the provider metadata on the first call and stores it under "esDefault" in
			// _providerMetadataMaps; later calls skip this block and return the cached object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				// Each type map pairs a column name with its database type and CLR type, agreeing
				// with the esSystemType given to the same column in the constructor.
				meta.AddTypeMap("ejercicio", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("agente", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("semana", new esTypeMap("int", "System.Int32"));				
				meta.AddTypeMap("provincia_nombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("cliente_codigo", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));				
				meta.AddTypeMap("L", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("M", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("X", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("J", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("V", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("S", new esTypeMap("decimal", "System.Decimal"));				
				meta.AddTypeMap("D", new esTypeMap("decimal", "System.Decimal"));				
				// Source and Destination name the same database object.
				meta.Source = "vista_ventas_por_semana_provincia_cliente_dia";
				meta.Destination = "vista_ventas_por_semana_provincia_cliente_dia";
				// Stored procedure names for insert, update, delete, load-all and load-by-key;
				// they are set here as names only.
				meta.spInsert = "proc_vista_ventas_por_semana_provincia_cliente_diaInsert";				
				meta.spUpdate = "proc_vista_ventas_por_semana_provincia_cliente_diaUpdate";		
				meta.spDelete = "proc_vista_ventas_por_semana_provincia_cliente_diaDelete";
				meta.spLoadAll = "proc_vista_ventas_por_semana_provincia_cliente_diaLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_ventas_por_semana_provincia_cliente_diaLoadByPrimaryKey";
				
				_providerMetadataMaps["esDefault"] = meta;
			}

			return _providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// Runs from the static initializer of _esDefault. Under the lock, the null checks create
		/// mapDelegates and the singleton only if they are absent, and the final mapMethod call
		/// fills the esDefault cache at once. A second call would throw, because Dictionary.Add
		/// rejects a duplicate "esDefault" key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaVentasPorSemanaProvinciaClienteDiaMetadata))
			{
                if(VistaVentasPorSemanaProvinciaClienteDiaMetadata.mapDelegates == null)
				{
					VistaVentasPorSemanaProvinciaClienteDiaMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (VistaVentasPorSemanaProvinciaClienteDiaMetadata.meta == null)
				{
					VistaVentasPorSemanaProvinciaClienteDiaMetadata.meta = new VistaVentasPorSemanaProvinciaClienteDiaMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Static fields initialize in declaration order. These two sit above _esDefault and have
		/// no initializer of their own, so nothing overwrites what RegisterDelegateesDefault
		/// assigns to them.
		/// </summary>
		static private VistaVentasPorSemanaProvinciaClienteDiaMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Assigning this field is what runs RegisterDelegateesDefault during type initialization;
		/// the 0 it returns is kept only so the call has a field to initialize.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
