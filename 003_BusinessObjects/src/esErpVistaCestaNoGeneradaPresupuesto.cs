/*
 * Abstract base for the ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO entity. It maps ProductoId,
 * CestaDescripcion, Cantidadcesta and Almacen to nullable typed properties stored through the base
 * row accessors. SetProperty sends null and string input through the esStrings adapters and other
 * input through exact type checks. InitQuery and OnQueryLoaded connect a query to this object and
 * refuse any result with more than one row. The esStrings adapters show each column as text and
 * parse text back into the typed properties.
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
	abstract public class esErpVistaCestaNoGeneradaPresupuesto : esEntity
	{
		/// <summary>
		/// Derived classes return their cached query from this method. The base version returns
		/// null.
		/// </summary>
		protected virtual esErpVistaCestaNoGeneradaPresupuestoQuery GetDynamicQuery()
		{
		    return null;
		}
	
		public esErpVistaCestaNoGeneradaPresupuesto()
		{
		}
	
		public esErpVistaCestaNoGeneradaPresupuesto(DataRow row)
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
			// Makes sure a row exists before any value is written.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name such as "CestaDescripcion", not by database column
			// name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str adapters. Null or "" clears the
				// column, and numeric text is parsed, so "7.5" for Cantidadcesta becomes 7.5 under
				// a culture whose decimal separator is a dot.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ProductoId": this.str.ProductoId = (string)value; break;
						case "CestaDescripcion": this.str.CestaDescripcion = (string)value; break;
						case "Cantidadcesta": this.str.Cantidadcesta = (string)value; break;
						case "Almacen": this.str.Almacen = (string)value; break;
						default: break;
					}
				}
				else
				{
					// Only ProductoId and Cantidadcesta have typed cases, and only for an exact
					// runtime type. An Int64 for ProductoId, or any non-string for
					// CestaDescripcion or Almacen, assigns nothing.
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
				// A name that is neither a mapped property nor a row column throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}					
		}
		#endregion

		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO.PRODUCTO_ID
		/// </summary>
		virtual public System.Nullable<System.Int32> ProductoId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.ProductoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.ProductoId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO.CESTA_DESCRIPCION
		/// </summary>
		virtual public System.String CestaDescripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.CestaDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.CestaDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO.CANTIDADCESTA
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidadcesta
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.Cantidadcesta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.Cantidadcesta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO.ALMACEN
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.Almacen);
			}
			
			set
			{
				base.SetSystemString(ErpVistaCestaNoGeneradaPresupuestoMetadata.ColumnNames.Almacen, value);
			}
		}

		/// <summary>
		/// The adapter is created on first use and kept.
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
		/// Not serialized, so a deserialized entity builds a new adapter on its next access to str.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaCestaNoGeneradaPresupuesto entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ProductoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProductoId;
					// A null column reads as an empty string.
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// Null or "" clears the column. Other text goes through Convert.ToInt32, which
					// throws FormatException or OverflowException on text that is not a number or
					// is outside the Int32 range.
					if (value == null || value.Length == 0) entity.ProductoId = null;
					else entity.ProductoId = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CestaDescripcion
			{
				get
				{
					System.String data = entity.CestaDescripcion;
					return data == null ? string.Empty : data.ToString();
				}
				
				set
				{
					// An empty description is stored as null, not as "".
					if (value == null || value.Length == 0) entity.CestaDescripcion = null;
					else entity.CestaDescripcion = value;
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
					// Convert.ToDecimal parses with the current culture's separators and throws
					// FormatException on text that is not numeric.
					if (value == null || value.Length == 0) entity.Cantidadcesta = null;
					else entity.Cantidadcesta = System.Convert.ToDecimal(value);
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
					if (value == null || value.Length == 0) entity.Almacen = null;
					else entity.Almacen = value;
				}
			}

			private esErpVistaCestaNoGeneradaPresupuesto entity;
		}

		#endregion
		
		#region Query Logic

		/// <summary>
		/// Must run before loading so that the results fill this entity through this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpVistaCestaNoGeneradaPresupuestoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills this entity first and then checks the row count. Two or more rows throw, and 0
			// or 1 rows return the value from PopulateEntity.
			bool success = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaCestaNoGeneradaPresupuesto can only hold one record of data");
			}

			return success;
		}		
		#endregion
	}
}
