/*
 * Maps the ERP_ACUMULADO table onto a dOOdads SqlClientEntity, with typed properties for its
 * columns and s_-prefixed string forms of them, all working on the entity's current row through
 * the base Get/Set helpers keyed by lowercase-initial column names. Loading runs stored procedures
 * whose names join SchemaStoredProcedure to a fixed suffix. Saving uses the insert, update and
 * delete commands returned by the three overridden Get...Command methods, whose parameters are
 * bound to row columns through SourceColumn. The Where and Aggregate properties hand out lazily
 * created clause objects that register WhereParameter or AggregateParameter objects with the
 * entity's Query, and FlushData drops both clause objects so the next use starts fresh. Every
 * SqlParameter comes from the nested Parameters class, which builds a new instance on each read,
 * so no parameter object is shared between commands, queries or dictionaries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Specialized;
using System.Collections;
using MyGeneration.dOOdads;

namespace TiendaAlmacen
{
	/// <summary>
	/// Abstract, so callers create a derived class; every instance member below works on the row
	/// the base entity currently points at. The nested Parameters, ColumnNames and PropertyNames
	/// classes supply the names and parameter shapes that the properties, clauses and commands
	/// share, so renaming a column means changing all three together with every place that uses
	/// them.
	/// </summary>
	public abstract class _ERP_ACUMULADO : SqlClientEntity
	{		
		/// <summary>
		/// Sets QuerySource and MappingName, both inherited from SqlClientEntity, to the same table
		/// name; the stored procedure names built further down embed that table name as separate
		/// literal text, so a change of table name touches both places.
		/// </summary>
		public _ERP_ACUMULADO()
		{
			this.QuerySource = "ERP_ACUMULADO";
			this.MappingName = "ERP_ACUMULADO";		
		}
		
		/// <summary>
		/// Adds nothing to the base behaviour; any column values for a new row are assigned through
		/// the properties after this call returns.
		/// </summary>
		public override void AddNew()
		{
			base.AddNew();					
				
		}
		
		
		/// <summary>
		/// Clears this class's two cached clause objects before the base flush, so a later read of
		/// Where or Aggregate builds a new WhereClause or AggregateClause instead of returning one
		/// that still holds parameters cached before the flush.
		/// </summary>
		public override void FlushData()
		{
			// Dropping the reference also drops every WhereParameter cached inside that clause;
			// the Where getter recreates the clause on its next read.
			this._whereClause = null;
			this._aggregateClause = null;		
			// The base flush runs after the local fields are cleared; both steps are needed,
			// because these two fields are private to this class and the base flush cannot reach
			// them.
			base.FlushData();
		}
		
		//=================================================================
		//  	public Function LoadAll() As Boolean
		//=================================================================
		//  Loads all of the records in the database, and sets the currentRow to the first row
		//=================================================================
		public bool LoadAll()
		{
			// No parameters are needed, but LoadFromSql takes the dictionary by ref, so a variable
			// must exist even though it stays null.
			System.Collections.Specialized.ListDictionary parameters = null; 

			// The command text is the SchemaStoredProcedure prefix followed by the fixed procedure
			// name, all inside one pair of square brackets, run as a stored procedure; the bool
			// result comes straight from LoadFromSql.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ERP_ACUMULADOLoadAll]", ref parameters, System.Data.CommandType.StoredProcedure);
			}
		
		//=================================================================
		// public Function LoadByPrimaryKey()  As Boolean
		//=================================================================
		//  Loads a single row of via the primary key
		//=================================================================
		public virtual bool LoadByPrimaryKey(int Acumulado_id, string Acumulado_CodProducto, string Acumulado_ejercicio, string Acumulado_periodo, string Acumulado_codAlmacen)
		{
			// A ListDictionary keyed by SqlParameter objects. Each key is a freshly built
			// parameter from the Parameters class, so adding the five of them raises no
			// duplicate-key error.
			System.Collections.Specialized.ListDictionary parameters = new System.Collections.Specialized.ListDictionary();
			// The five key parts mirror the five parameters GetDeleteCommand binds: the int id
			// plus product code, ejercicio, periodo and warehouse code. All five go to the
			// procedure on every call, whatever their values.
			parameters.Add(_ERP_ACUMULADO.Parameters.Acumulado_id, Acumulado_id);			
			parameters.Add(_ERP_ACUMULADO.Parameters.Acumulado_CodProducto, Acumulado_CodProducto);			
			// The string key parts are passed as given; nothing here trims them or checks them
			// against the 50-character size of their parameters.
			parameters.Add(_ERP_ACUMULADO.Parameters.Acumulado_ejercicio, Acumulado_ejercicio);			
			parameters.Add(_ERP_ACUMULADO.Parameters.Acumulado_periodo, Acumulado_periodo);			
			parameters.Add(_ERP_ACUMULADO.Parameters.Acumulado_codAlmacen, Acumulado_codAlmacen);			

			// Returns LoadFromSql's result unchanged; the procedure receives the dictionary values
			// through the parameter objects used as keys.
			return base.LoadFromSql("[" + this.SchemaStoredProcedure + "proc_ERP_ACUMULADOLoadByPrimaryKey]", ref parameters, System.Data.CommandType.StoredProcedure);
		}
		
		
		#region Parameters
		
		/// <summary>
		/// Protected, so only this class and its subclasses build parameters from it. Every
		/// property is a getter returning a new SqlParameter on each read, carrying the procedure
		/// parameter name, the SQL type and a size. Nothing is cached, so the same property can be
		/// read for several commands, queries or dictionaries without one SqlParameter object
		/// ending up in two collections, which ADO.NET rejects.
		/// </summary>
		protected class Parameters
		{	
	
			/// <summary>
			/// Int parameter; the size argument 0 has no effect on a fixed-size type.
			/// GetInsertCommand turns this parameter into an output so the procedure can return the
			/// new row's id.
			/// </summary>
			public static SqlParameter Acumulado_id
			{
				get
				{
					return new SqlParameter("@Acumulado_id", SqlDbType.Int, 0);
				}
			}
	
			/// <summary>
			/// NVarChar with size 50, so SqlClient sends at most 50 characters of a longer value.
			/// Product code is one of the five key parts used by LoadByPrimaryKey and
			/// GetDeleteCommand.
			/// </summary>
			public static SqlParameter Acumulado_CodProducto
			{
				get
				{
					return new SqlParameter("@Acumulado_CodProducto", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Second string key part, with the same NVarChar(50) shape as the other text keys; the
			/// value travels as text even when it holds only digits.
			/// </summary>
			public static SqlParameter Acumulado_ejercicio
			{
				get
				{
					return new SqlParameter("@Acumulado_ejercicio", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Third string key part, also NVarChar, so a value such as 3 is sent as the string
			/// "3", not as a number.
			/// </summary>
			public static SqlParameter Acumulado_periodo
			{
				get
				{
					return new SqlParameter("@Acumulado_periodo", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Last key part. LoadByPrimaryKey and GetDeleteCommand add it after periodo, but
			/// stored procedure parameters are matched by name, so the order of addition does not
			/// decide which value lands where.
			/// </summary>
			public static SqlParameter Acumulado_codAlmacen
			{
				get
				{
					return new SqlParameter("@Acumulado_codAlmacen", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// First of the non-key text columns; within this class these NVarChar(50) parameters
			/// appear only in the insert and update commands and in where or aggregate conditions.
			/// </summary>
			public static SqlParameter Acumulado_atributo1
			{
				get
				{
					return new SqlParameter("@Acumulado_atributo1", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Same NVarChar(50) shape as atributo1; the two attribute columns are independent of
			/// each other in this class.
			/// </summary>
			public static SqlParameter Acumulado_atributo2
			{
				get
				{
					return new SqlParameter("@Acumulado_atributo2", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Text column with the same 50-character limit on what SqlClient sends.
			/// </summary>
			public static SqlParameter Acumulado_caracteristica1
			{
				get
				{
					return new SqlParameter("@Acumulado_caracteristica1", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Paired with caracteristica1, both plain text columns with no link between them here.
			/// </summary>
			public static SqlParameter Acumulado_caracteristica2
			{
				get
				{
					return new SqlParameter("@Acumulado_caracteristica2", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Text column for lot values, sent as NVarChar(50) like the other non-key strings.
			/// </summary>
			public static SqlParameter Acumulado_lote
			{
				get
				{
					return new SqlParameter("@Acumulado_lote", SqlDbType.NVarChar, 50);
				}
			}
	
			/// <summary>
			/// Decimal with no precision or scale set here; the size argument 0 carries no meaning
			/// for a fixed-length type.
			/// </summary>
			public static SqlParameter Acumulado_totalEntrada
			{
				get
				{
					return new SqlParameter("@Acumulado_totalEntrada", SqlDbType.Decimal, 0);
				}
			}
	
			/// <summary>
			/// Decimal amount parameter, built the same way as the quantity parameter before it.
			/// </summary>
			public static SqlParameter Acumulado_importeEntrada
			{
				get
				{
					return new SqlParameter("@Acumulado_importeEntrada", SqlDbType.Decimal, 0);
				}
			}
	
			/// <summary>
			/// Decimal parameter; quantities in and out are separate columns, and nothing in this
			/// class derives one from the other.
			/// </summary>
			public static SqlParameter Acumulado_totalSalida
			{
				get
				{
					return new SqlParameter("@Acumulado_totalSalida", SqlDbType.Decimal, 0);
				}
			}
	
			/// <summary>
			/// Decimal amount for the outgoing side, shaped like importeEntrada.
			/// </summary>
			public static SqlParameter Acumulado_importeSalida
			{
				get
				{
					return new SqlParameter("@Acumulado_importeSalida", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_fechaUltEntrada
			{
				get
				{
					// DateTime parameter. The matching typed property returns a non-nullable
					// DateTime, so within this class a null date can only be written through
					// s_Acumulado_fechaUltEntrada or SetColumnNull.
					return new SqlParameter("@Acumulado_fechaUltEntrada", SqlDbType.DateTime, 0);
				}
			}
	
			public static SqlParameter Acumulado_fechaUltSalida
			{
				get
				{
					// DateTime parameter for the outgoing side, with the same null handling as
					// fechaUltEntrada.
					return new SqlParameter("@Acumulado_fechaUltSalida", SqlDbType.DateTime, 0);
				}
			}
	
			public static SqlParameter Acumulado_precioMedioEntrada
			{
				get
				{
					// Decimal parameter; this class stores the average price as given and computes
					// nothing from the entry totals.
					return new SqlParameter("@Acumulado_precioMedioEntrada", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_precioUltimaEntrada
			{
				get
				{
					// Decimal parameter for a price value, held as its own column.
					return new SqlParameter("@Acumulado_precioUltimaEntrada", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_precioUltimaSalida
			{
				get
				{
					// Decimal parameter, the outgoing counterpart of precioUltimaEntrada.
					return new SqlParameter("@Acumulado_precioUltimaSalida", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_fechaCaducidad
			{
				get
				{
					// DateTime parameter; as with the other dates, null is expressed only through
					// the string property or SetColumnNull.
					return new SqlParameter("@Acumulado_fechaCaducidad", SqlDbType.DateTime, 0);
				}
			}
	
			public static SqlParameter Acumulado_statusRecalculo
			{
				get
				{
					// Bit maps to the bool property Acumulado_statusRecalculo; true is sent as 1
					// and false as 0.
					return new SqlParameter("@Acumulado_statusRecalculo", SqlDbType.Bit, 0);
				}
			}
	
			public static SqlParameter Acumulado_stockReal
			{
				get
				{
					// Decimal parameter; stockReal and StockVirtual are separate columns with no
					// calculation linking them in this class.
					return new SqlParameter("@Acumulado_stockReal", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_CodProveedor
			{
				get
				{
					// NVarChar(50) text column, not part of the key used by load and delete.
					return new SqlParameter("@Acumulado_CodProveedor", SqlDbType.NVarChar, 50);
				}
			}
	
			public static SqlParameter Acumulado_RowVersion
			{
				get
				{
					// Timestamp (rowversion) with size 8, the fixed length of a SQL Server
					// rowversion value. The insert command makes this an output and the update
					// command an input-output parameter; no property sets it, because
					// Acumulado_RowVersion has no setter.
					return new SqlParameter("@Acumulado_RowVersion", SqlDbType.Timestamp, 8);
				}
			}
	
			public static SqlParameter Acumulado_StockVirtual
			{
				get
				{
					// Decimal parameter for the second stock figure, independent of stockReal.
					return new SqlParameter("@Acumulado_StockVirtual", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_totalCompras
			{
				get
				{
					// Decimal parameter; the purchase total and purchase amount are stored side by
					// side without any cross-check here.
					return new SqlParameter("@Acumulado_totalCompras", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_importeCompras
			{
				get
				{
					// Decimal amount parameter paired with totalCompras.
					return new SqlParameter("@Acumulado_importeCompras", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_pmcp
			{
				get
				{
					// Decimal like the other amounts; pmcp is read and written only as a plain
					// decimal here, with no calculation in this class.
					return new SqlParameter("@Acumulado_pmcp", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_totalVentas
			{
				get
				{
					// Decimal parameter for the sales quantity, independent of totalSalida.
					return new SqlParameter("@Acumulado_totalVentas", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_importeVentas
			{
				get
				{
					// Decimal amount parameter paired with totalVentas.
					return new SqlParameter("@Acumulado_importeVentas", SqlDbType.Decimal, 0);
				}
			}
	
			public static SqlParameter Acumulado_pmvp
			{
				get
				{
					// Last parameter definition; pmvp, like pmcp, is only stored and read here,
					// never derived.
					return new SqlParameter("@Acumulado_pmvp", SqlDbType.Decimal, 0);
				}
			}
			
		}
		#endregion
	
		#region ColumnNames
		
	    /// <summary>
	    /// Database column names, each differing from the PropertyNames constant of the same member
	    /// only in the case of the leading letter (acumulado_ versus Acumulado_). They are the keys
	    /// the typed properties pass to the base Get/Set helpers and the SourceColumn of every
	    /// command parameter, so a change here changes which column each property and parameter
	    /// uses.
	    /// </summary>
	    public class ColumnNames
	    {  
            /// <summary>
            /// 31 columns in all; the first five form the key used for loading by primary key and
            /// for delete.
            /// </summary>
            public const string Acumulado_id = "acumulado_id";
            public const string Acumulado_CodProducto = "acumulado_CodProducto";
            public const string Acumulado_ejercicio = "acumulado_ejercicio";
            public const string Acumulado_periodo = "acumulado_periodo";
            public const string Acumulado_codAlmacen = "acumulado_codAlmacen";
            public const string Acumulado_atributo1 = "acumulado_atributo1";
            public const string Acumulado_atributo2 = "acumulado_atributo2";
            public const string Acumulado_caracteristica1 = "acumulado_caracteristica1";
            public const string Acumulado_caracteristica2 = "acumulado_caracteristica2";
            public const string Acumulado_lote = "acumulado_lote";
            public const string Acumulado_totalEntrada = "acumulado_totalEntrada";
            public const string Acumulado_importeEntrada = "acumulado_importeEntrada";
            public const string Acumulado_totalSalida = "acumulado_totalSalida";
            public const string Acumulado_importeSalida = "acumulado_importeSalida";
            public const string Acumulado_fechaUltEntrada = "acumulado_fechaUltEntrada";
            public const string Acumulado_fechaUltSalida = "acumulado_fechaUltSalida";
            public const string Acumulado_precioMedioEntrada = "acumulado_precioMedioEntrada";
            public const string Acumulado_precioUltimaEntrada = "acumulado_precioUltimaEntrada";
            public const string Acumulado_precioUltimaSalida = "acumulado_precioUltimaSalida";
            public const string Acumulado_fechaCaducidad = "acumulado_fechaCaducidad";
            public const string Acumulado_statusRecalculo = "acumulado_statusRecalculo";
            public const string Acumulado_stockReal = "acumulado_stockReal";
            public const string Acumulado_CodProveedor = "acumulado_CodProveedor";
            /// <summary>
            /// The rowversion column: read-only through its property and returned by the database
            /// through the insert and update commands.
            /// </summary>
            public const string Acumulado_RowVersion = "acumulado_RowVersion";
            public const string Acumulado_StockVirtual = "acumulado_StockVirtual";
            public const string Acumulado_totalCompras = "acumulado_totalCompras";
            public const string Acumulado_importeCompras = "acumulado_importeCompras";
            public const string Acumulado_pmcp = "acumulado_pmcp";
            public const string Acumulado_totalVentas = "acumulado_totalVentas";
            public const string Acumulado_importeVentas = "acumulado_importeVentas";
            public const string Acumulado_pmvp = "acumulado_pmvp";

			/// <summary>
			/// Translates a column name into its property name through a Hashtable built on the
			/// first call and kept in the static field ht for every later call. Lookup is exact and
			/// case-sensitive, so passing "Acumulado_id" instead of "acumulado_id" finds nothing,
			/// and any unknown name returns null rather than throwing.
			/// </summary>
			static public string ToPropertyName(string columnName)
			{
				// The table is filled once; every later call skips this block and goes straight to
				// the lookup.
				if(ht == null)
				{
					ht = new Hashtable();
					
					// Each entry keys a column name to its property name, so the table holds 31
					// pairs, one per constant above.
					ht[Acumulado_id] = _ERP_ACUMULADO.PropertyNames.Acumulado_id;
					ht[Acumulado_CodProducto] = _ERP_ACUMULADO.PropertyNames.Acumulado_CodProducto;
					ht[Acumulado_ejercicio] = _ERP_ACUMULADO.PropertyNames.Acumulado_ejercicio;
					ht[Acumulado_periodo] = _ERP_ACUMULADO.PropertyNames.Acumulado_periodo;
					ht[Acumulado_codAlmacen] = _ERP_ACUMULADO.PropertyNames.Acumulado_codAlmacen;
					ht[Acumulado_atributo1] = _ERP_ACUMULADO.PropertyNames.Acumulado_atributo1;
					ht[Acumulado_atributo2] = _ERP_ACUMULADO.PropertyNames.Acumulado_atributo2;
					ht[Acumulado_caracteristica1] = _ERP_ACUMULADO.PropertyNames.Acumulado_caracteristica1;
					ht[Acumulado_caracteristica2] = _ERP_ACUMULADO.PropertyNames.Acumulado_caracteristica2;
					ht[Acumulado_lote] = _ERP_ACUMULADO.PropertyNames.Acumulado_lote;
					ht[Acumulado_totalEntrada] = _ERP_ACUMULADO.PropertyNames.Acumulado_totalEntrada;
					ht[Acumulado_importeEntrada] = _ERP_ACUMULADO.PropertyNames.Acumulado_importeEntrada;
					ht[Acumulado_totalSalida] = _ERP_ACUMULADO.PropertyNames.Acumulado_totalSalida;
					ht[Acumulado_importeSalida] = _ERP_ACUMULADO.PropertyNames.Acumulado_importeSalida;
					ht[Acumulado_fechaUltEntrada] = _ERP_ACUMULADO.PropertyNames.Acumulado_fechaUltEntrada;
					ht[Acumulado_fechaUltSalida] = _ERP_ACUMULADO.PropertyNames.Acumulado_fechaUltSalida;
					ht[Acumulado_precioMedioEntrada] = _ERP_ACUMULADO.PropertyNames.Acumulado_precioMedioEntrada;
					ht[Acumulado_precioUltimaEntrada] = _ERP_ACUMULADO.PropertyNames.Acumulado_precioUltimaEntrada;
					ht[Acumulado_precioUltimaSalida] = _ERP_ACUMULADO.PropertyNames.Acumulado_precioUltimaSalida;
					ht[Acumulado_fechaCaducidad] = _ERP_ACUMULADO.PropertyNames.Acumulado_fechaCaducidad;
					ht[Acumulado_statusRecalculo] = _ERP_ACUMULADO.PropertyNames.Acumulado_statusRecalculo;
					ht[Acumulado_stockReal] = _ERP_ACUMULADO.PropertyNames.Acumulado_stockReal;
					ht[Acumulado_CodProveedor] = _ERP_ACUMULADO.PropertyNames.Acumulado_CodProveedor;
					ht[Acumulado_RowVersion] = _ERP_ACUMULADO.PropertyNames.Acumulado_RowVersion;
					ht[Acumulado_StockVirtual] = _ERP_ACUMULADO.PropertyNames.Acumulado_StockVirtual;
					ht[Acumulado_totalCompras] = _ERP_ACUMULADO.PropertyNames.Acumulado_totalCompras;
					ht[Acumulado_importeCompras] = _ERP_ACUMULADO.PropertyNames.Acumulado_importeCompras;
					ht[Acumulado_pmcp] = _ERP_ACUMULADO.PropertyNames.Acumulado_pmcp;
					ht[Acumulado_totalVentas] = _ERP_ACUMULADO.PropertyNames.Acumulado_totalVentas;
					ht[Acumulado_importeVentas] = _ERP_ACUMULADO.PropertyNames.Acumulado_importeVentas;
					ht[Acumulado_pmvp] = _ERP_ACUMULADO.PropertyNames.Acumulado_pmvp;
				
				
				}
				// A missing key gives null from the Hashtable indexer, and casting null to string
				// gives a null string, so the method never throws on an unknown name.
				return (string)ht[columnName];
			}

			/// <summary>
			/// Static, so one table serves every entity instance; it is a separate field from the
			/// ht in PropertyNames even though both carry the same name.
			/// </summary>
			static private Hashtable ht = null;			 
	    }
		#endregion
		#region PropertyNames
		
	    /// <summary>
	    /// Property names used by the typed properties. ToColumnName maps them back to the
	    /// lowercase-initial column names, the reverse of ColumnNames.ToPropertyName.
	    /// </summary>
	    public class PropertyNames
	    {  
            public const string Acumulado_id = "Acumulado_id";
            public const string Acumulado_CodProducto = "Acumulado_CodProducto";
            public const string Acumulado_ejercicio = "Acumulado_ejercicio";
            public const string Acumulado_periodo = "Acumulado_periodo";
            public const string Acumulado_codAlmacen = "Acumulado_codAlmacen";
            public const string Acumulado_atributo1 = "Acumulado_atributo1";
            public const string Acumulado_atributo2 = "Acumulado_atributo2";
            public const string Acumulado_caracteristica1 = "Acumulado_caracteristica1";
            public const string Acumulado_caracteristica2 = "Acumulado_caracteristica2";
            public const string Acumulado_lote = "Acumulado_lote";
            public const string Acumulado_totalEntrada = "Acumulado_totalEntrada";
            public const string Acumulado_importeEntrada = "Acumulado_importeEntrada";
            public const string Acumulado_totalSalida = "Acumulado_totalSalida";
            public const string Acumulado_importeSalida = "Acumulado_importeSalida";
            public const string Acumulado_fechaUltEntrada = "Acumulado_fechaUltEntrada";
            public const string Acumulado_fechaUltSalida = "Acumulado_fechaUltSalida";
            public const string Acumulado_precioMedioEntrada = "Acumulado_precioMedioEntrada";
            public const string Acumulado_precioUltimaEntrada = "Acumulado_precioUltimaEntrada";
            public const string Acumulado_precioUltimaSalida = "Acumulado_precioUltimaSalida";
            public const string Acumulado_fechaCaducidad = "Acumulado_fechaCaducidad";
            public const string Acumulado_statusRecalculo = "Acumulado_statusRecalculo";
            public const string Acumulado_stockReal = "Acumulado_stockReal";
            public const string Acumulado_CodProveedor = "Acumulado_CodProveedor";
            public const string Acumulado_RowVersion = "Acumulado_RowVersion";
            public const string Acumulado_StockVirtual = "Acumulado_StockVirtual";
            public const string Acumulado_totalCompras = "Acumulado_totalCompras";
            public const string Acumulado_importeCompras = "Acumulado_importeCompras";
            public const string Acumulado_pmcp = "Acumulado_pmcp";
            public const string Acumulado_totalVentas = "Acumulado_totalVentas";
            public const string Acumulado_importeVentas = "Acumulado_importeVentas";
            public const string Acumulado_pmvp = "Acumulado_pmvp";

			/// <summary>
			/// Same lazy table pattern as ToPropertyName in the opposite direction:
			/// ToColumnName("Acumulado_pmvp") returns "acumulado_pmvp", while
			/// ToColumnName("acumulado_pmvp") returns null because the keys start with an uppercase
			/// A.
			/// </summary>
			static public string ToColumnName(string propertyName)
			{
				// Filled on the first call only; a later call finds ht already set and reuses it.
				if(ht == null)
				{
					ht = new Hashtable();
					
					ht[Acumulado_id] = _ERP_ACUMULADO.ColumnNames.Acumulado_id;
					ht[Acumulado_CodProducto] = _ERP_ACUMULADO.ColumnNames.Acumulado_CodProducto;
					ht[Acumulado_ejercicio] = _ERP_ACUMULADO.ColumnNames.Acumulado_ejercicio;
					ht[Acumulado_periodo] = _ERP_ACUMULADO.ColumnNames.Acumulado_periodo;
					ht[Acumulado_codAlmacen] = _ERP_ACUMULADO.ColumnNames.Acumulado_codAlmacen;
					ht[Acumulado_atributo1] = _ERP_ACUMULADO.ColumnNames.Acumulado_atributo1;
					ht[Acumulado_atributo2] = _ERP_ACUMULADO.ColumnNames.Acumulado_atributo2;
					ht[Acumulado_caracteristica1] = _ERP_ACUMULADO.ColumnNames.Acumulado_caracteristica1;
					ht[Acumulado_caracteristica2] = _ERP_ACUMULADO.ColumnNames.Acumulado_caracteristica2;
					ht[Acumulado_lote] = _ERP_ACUMULADO.ColumnNames.Acumulado_lote;
					ht[Acumulado_totalEntrada] = _ERP_ACUMULADO.ColumnNames.Acumulado_totalEntrada;
					ht[Acumulado_importeEntrada] = _ERP_ACUMULADO.ColumnNames.Acumulado_importeEntrada;
					ht[Acumulado_totalSalida] = _ERP_ACUMULADO.ColumnNames.Acumulado_totalSalida;
					ht[Acumulado_importeSalida] = _ERP_ACUMULADO.ColumnNames.Acumulado_importeSalida;
					ht[Acumulado_fechaUltEntrada] = _ERP_ACUMULADO.ColumnNames.Acumulado_fechaUltEntrada;
					ht[Acumulado_fechaUltSalida] = _ERP_ACUMULADO.ColumnNames.Acumulado_fechaUltSalida;
					ht[Acumulado_precioMedioEntrada] = _ERP_ACUMULADO.ColumnNames.Acumulado_precioMedioEntrada;
					ht[Acumulado_precioUltimaEntrada] = _ERP_ACUMULADO.ColumnNames.Acumulado_precioUltimaEntrada;
					ht[Acumulado_precioUltimaSalida] = _ERP_ACUMULADO.ColumnNames.Acumulado_precioUltimaSalida;
					ht[Acumulado_fechaCaducidad] = _ERP_ACUMULADO.ColumnNames.Acumulado_fechaCaducidad;
					ht[Acumulado_statusRecalculo] = _ERP_ACUMULADO.ColumnNames.Acumulado_statusRecalculo;
					ht[Acumulado_stockReal] = _ERP_ACUMULADO.ColumnNames.Acumulado_stockReal;
					ht[Acumulado_CodProveedor] = _ERP_ACUMULADO.ColumnNames.Acumulado_CodProveedor;
					ht[Acumulado_RowVersion] = _ERP_ACUMULADO.ColumnNames.Acumulado_RowVersion;
					ht[Acumulado_StockVirtual] = _ERP_ACUMULADO.ColumnNames.Acumulado_StockVirtual;
					ht[Acumulado_totalCompras] = _ERP_ACUMULADO.ColumnNames.Acumulado_totalCompras;
					ht[Acumulado_importeCompras] = _ERP_ACUMULADO.ColumnNames.Acumulado_importeCompras;
					ht[Acumulado_pmcp] = _ERP_ACUMULADO.ColumnNames.Acumulado_pmcp;
					ht[Acumulado_totalVentas] = _ERP_ACUMULADO.ColumnNames.Acumulado_totalVentas;
					ht[Acumulado_importeVentas] = _ERP_ACUMULADO.ColumnNames.Acumulado_importeVentas;
					ht[Acumulado_pmvp] = _ERP_ACUMULADO.ColumnNames.Acumulado_pmvp;
				
				
				}
				// Unknown names give null, the same way ToPropertyName handles them.
				return (string)ht[propertyName];
			}

			/// <summary>
			/// Its own static table, independent of the one in ColumnNames; each is filled on first
			/// use of its own method.
			/// </summary>
			static private Hashtable ht = null;			 
	    }
		#endregion

        #region StringPropertyNames
		
	    /// <summary>
	    /// Names of the s_-prefixed string properties below, each the PropertyNames constant with
	    /// "s_" in front. They are plain constants with no lookup method, for code that refers to
	    /// the string form of a column by name.
	    /// </summary>
	    public class StringPropertyNames
	    {  
            public const string Acumulado_id = "s_Acumulado_id";
            public const string Acumulado_CodProducto = "s_Acumulado_CodProducto";
            public const string Acumulado_ejercicio = "s_Acumulado_ejercicio";
            public const string Acumulado_periodo = "s_Acumulado_periodo";
            public const string Acumulado_codAlmacen = "s_Acumulado_codAlmacen";
            public const string Acumulado_atributo1 = "s_Acumulado_atributo1";
            public const string Acumulado_atributo2 = "s_Acumulado_atributo2";
            public const string Acumulado_caracteristica1 = "s_Acumulado_caracteristica1";
            public const string Acumulado_caracteristica2 = "s_Acumulado_caracteristica2";
            public const string Acumulado_lote = "s_Acumulado_lote";
            public const string Acumulado_totalEntrada = "s_Acumulado_totalEntrada";
            public const string Acumulado_importeEntrada = "s_Acumulado_importeEntrada";
            public const string Acumulado_totalSalida = "s_Acumulado_totalSalida";
            public const string Acumulado_importeSalida = "s_Acumulado_importeSalida";
            public const string Acumulado_fechaUltEntrada = "s_Acumulado_fechaUltEntrada";
            public const string Acumulado_fechaUltSalida = "s_Acumulado_fechaUltSalida";
            public const string Acumulado_precioMedioEntrada = "s_Acumulado_precioMedioEntrada";
            public const string Acumulado_precioUltimaEntrada = "s_Acumulado_precioUltimaEntrada";
            public const string Acumulado_precioUltimaSalida = "s_Acumulado_precioUltimaSalida";
            public const string Acumulado_fechaCaducidad = "s_Acumulado_fechaCaducidad";
            public const string Acumulado_statusRecalculo = "s_Acumulado_statusRecalculo";
            public const string Acumulado_stockReal = "s_Acumulado_stockReal";
            public const string Acumulado_CodProveedor = "s_Acumulado_CodProveedor";
            public const string Acumulado_RowVersion = "s_Acumulado_RowVersion";
            public const string Acumulado_StockVirtual = "s_Acumulado_StockVirtual";
            public const string Acumulado_totalCompras = "s_Acumulado_totalCompras";
            public const string Acumulado_importeCompras = "s_Acumulado_importeCompras";
            public const string Acumulado_pmcp = "s_Acumulado_pmcp";
            public const string Acumulado_totalVentas = "s_Acumulado_totalVentas";
            public const string Acumulado_importeVentas = "s_Acumulado_importeVentas";
            public const string Acumulado_pmvp = "s_Acumulado_pmvp";
		}
		#endregion		
	
		#region Properties
	
		/// <summary>
		/// Typed properties read and write the current row through the base Get/Set helper for the
		/// column's type, keyed by the ColumnNames constant. Being virtual, each can be overridden
		/// in the derived class, and the s_ string properties further down route their writes
		/// through these setters, so an override also affects string writes.
		/// </summary>
		public virtual int Acumulado_id
		{
			get
			{
				return base.GetInteger(ColumnNames.Acumulado_id);
			}
			set
			{
				base.SetInteger(ColumnNames.Acumulado_id, value);
			}
		}		
	
		/// <summary>
		/// String properties use GetString and SetString on the same column name; nothing here
		/// checks the 50-character size the command parameters use.
		/// </summary>
		public virtual string Acumulado_CodProducto
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_CodProducto);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_CodProducto, value);
			}
		}		
	
		/// <summary>
		/// Key part held as text; its string form s_Acumulado_ejercicio turns "" into a null column
		/// instead of an empty string.
		/// </summary>
		public virtual string Acumulado_ejercicio
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_ejercicio);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_ejercicio, value);
			}
		}		
	
		public virtual string Acumulado_periodo
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_periodo);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_periodo, value);
			}
		}		
	
		/// <summary>
		/// Last of the five key columns read and written as a plain string.
		/// </summary>
		public virtual string Acumulado_codAlmacen
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_codAlmacen);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_codAlmacen, value);
			}
		}		
	
		public virtual string Acumulado_atributo1
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_atributo1);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_atributo1, value);
			}
		}		
	
		public virtual string Acumulado_atributo2
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_atributo2);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_atributo2, value);
			}
		}		
	
		public virtual string Acumulado_caracteristica1
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_caracteristica1);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_caracteristica1, value);
			}
		}		
	
		public virtual string Acumulado_caracteristica2
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_caracteristica2);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_caracteristica2, value);
			}
		}		
	
		public virtual string Acumulado_lote
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_lote);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_lote, value);
			}
		}		
	
		/// <summary>
		/// Decimal properties return the stored value as decimal. The quantity and amount columns
		/// are independent: no code in this class keeps totals, amounts or average prices
		/// consistent with each other.
		/// </summary>
		public virtual decimal Acumulado_totalEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_totalEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_totalEntrada, value);
			}
		}		
	
		public virtual decimal Acumulado_importeEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_importeEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_importeEntrada, value);
			}
		}		
	
		public virtual decimal Acumulado_totalSalida
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_totalSalida);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_totalSalida, value);
			}
		}		
	
		public virtual decimal Acumulado_importeSalida
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_importeSalida);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_importeSalida, value);
			}
		}		
	
		/// <summary>
		/// DateTime is a non-nullable type, so this property cannot express a missing date;
		/// s_Acumulado_fechaUltEntrada reads an empty string for null and can set null.
		/// </summary>
		public virtual DateTime Acumulado_fechaUltEntrada
		{
			get
			{
				return base.GetDateTime(ColumnNames.Acumulado_fechaUltEntrada);
			}
			set
			{
				base.SetDateTime(ColumnNames.Acumulado_fechaUltEntrada, value);
			}
		}		
	
		public virtual DateTime Acumulado_fechaUltSalida
		{
			get
			{
				return base.GetDateTime(ColumnNames.Acumulado_fechaUltSalida);
			}
			set
			{
				base.SetDateTime(ColumnNames.Acumulado_fechaUltSalida, value);
			}
		}		
	
		public virtual decimal Acumulado_precioMedioEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_precioMedioEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_precioMedioEntrada, value);
			}
		}		
	
		public virtual decimal Acumulado_precioUltimaEntrada
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_precioUltimaEntrada);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_precioUltimaEntrada, value);
			}
		}		
	
		public virtual decimal Acumulado_precioUltimaSalida
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_precioUltimaSalida);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_precioUltimaSalida, value);
			}
		}		
	
		/// <summary>
		/// Same non-nullable DateTime shape; null is reachable only through the s_ form or
		/// SetColumnNull.
		/// </summary>
		public virtual DateTime Acumulado_fechaCaducidad
		{
			get
			{
				return base.GetDateTime(ColumnNames.Acumulado_fechaCaducidad);
			}
			set
			{
				base.SetDateTime(ColumnNames.Acumulado_fechaCaducidad, value);
			}
		}		
	
		/// <summary>
		/// bool backed by the Bit column through the GetBoolean and SetBoolean helpers.
		/// </summary>
		public virtual bool Acumulado_statusRecalculo
		{
			get
			{
				return base.GetBoolean(ColumnNames.Acumulado_statusRecalculo);
			}
			set
			{
				base.SetBoolean(ColumnNames.Acumulado_statusRecalculo, value);
			}
		}		
	
		/// <summary>
		/// Real stock and Acumulado_StockVirtual are separate decimal columns; this class changes
		/// each only when a caller sets it.
		/// </summary>
		public virtual decimal Acumulado_stockReal
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_stockReal);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_stockReal, value);
			}
		}		
	
		public virtual string Acumulado_CodProveedor
		{
			get
			{
				return base.GetString(ColumnNames.Acumulado_CodProveedor);
			}
			set
			{
				base.SetString(ColumnNames.Acumulado_CodProveedor, value);
			}
		}		
	
		/// <summary>
		/// Read-only: the value comes back from the database through the output or input-output
		/// RowVersion parameter of the insert and update commands, bound by SourceColumn, rather
		/// than being assigned by callers. Returned as the byte array held in the row.
		/// </summary>
		public virtual Byte[] Acumulado_RowVersion
		{
			get
			{
				return base.GetByteArray(ColumnNames.Acumulado_RowVersion);
			}
		}		
	
		public virtual decimal Acumulado_StockVirtual
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_StockVirtual);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_StockVirtual, value);
			}
		}		
	
		/// <summary>
		/// Purchase total, stored as given; the paired amount and pmcp columns are not recomputed
		/// when this one changes.
		/// </summary>
		public virtual decimal Acumulado_totalCompras
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_totalCompras);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_totalCompras, value);
			}
		}		
	
		public virtual decimal Acumulado_importeCompras
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_importeCompras);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_importeCompras, value);
			}
		}		
	
		public virtual decimal Acumulado_pmcp
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_pmcp);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_pmcp, value);
			}
		}		
	
		/// <summary>
		/// Sales total, stored as given; importeVentas and pmvp are not recomputed when it changes.
		/// </summary>
		public virtual decimal Acumulado_totalVentas
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_totalVentas);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_totalVentas, value);
			}
		}		
	
		public virtual decimal Acumulado_importeVentas
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_importeVentas);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_importeVentas, value);
			}
		}		
	
		public virtual decimal Acumulado_pmvp
		{
			get
			{
				return base.GetDecimal(ColumnNames.Acumulado_pmvp);
			}
			set
			{
				base.SetDecimal(ColumnNames.Acumulado_pmvp, value);
			}
		}		
	
		/// <summary>
		/// String form of the id. Reading gives an empty string for a null column and otherwise the
		/// base helper's text of the integer. Writing null or "" sets the column to null; any other
		/// text goes through SetIntegerAsString, whose result is then assigned through the typed
		/// setter. For example, s_Acumulado_id = "" leaves the column null and a later read returns
		/// "".
		/// </summary>
		public virtual string s_Acumulado_id
		{
			get
			{
				// The null test comes first so the type-specific conversion only runs on a column
				// that holds a value.
				if(this.IsColumnNull(ColumnNames.Acumulado_id))
					return string.Empty;
				else
					return base.GetIntegerAsString(ColumnNames.Acumulado_id);
			}
			set
			{
				// IsNullOrEmpty treats null and "" the same; a string of spaces is not empty and
				// goes to the conversion path.
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_id);
				else
					this.Acumulado_id = base.SetIntegerAsString(ColumnNames.Acumulado_id, value);
			}
		}
		
		/// <summary>
		/// Same pattern for a text column. Setting "" stores null, not an empty string, so a key
		/// part cleared this way becomes a null column.
		/// </summary>
		public virtual string s_Acumulado_CodProducto
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_CodProducto))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_CodProducto);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_CodProducto);
				else
					this.Acumulado_CodProducto = base.SetStringAsString(ColumnNames.Acumulado_CodProducto, value);
			}
		}
		
		/// <summary>
		/// For the ejercicio key part: setting "A1" passes through SetStringAsString and then the
		/// typed setter, while setting "" makes the column null.
		/// </summary>
		public virtual string s_Acumulado_ejercicio
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_ejercicio))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_ejercicio);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_ejercicio);
				else
					this.Acumulado_ejercicio = base.SetStringAsString(ColumnNames.Acumulado_ejercicio, value);
			}
		}
		
		/// <summary>
		/// Setting "3" stores the text "3"; setting null or "" clears the column to null.
		/// </summary>
		public virtual string s_Acumulado_periodo
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_periodo))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_periodo);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_periodo);
				else
					this.Acumulado_periodo = base.SetStringAsString(ColumnNames.Acumulado_periodo, value);
			}
		}
		
		/// <summary>
		/// Warehouse code string form, with the same "" to null rule as the other key parts.
		/// </summary>
		public virtual string s_Acumulado_codAlmacen
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_codAlmacen))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_codAlmacen);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_codAlmacen);
				else
					this.Acumulado_codAlmacen = base.SetStringAsString(ColumnNames.Acumulado_codAlmacen, value);
			}
		}
		
		/// <summary>
		/// Attribute text in string form; reads of a null column give "".
		/// </summary>
		public virtual string s_Acumulado_atributo1
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_atributo1))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_atributo1);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_atributo1);
				else
					this.Acumulado_atributo1 = base.SetStringAsString(ColumnNames.Acumulado_atributo1, value);
			}
		}
		
		/// <summary>
		/// Same null and empty handling as s_Acumulado_atributo1.
		/// </summary>
		public virtual string s_Acumulado_atributo2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_atributo2))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_atributo2);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_atributo2);
				else
					this.Acumulado_atributo2 = base.SetStringAsString(ColumnNames.Acumulado_atributo2, value);
			}
		}
		
		/// <summary>
		/// String form of a text column; writes other than null or "" go through the virtual typed
		/// setter.
		/// </summary>
		public virtual string s_Acumulado_caracteristica1
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_caracteristica1))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_caracteristica1);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_caracteristica1);
				else
					this.Acumulado_caracteristica1 = base.SetStringAsString(ColumnNames.Acumulado_caracteristica1, value);
			}
		}
		
		/// <summary>
		/// Same rule: "" clears the column, anything else is stored through the typed property.
		/// </summary>
		public virtual string s_Acumulado_caracteristica2
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_caracteristica2))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_caracteristica2);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_caracteristica2);
				else
					this.Acumulado_caracteristica2 = base.SetStringAsString(ColumnNames.Acumulado_caracteristica2, value);
			}
		}
		
		/// <summary>
		/// Lot text in string form, cleared to null by "".
		/// </summary>
		public virtual string s_Acumulado_lote
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_lote))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_lote);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_lote);
				else
					this.Acumulado_lote = base.SetStringAsString(ColumnNames.Acumulado_lote, value);
			}
		}
		
		/// <summary>
		/// Decimal string form: a null column reads as "", and writing text hands it to
		/// SetDecimalAsString, whose decimal result goes through the typed setter. Writing null or
		/// "" clears the column to null rather than storing 0.
		/// </summary>
		public virtual string s_Acumulado_totalEntrada
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_totalEntrada))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_totalEntrada);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_totalEntrada);
				else
					this.Acumulado_totalEntrada = base.SetDecimalAsString(ColumnNames.Acumulado_totalEntrada, value);
			}
		}
		
		/// <summary>
		/// Same decimal path; the text format accepted and produced is that of the base
		/// DecimalAsString helpers.
		/// </summary>
		public virtual string s_Acumulado_importeEntrada
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_importeEntrada))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_importeEntrada);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_importeEntrada);
				else
					this.Acumulado_importeEntrada = base.SetDecimalAsString(ColumnNames.Acumulado_importeEntrada, value);
			}
		}
		
		/// <summary>
		/// Decimal string form; "" means null here, never zero.
		/// </summary>
		public virtual string s_Acumulado_totalSalida
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_totalSalida))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_totalSalida);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_totalSalida);
				else
					this.Acumulado_totalSalida = base.SetDecimalAsString(ColumnNames.Acumulado_totalSalida, value);
			}
		}
		
		/// <summary>
		/// Decimal string form with the same null mapping as the other amounts.
		/// </summary>
		public virtual string s_Acumulado_importeSalida
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_importeSalida))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_importeSalida);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_importeSalida);
				else
					this.Acumulado_importeSalida = base.SetDecimalAsString(ColumnNames.Acumulado_importeSalida, value);
			}
		}
		
		/// <summary>
		/// Date string form; the text conversion in both directions is done by the base
		/// GetDateTimeAsString and SetDateTimeAsString helpers, so the accepted and produced
		/// formats are theirs.
		/// </summary>
		public virtual string s_Acumulado_fechaUltEntrada
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_fechaUltEntrada))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.Acumulado_fechaUltEntrada);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_fechaUltEntrada);
				else
					this.Acumulado_fechaUltEntrada = base.SetDateTimeAsString(ColumnNames.Acumulado_fechaUltEntrada, value);
			}
		}
		
		/// <summary>
		/// Date string form; reading a null date gives "" instead of a DateTime value.
		/// </summary>
		public virtual string s_Acumulado_fechaUltSalida
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_fechaUltSalida))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.Acumulado_fechaUltSalida);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_fechaUltSalida);
				else
					this.Acumulado_fechaUltSalida = base.SetDateTimeAsString(ColumnNames.Acumulado_fechaUltSalida, value);
			}
		}
		
		/// <summary>
		/// Decimal string form for the average entry price, cleared to null by "".
		/// </summary>
		public virtual string s_Acumulado_precioMedioEntrada
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_precioMedioEntrada))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_precioMedioEntrada);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_precioMedioEntrada);
				else
					this.Acumulado_precioMedioEntrada = base.SetDecimalAsString(ColumnNames.Acumulado_precioMedioEntrada, value);
			}
		}
		
		/// <summary>
		/// Decimal string form routed through SetDecimalAsString and the typed setter.
		/// </summary>
		public virtual string s_Acumulado_precioUltimaEntrada
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_precioUltimaEntrada))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_precioUltimaEntrada);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_precioUltimaEntrada);
				else
					this.Acumulado_precioUltimaEntrada = base.SetDecimalAsString(ColumnNames.Acumulado_precioUltimaEntrada, value);
			}
		}
		
		/// <summary>
		/// Same decimal string handling as the entry price above.
		/// </summary>
		public virtual string s_Acumulado_precioUltimaSalida
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_precioUltimaSalida))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_precioUltimaSalida);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_precioUltimaSalida);
				else
					this.Acumulado_precioUltimaSalida = base.SetDecimalAsString(ColumnNames.Acumulado_precioUltimaSalida, value);
			}
		}
		
		/// <summary>
		/// Date string form, the only way in this class besides SetColumnNull to write a null
		/// expiry date.
		/// </summary>
		public virtual string s_Acumulado_fechaCaducidad
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_fechaCaducidad))
					return string.Empty;
				else
					return base.GetDateTimeAsString(ColumnNames.Acumulado_fechaCaducidad);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_fechaCaducidad);
				else
					this.Acumulado_fechaCaducidad = base.SetDateTimeAsString(ColumnNames.Acumulado_fechaCaducidad, value);
			}
		}
		
		/// <summary>
		/// Bool string form via GetBooleanAsString and SetBooleanAsString; an empty string means
		/// null, which the bool property itself cannot represent.
		/// </summary>
		public virtual string s_Acumulado_statusRecalculo
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_statusRecalculo))
					return string.Empty;
				else
					return base.GetBooleanAsString(ColumnNames.Acumulado_statusRecalculo);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_statusRecalculo);
				else
					this.Acumulado_statusRecalculo = base.SetBooleanAsString(ColumnNames.Acumulado_statusRecalculo, value);
			}
		}
		
		/// <summary>
		/// Decimal string form of real stock; "" clears it to null, which differs from setting the
		/// typed property to 0.
		/// </summary>
		public virtual string s_Acumulado_stockReal
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_stockReal))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_stockReal);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_stockReal);
				else
					this.Acumulado_stockReal = base.SetDecimalAsString(ColumnNames.Acumulado_stockReal, value);
			}
		}
		
		/// <summary>
		/// Supplier code string form with the usual "" to null rule.
		/// </summary>
		public virtual string s_Acumulado_CodProveedor
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_CodProveedor))
					return string.Empty;
				else
					return base.GetStringAsString(ColumnNames.Acumulado_CodProveedor);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_CodProveedor);
				else
					this.Acumulado_CodProveedor = base.SetStringAsString(ColumnNames.Acumulado_CodProveedor, value);
			}
		}
		
		/// <summary>
		/// Decimal string form of the second stock figure, handled like s_Acumulado_stockReal.
		/// </summary>
		public virtual string s_Acumulado_StockVirtual
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_StockVirtual))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_StockVirtual);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_StockVirtual);
				else
					this.Acumulado_StockVirtual = base.SetDecimalAsString(ColumnNames.Acumulado_StockVirtual, value);
			}
		}
		
		/// <summary>
		/// Decimal string form; clearing it does not touch the related purchase amount.
		/// </summary>
		public virtual string s_Acumulado_totalCompras
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_totalCompras))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_totalCompras);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_totalCompras);
				else
					this.Acumulado_totalCompras = base.SetDecimalAsString(ColumnNames.Acumulado_totalCompras, value);
			}
		}
		
		/// <summary>
		/// Decimal string form of the purchase amount.
		/// </summary>
		public virtual string s_Acumulado_importeCompras
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_importeCompras))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_importeCompras);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_importeCompras);
				else
					this.Acumulado_importeCompras = base.SetDecimalAsString(ColumnNames.Acumulado_importeCompras, value);
			}
		}
		
		/// <summary>
		/// Decimal string form of pmcp.
		/// </summary>
		public virtual string s_Acumulado_pmcp
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_pmcp))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_pmcp);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_pmcp);
				else
					this.Acumulado_pmcp = base.SetDecimalAsString(ColumnNames.Acumulado_pmcp, value);
			}
		}
		
		/// <summary>
		/// Decimal string form; clearing it does not touch importeVentas.
		/// </summary>
		public virtual string s_Acumulado_totalVentas
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_totalVentas))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_totalVentas);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_totalVentas);
				else
					this.Acumulado_totalVentas = base.SetDecimalAsString(ColumnNames.Acumulado_totalVentas, value);
			}
		}
		
		/// <summary>
		/// Decimal string form of the sales amount.
		/// </summary>
		public virtual string s_Acumulado_importeVentas
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_importeVentas))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_importeVentas);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_importeVentas);
				else
					this.Acumulado_importeVentas = base.SetDecimalAsString(ColumnNames.Acumulado_importeVentas, value);
			}
		}
		
		/// <summary>
		/// Last string property; writes pass through the virtual Acumulado_pmvp setter like the
		/// others.
		/// </summary>
		public virtual string s_Acumulado_pmvp
		{
			get
			{
				if(this.IsColumnNull(ColumnNames.Acumulado_pmvp))
					return string.Empty;
				else
					return base.GetDecimalAsString(ColumnNames.Acumulado_pmvp);
			}
			set
			{
				if(string.IsNullOrEmpty(value))
					this.SetColumnNull(ColumnNames.Acumulado_pmvp);
				else
					this.Acumulado_pmvp = base.SetDecimalAsString(ColumnNames.Acumulado_pmvp, value);
			}
		}
		

		#endregion
		
		#region Where Clause
		/// <summary>
		/// Collects filter conditions on this entity's Query. Each per-column property hands out
		/// one WhereParameter, created and registered on first read and cached afterwards; TearOff
		/// instead creates and registers a new one on every read, which lets a caller put two
		/// conditions on the same column. WhereClauseReset forgets the cached ones and flushes the
		/// Query's where list.
		/// </summary>
		public class WhereClause
		{
		    /// <summary>
		    /// Holds the entity as BusinessEntity; only its Query is used, by the tear-off
		    /// properties and by WhereClauseReset.
		    /// </summary>
		    public WhereClause(BusinessEntity entity)
		    {
			    this._entity = entity;
			}
				
			/// <summary>
			/// Created on the first read and reused afterwards; the tear-off object holds no
			/// parameters of its own, so one instance serves every later read.
			/// </summary>
			public TearOffWhereParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffWhereParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region WhereParameter TearOff's
			/// <summary>
			/// Each property here builds a WhereParameter from the ColumnNames constant and a new
			/// SqlParameter from Parameters, registers it with the entity's Query and returns it
			/// for the caller to give a value and operator. Reading the same property twice
			/// registers two separate conditions.
			/// </summary>
			public class TearOffWhereParameter
			{
				public TearOffWhereParameter(WhereClause clause)
				{
					this._clause = clause;
				}
				
		
				public WhereParameter Acumulado_id
				{
					get
					{
						// A new SqlParameter per condition, so two conditions on one column never
						// share a parameter object.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_id, Parameters.Acumulado_id);
						// Reaches the private _entity field of the owning WhereClause, which C#
						// allows from a nested class; the condition is passed by ref to the
						// Query's add method.
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_CodProducto
				{
					get
					{
						// Product code condition uses the NVarChar(50) parameter shape.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_CodProducto, Parameters.Acumulado_CodProducto);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_ejercicio
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_ejercicio, Parameters.Acumulado_ejercicio);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_periodo
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_periodo, Parameters.Acumulado_periodo);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_codAlmacen
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_codAlmacen, Parameters.Acumulado_codAlmacen);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_atributo1
				{
					get
					{
						// Conditions on non-key columns are built exactly like key ones; the key
						// columns get no special treatment in filtering.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_atributo1, Parameters.Acumulado_atributo1);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_atributo2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_atributo2, Parameters.Acumulado_atributo2);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_caracteristica1
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_caracteristica1, Parameters.Acumulado_caracteristica1);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_caracteristica2
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_caracteristica2, Parameters.Acumulado_caracteristica2);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_lote
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_lote, Parameters.Acumulado_lote);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_totalEntrada
				{
					get
					{
						// Decimal conditions carry the Decimal parameter shape with no precision
						// or scale set.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_totalEntrada, Parameters.Acumulado_totalEntrada);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_importeEntrada
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_importeEntrada, Parameters.Acumulado_importeEntrada);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_totalSalida
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_totalSalida, Parameters.Acumulado_totalSalida);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_importeSalida
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_importeSalida, Parameters.Acumulado_importeSalida);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_fechaUltEntrada
				{
					get
					{
						// DateTime condition, using the DateTime parameter shape.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_fechaUltEntrada, Parameters.Acumulado_fechaUltEntrada);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_fechaUltSalida
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_fechaUltSalida, Parameters.Acumulado_fechaUltSalida);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_precioMedioEntrada
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_precioMedioEntrada, Parameters.Acumulado_precioMedioEntrada);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_precioUltimaEntrada
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_precioUltimaEntrada, Parameters.Acumulado_precioUltimaEntrada);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_precioUltimaSalida
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_precioUltimaSalida, Parameters.Acumulado_precioUltimaSalida);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_fechaCaducidad
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_fechaCaducidad, Parameters.Acumulado_fechaCaducidad);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_statusRecalculo
				{
					get
					{
						// Condition on the Bit column, compared as a bool value.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_statusRecalculo, Parameters.Acumulado_statusRecalculo);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_stockReal
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_stockReal, Parameters.Acumulado_stockReal);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_CodProveedor
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_CodProveedor, Parameters.Acumulado_CodProveedor);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_RowVersion
				{
					get
					{
						// RowVersion condition uses the Timestamp parameter shape, so the compared
						// value is an 8-byte rowversion.
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_RowVersion, Parameters.Acumulado_RowVersion);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_StockVirtual
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_StockVirtual, Parameters.Acumulado_StockVirtual);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_totalCompras
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_totalCompras, Parameters.Acumulado_totalCompras);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_importeCompras
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_importeCompras, Parameters.Acumulado_importeCompras);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_pmcp
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_pmcp, Parameters.Acumulado_pmcp);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_totalVentas
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_totalVentas, Parameters.Acumulado_totalVentas);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_importeVentas
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_importeVentas, Parameters.Acumulado_importeVentas);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
		
				public WhereParameter Acumulado_pmvp
				{
					get
					{
						WhereParameter where = new WhereParameter(ColumnNames.Acumulado_pmvp, Parameters.Acumulado_pmvp);
						this._clause._entity.Query.AddWhereParemeter(ref where);
						return where;
					}
				}
				
				/// <summary>
				/// Back-reference to the clause that owns this tear-off, through which every
				/// property reaches the entity's Query.
				/// </summary>
				private WhereClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor: the first read takes TearOff.Acumulado_id, which registers a
			/// condition, and stores it in _Acumulado_id_W; later reads return that same object and
			/// register nothing more. Reading Where.Acumulado_id three times adds one condition,
			/// while reading Where.TearOff.Acumulado_id three times adds three.
			/// </summary>
			public WhereParameter Acumulado_id
			{
				get
				{
					// The null test is what keeps the condition from being registered again;
					// WhereClauseReset sets the field back to null.
					if(_Acumulado_id_W == null)
					{
						_Acumulado_id_W = TearOff.Acumulado_id;
					}
					
					return _Acumulado_id_W;
				}
			}
		
			/// <summary>
			/// Same cache-on-first-read rule for the product code condition.
			/// </summary>
			public WhereParameter Acumulado_CodProducto
			{
				get
				{
					if(_Acumulado_CodProducto_W == null)
					{
						_Acumulado_CodProducto_W = TearOff.Acumulado_CodProducto;
					}
					
					return _Acumulado_CodProducto_W;
				}
			}
		
			public WhereParameter Acumulado_ejercicio
			{
				get
				{
					if(_Acumulado_ejercicio_W == null)
					{
						_Acumulado_ejercicio_W = TearOff.Acumulado_ejercicio;
					}
					
					return _Acumulado_ejercicio_W;
				}
			}
		
			/// <summary>
			/// Cached like the others; setting a value on the returned object twice changes one
			/// condition, not two.
			/// </summary>
			public WhereParameter Acumulado_periodo
			{
				get
				{
					if(_Acumulado_periodo_W == null)
					{
						_Acumulado_periodo_W = TearOff.Acumulado_periodo;
					}
					
					return _Acumulado_periodo_W;
				}
			}
		
			public WhereParameter Acumulado_codAlmacen
			{
				get
				{
					if(_Acumulado_codAlmacen_W == null)
					{
						_Acumulado_codAlmacen_W = TearOff.Acumulado_codAlmacen;
					}
					
					return _Acumulado_codAlmacen_W;
				}
			}
		
			public WhereParameter Acumulado_atributo1
			{
				get
				{
					if(_Acumulado_atributo1_W == null)
					{
						_Acumulado_atributo1_W = TearOff.Acumulado_atributo1;
					}
					
					return _Acumulado_atributo1_W;
				}
			}
		
			public WhereParameter Acumulado_atributo2
			{
				get
				{
					if(_Acumulado_atributo2_W == null)
					{
						_Acumulado_atributo2_W = TearOff.Acumulado_atributo2;
					}
					
					return _Acumulado_atributo2_W;
				}
			}
		
			public WhereParameter Acumulado_caracteristica1
			{
				get
				{
					if(_Acumulado_caracteristica1_W == null)
					{
						_Acumulado_caracteristica1_W = TearOff.Acumulado_caracteristica1;
					}
					
					return _Acumulado_caracteristica1_W;
				}
			}
		
			public WhereParameter Acumulado_caracteristica2
			{
				get
				{
					if(_Acumulado_caracteristica2_W == null)
					{
						_Acumulado_caracteristica2_W = TearOff.Acumulado_caracteristica2;
					}
					
					return _Acumulado_caracteristica2_W;
				}
			}
		
			public WhereParameter Acumulado_lote
			{
				get
				{
					if(_Acumulado_lote_W == null)
					{
						_Acumulado_lote_W = TearOff.Acumulado_lote;
					}
					
					return _Acumulado_lote_W;
				}
			}
		
			/// <summary>
			/// Cached decimal condition; a second filter on the same column needs
			/// TearOff.Acumulado_totalEntrada instead.
			/// </summary>
			public WhereParameter Acumulado_totalEntrada
			{
				get
				{
					if(_Acumulado_totalEntrada_W == null)
					{
						_Acumulado_totalEntrada_W = TearOff.Acumulado_totalEntrada;
					}
					
					return _Acumulado_totalEntrada_W;
				}
			}
		
			public WhereParameter Acumulado_importeEntrada
			{
				get
				{
					if(_Acumulado_importeEntrada_W == null)
					{
						_Acumulado_importeEntrada_W = TearOff.Acumulado_importeEntrada;
					}
					
					return _Acumulado_importeEntrada_W;
				}
			}
		
			public WhereParameter Acumulado_totalSalida
			{
				get
				{
					if(_Acumulado_totalSalida_W == null)
					{
						_Acumulado_totalSalida_W = TearOff.Acumulado_totalSalida;
					}
					
					return _Acumulado_totalSalida_W;
				}
			}
		
			public WhereParameter Acumulado_importeSalida
			{
				get
				{
					if(_Acumulado_importeSalida_W == null)
					{
						_Acumulado_importeSalida_W = TearOff.Acumulado_importeSalida;
					}
					
					return _Acumulado_importeSalida_W;
				}
			}
		
			/// <summary>
			/// Cached date condition; ranges needing two conditions on this column go through the
			/// tear-off.
			/// </summary>
			public WhereParameter Acumulado_fechaUltEntrada
			{
				get
				{
					if(_Acumulado_fechaUltEntrada_W == null)
					{
						_Acumulado_fechaUltEntrada_W = TearOff.Acumulado_fechaUltEntrada;
					}
					
					return _Acumulado_fechaUltEntrada_W;
				}
			}
		
			public WhereParameter Acumulado_fechaUltSalida
			{
				get
				{
					if(_Acumulado_fechaUltSalida_W == null)
					{
						_Acumulado_fechaUltSalida_W = TearOff.Acumulado_fechaUltSalida;
					}
					
					return _Acumulado_fechaUltSalida_W;
				}
			}
		
			public WhereParameter Acumulado_precioMedioEntrada
			{
				get
				{
					if(_Acumulado_precioMedioEntrada_W == null)
					{
						_Acumulado_precioMedioEntrada_W = TearOff.Acumulado_precioMedioEntrada;
					}
					
					return _Acumulado_precioMedioEntrada_W;
				}
			}
		
			public WhereParameter Acumulado_precioUltimaEntrada
			{
				get
				{
					if(_Acumulado_precioUltimaEntrada_W == null)
					{
						_Acumulado_precioUltimaEntrada_W = TearOff.Acumulado_precioUltimaEntrada;
					}
					
					return _Acumulado_precioUltimaEntrada_W;
				}
			}
		
			public WhereParameter Acumulado_precioUltimaSalida
			{
				get
				{
					if(_Acumulado_precioUltimaSalida_W == null)
					{
						_Acumulado_precioUltimaSalida_W = TearOff.Acumulado_precioUltimaSalida;
					}
					
					return _Acumulado_precioUltimaSalida_W;
				}
			}
		
			public WhereParameter Acumulado_fechaCaducidad
			{
				get
				{
					if(_Acumulado_fechaCaducidad_W == null)
					{
						_Acumulado_fechaCaducidad_W = TearOff.Acumulado_fechaCaducidad;
					}
					
					return _Acumulado_fechaCaducidad_W;
				}
			}
		
			public WhereParameter Acumulado_statusRecalculo
			{
				get
				{
					if(_Acumulado_statusRecalculo_W == null)
					{
						_Acumulado_statusRecalculo_W = TearOff.Acumulado_statusRecalculo;
					}
					
					return _Acumulado_statusRecalculo_W;
				}
			}
		
			public WhereParameter Acumulado_stockReal
			{
				get
				{
					if(_Acumulado_stockReal_W == null)
					{
						_Acumulado_stockReal_W = TearOff.Acumulado_stockReal;
					}
					
					return _Acumulado_stockReal_W;
				}
			}
		
			public WhereParameter Acumulado_CodProveedor
			{
				get
				{
					if(_Acumulado_CodProveedor_W == null)
					{
						_Acumulado_CodProveedor_W = TearOff.Acumulado_CodProveedor;
					}
					
					return _Acumulado_CodProveedor_W;
				}
			}
		
			/// <summary>
			/// Cached rowversion condition, registered once until the next reset.
			/// </summary>
			public WhereParameter Acumulado_RowVersion
			{
				get
				{
					if(_Acumulado_RowVersion_W == null)
					{
						_Acumulado_RowVersion_W = TearOff.Acumulado_RowVersion;
					}
					
					return _Acumulado_RowVersion_W;
				}
			}
		
			public WhereParameter Acumulado_StockVirtual
			{
				get
				{
					if(_Acumulado_StockVirtual_W == null)
					{
						_Acumulado_StockVirtual_W = TearOff.Acumulado_StockVirtual;
					}
					
					return _Acumulado_StockVirtual_W;
				}
			}
		
			public WhereParameter Acumulado_totalCompras
			{
				get
				{
					if(_Acumulado_totalCompras_W == null)
					{
						_Acumulado_totalCompras_W = TearOff.Acumulado_totalCompras;
					}
					
					return _Acumulado_totalCompras_W;
				}
			}
		
			public WhereParameter Acumulado_importeCompras
			{
				get
				{
					if(_Acumulado_importeCompras_W == null)
					{
						_Acumulado_importeCompras_W = TearOff.Acumulado_importeCompras;
					}
					
					return _Acumulado_importeCompras_W;
				}
			}
		
			public WhereParameter Acumulado_pmcp
			{
				get
				{
					if(_Acumulado_pmcp_W == null)
					{
						_Acumulado_pmcp_W = TearOff.Acumulado_pmcp;
					}
					
					return _Acumulado_pmcp_W;
				}
			}
		
			public WhereParameter Acumulado_totalVentas
			{
				get
				{
					if(_Acumulado_totalVentas_W == null)
					{
						_Acumulado_totalVentas_W = TearOff.Acumulado_totalVentas;
					}
					
					return _Acumulado_totalVentas_W;
				}
			}
		
			public WhereParameter Acumulado_importeVentas
			{
				get
				{
					if(_Acumulado_importeVentas_W == null)
					{
						_Acumulado_importeVentas_W = TearOff.Acumulado_importeVentas;
					}
					
					return _Acumulado_importeVentas_W;
				}
			}
		
			/// <summary>
			/// Last cached accessor; all 31 follow the same null-test pattern.
			/// </summary>
			public WhereParameter Acumulado_pmvp
			{
				get
				{
					if(_Acumulado_pmvp_W == null)
					{
						_Acumulado_pmvp_W = TearOff.Acumulado_pmvp;
					}
					
					return _Acumulado_pmvp_W;
				}
			}
			
			/// <summary>
			/// Both halves are needed: nulling the cached fields makes the next property read
			/// create and register a new condition, and FlushWhereParameters removes the already
			/// registered ones from the Query. Clearing only the fields would leave the earlier
			/// conditions in the Query's list; flushing only the Query would leave properties
			/// returning parameters the Query no longer holds.
			/// </summary>
			public void WhereClauseReset()
			{
				
				_Acumulado_id_W = null;
		
				_Acumulado_CodProducto_W = null;
		
				_Acumulado_ejercicio_W = null;
		
				_Acumulado_periodo_W = null;
		
				_Acumulado_codAlmacen_W = null;
		
				_Acumulado_atributo1_W = null;
		
				_Acumulado_atributo2_W = null;
		
				_Acumulado_caracteristica1_W = null;
		
				_Acumulado_caracteristica2_W = null;
		
				_Acumulado_lote_W = null;
		
				_Acumulado_totalEntrada_W = null;
		
				_Acumulado_importeEntrada_W = null;
		
				_Acumulado_totalSalida_W = null;
		
				_Acumulado_importeSalida_W = null;
		
				_Acumulado_fechaUltEntrada_W = null;
		
				_Acumulado_fechaUltSalida_W = null;
		
				_Acumulado_precioMedioEntrada_W = null;
		
				_Acumulado_precioUltimaEntrada_W = null;
		
				_Acumulado_precioUltimaSalida_W = null;
		
				_Acumulado_fechaCaducidad_W = null;
		
				_Acumulado_statusRecalculo_W = null;
		
				_Acumulado_stockReal_W = null;
		
				_Acumulado_CodProveedor_W = null;
		
				_Acumulado_RowVersion_W = null;
		
				_Acumulado_StockVirtual_W = null;
		
				_Acumulado_totalCompras_W = null;
		
				_Acumulado_importeCompras_W = null;
		
				_Acumulado_pmcp_W = null;
		
				_Acumulado_totalVentas_W = null;
		
				_Acumulado_importeVentas_W = null;
		
				_Acumulado_pmvp_W = null;
		
				// Flushes the Query's where parameters after all 31 local caches are cleared.
				this._entity.Query.FlushWhereParameters();
				
			}
			
			/// <summary>
			/// One cache per column, null until the matching property is first read and null again
			/// after WhereClauseReset.
			/// </summary>
			private WhereParameter _Acumulado_id_W = null;
		
			private WhereParameter _Acumulado_CodProducto_W = null;
		
			private WhereParameter _Acumulado_ejercicio_W = null;
		
			private WhereParameter _Acumulado_periodo_W = null;
		
			private WhereParameter _Acumulado_codAlmacen_W = null;
		
			private WhereParameter _Acumulado_atributo1_W = null;
		
			private WhereParameter _Acumulado_atributo2_W = null;
		
			private WhereParameter _Acumulado_caracteristica1_W = null;
		
			private WhereParameter _Acumulado_caracteristica2_W = null;
		
			private WhereParameter _Acumulado_lote_W = null;
		
			private WhereParameter _Acumulado_totalEntrada_W = null;
		
			private WhereParameter _Acumulado_importeEntrada_W = null;
		
			private WhereParameter _Acumulado_totalSalida_W = null;
		
			private WhereParameter _Acumulado_importeSalida_W = null;
		
			private WhereParameter _Acumulado_fechaUltEntrada_W = null;
		
			private WhereParameter _Acumulado_fechaUltSalida_W = null;
		
			private WhereParameter _Acumulado_precioMedioEntrada_W = null;
		
			private WhereParameter _Acumulado_precioUltimaEntrada_W = null;
		
			private WhereParameter _Acumulado_precioUltimaSalida_W = null;
		
			private WhereParameter _Acumulado_fechaCaducidad_W = null;
		
			private WhereParameter _Acumulado_statusRecalculo_W = null;
		
			private WhereParameter _Acumulado_stockReal_W = null;
		
			private WhereParameter _Acumulado_CodProveedor_W = null;
		
			private WhereParameter _Acumulado_RowVersion_W = null;
		
			private WhereParameter _Acumulado_StockVirtual_W = null;
		
			private WhereParameter _Acumulado_totalCompras_W = null;
		
			private WhereParameter _Acumulado_importeCompras_W = null;
		
			private WhereParameter _Acumulado_pmcp_W = null;
		
			private WhereParameter _Acumulado_totalVentas_W = null;
		
			private WhereParameter _Acumulado_importeVentas_W = null;
		
			private WhereParameter _Acumulado_pmvp_W = null;
		
			/// <summary>
			/// Typed as BusinessEntity, the dOOdads base, so the clause depends only on Query and
			/// not on this table's class.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Created on first read of TearOff and kept for the life of this WhereClause;
			/// WhereClauseReset does not clear it.
			/// </summary>
			private TearOffWhereParameter _tearOff;
		}
		
		/// <summary>
		/// Lazily creates one WhereClause per entity and keeps it in _whereClause until FlushData
		/// sets the field to null.
		/// </summary>
		public WhereClause Where
		{
			get
			{
				if(_whereClause == null)
				{
					_whereClause = new WhereClause(this);
				}
		
				return _whereClause;
			}
		}

		/// <summary>
		/// Shared by every read of Where on this instance, so cached conditions persist across
		/// reads until a reset or flush.
		/// </summary>
		private WhereClause _whereClause = null;
		#endregion
		
		#region Aggregate Clause
		/// <summary>
		/// Same structure as WhereClause for aggregate expressions: each parameter is registered
		/// through Query.AddAggregateParameter, passed by value rather than by ref, and
		/// AggregateClauseReset calls FlushAggregateParameters. The cache fields reuse the _W
		/// suffix of the where clause names.
		/// </summary>
		public class AggregateClause
		{
		    /// <summary>
		    /// Keeps the entity only to reach its Query when registering or flushing aggregates.
		    /// </summary>
		    public AggregateClause(BusinessEntity entity)
		    {
			    this._entity = entity;
			}
				
			/// <summary>
			/// Lazily created and kept for the life of this AggregateClause; AggregateClauseReset
			/// leaves it in place.
			/// </summary>
			public TearOffAggregateParameter TearOff
			{
				get
				{
					if(_tearOff == null)
					{
						_tearOff = new TearOffAggregateParameter(this);
					}
					
					return _tearOff;
				}
			}

			#region AggregateParameter TearOff's
			/// <summary>
			/// Each property builds an AggregateParameter for its column, registers it with the
			/// Query and returns it; every read adds another aggregate, even on a column already
			/// used.
			/// </summary>
			public class TearOffAggregateParameter
			{
				public TearOffAggregateParameter(AggregateClause clause)
				{
					this._clause = clause;
				}
				
		
				public AggregateParameter Acumulado_id
				{
					get
					{
						// The aggregate gets its own new SqlParameter, so it shares no parameter
						// object with any where condition on the same column.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_id, Parameters.Acumulado_id);
						// Passed without ref, unlike the where path, and reached through the
						// owning clause's private _entity field.
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_CodProducto
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_CodProducto, Parameters.Acumulado_CodProducto);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_ejercicio
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_ejercicio, Parameters.Acumulado_ejercicio);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_periodo
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_periodo, Parameters.Acumulado_periodo);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_codAlmacen
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_codAlmacen, Parameters.Acumulado_codAlmacen);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_atributo1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_atributo1, Parameters.Acumulado_atributo1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_atributo2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_atributo2, Parameters.Acumulado_atributo2);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_caracteristica1
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_caracteristica1, Parameters.Acumulado_caracteristica1);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_caracteristica2
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_caracteristica2, Parameters.Acumulado_caracteristica2);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_lote
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_lote, Parameters.Acumulado_lote);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_totalEntrada
				{
					get
					{
						// Aggregates on decimal columns carry the Decimal parameter shape like the
						// where conditions do.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_totalEntrada, Parameters.Acumulado_totalEntrada);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_importeEntrada
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_importeEntrada, Parameters.Acumulado_importeEntrada);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_totalSalida
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_totalSalida, Parameters.Acumulado_totalSalida);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_importeSalida
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_importeSalida, Parameters.Acumulado_importeSalida);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_fechaUltEntrada
				{
					get
					{
						// Aggregate on a date column uses the DateTime parameter shape.
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_fechaUltEntrada, Parameters.Acumulado_fechaUltEntrada);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_fechaUltSalida
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_fechaUltSalida, Parameters.Acumulado_fechaUltSalida);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_precioMedioEntrada
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_precioMedioEntrada, Parameters.Acumulado_precioMedioEntrada);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_precioUltimaEntrada
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_precioUltimaEntrada, Parameters.Acumulado_precioUltimaEntrada);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_precioUltimaSalida
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_precioUltimaSalida, Parameters.Acumulado_precioUltimaSalida);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_fechaCaducidad
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_fechaCaducidad, Parameters.Acumulado_fechaCaducidad);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_statusRecalculo
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_statusRecalculo, Parameters.Acumulado_statusRecalculo);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_stockReal
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_stockReal, Parameters.Acumulado_stockReal);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_CodProveedor
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_CodProveedor, Parameters.Acumulado_CodProveedor);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_RowVersion
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_RowVersion, Parameters.Acumulado_RowVersion);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_StockVirtual
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_StockVirtual, Parameters.Acumulado_StockVirtual);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_totalCompras
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_totalCompras, Parameters.Acumulado_totalCompras);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_importeCompras
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_importeCompras, Parameters.Acumulado_importeCompras);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_pmcp
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_pmcp, Parameters.Acumulado_pmcp);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_totalVentas
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_totalVentas, Parameters.Acumulado_totalVentas);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_importeVentas
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_importeVentas, Parameters.Acumulado_importeVentas);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
		
				public AggregateParameter Acumulado_pmvp
				{
					get
					{
						AggregateParameter aggregate = new AggregateParameter(ColumnNames.Acumulado_pmvp, Parameters.Acumulado_pmvp);
						this._clause._entity.Query.AddAggregateParameter(aggregate);
						return aggregate;
					}
				}
				
				/// <summary>
				/// Back-reference used by every tear-off property to reach the Query.
				/// </summary>
				private AggregateClause _clause;
			}
			#endregion
		
			/// <summary>
			/// Cached accessor: the first read registers one aggregate through TearOff and stores
			/// it; later reads return the same object without registering again.
			/// </summary>
			public AggregateParameter Acumulado_id
			{
				get
				{
					// Null until first read or after AggregateClauseReset, which is what triggers
					// a new registration.
					if(_Acumulado_id_W == null)
					{
						_Acumulado_id_W = TearOff.Acumulado_id;
					}
					
					return _Acumulado_id_W;
				}
			}
		
			public AggregateParameter Acumulado_CodProducto
			{
				get
				{
					if(_Acumulado_CodProducto_W == null)
					{
						_Acumulado_CodProducto_W = TearOff.Acumulado_CodProducto;
					}
					
					return _Acumulado_CodProducto_W;
				}
			}
		
			public AggregateParameter Acumulado_ejercicio
			{
				get
				{
					if(_Acumulado_ejercicio_W == null)
					{
						_Acumulado_ejercicio_W = TearOff.Acumulado_ejercicio;
					}
					
					return _Acumulado_ejercicio_W;
				}
			}
		
			public AggregateParameter Acumulado_periodo
			{
				get
				{
					if(_Acumulado_periodo_W == null)
					{
						_Acumulado_periodo_W = TearOff.Acumulado_periodo;
					}
					
					return _Acumulado_periodo_W;
				}
			}
		
			public AggregateParameter Acumulado_codAlmacen
			{
				get
				{
					if(_Acumulado_codAlmacen_W == null)
					{
						_Acumulado_codAlmacen_W = TearOff.Acumulado_codAlmacen;
					}
					
					return _Acumulado_codAlmacen_W;
				}
			}
		
			public AggregateParameter Acumulado_atributo1
			{
				get
				{
					if(_Acumulado_atributo1_W == null)
					{
						_Acumulado_atributo1_W = TearOff.Acumulado_atributo1;
					}
					
					return _Acumulado_atributo1_W;
				}
			}
		
			public AggregateParameter Acumulado_atributo2
			{
				get
				{
					if(_Acumulado_atributo2_W == null)
					{
						_Acumulado_atributo2_W = TearOff.Acumulado_atributo2;
					}
					
					return _Acumulado_atributo2_W;
				}
			}
		
			public AggregateParameter Acumulado_caracteristica1
			{
				get
				{
					if(_Acumulado_caracteristica1_W == null)
					{
						_Acumulado_caracteristica1_W = TearOff.Acumulado_caracteristica1;
					}
					
					return _Acumulado_caracteristica1_W;
				}
			}
		
			public AggregateParameter Acumulado_caracteristica2
			{
				get
				{
					if(_Acumulado_caracteristica2_W == null)
					{
						_Acumulado_caracteristica2_W = TearOff.Acumulado_caracteristica2;
					}
					
					return _Acumulado_caracteristica2_W;
				}
			}
		
			public AggregateParameter Acumulado_lote
			{
				get
				{
					if(_Acumulado_lote_W == null)
					{
						_Acumulado_lote_W = TearOff.Acumulado_lote;
					}
					
					return _Acumulado_lote_W;
				}
			}
		
			/// <summary>
			/// Cached aggregate on a decimal column; a second aggregate on it needs the tear-off.
			/// </summary>
			public AggregateParameter Acumulado_totalEntrada
			{
				get
				{
					if(_Acumulado_totalEntrada_W == null)
					{
						_Acumulado_totalEntrada_W = TearOff.Acumulado_totalEntrada;
					}
					
					return _Acumulado_totalEntrada_W;
				}
			}
		
			public AggregateParameter Acumulado_importeEntrada
			{
				get
				{
					if(_Acumulado_importeEntrada_W == null)
					{
						_Acumulado_importeEntrada_W = TearOff.Acumulado_importeEntrada;
					}
					
					return _Acumulado_importeEntrada_W;
				}
			}
		
			public AggregateParameter Acumulado_totalSalida
			{
				get
				{
					if(_Acumulado_totalSalida_W == null)
					{
						_Acumulado_totalSalida_W = TearOff.Acumulado_totalSalida;
					}
					
					return _Acumulado_totalSalida_W;
				}
			}
		
			public AggregateParameter Acumulado_importeSalida
			{
				get
				{
					if(_Acumulado_importeSalida_W == null)
					{
						_Acumulado_importeSalida_W = TearOff.Acumulado_importeSalida;
					}
					
					return _Acumulado_importeSalida_W;
				}
			}
		
			public AggregateParameter Acumulado_fechaUltEntrada
			{
				get
				{
					if(_Acumulado_fechaUltEntrada_W == null)
					{
						_Acumulado_fechaUltEntrada_W = TearOff.Acumulado_fechaUltEntrada;
					}
					
					return _Acumulado_fechaUltEntrada_W;
				}
			}
		
			public AggregateParameter Acumulado_fechaUltSalida
			{
				get
				{
					if(_Acumulado_fechaUltSalida_W == null)
					{
						_Acumulado_fechaUltSalida_W = TearOff.Acumulado_fechaUltSalida;
					}
					
					return _Acumulado_fechaUltSalida_W;
				}
			}
		
			public AggregateParameter Acumulado_precioMedioEntrada
			{
				get
				{
					if(_Acumulado_precioMedioEntrada_W == null)
					{
						_Acumulado_precioMedioEntrada_W = TearOff.Acumulado_precioMedioEntrada;
					}
					
					return _Acumulado_precioMedioEntrada_W;
				}
			}
		
			public AggregateParameter Acumulado_precioUltimaEntrada
			{
				get
				{
					if(_Acumulado_precioUltimaEntrada_W == null)
					{
						_Acumulado_precioUltimaEntrada_W = TearOff.Acumulado_precioUltimaEntrada;
					}
					
					return _Acumulado_precioUltimaEntrada_W;
				}
			}
		
			public AggregateParameter Acumulado_precioUltimaSalida
			{
				get
				{
					if(_Acumulado_precioUltimaSalida_W == null)
					{
						_Acumulado_precioUltimaSalida_W = TearOff.Acumulado_precioUltimaSalida;
					}
					
					return _Acumulado_precioUltimaSalida_W;
				}
			}
		
			public AggregateParameter Acumulado_fechaCaducidad
			{
				get
				{
					if(_Acumulado_fechaCaducidad_W == null)
					{
						_Acumulado_fechaCaducidad_W = TearOff.Acumulado_fechaCaducidad;
					}
					
					return _Acumulado_fechaCaducidad_W;
				}
			}
		
			public AggregateParameter Acumulado_statusRecalculo
			{
				get
				{
					if(_Acumulado_statusRecalculo_W == null)
					{
						_Acumulado_statusRecalculo_W = TearOff.Acumulado_statusRecalculo;
					}
					
					return _Acumulado_statusRecalculo_W;
				}
			}
		
			public AggregateParameter Acumulado_stockReal
			{
				get
				{
					if(_Acumulado_stockReal_W == null)
					{
						_Acumulado_stockReal_W = TearOff.Acumulado_stockReal;
					}
					
					return _Acumulado_stockReal_W;
				}
			}
		
			public AggregateParameter Acumulado_CodProveedor
			{
				get
				{
					if(_Acumulado_CodProveedor_W == null)
					{
						_Acumulado_CodProveedor_W = TearOff.Acumulado_CodProveedor;
					}
					
					return _Acumulado_CodProveedor_W;
				}
			}
		
			public AggregateParameter Acumulado_RowVersion
			{
				get
				{
					if(_Acumulado_RowVersion_W == null)
					{
						_Acumulado_RowVersion_W = TearOff.Acumulado_RowVersion;
					}
					
					return _Acumulado_RowVersion_W;
				}
			}
		
			public AggregateParameter Acumulado_StockVirtual
			{
				get
				{
					if(_Acumulado_StockVirtual_W == null)
					{
						_Acumulado_StockVirtual_W = TearOff.Acumulado_StockVirtual;
					}
					
					return _Acumulado_StockVirtual_W;
				}
			}
		
			public AggregateParameter Acumulado_totalCompras
			{
				get
				{
					if(_Acumulado_totalCompras_W == null)
					{
						_Acumulado_totalCompras_W = TearOff.Acumulado_totalCompras;
					}
					
					return _Acumulado_totalCompras_W;
				}
			}
		
			public AggregateParameter Acumulado_importeCompras
			{
				get
				{
					if(_Acumulado_importeCompras_W == null)
					{
						_Acumulado_importeCompras_W = TearOff.Acumulado_importeCompras;
					}
					
					return _Acumulado_importeCompras_W;
				}
			}
		
			public AggregateParameter Acumulado_pmcp
			{
				get
				{
					if(_Acumulado_pmcp_W == null)
					{
						_Acumulado_pmcp_W = TearOff.Acumulado_pmcp;
					}
					
					return _Acumulado_pmcp_W;
				}
			}
		
			public AggregateParameter Acumulado_totalVentas
			{
				get
				{
					if(_Acumulado_totalVentas_W == null)
					{
						_Acumulado_totalVentas_W = TearOff.Acumulado_totalVentas;
					}
					
					return _Acumulado_totalVentas_W;
				}
			}
		
			public AggregateParameter Acumulado_importeVentas
			{
				get
				{
					if(_Acumulado_importeVentas_W == null)
					{
						_Acumulado_importeVentas_W = TearOff.Acumulado_importeVentas;
					}
					
					return _Acumulado_importeVentas_W;
				}
			}
		
			/// <summary>
			/// Last cached accessor, following the same pattern as the other 30.
			/// </summary>
			public AggregateParameter Acumulado_pmvp
			{
				get
				{
					if(_Acumulado_pmvp_W == null)
					{
						_Acumulado_pmvp_W = TearOff.Acumulado_pmvp;
					}
					
					return _Acumulado_pmvp_W;
				}
			}
			
			/// <summary>
			/// Nulls every cached aggregate and then flushes the Query's aggregate list, so the
			/// next property read registers a fresh aggregate and none of the earlier ones remain
			/// in the list.
			/// </summary>
			public void AggregateClauseReset()
			{
				
				_Acumulado_id_W = null;
		
				_Acumulado_CodProducto_W = null;
		
				_Acumulado_ejercicio_W = null;
		
				_Acumulado_periodo_W = null;
		
				_Acumulado_codAlmacen_W = null;
		
				_Acumulado_atributo1_W = null;
		
				_Acumulado_atributo2_W = null;
		
				_Acumulado_caracteristica1_W = null;
		
				_Acumulado_caracteristica2_W = null;
		
				_Acumulado_lote_W = null;
		
				_Acumulado_totalEntrada_W = null;
		
				_Acumulado_importeEntrada_W = null;
		
				_Acumulado_totalSalida_W = null;
		
				_Acumulado_importeSalida_W = null;
		
				_Acumulado_fechaUltEntrada_W = null;
		
				_Acumulado_fechaUltSalida_W = null;
		
				_Acumulado_precioMedioEntrada_W = null;
		
				_Acumulado_precioUltimaEntrada_W = null;
		
				_Acumulado_precioUltimaSalida_W = null;
		
				_Acumulado_fechaCaducidad_W = null;
		
				_Acumulado_statusRecalculo_W = null;
		
				_Acumulado_stockReal_W = null;
		
				_Acumulado_CodProveedor_W = null;
		
				_Acumulado_RowVersion_W = null;
		
				_Acumulado_StockVirtual_W = null;
		
				_Acumulado_totalCompras_W = null;
		
				_Acumulado_importeCompras_W = null;
		
				_Acumulado_pmcp_W = null;
		
				_Acumulado_totalVentas_W = null;
		
				_Acumulado_importeVentas_W = null;
		
				_Acumulado_pmvp_W = null;
		
				// Runs after the caches are cleared; the where conditions are not touched by this
				// reset.
				this._entity.Query.FlushAggregateParameters();
				
			}
			
			/// <summary>
			/// Per-column aggregate caches, separate from the where caches despite the shared
			/// naming.
			/// </summary>
			private AggregateParameter _Acumulado_id_W = null;
		
			private AggregateParameter _Acumulado_CodProducto_W = null;
		
			private AggregateParameter _Acumulado_ejercicio_W = null;
		
			private AggregateParameter _Acumulado_periodo_W = null;
		
			private AggregateParameter _Acumulado_codAlmacen_W = null;
		
			private AggregateParameter _Acumulado_atributo1_W = null;
		
			private AggregateParameter _Acumulado_atributo2_W = null;
		
			private AggregateParameter _Acumulado_caracteristica1_W = null;
		
			private AggregateParameter _Acumulado_caracteristica2_W = null;
		
			private AggregateParameter _Acumulado_lote_W = null;
		
			private AggregateParameter _Acumulado_totalEntrada_W = null;
		
			private AggregateParameter _Acumulado_importeEntrada_W = null;
		
			private AggregateParameter _Acumulado_totalSalida_W = null;
		
			private AggregateParameter _Acumulado_importeSalida_W = null;
		
			private AggregateParameter _Acumulado_fechaUltEntrada_W = null;
		
			private AggregateParameter _Acumulado_fechaUltSalida_W = null;
		
			private AggregateParameter _Acumulado_precioMedioEntrada_W = null;
		
			private AggregateParameter _Acumulado_precioUltimaEntrada_W = null;
		
			private AggregateParameter _Acumulado_precioUltimaSalida_W = null;
		
			private AggregateParameter _Acumulado_fechaCaducidad_W = null;
		
			private AggregateParameter _Acumulado_statusRecalculo_W = null;
		
			private AggregateParameter _Acumulado_stockReal_W = null;
		
			private AggregateParameter _Acumulado_CodProveedor_W = null;
		
			private AggregateParameter _Acumulado_RowVersion_W = null;
		
			private AggregateParameter _Acumulado_StockVirtual_W = null;
		
			private AggregateParameter _Acumulado_totalCompras_W = null;
		
			private AggregateParameter _Acumulado_importeCompras_W = null;
		
			private AggregateParameter _Acumulado_pmcp_W = null;
		
			private AggregateParameter _Acumulado_totalVentas_W = null;
		
			private AggregateParameter _Acumulado_importeVentas_W = null;
		
			private AggregateParameter _Acumulado_pmvp_W = null;
		
			/// <summary>
			/// Same BusinessEntity-typed back-reference as in WhereClause.
			/// </summary>
			private BusinessEntity _entity;
			/// <summary>
			/// Tear-off holder, created once per AggregateClause.
			/// </summary>
			private TearOffAggregateParameter _tearOff;
		}
		
		/// <summary>
		/// Lazily creates one AggregateClause per entity and keeps it until FlushData nulls the
		/// field.
		/// </summary>
		public AggregateClause Aggregate
		{
			get
			{
				if(_aggregateClause == null)
				{
					_aggregateClause = new AggregateClause(this);
				}
		
				return _aggregateClause;
			}
		}

		/// <summary>
		/// Shared by every read of Aggregate on this instance, so cached aggregates persist across
		/// reads until a reset or flush.
		/// </summary>
		private AggregateClause _aggregateClause = null;
		#endregion
		#region ICloneable Members
		
		/// <summary>
		/// Overrides the base hook for inserts: a stored procedure command named from
		/// SchemaStoredProcedure, with all 31 column parameters from CreateParameters, after which
		/// id and RowVersion are switched to output so the procedure's values for them come back.
		/// No connection is assigned to the command here.
		/// </summary>
		override protected IDbCommand GetInsertCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType =  CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ERP_ACUMULADOInsert]";

			// Must run before the two lookups below, which find parameters by name in the
			// collection it fills; without it the name lookups would find nothing.
			CreateParameters(cmd);
			
            SqlParameter param;
			// Parameters.Acumulado_id builds a throwaway SqlParameter only to read its name
			// "@Acumulado_id", which then selects the parameter CreateParameters added.
			param = cmd.Parameters[Parameters.Acumulado_id.ParameterName];
			// Output, so no id is sent and the one the procedure sets comes back; its SourceColumn
			// of acumulado_id lets an adapter running this command copy it into the new row.
			param.Direction = ParameterDirection.Output;
			param = cmd.Parameters[Parameters.Acumulado_RowVersion.ParameterName];
			// RowVersion is output too, since a new row has no version until the database creates
			// one.
			param.Direction = ParameterDirection.Output;			
			return cmd;	
		}
		
		/// <summary>
		/// Same 31 parameters as the insert, all inputs except RowVersion; the id stays an input
		/// here, unlike in GetInsertCommand.
		/// </summary>
		override protected IDbCommand GetUpdateCommand()
		{
			SqlCommand cmd = new SqlCommand();
			cmd.CommandType =  CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ERP_ACUMULADOUpdate]"; 
	
			// Parameters are added first so the name lookup below can find RowVersion.
			CreateParameters(cmd);
			
			SqlParameter param;
			param = cmd.Parameters[Parameters.Acumulado_RowVersion.ParameterName];
			// InputOutput sends the version currently held in the row and receives the value the
			// procedure returns, through the same acumulado_RowVersion source column.
			param.Direction = ParameterDirection.InputOutput;
			
			return cmd;	
		}	
		
		/// <summary>
		/// Delete sends only the five key parameters, the same set LoadByPrimaryKey passes; the
		/// row's other 26 columns, RowVersion included, are not part of this command.
		/// </summary>
		override protected IDbCommand GetDeleteCommand()
		{
			SqlCommand cmd = new SqlCommand();
 			cmd.CommandType =  CommandType.StoredProcedure;
			cmd.CommandText = "[" + this.SchemaStoredProcedure + "proc_ERP_ACUMULADODelete]";

            // Each key parameter reads the Current version of its column from the row being
            // deleted.
            SqlParameter param = cmd.Parameters.Add(Parameters.Acumulado_id);
			param.SourceColumn = ColumnNames.Acumulado_id;
			param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Acumulado_CodProducto);
			param.SourceColumn = ColumnNames.Acumulado_CodProducto;
			param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Acumulado_ejercicio);
			param.SourceColumn = ColumnNames.Acumulado_ejercicio;
			param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Acumulado_periodo);
			param.SourceColumn = ColumnNames.Acumulado_periodo;
			param.SourceVersion = DataRowVersion.Current;
            param = cmd.Parameters.Add(Parameters.Acumulado_codAlmacen);
			param.SourceColumn = ColumnNames.Acumulado_codAlmacen;
			param.SourceVersion = DataRowVersion.Current;
			
			// Returned with all parameters left as inputs.
			return cmd;
		}
	
		/// <summary>
		/// Adds one input parameter per column, 31 in all, in ColumnNames order, each bound to its
		/// column through SourceColumn and reading the row's Current version. Shared by insert and
		/// update, which afterwards change the direction of single parameters by looking them up by
		/// name.
		/// </summary>
		private void CreateParameters(SqlCommand cmd)
		{
			SqlParameter param;
				
			// Each Add takes a newly built SqlParameter from Parameters, so the insert and update
			// commands never share parameter objects.
			param = cmd.Parameters.Add(Parameters.Acumulado_id);
			param.SourceColumn = ColumnNames.Acumulado_id;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_CodProducto);
			param.SourceColumn = ColumnNames.Acumulado_CodProducto;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_ejercicio);
			param.SourceColumn = ColumnNames.Acumulado_ejercicio;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_periodo);
			param.SourceColumn = ColumnNames.Acumulado_periodo;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_codAlmacen);
			param.SourceColumn = ColumnNames.Acumulado_codAlmacen;
			param.SourceVersion = DataRowVersion.Current;

			// Non-key columns are bound exactly like key columns; the procedures receive every
			// column on insert and update.
			param = cmd.Parameters.Add(Parameters.Acumulado_atributo1);
			param.SourceColumn = ColumnNames.Acumulado_atributo1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_atributo2);
			param.SourceColumn = ColumnNames.Acumulado_atributo2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_caracteristica1);
			param.SourceColumn = ColumnNames.Acumulado_caracteristica1;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_caracteristica2);
			param.SourceColumn = ColumnNames.Acumulado_caracteristica2;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_lote);
			param.SourceColumn = ColumnNames.Acumulado_lote;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_totalEntrada);
			param.SourceColumn = ColumnNames.Acumulado_totalEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_importeEntrada);
			param.SourceColumn = ColumnNames.Acumulado_importeEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_totalSalida);
			param.SourceColumn = ColumnNames.Acumulado_totalSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_importeSalida);
			param.SourceColumn = ColumnNames.Acumulado_importeSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_fechaUltEntrada);
			param.SourceColumn = ColumnNames.Acumulado_fechaUltEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_fechaUltSalida);
			param.SourceColumn = ColumnNames.Acumulado_fechaUltSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_precioMedioEntrada);
			param.SourceColumn = ColumnNames.Acumulado_precioMedioEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_precioUltimaEntrada);
			param.SourceColumn = ColumnNames.Acumulado_precioUltimaEntrada;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_precioUltimaSalida);
			param.SourceColumn = ColumnNames.Acumulado_precioUltimaSalida;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_fechaCaducidad);
			param.SourceColumn = ColumnNames.Acumulado_fechaCaducidad;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_statusRecalculo);
			param.SourceColumn = ColumnNames.Acumulado_statusRecalculo;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_stockReal);
			param.SourceColumn = ColumnNames.Acumulado_stockReal;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_CodProveedor);
			param.SourceColumn = ColumnNames.Acumulado_CodProveedor;
			param.SourceVersion = DataRowVersion.Current;

			// RowVersion is added as an input like every other column; the insert and update
			// commands change its direction afterwards, and delete does not include it.
			param = cmd.Parameters.Add(Parameters.Acumulado_RowVersion);
			param.SourceColumn = ColumnNames.Acumulado_RowVersion;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_StockVirtual);
			param.SourceColumn = ColumnNames.Acumulado_StockVirtual;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_totalCompras);
			param.SourceColumn = ColumnNames.Acumulado_totalCompras;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_importeCompras);
			param.SourceColumn = ColumnNames.Acumulado_importeCompras;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_pmcp);
			param.SourceColumn = ColumnNames.Acumulado_pmcp;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_totalVentas);
			param.SourceColumn = ColumnNames.Acumulado_totalVentas;
			param.SourceVersion = DataRowVersion.Current;

			param = cmd.Parameters.Add(Parameters.Acumulado_importeVentas);
			param.SourceColumn = ColumnNames.Acumulado_importeVentas;
			param.SourceVersion = DataRowVersion.Current;

			// Last parameter; a column absent from this list is never sent by insert or update.
			param = cmd.Parameters.Add(Parameters.Acumulado_pmvp);
			param.SourceColumn = ColumnNames.Acumulado_pmvp;
			param.SourceVersion = DataRowVersion.Current;

		}
	
		#endregion
	}
}
