/*
 * Base entity for one row of the vista_VentasSemanaAno view. Each typed property reads and writes
 * its value by database column name, taken from VistaVentasSemanaAnoMetadata.ColumnNames. The
 * nested esStrings class wraps those properties as text, turning null into an empty string and
 * back. SetProperty and SetProperties take values keyed by property name and send each one to the
 * string wrapper or the typed property, or fall back to raw row access. InitQuery hooks up
 * queries, and its load callback fills the entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'vista_VentasSemanaAno' view
	/// </summary>

	[Serializable]
	public abstract class esVistaVentasSemanaAno : EntitySpaces.Core.esEntity
	{
		public esVistaVentasSemanaAno()
		{

		}
	
		public esVistaVentasSemanaAno(DataRow row)
			: base(row)
		{

		}
	
		#region Protected Query Methods
		
		/// <summary>
		/// Returns null at this level. It is virtual, so a derived class can supply a query for
		/// this view.
		/// </summary>
		protected virtual esVistaVentasSemanaAnoQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion

		#region Properties
			
		/// <summary>
		/// Each property passes the database column name, not the property name, to the base getter
		/// and setter. ProveedorNombre, for example, reads the column proveedor_nombre.
		/// </summary>
		public virtual System.String Centro
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Centro);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Centro, value);
			}
		}
		
		public virtual System.String Familia
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Familia);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Familia, value);
			}
		}
		
		public virtual System.String Proveedor
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Proveedor);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Proveedor, value);
			}
		}
		
		public virtual System.String ProveedorNombre
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.ProveedorNombre);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.ProveedorNombre, value);
			}
		}
		
		public virtual System.String Codigo
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Codigo, value);
			}
		}
		
		public virtual System.String Referencia
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Referencia);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Referencia, value);
			}
		}
		
		public virtual System.String ProductoCodigoBarras
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.ProductoCodigoBarras);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.ProductoCodigoBarras, value);
			}
		}
		
		public virtual System.String Producto
		{
			get
			{
				return base.GetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Producto);
			}
			
			set
			{
				base.SetSystemString(VistaVentasSemanaAnoMetadata.ColumnNames.Producto, value);
			}
		}
		
		/// <summary>
		/// Numeric properties are nullable, so a missing value reads as null rather than 0.
		/// </summary>
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasSemanaAnoMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasSemanaAnoMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		public virtual System.Decimal? Pedir
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasSemanaAnoMetadata.ColumnNames.Pedir);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasSemanaAnoMetadata.ColumnNames.Pedir, value);
			}
		}
		
		public virtual System.Decimal? UnidadesPorCaja
		{
			get
			{
				return base.GetSystemDecimal(VistaVentasSemanaAnoMetadata.ColumnNames.UnidadesPorCaja);
			}
			
			set
			{
				base.SetSystemDecimal(VistaVentasSemanaAnoMetadata.ColumnNames.UnidadesPorCaja, value);
			}
		}
		
		public virtual System.Int32? Week
		{
			get
			{
				return base.GetSystemInt32(VistaVentasSemanaAnoMetadata.ColumnNames.Week);
			}
			
			set
			{
				base.SetSystemInt32(VistaVentasSemanaAnoMetadata.ColumnNames.Week, value);
			}
		}
		
		public virtual System.Int32? Year
		{
			get
			{
				return base.GetSystemInt32(VistaVentasSemanaAnoMetadata.ColumnNames.Year);
			}
			
			set
			{
				base.SetSystemInt32(VistaVentasSemanaAnoMetadata.ColumnNames.Year, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order. A key that is not
		/// a string makes the foreach cast throw InvalidCastException. An entry that fails stops
		/// the loop, and the entries before it stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values) {
			foreach (string propertyName in values.Keys) {
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value) {
			// Creates a row first, so an empty entity has somewhere to store the value.
			if (this.Row == null) this.AddNew();

			// Looks the name up among the metadata property names. ProveedorNombre matches here,
			// while the column name proveedor_nombre does not and falls through to the raw row
			// check below.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
				{
					// Strings and null go through the esStrings wrapper, which converts text to
					// the column type. For Cantidad, text is parsed with Convert.ToDecimal under
					// the current culture, and null or "" stores null.
					if (value == null || value.GetType().ToString() == "System.String")
						{
							// Use the strongly typed property
							switch (name)
								{									
									case "Centro": this.str.Centro = (string)value; break;									
									case "Familia": this.str.Familia = (string)value; break;									
									case "Proveedor": this.str.Proveedor = (string)value; break;									
									case "ProveedorNombre": this.str.ProveedorNombre = (string)value; break;									
									case "Codigo": this.str.Codigo = (string)value; break;									
									case "Referencia": this.str.Referencia = (string)value; break;									
									case "ProductoCodigoBarras": this.str.ProductoCodigoBarras = (string)value; break;									
									case "Producto": this.str.Producto = (string)value; break;									
									case "Cantidad": this.str.Cantidad = (string)value; break;									
									case "Pedir": this.str.Pedir = (string)value; break;									
									case "UnidadesPorCaja": this.str.UnidadesPorCaja = (string)value; break;									
									case "Week": this.str.Week = (string)value; break;									
									case "Year": this.str.Year = (string)value; break;	
									default: break;
								}
						}
					else
						{
							// Other values are applied only when their runtime type matches the
							// column type exactly. An int 5 passed for Cantidad fails the
							// System.Decimal test and is ignored without error, as is any
							// non-string value for a string property.
							switch (name)
								{									
									case "Cantidad": if (value == null || value.GetType().ToString() == "System.Decimal") 
										this.Cantidad = (System.Decimal?)value;
									break;						
									case "Pedir": if (value == null || value.GetType().ToString() == "System.Decimal") 
										this.Pedir = (System.Decimal?)value;
									break;						
									case "UnidadesPorCaja": if (value == null || value.GetType().ToString() == "System.Decimal") 
										this.UnidadesPorCaja = (System.Decimal?)value;
									break;						
									case "Week": if (value == null || value.GetType().ToString() == "System.Int32") 
										this.Week = (System.Int32?)value;
									break;						
									case "Year": if (value == null || value.GetType().ToString() == "System.Int32") 
										this.Year = (System.Int32?)value;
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
					// Reached when the name is neither a property in the metadata nor a column of
					// the row's table.
					throw new Exception("SetProperty Error: '" + name + "' not found");
				}
		}	
	
	
		/// <summary>
		/// Provides easy, boxing free, access to the properties
		/// of this esEntity that are EntitySpaces.Interfaces.esSystemType.String
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first access and kept for the life of the entity, so each entity has one
			// wrapper.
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
		/// Not serialized. After deserialization the field is null, and the getter builds a new
		/// wrapper on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// This type was created to provide strings, as opposed to
		/// their database specific counterparts, but you can call
		/// the tostring() method on each system type to get the
		/// exact database representation.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Holds the entity whose typed properties every member of the wrapper reads and
			/// writes.
			/// </summary>
			public esStrings(esVistaVentasSemanaAno entity)
			{
				this.entity = entity;
			}


			public System.String Centro
			{
				get
				{
					// Getters turn null into String.Empty, so an empty result cannot tell a null
					// column from an empty string.
					System.String data = entity.Centro;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Setters turn null or "" into null. Writing "" and reading it back gives "",
					// while the column holds null.
					entity.Centro = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Familia = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Proveedor
			{
				get
				{
					System.String data = entity.Proveedor;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Proveedor = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProveedorNombre
			{
				get
				{
					System.String data = entity.ProveedorNombre;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ProveedorNombre = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Codigo = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Referencia
			{
				get
				{
					System.String data = entity.Referencia;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Referencia = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String ProductoCodigoBarras
			{
				get
				{
					System.String data = entity.ProductoCodigoBarras;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.ProductoCodigoBarras = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Producto
			{
				get
				{
					System.String data = entity.Producto;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Producto = (value == null || value == string.Empty)? (System.String)null : System.Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					// Formatting uses Convert.ToString on the boxed value, which follows the
					// current culture, so the decimal separator depends on the thread's culture.
					System.Decimal? data = entity.Cantidad;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-empty text is parsed with Convert.ToDecimal under the current culture.
					// Text that is not a number throws FormatException.
					entity.Cantidad = (value == null || value == string.Empty)? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Pedir
			{
				get
				{
					System.Decimal? data = entity.Pedir;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Pedir = (value == null || value == string.Empty)? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String UnidadesPorCaja
			{
				get
				{
					System.Decimal? data = entity.UnidadesPorCaja;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.UnidadesPorCaja = (value == null || value == string.Empty)? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Week
			{
				get
				{
					System.Int32? data = entity.Week;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for values beyond the Int32 range, for example
					// "3000000000".
					entity.Week = (value == null || value == string.Empty)? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Year
			{
				get
				{
					System.Int32? data = entity.Year;
					return (data == null)? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Year = (value == null || value == string.Empty)? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			

			private esVistaVentasSemanaAno entity;
		}		
		#endregion

		/// <summary>
		/// Hooks a query to this entity. The loaded table comes back through OnQueryLoaded, and the
		/// query runs on the entity's connection.
		/// </summary>
		protected void InitQuery(esVistaVentasSemanaAnoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row check runs after PopulateEntity. A result with two or more rows throws, and
			// a result with zero or one row returns what PopulateEntity returned.
			bool retVal = base.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esVistaVentasSemanaAno can only hold one record of data");
			}

			return retVal;
		}		
	}
}
