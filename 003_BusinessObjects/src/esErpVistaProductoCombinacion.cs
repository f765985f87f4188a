/*
 * Wraps one row of a product-combination view as an entity. Each typed property reads or writes
 * one named column through the base getters and setters, and the nested esStrings class offers the
 * same columns as text, converting to and from int and decimal. SetProperty and SetProperties
 * route loosely typed values by property name. Null and string values go through the text layer;
 * any other value goes to the typed property only when its runtime type matches exactly. InitQuery
 * hooks a query so that its loaded table fills this entity, and OnQueryLoaded rejects any result
 * with more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// The entity holds at most one row. SetProperty creates that row on demand, and OnQueryLoaded
	/// throws when a load brings back more than one.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaProductoCombinacion : esEntity
	{
		/// <summary>
		/// Returns null unless a subclass overrides it, so a caller of this base version gets no
		/// query object.
		/// </summary>
		virtual protected esErpVistaProductoCombinacionQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Starts with no row; the first SetProperty call adds one through AddNew.
		/// </summary>
		public esErpVistaProductoCombinacion()
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow, for example one taken from a loaded table, by passing it to
		/// the base constructor.
		/// </summary>
		public esErpVistaProductoCombinacion(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// The foreach casts every key to string, so a non-string key throws. Keys are applied in
		/// enumeration order, so an unknown name throws partway through and leaves the earlier
		/// values already written. An empty dictionary changes nothing.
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
			// Creating the row first lets a blank entity be filled by name, and the Row.Table
			// lookup further down depends on a row being present.
			if (this.Row == null) this.AddNew();
			
			// The metadata lookup uses the property name, such as CantidadOrigen, not the column
			// name Cantidad_Origen. Names known only to the DataTable fall through to the else-if
			// branch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings layer. That layer parses text
				// and turns null or an empty string into a null column value, so passing null here
				// clears any of the columns.
				if (value == null || value.GetType().ToString() == "System.String")						  
				{
					switch (name)
					{
						// Through the text layer, "7" stores 7 and "" stores null, while "abc"
						// throws a FormatException from Convert.ToInt32 before the column changes.
						case "Id": this.str.Id = (string)value; break;
						case "ProductoFk": this.str.ProductoFk = (string)value; break;
						case "CombinacionFk": this.str.CombinacionFk = (string)value; break;
						// For a text column an empty string ends up as null, not as an empty
						// value, because the esStrings setter maps both null and empty to null.
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
						// For a decimal column the text is parsed with the current culture, so
						// "2,5" or "2.5" gives 2.5 only under a culture using that separator.
						case "Cantidad": this.str.Cantidad = (string)value; break;
						case "ProductoPrecioVenta1SinIva": this.str.ProductoPrecioVenta1SinIva = (string)value; break;
						case "ProductoPrecioVenta2SinIva": this.str.ProductoPrecioVenta2SinIva = (string)value; break;
						case "ProductoPrecioVenta3SinIva": this.str.ProductoPrecioVenta3SinIva = (string)value; break;
						case "ProductoPrecioVenta2": this.str.ProductoPrecioVenta2 = (string)value; break;
						case "ProductoPrecioVenta3": this.str.ProductoPrecioVenta3 = (string)value; break;
						case "ProductoPrecioVenta1": this.str.ProductoPrecioVenta1 = (string)value; break;
						case "ProductoPrecioVenta4": this.str.ProductoPrecioVenta4 = (string)value; break;
						case "ProductoPrecioVenta5": this.str.ProductoPrecioVenta5 = (string)value; break;
						case "ProductoPrecioVenta6": this.str.ProductoPrecioVenta6 = (string)value; break;
						case "ProductoPrecioVenta4SinIva": this.str.ProductoPrecioVenta4SinIva = (string)value; break;
						case "ProductoPrecioVenta5SinIva": this.str.ProductoPrecioVenta5SinIva = (string)value; break;
						case "ProductoPrecioVenta6SinIva": this.str.ProductoPrecioVenta6SinIva = (string)value; break;
						case "ProductoRefproveedor": this.str.ProductoRefproveedor = (string)value; break;
						case "CantidadOrigen": this.str.CantidadOrigen = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type name is exactly the
					// column's type. A boxed long 5L for Id, or an int 5 for Cantidad, fails the
					// test and is dropped without any error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "ProductoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProductoFk = (System.Int32?)value;
							break;
						
						case "CombinacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CombinacionFk = (System.Int32?)value;
							break;
						
						case "Cantidad":
							// Cantidad accepts only a boxed decimal; a double 3.0 is not converted
							// and the column keeps its old value.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta1SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta2SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta3SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta2 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta3":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta3 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta1 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta4":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta5":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta6":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6 = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta4SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta4SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta5SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta5SinIva = (System.Decimal?)value;
							break;
						
						case "ProductoPrecioVenta6SinIva":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoPrecioVenta6SinIva = (System.Decimal?)value;
							break;
						
						case "CantidadOrigen":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantidadOrigen = (System.Decimal?)value;
							break;
						
						// Reached by the three text columns when a non-string value arrives; such
						// a value is ignored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw write for a column that the DataTable has but the metadata lacks. No type
				// check or conversion takes place on this path.
				this.Row[name] = value;
			}
			else
			{
				// Unknown in both the metadata and the table, so the call fails with the offending
				// name, for example "SetProperty Error: 'Foo' not found".
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes one column by its exact column name. These strings
		/// must stay identical to those in esErpVistaProductoCombinacionQuery, for example "id"
		/// here and in its Id item.
		/// </summary>
		virtual public System.Int32? Id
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
		
		virtual public System.Int32? ProductoFk
		{
			get
			{
				return base.GetSystemInt32("producto_fk");
			}
			
			set
			{
				base.SetSystemInt32("producto_fk", value);
			}
		}
		
		virtual public System.Int32? CombinacionFk
		{
			get
			{
				return base.GetSystemInt32("combinacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("combinacion_fk", value);
			}
		}
		
		virtual public System.String ProductoCodigo
		{
			get
			{
				return base.GetSystemString("producto_codigo");
			}
			
			set
			{
				base.SetSystemString("producto_codigo", value);
			}
		}
		
		virtual public System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				base.SetSystemString("producto_descripcion", value);
			}
		}
		
		virtual public System.Decimal? Cantidad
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
		
		/// <summary>
		/// The column names mix underscores with camel case. The exact spelling
		/// "producto_precioVenta1SinIva" is the key the base getter and setter look up.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1SinIva", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta2SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta2SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta2SinIva", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta3SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta3SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta3SinIva", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta2
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta2");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta2", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta3
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta3");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta3", value);
			}
		}
		
		/// <summary>
		/// Member order has no effect, because every lookup goes by column name.
		/// </summary>
		virtual public System.Decimal? ProductoPrecioVenta1
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta1");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta1", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta4
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta4");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta4", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta5
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta5");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta5", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta6
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta6");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta6", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta4SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta4SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta4SinIva", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta5SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta5SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta5SinIva", value);
			}
		}
		
		virtual public System.Decimal? ProductoPrecioVenta6SinIva
		{
			get
			{
				return base.GetSystemDecimal("producto_precioVenta6SinIva");
			}
			
			set
			{
				base.SetSystemDecimal("producto_precioVenta6SinIva", value);
			}
		}
		
		virtual public System.String ProductoRefproveedor
		{
			get
			{
				return base.GetSystemString("producto_refproveedor");
			}
			
			set
			{
				base.SetSystemString("producto_refproveedor", value);
			}
		}
		
		virtual public System.Decimal? CantidadOrigen
		{
			get
			{
				// The column name keeps a capital C and an underscore, Cantidad_Origen. It is a
				// separate column from the lowercase cantidad behind Cantidad.
				return base.GetSystemDecimal("Cantidad_Origen");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad_Origen", value);
			}
		}
		
		/// <summary>
		/// BrowsableAttribute(false) keeps property grids from listing this helper among the
		/// entity's properties.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use, giving one helper per entity. The backing field is
				// NonSerialized, so after deserialization it is null and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}

		#region Protected Query Methods
		
		/// <summary>
		/// Must run before the query loads. It points the query's load callback at OnQueryLoaded,
		/// so the loaded rows land in this entity, and it gives the query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaProductoCombinacionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			// The entity is filled first and the row count checked afterwards, so a multi-row
			// result has already been loaded when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			// A result of 0 or 1 rows passes and 2 or more throw, so any query driving this entity
			// must narrow to a single row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaProductoCombinacion can only hold one record of data");
			}
			
			// Passes on whatever PopulateEntity reported about finding data.
			return dataFound;
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Text view over the entity's columns, working through the entity's typed properties.
		/// Getters render null as an empty string and other values with Convert.ToString. Setters
		/// treat null and empty text as null and parse everything else with Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaProductoCombinacion entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null becomes "" and 42 becomes "42", so an empty result cannot be told apart
					// from a null column.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column. Other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException for "3000000000".
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProductoFk
			{
				get
				{
					System.Int32? data = entity.ProductoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoFk = null;
					else
						entity.ProductoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CombinacionFk
			{
				get
				{
					System.Int32? data = entity.CombinacionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.CombinacionFk = null;
					else
						entity.CombinacionFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					// For a text column Convert.ToString returns the string itself, so a non-null
					// value comes back unchanged.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so a text column cannot hold an empty
					// value when written through this layer.
					if (value == null || value.Length == 0) 
						entity.ProductoCodigo = null;
					else
						entity.ProductoCodigo = System.Convert.ToString(value);
				}
			}
			
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					// Decimal text follows the current culture, so 2.5m may render as "2,5". The
					// setter parses with the same culture, which keeps the round trip consistent
					// within one culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Under a culture with a dot separator, Convert.ToDecimal("1.5") stores 1.5.
					// Unparsable text throws before the entity is touched.
					if (value == null || value.Length == 0) 
						entity.Cantidad = null;
					else
						entity.Cantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta1SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta1SinIva = null;
					else
						entity.ProductoPrecioVenta1SinIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta2SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta2SinIva = null;
					else
						entity.ProductoPrecioVenta2SinIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta3SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta3SinIva = null;
					else
						entity.ProductoPrecioVenta3SinIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta2
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta2 = null;
					else
						entity.ProductoPrecioVenta2 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta3
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta3 = null;
					else
						entity.ProductoPrecioVenta3 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta1
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta1 = null;
					else
						entity.ProductoPrecioVenta1 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta4
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta4 = null;
					else
						entity.ProductoPrecioVenta4 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta5
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta5 = null;
					else
						entity.ProductoPrecioVenta5 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta6
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta6 = null;
					else
						entity.ProductoPrecioVenta6 = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta4SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta4SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta4SinIva = null;
					else
						entity.ProductoPrecioVenta4SinIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta5SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta5SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta5SinIva = null;
					else
						entity.ProductoPrecioVenta5SinIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoPrecioVenta6SinIva
			{
				get
				{
					System.Decimal? data = entity.ProductoPrecioVenta6SinIva;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoPrecioVenta6SinIva = null;
					else
						entity.ProductoPrecioVenta6SinIva = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ProductoRefproveedor
			{
				get
				{
					System.String data = entity.ProductoRefproveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.ProductoRefproveedor = null;
					else
						entity.ProductoRefproveedor = System.Convert.ToString(value);
				}
			}
			
			public System.String CantidadOrigen
			{
				get
				{
					System.Decimal? data = entity.CantidadOrigen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Follows the same parsing rules as Cantidad but writes the Cantidad_Origen
					// column.
					if (value == null || value.Length == 0) 
						entity.CantidadOrigen = null;
					else
						entity.CantidadOrigen = System.Convert.ToDecimal(value);
				}
			}
			/// <summary>
			/// Set once by the constructor; every property reads and writes through it.
			/// </summary>
			private esErpVistaProductoCombinacion entity;
		}
		#endregion
		
		/// <summary>
		/// NonSerialized keeps this helper out of the serialized entity, and the str getter
		/// recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
