/*
 * Base entity for one row of the stock view, exposing its nine columns as typed properties that
 * read and write the EntitySpaces row by column name. SetProperty assigns by property name.
 * Strings and nulls go through the esStrings helper, which parses text into decimals and turns
 * empty text into null; non-string values are accepted only as exact decimals for the decimal
 * columns. Loading goes through a query whose load callback is wired by InitQuery, and
 * OnQueryLoaded rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlm : esEntity
	{

		#region Load

		/// <summary>
		/// This base returns null; a derived type may override it to supply the query used for
		/// loading.
		/// </summary>
		protected virtual esErpVistaStockAlmQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaStockAlm()
		{

		}

		/// <summary>
		/// Builds the entity over an existing DataRow through the base constructor.
		/// </summary>
		public esErpVistaStockAlm(DataRow row)
			: base(row)
		{

		}

		
		/// <summary>
		/// Applies each entry through SetProperty, so the same conversion and error rules hold for
		/// every key. A non-string key throws InvalidCastException in the foreach, and entries
		/// applied before a failing one stay applied.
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
			// A fresh entity has no row yet, so AddNew is called first to give later writes a
			// target.
			if (this.Row == null) this.AddNew();

			// Known properties are found by property name (for example "AcumuladoStockReal"), not
			// by column name ("acumulado_stockReal").
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str. "" or null sets the column to null.
				// "12.5" on AcumuladoStockReal becomes 12.5 through Convert.ToDecimal under the
				// current culture, and non-numeric text throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AlmacenNombre": this.str.AlmacenNombre = (string)value; break;
						case "AcumuladoCodAlmacen": this.str.AcumuladoCodAlmacen = (string)value; break;
						case "AcumuladoStockReal": this.str.AcumuladoStockReal = (string)value; break;
						case "AcumuladoStockVirtual": this.str.AcumuladoStockVirtual = (string)value; break;
						case "AcumuladoPrecioMedioEntrada": this.str.AcumuladoPrecioMedioEntrada = (string)value; break;
						case "AcumuladoCodProducto": this.str.AcumuladoCodProducto = (string)value; break;
						case "AcumuladoEjercicio": this.str.AcumuladoEjercicio = (string)value; break;
						case "AcumuladoPeriodo": this.str.AcumuladoPeriodo = (string)value; break;
						case "AcumuladoStockDisponible": this.str.AcumuladoStockDisponible = (string)value; break;
					}
				}
				else
				{
					// Non-string values are taken only for the four decimal columns, and only when
					// the runtime type is exactly System.Decimal. An int such as 5, or any
					// non-string value for a string column, falls through and changes nothing.
					switch (name)
					{
						case "AcumuladoStockReal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Decimal?)value;
							break;
						case "AcumuladoStockVirtual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockVirtual = (System.Decimal?)value;
							break;
						case "AcumuladoPrecioMedioEntrada":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioMedioEntrada = (System.Decimal?)value;
							break;
						case "AcumuladoStockDisponible":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockDisponible = (System.Decimal?)value;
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
				// Any other name fails, with the name in the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each typed property reads and writes the row through its ColumnNames column name, not
		/// its property name.
		/// </summary>
		public virtual System.String AlmacenNombre
		{
			get { return base.GetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AlmacenNombre); }
			set { base.SetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AlmacenNombre, value); }
		}		
		
		public virtual System.String AcumuladoCodAlmacen
		{
			get { return base.GetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoCodAlmacen); }
			set { base.SetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoCodAlmacen, value); }
		}		
		
		public virtual System.Decimal? AcumuladoStockReal
		{
			get { return base.GetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockReal); }
			set { base.SetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockReal, value); }
		}		
		
		public virtual System.Decimal? AcumuladoStockVirtual
		{
			get { return base.GetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockVirtual); }
			set { base.SetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockVirtual, value); }
		}		
		
		public virtual System.Decimal? AcumuladoPrecioMedioEntrada
		{
			get { return base.GetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoPrecioMedioEntrada); }
			set { base.SetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoPrecioMedioEntrada, value); }
		}		
		
		public virtual System.String AcumuladoCodProducto
		{
			get { return base.GetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoCodProducto); }
			set { base.SetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoCodProducto, value); }
		}		
		
		public virtual System.String AcumuladoEjercicio
		{
			get { return base.GetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoEjercicio); }
			set { base.SetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoEjercicio, value); }
		}		
		
		public virtual System.String AcumuladoPeriodo
		{
			get { return base.GetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoPeriodo); }
			set { base.SetSystemString(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoPeriodo, value); }
		}		
		
		public virtual System.Decimal? AcumuladoStockDisponible
		{
			get { return base.GetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockDisponible); }
			set { base.SetSystemDecimal(ErpVistaStockAlmMetadata.ColumnNames.AcumuladoStockDisponible, value); }
		}
		
		/// <summary>
		/// Created on first use and kept afterwards; Browsable(false) hides it from property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		/// Wires a query to this entity: the loaded table comes back through OnQueryLoaded, and the
		/// query shares the entity's connection. Call this before the query runs.
		/// </summary>
		protected void InitQuery(esErpVistaStockAlmQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaStockAlm can only hold one record of data");
			}
			
			return retVal;
		}

		#endregion
		
		/// <summary>
		/// Not serialized, so after deserialization it is null and str rebuilds it on the next
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Text view of the entity. Getters return "" for null and format decimals with ToString
		/// under the current culture; setters map null or "" to null and parse the rest. A null
		/// column therefore reads as "", and writing that "" back keeps it null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaStockAlm entity)
			{
				this.entity = entity;
			}
			
			
			public System.String AlmacenNombre
			{
				get
				{
					System.String data = entity.AlmacenNombre;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AlmacenNombre = null;
					else
						this.entity.AlmacenNombre = Convert.ToString(value);
				}
			}
				
			public System.String AcumuladoCodAlmacen
			{
				get
				{
					System.String data = entity.AcumuladoCodAlmacen;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoCodAlmacen = null;
					else
						this.entity.AcumuladoCodAlmacen = Convert.ToString(value);
				}
			}
				
			public System.String AcumuladoStockReal
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockReal;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoStockReal = null;
					else
						this.entity.AcumuladoStockReal = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoStockVirtual
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockVirtual;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoStockVirtual = null;
					else
						this.entity.AcumuladoStockVirtual = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoPrecioMedioEntrada
			{
				get
				{
					System.Decimal? data = entity.AcumuladoPrecioMedioEntrada;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoPrecioMedioEntrada = null;
					else
						this.entity.AcumuladoPrecioMedioEntrada = Convert.ToDecimal(value);
				}
			}
				
			public System.String AcumuladoCodProducto
			{
				get
				{
					System.String data = entity.AcumuladoCodProducto;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoCodProducto = null;
					else
						this.entity.AcumuladoCodProducto = Convert.ToString(value);
				}
			}
				
			public System.String AcumuladoEjercicio
			{
				get
				{
					System.String data = entity.AcumuladoEjercicio;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoEjercicio = null;
					else
						this.entity.AcumuladoEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String AcumuladoPeriodo
			{
				get
				{
					System.String data = entity.AcumuladoPeriodo;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoPeriodo = null;
					else
						this.entity.AcumuladoPeriodo = Convert.ToString(value);
				}
			}
				
			public System.String AcumuladoStockDisponible
			{
				get
				{
					System.Decimal? data = entity.AcumuladoStockDisponible;
					return (data == null) ? String.Empty : ((System.Decimal?)data).ToString();
				}
				set
				{
					if (value == null || value.Length == 0)
						this.entity.AcumuladoStockDisponible = null;
					else
						this.entity.AcumuladoStockDisponible = Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// The entity whose typed properties every getter and setter reads and writes.
			/// </summary>
			private esErpVistaStockAlm entity;
		}
	}
}
