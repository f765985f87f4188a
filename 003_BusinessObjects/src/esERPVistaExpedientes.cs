/*
 * Defines the abstract single-record EntitySpaces entity for the expedientes view. Its typed
 * nullable properties read and write named DataRow columns through the base getters and setters,
 * and a nested esStrings wrapper exposes the same values as text. SetProperty routes a name and an
 * untyped value either to the string wrapper or to the typed property, and otherwise falls back to
 * a raw row column. InitQuery attaches a query to this entity's connection and load callback, and
 * OnQueryLoaded fills the entity from the result while allowing at most one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esERPVistaExpedientes : esEntity
	{
		/// <summary>
		/// Returns null here; a subclass supplies its own query.
		/// </summary>
		virtual protected esERPVistaExpedientesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esERPVistaExpedientes()
		{

		}

		/// <summary>
		/// Builds the entity over an existing DataRow instead of an empty one.
		/// </summary>
		public esERPVistaExpedientes(DataRow row)
			: base(row)
		{

		}
	
		#region Housekeeping methods
		
		
		/// <summary>
		/// Applies each key/value pair through SetProperty in the dictionary's key order. An
		/// unknown name throws partway through and leaves the earlier properties already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Sets the value for the given property.
        /// </summary>
        /// <remarks>
        /// Setting a PropertyValue can modify the Row collection by Adding a New Row if necessary.
        /// </remarks>
        override public void SetProperty(string name, object value)
		{
			// Creates a row first so that the typed setters and the raw column write have
			// somewhere to store values.
			if (this.Row == null) this.AddNew();
			  
			// The lookup is by property name, such as "CodProducto", not by column name, such as
			// "cod_producto".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			 
			if (col != null)
			{
				
				// Null and string values go through esStrings, which parses text under the current
				// culture. SetProperty("Id", "42") stores 42, and SetProperty("Id", null) stores
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						
						// The switch compares names case-sensitively against these property names.
						case "Id":
							this.str.Id = (string)value;
							break;
							
						case "CodProducto":
							this.str.CodProducto = (string)value;
							break;
							
						case "Fecha":
							this.str.Fecha = (string)value;
							break;
							
						case "Hora":
							this.str.Hora = (string)value;
							break;
							
						case "Realizado":
							this.str.Realizado = (string)value;
							break;
							
						case "Finalizado":
							this.str.Finalizado = (string)value;
							break;
							
						case "Resultado":
							this.str.Resultado = (string)value;
							break;
							
						case "Descripcion":
							this.str.Descripcion = (string)value;
							break;
							
						case "FacturadoVentas":
							this.str.FacturadoVentas = (string)value;
							break;
							
						case "Sinasignar":
							this.str.Sinasignar = (string)value;
							break;
							
						case "Asignados":
							this.str.Asignados = (string)value;
							break;
							
						case "Cantidad":
							this.str.Cantidad = (string)value;
							break;
							
						case "IdTuritop":
							this.str.IdTuritop = (string)value;
							break;
							
						case "ExisteProducto":
							this.str.ExisteProducto = (string)value;
							break;
					}
				}
				else
				{
					// A non-string value must already be the exact property type.
					// SetProperty("Id", 42L) passes a long, which fails the Int32 check, so
					// nothing is stored and no error is raised.
					switch (name)
					{
						
						case "Id":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Id = (System.Nullable<System.Int32>)value;
								break;
							
						case "Fecha":
							
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.Fecha = (System.Nullable<System.DateTime>)value;
								break;
							
						case "Hora":
							
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.Hora = (System.Nullable<System.DateTime>)value;
								break;
							
						case "Realizado":
							
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.Realizado = (System.Nullable<System.Boolean>)value;
								break;
							
						case "Finalizado":
							
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.Finalizado = (System.Nullable<System.Boolean>)value;
								break;
							
						case "Resultado":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Resultado = (System.Nullable<System.Decimal>)value;
								break;
							
						case "FacturadoVentas":
							
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.FacturadoVentas = (System.Nullable<System.Boolean>)value;
								break;
							
						case "Sinasignar":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Sinasignar = (System.Nullable<System.Int32>)value;
								break;
							
						case "Asignados":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.Asignados = (System.Nullable<System.Int32>)value;
								break;
							
						case "Cantidad":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.Cantidad = (System.Nullable<System.Decimal>)value;
								break;
							
						case "ExisteProducto":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.ExisteProducto = (System.Nullable<System.Int32>)value;
								break;
						// String-typed properties such as CodProducto have no case here, so a
						// non-string value for them is passed over.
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
				// Any other name fails here, possibly after the row was already created above.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region Query Logic
		/// <summary>
		/// Wires the query's load callback to this entity and gives the query this entity's
		/// connection, so loading the query fills this object.
		/// </summary>
		protected void InitQuery(esERPVistaExpedientesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esERPVistaExpedientes can only hold one record of data");
            }	
            return dataFound;	
		}
		#endregion
		
		/// <summary>
		/// Each typed property passes its column name to the base Get/Set helper for its type.
		/// These are the same literals the query class uses, such as "id".
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		virtual public System.String CodProducto
		{
			get
			{
				return base.GetSystemString("cod_producto");
			}
			
			set
			{
				base.SetSystemString("cod_producto", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		virtual public System.Nullable<System.DateTime> Hora
		{
			get
			{
				return base.GetSystemDateTime("hora");
			}
			
			set
			{
				base.SetSystemDateTime("hora", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Realizado
		{
			get
			{
				return base.GetSystemBoolean("realizado");
			}
			
			set
			{
				base.SetSystemBoolean("realizado", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Finalizado
		{
			get
			{
				return base.GetSystemBoolean("finalizado");
			}
			
			set
			{
				base.SetSystemBoolean("finalizado", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Resultado
		{
			get
			{
				return base.GetSystemDecimal("resultado");
			}
			
			set
			{
				base.SetSystemDecimal("resultado", value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> FacturadoVentas
		{
			get
			{
				return base.GetSystemBoolean("facturado_ventas");
			}
			
			set
			{
				base.SetSystemBoolean("facturado_ventas", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Sinasignar
		{
			get
			{
				return base.GetSystemInt32("sinasignar");
			}
			
			set
			{
				base.SetSystemInt32("sinasignar", value);
			}
		}
		
		virtual public System.Nullable<System.Int32> Asignados
		{
			get
			{
				return base.GetSystemInt32("asignados");
			}
			
			set
			{
				base.SetSystemInt32("asignados", value);
			}
		}
		
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		virtual public System.String IdTuritop
		{
			get
			{
				return base.GetSystemString("id_turitop");
			}
			
			set
			{
				base.SetSystemString("id_turitop", value);
			}
		}
		
		/// <summary>
		/// This is an Int32 column, so through esStrings it takes numeric text such as "1", not
		/// "true".
		/// </summary>
		virtual public System.Nullable<System.Int32> ExisteProducto
		{
			get
			{
				return base.GetSystemInt32("existe_producto");
			}
			
			set
			{
				base.SetSystemInt32("existe_producto", value);
			}
		}
		

		/// <summary>
		/// Created lazily by str and excluded from serialisation, so str rebuilds it on first
		/// access after deserialisation.
		/// </summary>
		[NonSerialized]
		private esERPVistaExpedientes.esStrings _esstrings = null;
		[System.ComponentModel.Browsable(false)]
		public esERPVistaExpedientes.esStrings str
		{
			get
			{
				// Only one wrapper exists per entity, built on first access.
				if (_esstrings == null)
				{
					_esstrings = new esERPVistaExpedientes.esStrings(this);
				}
				return _esstrings;
			}	
		}
		

		/// <summary>
		/// Text view of the entity. Each getter gives String.Empty for null and otherwise
		/// Convert.ToString of the value. Each setter turns null or an empty string into null and
		/// otherwise converts with Convert, which throws FormatException on text it cannot parse.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esERPVistaExpedientes entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Setting "42" stores 42 in Id, and the getter then returns "42"; setting "" clears
			/// Id.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodProducto = null;
					else
					{
						entity.CodProducto = Convert.ToString(value);
					}
				}
			}
			
			/// <summary>
			/// Dates pass through Convert.ToDateTime and Convert.ToString, so the text format
			/// follows the current culture.
			/// </summary>
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
					{
						entity.Fecha = Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String Hora
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Hora;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Hora = null;
					else
					{
						entity.Hora = Convert.ToDateTime(value);
					}
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "False" in any letter case; other text such as
			/// "1" throws.
			/// </summary>
			public System.String Realizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Realizado;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Realizado = null;
					else
					{
						entity.Realizado = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String Finalizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Finalizado;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Finalizado = null;
					else
					{
						entity.Finalizado = Convert.ToBoolean(value);
					}
				}
			}
			
			/// <summary>
			/// Decimal text is parsed with the current culture's separators.
			/// </summary>
			public System.String Resultado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Resultado;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Resultado = null;
					else
					{
						entity.Resultado = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
					{
						entity.Descripcion = Convert.ToString(value);
					}
				}
			}
			
			public System.String FacturadoVentas
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.FacturadoVentas;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FacturadoVentas = null;
					else
					{
						entity.FacturadoVentas = Convert.ToBoolean(value);
					}
				}
			}
			
			public System.String Sinasignar
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Sinasignar;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Sinasignar = null;
					else
					{
						// Text such as "3.0" is rejected by Convert.ToInt32 with a
						// FormatException.
						entity.Sinasignar = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Asignados
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Asignados;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Asignados = null;
					else
					{
						entity.Asignados = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
					{
						entity.Cantidad = Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String IdTuritop
			{
				get
				{
					System.String data = entity.IdTuritop;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdTuritop = null;
					else
					{
						entity.IdTuritop = Convert.ToString(value);
					}
				}
			}
			
			public System.String ExisteProducto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ExisteProducto;
					return (data == null)? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ExisteProducto = null;
					else
					{
						entity.ExisteProducto = Convert.ToInt32(value);
					}
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads from and writes to, set once by the constructor.
			/// </summary>
			private esERPVistaExpedientes entity;
		}
	}
}
