/*
 * Provides the base for a single-row entity over a data row with twenty columns, exposing each
 * column as a typed property that reads and writes the row through the esEntity Get/Set helpers. A
 * nested esStrings wrapper, reached through str, shows the same values as text and parses text
 * back into them. That wrapper lets SetProperty, and through it SetProperties, accept either typed
 * values or strings. Queries are connected through InitQuery, whose load callback fills the entity
 * and refuses any result with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaDevolucion : esEntity
	{
		// This virtual function is only overriden by derived classes.
		virtual protected esErpVistaDevolucionQuery GetDynamicQuery()
		{
            return null;
		}
		
		public esErpVistaDevolucion()
		{
			
		}

        /// <summary>
        /// Wraps an existing DataRow instead of creating one; SetProperty calls AddNew only when no
        /// row is present.
        /// </summary>
        public esErpVistaDevolucion(DataRow row)
            : base(row)

		{
			
		}
		
		/// <summary>
		/// Passes every key to SetProperty in the dictionary's enumeration order. Keys must be
		/// strings, or the foreach cast throws InvalidCastException. An unknown name throws partway
		/// through, and the values set before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name, picking a route by the value's runtime type and falling
		/// back to a raw row column when the metadata does not know the name.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists, so the typed setters and the raw Row[name] write below have
			// a target.
			if(this.Row == null) this.AddNew();
			
			// Matches on the metadata PropertyName, such as TotalUnitario, not on the column name
			// such as Total_unitario.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{	
				// Null and string values go through esStrings, which turns null or "" into null
				// and parses any other text. For example, SetProperty("Cantidad", "12.5") becomes
				// Convert.ToDecimal("12.5") under the current culture, while "abc" throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Seleccionado": this.str.Seleccionado = (string)value; break;							
						case "Id": this.str.Id = (string)value; break;							
						case "Idlinea": this.str.Idlinea = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Devuelto": this.str.Devuelto = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Pendiente": this.str.Pendiente = (string)value; break;							
						case "Seleccionada": this.str.Seleccionada = (string)value; break;							
						case "TotalUnitario": this.str.TotalUnitario = (string)value; break;							
						case "TotalUnitarioIva": this.str.TotalUnitarioIva = (string)value; break;							
						case "Iva": this.str.Iva = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;							
						case "Dto": this.str.Dto = (string)value; break;							
						case "Dtolineal": this.str.Dtolineal = (string)value; break;							
						case "TotalLinea": this.str.TotalLinea = (string)value; break;							
						case "Retencion": this.str.Retencion = (string)value; break;							
						case "IdFac": this.str.IdFac = (string)value; break;							
						case "Orderfac": this.str.Orderfac = (string)value; break;							
						case "Almacen": this.str.Almacen = (string)value; break;							
						// A name the metadata knows but this switch lacks is accepted, and nothing
						// is written.
						default: break;
					}
				}
				else
				{
					// A typed value is applied only when its runtime type name matches the
					// property exactly. A boxed long for Id or a double for Cantidad fails the
					// check and is dropped without error. Codigo, Descripcion and Almacen have no
					// case here, so non-string values for them are not applied either.
					switch (name)
					{							
						case "Seleccionado":			
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Nullable<System.Boolean>)value;
							break;
						case "Id":			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Idlinea":			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idlinea = (System.Nullable<System.Int32>)value;
							break;
						case "Devuelto":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Devuelto = (System.Nullable<System.Decimal>)value;
							break;
						case "Cantidad":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "Pendiente":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Pendiente = (System.Nullable<System.Decimal>)value;
							break;
						case "Seleccionada":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Seleccionada = (System.Nullable<System.Decimal>)value;
							break;
						case "TotalUnitario":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalUnitario = (System.Nullable<System.Decimal>)value;
							break;
						case "TotalUnitarioIva":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalUnitarioIva = (System.Nullable<System.Decimal>)value;
							break;
						case "Iva":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Iva = (System.Nullable<System.Decimal>)value;
							break;
						case "Orden":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Orden = (System.Nullable<System.Decimal>)value;
							break;
						case "Dto":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dto = (System.Nullable<System.Decimal>)value;
							break;
						case "Dtolineal":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Dtolineal = (System.Nullable<System.Decimal>)value;
							break;
						case "TotalLinea":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalLinea = (System.Nullable<System.Decimal>)value;
							break;
						case "Retencion":			
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Retencion = (System.Nullable<System.Decimal>)value;
							break;
						case "IdFac":			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFac = (System.Nullable<System.Int32>)value;
							break;
						case "Orderfac":			
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orderfac = (System.Nullable<System.Int32>)value;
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
				// Neither the metadata nor the table knows the name, so the caller gets a plain
				// Exception that names it.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Reads and writes the lower-case "seleccionado" column. Each property below passes its
		/// own column name to the base helpers.
		/// </summary>
		virtual public System.Nullable<System.Boolean> Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Idlinea
		{
			get
			{
				return base.GetSystemInt32("Idlinea");
			}
			
			set
			{
				base.SetSystemInt32("Idlinea", value);
			}
		}
		
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString("Codigo");
			}
			
			set
			{
				base.SetSystemString("Codigo", value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Devuelto
		{
			get
			{
				return base.GetSystemDecimal("Devuelto");
			}
			
			set
			{
				base.SetSystemDecimal("Devuelto", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Pendiente
		{
			get
			{
				return base.GetSystemDecimal("Pendiente");
			}
			
			set
			{
				base.SetSystemDecimal("Pendiente", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Seleccionada
		{
			get
			{
				return base.GetSystemDecimal("Seleccionada");
			}
			
			set
			{
				base.SetSystemDecimal("Seleccionada", value);
			}
		}
		
		/// <summary>
		/// The property and column names differ here: SetProperty and str use TotalUnitario, while
		/// the row column is "Total_unitario". total_linea and Id_fac differ in the same way.
		/// </summary>
		virtual public System.Nullable<System.Decimal> TotalUnitario
		{
			get
			{
				return base.GetSystemDecimal("Total_unitario");
			}
			
			set
			{
				base.SetSystemDecimal("Total_unitario", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> TotalUnitarioIva
		{
			get
			{
				return base.GetSystemDecimal("Total_unitario_iva");
			}
			
			set
			{
				base.SetSystemDecimal("Total_unitario_iva", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Iva
		{
			get
			{
				return base.GetSystemDecimal("Iva");
			}
			
			set
			{
				base.SetSystemDecimal("Iva", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Orden
		{
			get
			{
				return base.GetSystemDecimal("Orden");
			}
			
			set
			{
				base.SetSystemDecimal("Orden", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Dto
		{
			get
			{
				return base.GetSystemDecimal("Dto");
			}
			
			set
			{
				base.SetSystemDecimal("Dto", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Dtolineal
		{
			get
			{
				return base.GetSystemDecimal("Dtolineal");
			}
			
			set
			{
				base.SetSystemDecimal("Dtolineal", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> TotalLinea
		{
			get
			{
				return base.GetSystemDecimal("total_linea");
			}
			
			set
			{
				base.SetSystemDecimal("total_linea", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Retencion
		{
			get
			{
				return base.GetSystemDecimal("retencion");
			}
			
			set
			{
				base.SetSystemDecimal("retencion", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdFac
		{
			get
			{
				return base.GetSystemInt32("Id_fac");
			}
			
			set
			{
				base.SetSystemInt32("Id_fac", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Orderfac
		{
			get
			{
				return base.GetSystemInt32("orderfac");
			}
			
			set
			{
				base.SetSystemInt32("orderfac", value);
			}
		}
		
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("almacen");
			}
			
			set
			{
				base.SetSystemString("almacen", value);
			}
		}
		
		/// <summary>
		/// Creates the string wrapper on first access and keeps it. BrowsableAttribute(false) hides
		/// it from property grids and designers.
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
        /// Connects a query to this entity by making OnQueryLoaded its load callback and giving it
        /// the entity's connection. This must run before the query loads, or the results never
        /// reach the entity.
        /// </summary>
        protected void InitQuery(esErpVistaDevolucionQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
		
		/// <summary>
		/// Fills the entity from the loaded table, then throws if more than one row arrived. The
		/// entity is already populated when that exception is raised, so a query meant for one
		/// record must be filtered to at most one row.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
						
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaDevolucion can only hold one record of data");
			}
			
			return dataFound;
		}		
		
		/// <summary>
		/// Not serialized, so it is null after deserialization and str rebuilds it on the next
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Holds only a reference back to its entity and stores no values itself. Every read and
		/// write goes straight through the entity's typed properties, so the two views never
		/// disagree.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaDevolucion entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Boolean text goes through Convert. The getter yields "True" or "False", and the
			/// setter accepts those words in any case, while "1" or "yes" throw FormatException.
			/// </summary>
			public System.String Seleccionado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Seleccionado;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Seleccionado = null;
					else
						this.entity.Seleccionado = System.Convert.ToBoolean(value);
				}
			}
				
			/// <summary>
			/// Integer text: null or "" clears the value, "42" sets 42, "4.2" throws
			/// FormatException, and a number outside the Int32 range throws OverflowException.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Id = null;
					else
						this.entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Idlinea
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idlinea;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Idlinea = null;
					else
						this.entity.Idlinea = System.Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// For text properties an empty string is stored as null, so the getter gives "" back
			/// even though the entity holds null.
			/// </summary>
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null ? string.Empty : System.Convert.ToString(data));
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Codigo = null;
					else
						this.entity.Codigo = System.Convert.ToString(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null ? string.Empty : System.Convert.ToString(data));
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Descripcion = null;
					else
						this.entity.Descripcion = System.Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal text is parsed and formatted with the current culture. "1,5" becomes 1.5
			/// where the comma is the decimal separator, but 15 where it is a group separator.
			/// </summary>
			public System.String Devuelto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Devuelto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Devuelto = null;
					else
						this.entity.Devuelto = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Cantidad = null;
					else
						this.entity.Cantidad = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Pendiente
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Pendiente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Pendiente = null;
					else
						this.entity.Pendiente = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Seleccionada
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Seleccionada;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Seleccionada = null;
					else
						this.entity.Seleccionada = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalUnitario
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalUnitario;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotalUnitario = null;
					else
						this.entity.TotalUnitario = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalUnitarioIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalUnitarioIva;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotalUnitarioIva = null;
					else
						this.entity.TotalUnitarioIva = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Iva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Iva;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Iva = null;
					else
						this.entity.Iva = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Orden;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Orden = null;
					else
						this.entity.Orden = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Dto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Dto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Dto = null;
					else
						this.entity.Dto = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Dtolineal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Dtolineal;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Dtolineal = null;
					else
						this.entity.Dtolineal = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalLinea
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalLinea;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.TotalLinea = null;
					else
						this.entity.TotalLinea = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Retencion
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Retencion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Retencion = null;
					else
						this.entity.Retencion = System.Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Writes through IdFac, which stores into the "Id_fac" column as an Int32.
			/// </summary>
			public System.String IdFac
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFac;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.IdFac = null;
					else
						this.entity.IdFac = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Orderfac
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orderfac;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Orderfac = null;
					else
						this.entity.Orderfac = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null ? string.Empty : System.Convert.ToString(data));
				}
				
				set
				{
					if(value == null || value.Length == 0)
						this.entity.Almacen = null;
					else
						this.entity.Almacen = System.Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// The entity this wrapper reads and writes, set once in the constructor.
			/// </summary>
			private esErpVistaDevolucion entity;
		}
	}
}
