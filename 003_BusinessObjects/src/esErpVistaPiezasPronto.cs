/*
 * Binds one row of ERP_VISTA_PIEZAS_PRONTO to nullable typed properties on an EntitySpaces entity,
 * and adds a query class for filters and a metadata class that describes the fifteen columns.
 * Values get in through the typed properties, through the str wrapper that parses and formats
 * text, or through SetProperty, which picks one of those two paths by name and runtime type.
 * Loading goes through ErpVistaPiezasPronto.Query or Load, which both pass the query to InitQuery
 * so that results come back through OnQueryLoaded, and that method refuses more than one row.
 * Column names, property names, SQL type maps and stored procedure names all come from one shared
 * ErpVistaPiezasProntoMetadata instance, built once by a static initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Holds the row logic: typed accessors, string conversion and the single-row load check. The
	/// concrete ErpVistaPiezasPronto supplies Meta and the cached query object.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPiezasPronto : esEntity
	{	
		/// <summary>
		/// Lazily built cache behind str. It is not serialized, so after deserialization it is null
		/// and str builds a new wrapper on first use.
		/// </summary>
		[NonSerialized]
		private esErpVistaPiezasPronto.esStrings esstrings;

		/// <summary>
		/// The base version has no query to give and returns null. ErpVistaPiezasPronto overrides
		/// it to create, initialize and cache one.
		/// </summary>
		virtual protected esErpVistaPiezasProntoQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaPiezasPronto()
		{
		}
	
		/// <summary>
		/// Wraps an existing DataRow by passing it to esEntity, so every accessor reads and writes
		/// that row and not a new one.
		/// </summary>
		public esErpVistaPiezasPronto(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Sets the values for the specified properties in the current row.
		/// </summary>
		/// <param name="values">Property names and their new values.</param> 
		override public void SetProperties(IDictionary values)
		{
			// Each key goes through SetProperty in key order. A key that is not a string fails the
			// foreach cast, and an unknown name throws there. Keys applied before the failure stay
			// applied, since nothing here undoes them.
			foreach(string propName in values.Keys)
			{
				SetProperty(propName, values[propName]);
			}
		}

		/// <summary>
		/// Sets the value for the specified column in the current row.
		/// </summary>
		/// <param name="name">Name of the column.</param>
		/// <param name="value">New property value.</param> 
		override public void SetProperty(string name, object value)
		{
			// Creates a row on demand, so SetProperty also works on an entity that was never
			// loaded or given a row.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, not column name. "IdSuborden" is found here even
			// though its column is "id_suborden".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings share this branch, so text is always parsed by the str setters.
				// For example "2024" for Orden becomes the int 2024, and null or "" clears the
				// column. The check compares the exact type name, so subclasses are not matched.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// A text that cannot be converted makes Convert.ToDateTime throw a
						// FormatException from inside str.Fecha. The value is not skipped.
						case "Fecha": this.str.Fecha = (string)value; break; 							
						case "Idped": this.str.Idped = (string)value; break; 							
						case "Doc": this.str.Doc = (string)value; break; 							
						case "Orden": this.str.Orden = (string)value; break; 							
						case "Codseccion": this.str.Codseccion = (string)value; break; 							
						case "Nomseccion": this.str.Nomseccion = (string)value; break; 							
						case "Tiposeccion": this.str.Tiposeccion = (string)value; break; 							
						case "Prioridadcodigo": this.str.Prioridadcodigo = (string)value; break; 							
						case "Prioridadnombre": this.str.Prioridadnombre = (string)value; break; 							
						case "Prioridadcolor": this.str.Prioridadcolor = (string)value; break; 							
						case "Estado": this.str.Estado = (string)value; break; 							
						case "Codart": this.str.Codart = (string)value; break; 							
						case "Codalm": this.str.Codalm = (string)value; break; 							
						case "IdSuborden": this.str.IdSuborden = (string)value; break; 							
						case "MedidaPieza": this.str.MedidaPieza = (string)value; break; 						
						default:
							break;
					}			
				}
				else
				{
					// Non-string values are accepted only for the six columns that are not
					// strings. A non-string value for a string column such as Doc matches no case
					// and is dropped without error.
					switch (name)
					{
						case "Fecha":
							
							// The value is non-null here, so the type must be exactly DateTime. A
							// boxed DateTime? unboxes as DateTime and passes, while any other type
							// leaves the column unchanged.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							
							break;
						
						case "Idped":
							
							// Only a boxed Int32 is accepted. A long or short holding the same
							// number, for example 5L, fails the name check and Idped keeps its old
							// value.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idped = (System.Int32?)value;
							
							break;
						
						case "Orden":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Int32?)value;
							
							break;
						
						case "Prioridadcolor":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Prioridadcolor = (System.Int32?)value;
							
							break;
						
						case "IdSuborden":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdSuborden = (System.Int32?)value;
							
							break;
						
						case "MedidaPieza":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MedidaPieza = (System.Int32?)value;
							
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for names that have no metadata but exist as columns in the row's
				// DataTable. The value is written raw, with no conversion or type check.
				this.Row[name] = value;
			}
			else
			{
				// Names that are in neither the metadata nor the table end here. For example "Foo"
				// gives the message SetProperty Error: 'Foo' not found.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.FECHA
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				// Every typed getter and setter reads or writes the current row through the base
				// helpers, keyed by the ColumnNames constant for its column.
				return base.GetSystemDateTime(ErpVistaPiezasProntoMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				// Setting null writes a null through the base helper. The str wrapper uses this
				// path for empty input.
				base.SetSystemDateTime(ErpVistaPiezasProntoMetadata.ColumnNames.Fecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.IDPED
		/// </summary>
		virtual public System.Int32? Idped
		{
			get
			{
				// Int columns come back as Int32?, so callers must handle the null case before
				// using the value.
				return base.GetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.Idped);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.Idped, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.DOC
		/// </summary>
		virtual public System.String Doc
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Doc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Doc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.ORDEN
		/// </summary>
		virtual public System.Int32? Orden
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.Orden, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.CODSECCION
		/// </summary>
		virtual public System.String Codseccion
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Codseccion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Codseccion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.NOMSECCION
		/// </summary>
		virtual public System.String Nomseccion
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Nomseccion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Nomseccion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.TIPOSECCION
		/// </summary>
		virtual public System.String Tiposeccion
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Tiposeccion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Tiposeccion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.PRIORIDADCODIGO
		/// </summary>
		virtual public System.String Prioridadcodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcodigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.PRIORIDADNOMBRE
		/// </summary>
		virtual public System.String Prioridadnombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadnombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadnombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.PRIORIDADCOLOR
		/// </summary>
		virtual public System.Int32? Prioridadcolor
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcolor);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcolor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.ESTADO
		/// </summary>
		virtual public System.String Estado
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Estado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.CODART
		/// </summary>
		virtual public System.String Codart
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Codart);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Codart, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.CODALM
		/// </summary>
		virtual public System.String Codalm
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Codalm);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasProntoMetadata.ColumnNames.Codalm, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.id_suborden
		/// </summary>
		virtual public System.Int32? IdSuborden
		{
			get
			{
				// The column key here is "id_suborden", which is not the property name. The
				// ColumnNames and PropertyNames classes keep the two apart.
				return base.GetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.IdSuborden);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.IdSuborden, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO.medida_pieza
		/// </summary>
		virtual public System.Int32? MedidaPieza
		{
			get
			{
				// Like IdSuborden, this maps to a lower-case column, "medida_pieza", through
				// ColumnNames.MedidaPieza.
				return base.GetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.MedidaPieza);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasProntoMetadata.ColumnNames.MedidaPieza, value);
			}
		}

		/// <summary>
		/// Hidden from designers with Browsable(false). Built on first access and reused after
		/// that, so each entity has one wrapper bound to itself.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if(esstrings == null)
				{
					esstrings = new esStrings(this);
				}
			
				return esstrings;				
			}
		}
		
		/// <summary>
		/// Text view of the entity. Getters turn null into "" and format the rest, and setters turn
		/// null or "" into null and parse the rest. Each member reads or writes through the typed
		/// property of the owning entity.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaPiezasPronto entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.FECHA
			/// </summary>
			public System.String Fecha
			{
				get
				{
					// Reads through the typed property, so the value shown is whatever the row
					// currently holds.
					System.DateTime? data = entity.Fecha;
					// Convert.ToString formats with the current culture, so the same date can give
					// different text on machines with different settings.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty and null both clear the column, so a round trip of null gives "" and
					// then null again. Other text is parsed with the current culture, and bad text
					// throws a FormatException.
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.IDPED
			/// </summary>
			public System.String Idped
			{
				get
				{
					System.Int32? data = entity.Idped;
					// For example Idped 42 gives "42", and a null Idped gives "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// "42" sets 42 and "" sets null. Text outside the Int32 range, such as
					// "3000000000", makes Convert.ToInt32 throw an OverflowException.
					if(value == null || value.Length == 0)
						entity.Idped = null;
					else
						entity.Idped = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.DOC
			/// </summary>
			public System.String Doc
			{
				get
				{
					System.String data = entity.Doc;
					// For string columns the conversion returns the same text. The only change is
					// that null becomes "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string cannot be stored through this wrapper. It is always turned
					// into null.
					if(value == null || value.Length == 0)
						entity.Doc = null;
					else
						entity.Doc = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.ORDEN
			/// </summary>
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.CODSECCION
			/// </summary>
			public System.String Codseccion
			{
				get
				{
					System.String data = entity.Codseccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codseccion = null;
					else
						entity.Codseccion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.NOMSECCION
			/// </summary>
			public System.String Nomseccion
			{
				get
				{
					System.String data = entity.Nomseccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nomseccion = null;
					else
						entity.Nomseccion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.TIPOSECCION
			/// </summary>
			public System.String Tiposeccion
			{
				get
				{
					System.String data = entity.Tiposeccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Tiposeccion = null;
					else
						entity.Tiposeccion = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.PRIORIDADCODIGO
			/// </summary>
			public System.String Prioridadcodigo
			{
				get
				{
					System.String data = entity.Prioridadcodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Prioridadcodigo = null;
					else
						entity.Prioridadcodigo = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.PRIORIDADNOMBRE
			/// </summary>
			public System.String Prioridadnombre
			{
				get
				{
					System.String data = entity.Prioridadnombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Prioridadnombre = null;
					else
						entity.Prioridadnombre = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.PRIORIDADCOLOR
			/// </summary>
			public System.String Prioridadcolor
			{
				get
				{
					System.Int32? data = entity.Prioridadcolor;
					// Same conversions as Idped. Prioridadcolor is kept as an Int32 and shown as
					// its decimal text.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Prioridadcolor = null;
					else
						entity.Prioridadcolor = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.ESTADO
			/// </summary>
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.CODART
			/// </summary>
			public System.String Codart
			{
				get
				{
					System.String data = entity.Codart;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codart = null;
					else
						entity.Codart = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.CODALM
			/// </summary>
			public System.String Codalm
			{
				get
				{
					System.String data = entity.Codalm;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codalm = null;
					else
						entity.Codalm = System.Convert.ToString(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.id_suborden
			/// </summary>
			public System.String IdSuborden
			{
				get
				{
					System.Int32? data = entity.IdSuborden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdSuborden = null;
					else
						entity.IdSuborden = System.Convert.ToInt32(value);
				}
			}
			
	
			/// <summary>
			/// Maps to ERP_VISTA_PIEZAS_PRONTO.medida_pieza
			/// </summary>
			public System.String MedidaPieza
			{
				get
				{
					System.Int32? data = entity.MedidaPieza;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.MedidaPieza = null;
					else
						entity.MedidaPieza = System.Convert.ToInt32(value);
				}
			}			
			

			/// <summary>
			/// Back-reference to the owning entity, given in the constructor. Every get and set
			/// goes through it.
			/// </summary>
			private esErpVistaPiezasPronto entity;
		}
		
		/// <summary>
		/// Initializes the specified query with the correct Connection.
		/// </summary>
		/// <param name="query">The query.</param>
		protected void InitQuery(esErpVistaPiezasProntoQuery query)
		{
			// Routes the loaded DataTable into OnQueryLoaded, which fills this entity. Without it,
			// a load would not reach this entity's row.
			query.OnLoadDelegate = this.OnQueryLoaded;
				
			// Gives the query the entity's connection, so a query and its entity always use the
			// same connection.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and the row count is checked after, so an exception below
			// leaves the rows already populated.
			bool val = this.PopulateEntity(table);
		
			// Zero or one row is accepted. Two or more throw, because the entity holds only one
			// record.
			if(this.RowCount > 1)
				throw new Exception("esErpVistaPiezasPronto can only hold one record of data");
		
			return val;
		}
		
	}


	/// <summary>
	/// Query builder for the same source. Each property gives a column reference for where, order
	/// and select clauses, typed to match the column.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaPiezasProntoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			// Uses the same shared metadata instance as the entity, so queries and entities agree
			// on the columns.
			get { return ErpVistaPiezasProntoMetadata.Meta(); }
		}
		
		public esQueryItem Fecha
		{
			// Each access creates a new esQueryItem bound to this query, the column name and the
			// DateTime system type. Nothing is cached.
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem Idped
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Idped, esSystemType.Int32); }
		} 
		
		public esQueryItem Doc
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Doc, esSystemType.String); }
		} 
		
		public esQueryItem Orden
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Orden, esSystemType.Int32); }
		} 
		
		public esQueryItem Codseccion
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Codseccion, esSystemType.String); }
		} 
		
		public esQueryItem Nomseccion
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Nomseccion, esSystemType.String); }
		} 
		
		public esQueryItem Tiposeccion
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Tiposeccion, esSystemType.String); }
		} 
		
		public esQueryItem Prioridadcodigo
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcodigo, esSystemType.String); }
		} 
		
		public esQueryItem Prioridadnombre
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadnombre, esSystemType.String); }
		} 
		
		public esQueryItem Prioridadcolor
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcolor, esSystemType.Int32); }
		} 
		
		public esQueryItem Estado
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Estado, esSystemType.String); }
		} 
		
		public esQueryItem Codart
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Codart, esSystemType.String); }
		} 
		
		public esQueryItem Codalm
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.Codalm, esSystemType.String); }
		} 
		
		public esQueryItem IdSuborden
		{
			// Uses the column name "id_suborden", so generated SQL refers to the real column and
			// not to the property name.
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.IdSuborden, esSystemType.Int32); }
		} 
		
		public esQueryItem MedidaPieza
		{
			get { return new esQueryItem(this, ErpVistaPiezasProntoMetadata.ColumnNames.MedidaPieza, esSystemType.Int32); }
		} 
	}
	

	
	/// <summary>
	/// The concrete entity. It owns one cached query object, shared by Query, GetDynamicQuery and
	/// Load.
	/// </summary>
	[Serializable]
	public class ErpVistaPiezasPronto : esErpVistaPiezasPronto
	{
		
		public ErpVistaPiezasPronto()
		{
		}	
	
		public ErpVistaPiezasPronto(DataRow row)
			: base(row)
		{
		}
		
		#region Protected Members
	
		override protected IMetadata Meta
		{
			// Points the entity at the shared static metadata, which is built once for all
			// instances.
			get { return ErpVistaPiezasProntoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Same lazy creation as Query, so whichever runs first builds the query and both return
		/// the same instance afterwards.
		/// </summary>
		override protected esErpVistaPiezasProntoQuery GetDynamicQuery()
		{
			// InitQuery runs only when the query is created. A query reused later keeps the
			// connection and delegate it got at that point.
			if (this.query == null)
			{
				this.query = new ErpVistaPiezasProntoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#endregion
		
		/// <summary>
		/// Hidden from designers. The first access creates the query and wires it to this entity
		/// through InitQuery.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpVistaPiezasProntoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPiezasProntoQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery call builds a fresh one and
		/// wires it again. Filters set on the old one are not carried over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's query and then runs it. The rows come back
		/// through OnQueryLoaded into this entity.
		/// </summary>
		public bool Load(ErpVistaPiezasProntoQuery query)
		{
			// Must come before Query is read. Otherwise Query would return the old cached object
			// and not the caller's query.
			this.query = query;
			// Overwrites the caller's load delegate and connection with this entity's own, so the
			// results fill this entity.
			this.InitQuery(this.query);
			// Query is non-null at this point, so it returns the query just stored. Its Load
			// result is passed through.
			return this.Query.Load();
		}
		
		#region Private Members
		/// <summary>
		/// Not serialized, so a deserialized entity starts without a query and builds one lazily.
		/// </summary>
		[NonSerialized]
		ErpVistaPiezasProntoQuery query;
		#endregion	
	}
	


	/// <summary>
	/// Concrete query type that callers create. It adds only constructors to the column properties
	/// of the abstract base.
	/// </summary>
	[Serializable]
	public class ErpVistaPiezasProntoQuery : esErpVistaPiezasProntoQuery
	{
		public ErpVistaPiezasProntoQuery()
			: base()
		{
		}
		
		/// <summary>
		/// The alias is stored on es.JoinAlias, so this query can be told apart from others in a
		/// join.
		/// </summary>
		public ErpVistaPiezasProntoQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
	/// <summary>
	/// Describes the fifteen columns and the default provider map. There is one instance, created
	/// by the static initializer and reached through Meta().
	/// </summary>
	[Serializable]
	public class ErpVistaPiezasProntoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		/// <summary>
		/// Protected, so instances come only from RegisterDelegateesDefault, which creates the
		/// single shared one.
		/// </summary>
		protected ErpVistaPiezasProntoMetadata()
		{
			// Columns are added in ordinal order from 0 to 14, matching the second constructor
			// argument of each entry.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Fecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			// Fecha takes its property name from ColumnNames. Both constants hold "Fecha", so the
			// result is the same as PropertyNames.
			c.PropertyName = ErpVistaPiezasProntoMetadata.ColumnNames.Fecha;	
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Idped, 1, typeof(System.Int32), esSystemType.Int32);
			// SetProperty finds columns by this property name. Columns is the collection its
			// FindByPropertyName call searches.
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Idped;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Doc, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Doc;	
			// Doc allows up to 156 characters. The other string lengths are 50, 250 or 11 as set
			// below.
			c.CharacterMaxLength = 156;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Orden, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Orden;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Codseccion, 4, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Codseccion;	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Nomseccion, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Nomseccion;	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// Tiposeccion and Estado are the only columns here that do not set IsNullable to true.
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Tiposeccion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Tiposeccion;	
			c.CharacterMaxLength = 11;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcodigo, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Prioridadcodigo;	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadnombre, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Prioridadnombre;	
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Prioridadcolor, 9, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Prioridadcolor;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Estado, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Estado;	
			c.CharacterMaxLength = 11;
			c.NumericPrecision = 0;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Codart, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Codart;	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.Codalm, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.Codalm;	
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			// The column name "id_suborden" and the property name "IdSuborden" come from separate
			// constant classes, which lets the two differ.
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.IdSuborden, 13, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.IdSuborden;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpVistaPiezasProntoMetadata.ColumnNames.MedidaPieza, 14, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaPiezasProntoMetadata.PropertyNames.MedidaPieza;	
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion		

		/// <summary>
		/// Returns the single instance. The static initializer has already built it by the time
		/// this method reads the field.
		/// </summary>
		static public ErpVistaPiezasProntoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			// Passes through the base identifier. No value is assigned to it here.
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			// Always false for this metadata.
			get { return false; }
		}
		
	    public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Names as used in the row and in generated SQL. These are the keys for the typed
		/// accessors and the type maps.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Fecha = "Fecha";
			 public const string Idped = "Idped";
			 public const string Doc = "Doc";
			 public const string Orden = "Orden";
			 public const string Codseccion = "Codseccion";
			 public const string Nomseccion = "Nomseccion";
			 public const string Tiposeccion = "Tiposeccion";
			 public const string Prioridadcodigo = "Prioridadcodigo";
			 public const string Prioridadnombre = "Prioridadnombre";
			 public const string Prioridadcolor = "Prioridadcolor";
			 public const string Estado = "Estado";
			 public const string Codart = "Codart";
			 public const string Codalm = "Codalm";
			 /// <summary>
			 /// One of the two columns whose name differs from its property name, the other being
			 /// "medida_pieza".
			 /// </summary>
			 public const string IdSuborden = "id_suborden";
			 public const string MedidaPieza = "medida_pieza";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// Names used by property lookup. These match ColumnNames except for IdSuborden and
		/// MedidaPieza.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Fecha = "Fecha";
			 public const string Idped = "Idped";
			 public const string Doc = "Doc";
			 public const string Orden = "Orden";
			 public const string Codseccion = "Codseccion";
			 public const string Nomseccion = "Nomseccion";
			 public const string Tiposeccion = "Tiposeccion";
			 public const string Prioridadcodigo = "Prioridadcodigo";
			 public const string Prioridadnombre = "Prioridadnombre";
			 public const string Prioridadcolor = "Prioridadcolor";
			 public const string Estado = "Estado";
			 public const string Codart = "Codart";
			 public const string Codalm = "Codalm";
			 public const string IdSuborden = "IdSuborden";
			 public const string MedidaPieza = "MedidaPieza";
		}
		#endregion		
		
		/// <summary>
		/// Finds the delegate registered for mapName and returns the provider metadata it builds. A
		/// name that was never registered makes the Dictionary indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapDelegate = mapDelegates[mapName];

			if (mapDelegate != null)
				return mapDelegate(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Maps to ERP_VISTA_PIEZAS_PRONTO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaPiezasProntoMetadata))
			{
				// Builds the shared state lazily under a lock on the type. This method is called
				// from the static initializer below.
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (meta == null)
				{
					// Creates the single instance that Meta() returns.
					meta = new ErpVistaPiezasProntoMetadata();
				}
				
				// The delegate is bound to the shared instance, so building the map fills that
				// instance's provider map cache.
				MapToMeta mapDelegate = new MapToMeta(meta.esDefault);
				// Dictionary.Add throws on a duplicate key, so this registration can run only
				// once.
				mapDelegates.Add("esDefault", mapDelegate);		
				// Builds the default map at once, so it is already cached before any query asks
				// for it.
				mapDelegate("esDefault");					
			}
			// The return value only lets this method serve as a static field initializer.
			return 0;
		}
		
		/// <summary>
		/// Builds the default provider map the first time and returns the cached one after that.
		/// Type maps, source and destination names, and stored procedure names are all set here.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The check uses mapName but the map is stored under "esDefault". These agree because
			// "esDefault" is the only name registered.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				// Each type map pairs a column name with its SQL type and CLR type. Here
				// "datetime" maps to System.DateTime.
				meta.AddTypeMap("Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("Idped", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Doc", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Orden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Nomseccion", new esTypeMap("nvarchar", "System.String"));
				// Tiposeccion and Estado map to varchar. The other text columns map to nvarchar.
				meta.AddTypeMap("Tiposeccion", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Prioridadcodigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Prioridadnombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Prioridadcolor", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Estado", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("Codart", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Codalm", new esTypeMap("nvarchar", "System.String"));
				// The keys are column names, so the two renamed columns use "id_suborden" and
				// "medida_pieza", not their property names.
				meta.AddTypeMap("id_suborden", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("medida_pieza", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both use ERP_VISTA_PIEZAS_PRONTO.
				meta.Source = "ERP_VISTA_PIEZAS_PRONTO";
				meta.Destination = "ERP_VISTA_PIEZAS_PRONTO";
				
				// Stored procedure names for insert, update, delete, load-all and
				// load-by-primary-key, all built from the ERP_VISTA_PIEZAS_PRONTO name.
				meta.spInsert = "proc_ERP_VISTA_PIEZAS_PRONTOInsert";				
				meta.spUpdate = "proc_ERP_VISTA_PIEZAS_PRONTOUpdate";		
				meta.spDelete = "proc_ERP_VISTA_PIEZAS_PRONTODelete";
				meta.spLoadAll = "proc_ERP_VISTA_PIEZAS_PRONTOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_PIEZAS_PRONTOLoadByPrimaryKey";
				
	
				// Stored on the instance, so later calls return this same object and do not
				// rebuild it.
				this._providerMetadataMaps["esDefault"] = meta;
			}
	
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// The single shared metadata instance. It is set only inside RegisterDelegateesDefault.
		/// </summary>
		static private ErpVistaPiezasProntoMetadata meta;

		/// <summary>
		/// Map name to builder delegate. Only "esDefault" is ever registered.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault during type initialization,
		/// before any static member reads meta or mapDelegates. The stored value itself is not
		/// used.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
