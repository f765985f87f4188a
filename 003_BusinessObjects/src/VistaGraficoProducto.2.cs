/*
 * Abstract EntitySpaces bases for the vista_grafico_producto data: one collection class and one
 * single-row entity class. Each connects a query to itself through InitQuery, which sets the load
 * callback and copies its own connection. When the query runs, the resulting DataTable comes back
 * through OnQueryLoaded. The collection accepts any number of rows; the entity throws when more
 * than one row is loaded. The entity exposes typed properties over the row plus an esStrings
 * wrapper that converts values to and from text. SetProperty routes name/value pairs to one or the
 * other.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{

    
	[Serializable]
	public abstract class esVistaGraficoProductoCollection : esEntityCollection
	{
		public esVistaGraficoProductoCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "VistaGraficoProductoCollection";
		}

    
		#region Query Logic
		/// <summary>
		/// Sets the callback so that a query's loaded table fills this collection, and gives the
		/// query the collection's connection.
		/// </summary>
		protected void InitQuery(esVistaGraficoProductoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true when at least one row was loaded; an empty table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}

		/// <summary>
		/// Expects an esVistaGraficoProductoQuery; any other query type becomes null through the as
		/// cast before reaching InitQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaGraficoProductoQuery);
		}
		
		#endregion
		
		
        
		/// <summary>
		/// Typed wrappers over the base members; the as cast yields null if the base returns an
		/// object of another type.
		/// </summary>
		public virtual VistaGraficoProducto DetachEntity(VistaGraficoProducto entity)
		{
			return base.DetachEntity(entity) as VistaGraficoProducto;
		}
		
		public virtual VistaGraficoProducto AttachEntity(VistaGraficoProducto entity)
		{
			return base.AttachEntity(entity) as VistaGraficoProducto;
		}
		
        public virtual void Combine(VistaGraficoProductoCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so that callers get items already cast to VistaGraficoProducto.
		/// </summary>
		new public VistaGraficoProducto this[int index]
		{
			get
			{
				return base[index] as VistaGraficoProducto;
			}
		}

        public override Type GetEntityType()
        {
            return typeof(VistaGraficoProducto);
        }
	}
}



namespace BusinessObjects
{
	[Serializable]
	public abstract class esVistaGraficoProducto : esEntity
	{
		/// <summary>
		/// Returns null here; a concrete subclass can override it to supply its own query.
		/// </summary>
		protected virtual esVistaGraficoProductoQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esVistaGraficoProducto()
		{

		}
	
		public esVistaGraficoProducto(DataRow row)
			: base(row)
		{
			
		}
		
		#region SetProperties
		
		/// <summary>
		/// Applies each entry through SetProperty; the foreach casts every key to string, so a
		/// non-string key throws InvalidCastException.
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
			// With no row yet, AddNew creates one so there is something to write into.
			if (this.Row == null) this.AddNew();
			
			// Looks up by property name such as "SaldoStock", not by column name such as
			// "saldoStock".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses text: "12.5" for
				// Compras becomes 12.5 via Convert.ToDecimal, and "" or null becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Producto": this.str.Producto = (string)value; break;						
						case "Periodo": this.str.Periodo = (string)value; break;						
						case "Almacen": this.str.Almacen = (string)value; break;						
						case "Compras": this.str.Compras = (string)value; break;						
						case "Ventas": this.str.Ventas = (string)value; break;						
						case "Stock": this.str.Stock = (string)value; break;						
						case "SaldoStock": this.str.SaldoStock = (string)value; break;						
						default: break;
					}
				}
				else
				{
					// Non-string values are applied only to the decimal properties and only when
					// they are exactly System.Decimal; an int 5 for Compras, or any non-string
					// value for Producto, is silently ignored.
					switch (name)
					{
						case "Compras":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Compras = (System.Decimal?)value;
							break;						
						case "Ventas":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Ventas = (System.Decimal?)value;
							break;						
						case "Stock":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stock = (System.Decimal?)value;
							break;						
						case "SaldoStock":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoStock = (System.Decimal?)value;
							break;						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the non-column but table property
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the row's
				// table; a name that is only a table column is written straight into the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		

		#endregion

		#region Properties
	
		public virtual System.String Producto
		{
			get
			{
				return base.GetSystemString(VistaGraficoProductoMetadata.ColumnNames.Producto);
			}
			
			set
			{
				base.SetSystemString(VistaGraficoProductoMetadata.ColumnNames.Producto, value);
			}
		}
		
		public virtual System.String Periodo
		{
			get
			{
				return base.GetSystemString(VistaGraficoProductoMetadata.ColumnNames.Periodo);
			}
			
			set
			{
				base.SetSystemString(VistaGraficoProductoMetadata.ColumnNames.Periodo, value);
			}
		}
		
		public virtual System.String Almacen
		{
			get
			{
				return base.GetSystemString(VistaGraficoProductoMetadata.ColumnNames.Almacen);
			}
			
			set
			{
				base.SetSystemString(VistaGraficoProductoMetadata.ColumnNames.Almacen, value);
			}
		}
		
		public virtual System.Decimal? Compras
		{
			get
			{
				return base.GetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.Compras);
			}
			
			set
			{
				base.SetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.Compras, value);
			}
		}
		
		public virtual System.Decimal? Ventas
		{
			get
			{
				return base.GetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.Ventas);
			}
			
			set
			{
				base.SetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.Ventas, value);
			}
		}
		
		public virtual System.Decimal? Stock
		{
			get
			{
				return base.GetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.Stock);
			}
			
			set
			{
				base.SetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.Stock, value);
			}
		}
		
		public virtual System.Decimal? SaldoStock
		{
			get
			{
				return base.GetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.SaldoStock);
			}
			
			set
			{
				base.SetSystemDecimal(VistaGraficoProductoMetadata.ColumnNames.SaldoStock, value);
			}
		}
		
		#endregion


		#region String Properties
		
		/// <summary>
		/// Created on first use and cached; the backing field is NonSerialized, so after
		/// deserialization a new wrapper is built on the next access.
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
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esVistaGraficoProducto entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Producto
			{
				get
				{
					System.String data = entity.Producto;
					// A null value is shown as an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// An empty string is stored as null, so "" round-trips as null and reads back
					// as "".
					entity.Producto = (value == null || value == String.Empty) ? null : value;
				}
			}
			
			public System.String Periodo
			{
				get
				{
					System.String data = entity.Periodo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Periodo = (value == null || value == String.Empty) ? null : value;
				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Almacen = (value == null || value == String.Empty) ? null : value;
				}
			}
			
			public System.String Compras
			{
				get
				{
					System.Decimal? data = entity.Compras;
					// decimal.ToString and Convert.ToDecimal both use the current culture, so text
					// written back must match that culture; unparsable text throws
					// FormatException.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Compras = (value == null || value == string.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Ventas
			{
				get
				{
					System.Decimal? data = entity.Ventas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Ventas = (value == null || value == string.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Stock
			{
				get
				{
					System.Decimal? data = entity.Stock;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Stock = (value == null || value == string.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String SaldoStock
			{
				get
				{
					System.Decimal? data = entity.SaldoStock;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.SaldoStock = (value == null || value == string.Empty) ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
			

			private esVistaGraficoProducto entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as the collection, but it copies the connection of this single entity.
		/// </summary>
		protected void InitQuery(esVistaGraficoProductoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row-count check runs after PopulateEntity, so a result with two rows still fills
			// the entity before the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esVistaGraficoProducto can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		
		/// <summary>
		/// Excluded from serialization; the str property rebuilds it when needed.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
