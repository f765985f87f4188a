/*
 * An abstract entity that holds a single data row and exposes each column as a nullable typed
 * property, which reads and writes through the base class's typed getters and setters by column
 * name. A nested esStrings wrapper, reached through str, shows the same columns as text: it
 * formats values on read and parses text on write. SetProperty and SetProperties take values by
 * property name. String or null values go through the text wrapper, values of the exact matching
 * type go to the typed properties, and names missing from the metadata fall back to raw row
 * columns. A query is tied to the entity by InitQuery, whose OnQueryLoaded callback fills the
 * entity and rejects any result with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaOrdenesProduccionFases : esEntity
	{
		#region Query Logic
		/// <summary>
		/// Returns null here; because it is virtual, a derived class can override it to supply a
		/// query object.
		/// </summary>
		protected virtual esErpVistaOrdenesProduccionFasesQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region Static Quick Access Methods

		#endregion

		#region Constructors
		/// <summary>
		/// Leaves Row unset, so the first SetProperty call creates one through AddNew.
		/// </summary>
		public esErpVistaOrdenesProduccionFases() : base() 
		{
		}

		/// <summary>
		/// Wraps an existing DataRow that is handed to the base entity.
		/// </summary>
		public esErpVistaOrdenesProduccionFases(DataRow row) : base(row) 
		{
		}
		#endregion

		#region Quick Update Methods

		#endregion

		#region Quick Delete Methods

		#endregion

		#region Private Methods

		#endregion

		#region 

		/// <summary>
		/// Each key is cast to string by the foreach, so a non-string key throws
		/// InvalidCastException. An unknown name throws inside SetProperty, and any keys already
		/// handled stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes a single value by property name, such as "OrdenId" rather than the column name
		/// "orden_id".
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// A row must exist before any column can be written.
			if (this.Row == null) this.AddNew();

			// The lookup uses property names, so a column name such as "orden_id" finds nothing
			// here and falls through to the raw-row check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The check compares exact runtime type names. Null and strings are parsed by the
				// str wrapper, so "12" for OrdenId becomes 12 and "" becomes null. A name that is
				// in the metadata but has no case in this switch is ignored without error.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "OrdenId":				this.str.OrdenId = (string)value; break;							
						case "OrdenCodigoproducto":	this.str.OrdenCodigoproducto = (string)value; break;							
						case "OrdenDescripcionproducto":	this.str.OrdenDescripcionproducto = (string)value; break;							
						case "OrdenFecha":			this.str.OrdenFecha = (string)value; break;							
						case "OrdenCantidad":		this.str.OrdenCantidad = (string)value; break;							
						case "OrdenLote":			this.str.OrdenLote = (string)value; break;							
						case "OrdenfaseFase":		this.str.OrdenfaseFase = (string)value; break;							
						case "OrdenfaseCodigofase":	this.str.OrdenfaseCodigofase = (string)value; break;							
						case "OrdenfaseDescripcion":	this.str.OrdenfaseDescripcion = (string)value; break;							
						case "OrdenfasePasiva":		this.str.OrdenfasePasiva = (string)value; break;							
						case "OrdenfaseDuraciontotalhoras":	this.str.OrdenfaseDuraciontotalhoras = (string)value; break;							
						case "OrdenfaseFechainicio":	this.str.OrdenfaseFechainicio = (string)value; break;							
						case "OrdenfaseFechafin":	this.str.OrdenfaseFechafin = (string)value; break;							
						case "OrdenfaseCantidadinicio":	this.str.OrdenfaseCantidadinicio = (string)value; break;							
						case "OrdenfaseCantidadfin":	this.str.OrdenfaseCantidadfin = (string)value; break;							
						case "OrdenfasePorcentajecompletado":	this.str.OrdenfasePorcentajecompletado = (string)value; break;
					}
				}							
				else
				{
					// A value is assigned only when its runtime type matches the property exactly.
					// A long 5 for OrdenId, or a non-string value for a text column such as
					// OrdenLote, has no matching branch and is dropped without error.
					switch (name)
					{
						case "OrdenId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenId = (System.Int32?)value;
							break;
						case "OrdenFecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenFecha = (System.DateTime?)value;
							break;
						case "OrdenCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenCantidad = (System.Decimal?)value;
							break;
						case "OrdenfaseFase":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenfaseFase = (System.Int32?)value;
							break;
						case "OrdenfasePasiva":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.OrdenfasePasiva = (System.Boolean?)value;
							break;
						case "OrdenfaseDuraciontotalhoras":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseDuraciontotalhoras = (System.Decimal?)value;
							break;
						case "OrdenfaseFechainicio":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenfaseFechainicio = (System.DateTime?)value;
							break;
						case "OrdenfaseFechafin":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.OrdenfaseFechafin = (System.DateTime?)value;
							break;
						case "OrdenfaseCantidadinicio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCantidadinicio = (System.Decimal?)value;
							break;
						case "OrdenfaseCantidadfin":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.OrdenfaseCantidadfin = (System.Decimal?)value;
							break;
						case "OrdenfasePorcentajecompletado":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OrdenfasePorcentajecompletado = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not in the metadata but the DataTable has a column with that name,
				// so the value is written directly and skips the typed setters and conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached only when the name matches neither the metadata nor a column of the
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");			
			}
		}

		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.orden_id
		/// </summary>
		virtual public System.Int32? OrdenId
		{
			get
			{
				// Every typed property uses a literal column name in both its getter and its
				// setter. A renamed column must change in both places and in the matching
				// esQueryItem of the query class.
				return base.GetSystemInt32("orden_id");
			}
			
			set
			{
				base.SetSystemInt32("orden_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.orden_codigoproducto
		/// </summary>
		virtual public System.String OrdenCodigoproducto
		{
			get
			{
				return base.GetSystemString("orden_codigoproducto");
			}
			
			set
			{
				base.SetSystemString("orden_codigoproducto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.orden_descripcionproducto
		/// </summary>
		virtual public System.String OrdenDescripcionproducto
		{
			get
			{
				return base.GetSystemString("orden_descripcionproducto");
			}
			
			set
			{
				base.SetSystemString("orden_descripcionproducto", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.orden_fecha
		/// </summary>
		virtual public System.DateTime? OrdenFecha
		{
			get
			{
				return base.GetSystemDateTime("orden_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("orden_fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.orden_cantidad
		/// </summary>
		virtual public System.Decimal? OrdenCantidad
		{
			get
			{
				return base.GetSystemDecimal("orden_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("orden_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.orden_lote
		/// </summary>
		virtual public System.String OrdenLote
		{
			get
			{
				return base.GetSystemString("orden_lote");
			}
			
			set
			{
				base.SetSystemString("orden_lote", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_fase
		/// </summary>
		virtual public System.Int32? OrdenfaseFase
		{
			get
			{
				return base.GetSystemInt32("ordenfase_fase");
			}
			
			set
			{
				base.SetSystemInt32("ordenfase_fase", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_codigofase
		/// </summary>
		virtual public System.String OrdenfaseCodigofase
		{
			get
			{
				return base.GetSystemString("ordenfase_codigofase");
			}
			
			set
			{
				base.SetSystemString("ordenfase_codigofase", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_descripcion
		/// </summary>
		virtual public System.String OrdenfaseDescripcion
		{
			get
			{
				return base.GetSystemString("ordenfase_descripcion");
			}
			
			set
			{
				base.SetSystemString("ordenfase_descripcion", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_pasiva
		/// </summary>
		virtual public System.Boolean? OrdenfasePasiva
		{
			get
			{
				// The Boolean column is read and written as a nullable bool, so a row can hold
				// true, false or no value.
				return base.GetSystemBoolean("ordenfase_pasiva");
			}
			
			set
			{
				base.SetSystemBoolean("ordenfase_pasiva", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_duraciontotalhoras
		/// </summary>
		virtual public System.Decimal? OrdenfaseDuraciontotalhoras
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_duraciontotalhoras");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_duraciontotalhoras", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_fechainicio
		/// </summary>
		virtual public System.DateTime? OrdenfaseFechainicio
		{
			get
			{
				return base.GetSystemDateTime("ordenfase_fechainicio");
			}
			
			set
			{
				base.SetSystemDateTime("ordenfase_fechainicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_fechafin
		/// </summary>
		virtual public System.DateTime? OrdenfaseFechafin
		{
			get
			{
				return base.GetSystemDateTime("ordenfase_fechafin");
			}
			
			set
			{
				base.SetSystemDateTime("ordenfase_fechafin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_cantidadinicio
		/// </summary>
		virtual public System.Decimal? OrdenfaseCantidadinicio
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_cantidadinicio");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_cantidadinicio", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_cantidadfin
		/// </summary>
		virtual public System.Decimal? OrdenfaseCantidadfin
		{
			get
			{
				return base.GetSystemDecimal("ordenfase_cantidadfin");
			}
			
			set
			{
				base.SetSystemDecimal("ordenfase_cantidadfin", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaOrdenesProduccionFases.ordenfase_porcentajecompletado
		/// </summary>
		virtual public System.Int32? OrdenfasePorcentajecompletado
		{
			get
			{
				return base.GetSystemInt32("ordenfase_porcentajecompletado");
			}
			
			set
			{
				base.SetSystemInt32("ordenfase_porcentajecompletado", value);
			}
		}
		
		/// <summary>
		/// Creates the text wrapper on first use and reuses it afterwards. Browsable(false) hides
		/// it from property grids.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		

		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#endregion

		#region String Properties

		/// <summary>
		/// Shows each column as text. Getters return an empty string for null, and setters store
		/// null for null or empty input. Otherwise they parse with Convert, which uses the current
		/// culture, and text that cannot be parsed throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaOrdenesProduccionFases entity)
			{
				this.entity = entity;
			}

			public System.String OrdenId
			{
				get
				{
					System.Int32? data = entity.OrdenId;
					// For example, null gives "" and 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// "abc" throws FormatException and "3000000000" throws OverflowException;
					// neither changes the entity.
					if (value == null || value.Length == 0)
						entity.OrdenId = null;
					else
						entity.OrdenId = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenCodigoproducto
			{
				get
				{
					System.String data = entity.OrdenCodigoproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenCodigoproducto = null;
					else
						entity.OrdenCodigoproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenDescripcionproducto
			{
				get
				{
					System.String data = entity.OrdenDescripcionproducto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenDescripcionproducto = null;
					else
						entity.OrdenDescripcionproducto = Convert.ToString(value);
				}
			}
			
			public System.String OrdenFecha
			{
				get
				{
					System.DateTime? data = entity.OrdenFecha;
					// Dates are formatted and parsed with the current culture, so text written
					// under one culture may not read back the same under another.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenFecha = null;
					else
						entity.OrdenFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenCantidad
			{
				get
				{
					System.Decimal? data = entity.OrdenCantidad;
					// The decimal separator follows the current culture in both directions.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenCantidad = null;
					else
						entity.OrdenCantidad = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenLote
			{
				get
				{
					System.String data = entity.OrdenLote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenLote = null;
					else
						entity.OrdenLote = Convert.ToString(value);
				}
			}
			
			public System.String OrdenfaseFase
			{
				get
				{
					System.Int32? data = entity.OrdenfaseFase;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseFase = null;
					else
						entity.OrdenfaseFase = Convert.ToInt32(value);
				}
			}
			
			public System.String OrdenfaseCodigofase
			{
				get
				{
					System.String data = entity.OrdenfaseCodigofase;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseCodigofase = null;
					else
						entity.OrdenfaseCodigofase = Convert.ToString(value);
				}
			}
			
			public System.String OrdenfaseDescripcion
			{
				get
				{
					System.String data = entity.OrdenfaseDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseDescripcion = null;
					else
						entity.OrdenfaseDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String OrdenfasePasiva
			{
				get
				{
					System.Boolean? data = entity.OrdenfasePasiva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case and ignores
					// surrounding whitespace; "1" or "yes" throws FormatException.
					if (value == null || value.Length == 0)
						entity.OrdenfasePasiva = null;
					else
						entity.OrdenfasePasiva = Convert.ToBoolean(value);
				}
			}
			
			public System.String OrdenfaseDuraciontotalhoras
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseDuraciontotalhoras;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseDuraciontotalhoras = null;
					else
						entity.OrdenfaseDuraciontotalhoras = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenfaseFechainicio
			{
				get
				{
					System.DateTime? data = entity.OrdenfaseFechainicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseFechainicio = null;
					else
						entity.OrdenfaseFechainicio = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenfaseFechafin
			{
				get
				{
					System.DateTime? data = entity.OrdenfaseFechafin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseFechafin = null;
					else
						entity.OrdenfaseFechafin = Convert.ToDateTime(value);
				}
			}
			
			public System.String OrdenfaseCantidadinicio
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCantidadinicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseCantidadinicio = null;
					else
						entity.OrdenfaseCantidadinicio = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenfaseCantidadfin
			{
				get
				{
					System.Decimal? data = entity.OrdenfaseCantidadfin;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.OrdenfaseCantidadfin = null;
					else
						entity.OrdenfaseCantidadfin = Convert.ToDecimal(value);
				}
			}
			
			public System.String OrdenfasePorcentajecompletado
			{
				get
				{
					System.Int32? data = entity.OrdenfasePorcentajecompletado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// There is no range check, so "150" is stored as 150.
					if (value == null || value.Length == 0)
						entity.OrdenfasePorcentajecompletado = null;
					else
						entity.OrdenfasePorcentajecompletado = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// A back-reference to the owning entity. The wrapper keeps no values of its own and
			/// reads and writes every value through this entity.
			/// </summary>
			private esErpVistaOrdenesProduccionFases entity;
		}
		#endregion
		
		#region Table-Like Behaviors
		#pragma warning disable 1591

		#pragma warning restore 1591

		#region Footer
		#endregion Footer
		#region Header
		#endregion Header

		#endregion
		
		#region Properties
		#endregion

		/// <summary>
		/// Must run before the query loads so that its results fill this entity. The query also
		/// takes the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaOrdenesProduccionFasesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode makes the debugger step over this callback.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are loaded into the entity before the count is checked. A two-row result
			// therefore throws after this entity has already been populated.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaOrdenesProduccionFases can only hold one record of data");
			}

			return retVal;
		}

	}
}
