/*
 * Abstract base for the ERP_VISTA_CESTA_NO_GENERADA entity. It maps four nullable columns to typed
 * properties and reads and writes them through the base row accessors. SetProperty routes incoming
 * values either through string adapters or through strict type checks. InitQuery and OnQueryLoaded
 * connect a query to this object and reject results with more than one row. The nested esStrings
 * class turns each column into a string and back, and SetProperty uses it for null and string
 * input.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCestaNoGenerada : esEntity
	{
		/// <summary>
		/// Derived classes override this to supply their cached query. This base version returns
		/// null.
		/// </summary>
		protected virtual esErpVistaCestaNoGeneradaQuery GetDynamicQuery()
		{
		    return null;
		}
	
		public esErpVistaCestaNoGenerada()
		{
		}
	
		public esErpVistaCestaNoGenerada(DataRow row)
			: base(row)
		{
		}
	
		#region Convenience Methods
		/// <summary>
		/// Calls SetProperty once per key, in the dictionary's key order.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A new row is created first so that writes to the row have a target.
			if (this.Row == null) this.AddNew();

			// Matches on property names such as "ProductoId", not on column names such as
			// "producto_id".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str adapters. Those adapters turn null or
				// "" into a null column and parse text, so "42" for ProductoId is stored as 42.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ProductoId": this.str.ProductoId = (string)value; break;
						case "Cantidadcesta": this.str.Cantidadcesta = (string)value; break;
						case "Usuario": this.str.Usuario = (string)value; break;
						case "Almacen": this.str.Almacen = (string)value; break;
						default: break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches exactly. For
					// example, a long 42L for ProductoId passes no check and nothing is assigned.
					// Almacen has no case here, so a non-string value for it is ignored.
					switch (name)
					{
						case "ProductoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoId = (System.Nullable<System.Int32>)value;
							break;
						case "Cantidadcesta":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidadcesta = (System.Nullable<System.Decimal>)value;
							break;
						case "Usuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Nullable<System.Int32>)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}					
		}
		#endregion

		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA.PRODUCTO_ID
		/// </summary>
		virtual public System.Nullable<System.Int32> ProductoId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCestaNoGeneradaMetadata.ColumnNames.ProductoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaCestaNoGeneradaMetadata.ColumnNames.ProductoId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA.CANTIDADCESTA
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidadcesta
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaNoGeneradaMetadata.ColumnNames.Cantidadcesta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaNoGeneradaMetadata.ColumnNames.Cantidadcesta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA.USUARIO
		/// </summary>
		virtual public System.Nullable<System.Int32> Usuario
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCestaNoGeneradaMetadata.ColumnNames.Usuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaCestaNoGeneradaMetadata.ColumnNames.Usuario, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA.ALMACEN
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaNoGeneradaMetadata.ColumnNames.Almacen);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaNoGeneradaMetadata.ColumnNames.Almacen, value);
			}
		}

		/// <summary>
		/// Created on first access and kept for reuse.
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
		
		#region String Properties

		/// <summary>
		/// Not serialized. After deserialization the null field makes str build a new adapter.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaCestaNoGenerada entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ProductoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProductoId;
					// A null column reads as an empty string, and a value reads through ToString.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// An empty or null string clears the column. Otherwise Convert.ToInt32 parses
					// the text with the current culture and throws FormatException on text that is
					// not numeric, or OverflowException beyond the Int32 range.
					if (value == null || value.Length == 0) entity.ProductoId = null;
					else entity.ProductoId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Cantidadcesta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidadcesta;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal follows the current culture, so which decimal separator it
					// accepts depends on that culture.
					if (value == null || value.Length == 0) entity.Cantidadcesta = null;
					else entity.Cantidadcesta = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Usuario
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Usuario;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Usuario = null;
					else entity.Usuario = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// An empty string is stored as null, so the column never holds "".
					if (value == null || value.Length == 0) entity.Almacen = null;
					else entity.Almacen = value;
				}
			}

			private esErpVistaCestaNoGenerada entity;
		}

		#endregion
		
		#region Query Logic

		/// <summary>
		/// Hooks the query's completion callback to this entity and gives it the entity's
		/// connection. This must happen before the query loads, or its results would not reach this
		/// object.
		/// </summary>
		protected void InitQuery(esErpVistaCestaNoGeneradaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity from the loaded table and then checks the row count. For example,
			// a result of 3 rows fills the entity and then throws. A result of 0 or 1 rows returns
			// the value from PopulateEntity.
			bool success = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCestaNoGenerada can only hold one record of data");
			}

			return success;
		}		
		#endregion
	}
}
