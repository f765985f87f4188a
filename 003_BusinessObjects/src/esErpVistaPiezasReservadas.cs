/*
 * Base entity holding one row of ERP_VISTA_PIEZAS_RESERVADAS. It exposes each column as a typed
 * property over the base class's row accessors, keyed by ColumnNames values. SetProperty takes a
 * property name and a value: strings and nulls go through esStrings, which parses them into typed
 * values, while DateTime or Int32 values are assigned directly. Unknown names fall back to raw
 * DataRow columns. InitQuery links a query to OnQueryLoaded, which fills the entity from the
 * result table and rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaPiezasReservadas : esEntity
	{
        /// <summary>
        /// Built on first use of str and not serialized, so after deserialization the getter
        /// creates it again.
        /// </summary>
        [NonSerialized]
		private esStrings esstrings = null;
		/// <summary>
		/// Returns null here; the concrete entity overrides it to build its cached query.
		/// </summary>
		virtual protected esErpVistaPiezasReservadasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaPiezasReservadas()
		{
		}
		
		public esErpVistaPiezasReservadas(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Sets each key in turn, so a bad name or unparsable value throws partway through and
		/// leaves the earlier keys already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets one value by property name, converting strings and assigning typed values, and
		/// falls back to a raw column name if the property is not found.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row first so setters on a new entity have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			// Looks up by property name, so "IdSuborden" matches here while "id_suborden" does not
			// and falls to the raw column branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
			    // A null value also takes this path and, through esStrings, clears the column.
			    if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						// Each string is parsed by the esStrings setter for its column; for
						// example, "42" for Orden becomes 42, and "" becomes null.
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
					}
				}
				else
				{	
					// Only the DateTime and Int32 columns are handled here, and only when the
					// runtime type matches exactly; for example, a long for Orden or an int for
					// Doc is ignored without error.
					switch (name)
					{
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.Fecha = (DateTime?)value;
							break;
						case "Idped":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Idped = (Int32?)value;
							break;
						case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Orden = (Int32?)value;
							break;
						case "Prioridadcolor":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Prioridadcolor = (Int32?)value;
							break;
						case "IdSuborden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdSuborden = (Int32?)value;
							break;
						case "MedidaPieza":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
                                this.MedidaPieza = (Int32?)value;
							break;
						default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Neither a property nor a table column has this name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		
		/// <summary>
		/// Reads and writes the row column named by ColumnNames through the base class's typed
		/// accessors; the properties below follow the same pattern.
		/// </summary>
		public virtual DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaPiezasReservadasMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaPiezasReservadasMetadata.ColumnNames.Fecha, value);
			}
		}
		
		public virtual Int32? Idped
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.Idped);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.Idped, value);
			}
		}
		
		public virtual System.String Doc
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Doc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Doc, value);
			}
		}
		
		public virtual Int32? Orden
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.Orden);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.Orden, value);
			}
		}
		
		public virtual System.String Codseccion
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Codseccion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Codseccion, value);
			}
		}
		
		public virtual System.String Nomseccion
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Nomseccion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Nomseccion, value);
			}
		}
		
		public virtual System.String Tiposeccion
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Tiposeccion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Tiposeccion, value);
			}
		}
		
		public virtual System.String Prioridadcodigo
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcodigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcodigo, value);
			}
		}
		
		public virtual System.String Prioridadnombre
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadnombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadnombre, value);
			}
		}
		
		public virtual Int32? Prioridadcolor
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcolor);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.Prioridadcolor, value);
			}
		}
		
		public virtual System.String Estado
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Estado, value);
			}
		}
		
		public virtual System.String Codart
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Codart);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Codart, value);
			}
		}
		
		public virtual System.String Codalm
		{
			get
			{
				return base.GetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Codalm);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPiezasReservadasMetadata.ColumnNames.Codalm, value);
			}
		}
		
		public virtual Int32? IdSuborden
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.IdSuborden);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.IdSuborden, value);
			}
		}
		
		public virtual Int32? MedidaPieza
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.MedidaPieza);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPiezasReservadasMetadata.ColumnNames.MedidaPieza, value);
			}
		}
		
		/// <summary>
		/// Created once per entity on first access.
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
		/// Must run before a query loads: it sends the result table to OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaPiezasReservadasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a result of 3 rows fills it and
			// then throws.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPiezasReservadas can only hold one record of data");
			}
			
			return val;
		}
		
		/// <summary>
		/// String view of the entity: getters turn null into an empty string, and setters turn null
		/// or "" into null and parse other text into the column's type.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaPiezasReservadas entity)
			{
				this.entity = entity;
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// The date is formatted with the current culture's settings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is treated like null, so a string column can't be set to ""
					// through this wrapper.
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
					{
						// Parsing follows the current culture, so a date string written under one
						// culture may not read back under another.
						entity.Fecha = Convert.ToDateTime(value);
					}
				}
			}
				
			public System.String Idped
			{
				get
				{
					System.Int32? data = entity.Idped;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Idped = null;
					else
					{
						// Text that is not an integer, such as "12a", throws FormatException and
						// leaves the column unchanged.
						entity.Idped = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Doc
			{
				get
				{
					System.String data = entity.Doc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Doc = null;
					else
					{
						// The input is already a string, so it is stored as given.
						entity.Doc = Convert.ToString(value);
					}
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Int32? data = entity.Orden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Orden = null;
					else
					{
						entity.Orden = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Codseccion
			{
				get
				{
					System.String data = entity.Codseccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codseccion = null;
					else
					{
						entity.Codseccion = Convert.ToString(value);
					}
				}
			}
				
			public System.String Nomseccion
			{
				get
				{
					System.String data = entity.Nomseccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Nomseccion = null;
					else
					{
						entity.Nomseccion = Convert.ToString(value);
					}
				}
			}
				
			public System.String Tiposeccion
			{
				get
				{
					System.String data = entity.Tiposeccion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Tiposeccion = null;
					else
					{
						entity.Tiposeccion = Convert.ToString(value);
					}
				}
			}
				
			public System.String Prioridadcodigo
			{
				get
				{
					System.String data = entity.Prioridadcodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Prioridadcodigo = null;
					else
					{
						entity.Prioridadcodigo = Convert.ToString(value);
					}
				}
			}
				
			public System.String Prioridadnombre
			{
				get
				{
					System.String data = entity.Prioridadnombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Prioridadnombre = null;
					else
					{
						entity.Prioridadnombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String Prioridadcolor
			{
				get
				{
					System.Int32? data = entity.Prioridadcolor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Prioridadcolor = null;
					else
					{
						entity.Prioridadcolor = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Estado = null;
					else
					{
						entity.Estado = Convert.ToString(value);
					}
				}
			}
				
			public System.String Codart
			{
				get
				{
					System.String data = entity.Codart;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codart = null;
					else
					{
						entity.Codart = Convert.ToString(value);
					}
				}
			}
				
			public System.String Codalm
			{
				get
				{
					System.String data = entity.Codalm;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codalm = null;
					else
					{
						entity.Codalm = Convert.ToString(value);
					}
				}
			}
				
			public System.String IdSuborden
			{
				get
				{
					System.Int32? data = entity.IdSuborden;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdSuborden = null;
					else
					{
						entity.IdSuborden = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String MedidaPieza
			{
				get
				{
					System.Int32? data = entity.MedidaPieza;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.MedidaPieza = null;
					else
					{
						entity.MedidaPieza = Convert.ToInt32(value);
					}
				}
			}
			

			/// <summary>
			/// The entity that every property here reads from and writes to.
			/// </summary>
			private esErpVistaPiezasReservadas entity;
		}
	}
}
