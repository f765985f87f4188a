/*
 * Base entity for one row of ERP_VISTA_STOCK_ALM_LOTES. Typed properties read and write the
 * underlying DataRow through the column names in the metadata class, and a nested esStrings view
 * exposes the same values as text. SetProperty and SetProperties route name/value pairs either
 * through that string view, which parses decimals and turns empty text into null, or straight to
 * the typed decimal properties. InitQuery ties a query to the entity by making OnQueryLoaded its
 * load callback; that callback fills the entity and rejects results with more than one row.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaStockAlmLotes : esEntity
	{
		/// <summary>
		/// Created on demand by str and left out of serialization; after deserialization it is
		/// null, and str rebuilds it on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Custom Methods from MetaData

		/// <summary>
		/// Returns null here; derived classes override it to supply a query for this entity.
		/// </summary>
		virtual protected esErpVistaStockAlmLotesQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		#region Constructors

		public esErpVistaStockAlmLotes()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow through the base constructor.
		/// </summary>
		public esErpVistaStockAlmLotes(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Property/Column Collection Loader

		/// <summary>
		/// Applies each key/value pair through SetProperty; an unknown key throws and stops the
		/// loop, leaving the keys already processed assigned.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// Resolves a property name to a metadata column and assigns the value under the conversion
		/// rules below. A name not in metadata falls back to a raw column of the row's table, and
		/// any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the assignments below have a DataRow to write to.
			if(this.Row == null) this.AddNew(); // If we had to populate _row from collection
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which store null for
				// empty text and parse decimals with Convert.ToDecimal; for example "12.5" for
				// AcumuladoStockReal stores 12.5, while "abc" throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "AlmacenNombre":
							this.str.AlmacenNombre = (string)value;
							break;
						
						case "AcumuladoCodAlmacen":
							this.str.AcumuladoCodAlmacen = (string)value;
							break;
						
						case "AcumuladoStockReal":
							this.str.AcumuladoStockReal = (string)value;
							break;
						
						case "AcumuladoStockVirtual":
							this.str.AcumuladoStockVirtual = (string)value;
							break;
						
						case "AcumuladoPrecioMedioEntrada":
							this.str.AcumuladoPrecioMedioEntrada = (string)value;
							break;
						
						case "AcumuladoCodProducto":
							this.str.AcumuladoCodProducto = (string)value;
							break;
						
						case "AcumuladoEjercicio":
							this.str.AcumuladoEjercicio = (string)value;
							break;
						
						case "AcumuladoPeriodo":
							this.str.AcumuladoPeriodo = (string)value;
							break;
						
						case "AcumuladoLote":
							this.str.AcumuladoLote = (string)value;
							break;
						
						case "AcumuladoStockDisponible":
							this.str.AcumuladoStockDisponible = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are accepted only by the four decimal properties and only
					// as a boxed decimal. An int such as 3 has the type name System.Int32, so it
					// is ignored without error, as is any non-string value given for a string
					// property.
					switch (name)
					{
						case "AcumuladoStockReal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockReal = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AcumuladoStockVirtual":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockVirtual = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AcumuladoPrecioMedioEntrada":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoPrecioMedioEntrada = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AcumuladoStockDisponible":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AcumuladoStockDisponible = (System.Nullable<System.Decimal>)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the DataTable but not described in metadata are written as
				// given, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a column of the
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region String Property Names

		/// <summary>
		/// Each typed property reads and writes the row through the base
		/// GetSystemString/SetSystemString or GetSystemDecimal/SetSystemDecimal helpers, keyed by
		/// the database column name; the decimal properties are nullable.
		/// </summary>
		public virtual System.String AlmacenNombre
		{
			get	{ return this.GetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AlmacenNombre); }

			set { this.SetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AlmacenNombre, value); }
		}

		public virtual System.String AcumuladoCodAlmacen
		{
			get	{ return this.GetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoCodAlmacen); }

			set { this.SetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoCodAlmacen, value); }
		}

		public virtual System.Decimal? AcumuladoStockReal
		{
			get	{ return this.GetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockReal); }

			set { this.SetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockReal, value); }
		}

		public virtual System.Decimal? AcumuladoStockVirtual
		{
			get	{ return this.GetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockVirtual); }

			set { this.SetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockVirtual, value); }
		}

		public virtual System.Decimal? AcumuladoPrecioMedioEntrada
		{
			get	{ return this.GetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoPrecioMedioEntrada); }

			set { this.SetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoPrecioMedioEntrada, value); }
		}

		public virtual System.String AcumuladoCodProducto
		{
			get	{ return this.GetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoCodProducto); }

			set { this.SetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoCodProducto, value); }
		}

		public virtual System.String AcumuladoEjercicio
		{
			get	{ return this.GetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoEjercicio); }

			set { this.SetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoEjercicio, value); }
		}

		public virtual System.String AcumuladoPeriodo
		{
			get	{ return this.GetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoPeriodo); }

			set { this.SetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoPeriodo, value); }
		}

		public virtual System.String AcumuladoLote
		{
			get	{ return this.GetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoLote); }

			set { this.SetSystemString(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoLote, value); }
		}

		public virtual System.Decimal? AcumuladoStockDisponible
		{
			get	{ return this.GetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockDisponible); }

			set { this.SetSystemDecimal(ErpVistaStockAlmLotesMetadata.ColumnNames.AcumuladoStockDisponible, value); }
		}
		#endregion		
		
		#region String Property Names

		/// <summary>
		/// Hidden from designers; created on first access and then reused for this entity.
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
		#endregion

		#region Query Logic

		/// <summary>
		/// Wires a query to this entity: the query hands its result table to OnQueryLoaded and runs
		/// on the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaStockAlmLotesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// Fills the entity from the loaded table and returns whether data was found. A table with
		/// two or more rows throws after PopulateEntity has already run, because one entity holds
		/// one record.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaStockAlmLotes can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
        /// <summary>
        /// String view of the entity: getters return String.Empty for null and format decimals with
        /// ToString, and setters store null for null or empty input and otherwise pass the text on,
        /// converting decimal fields with Convert.ToDecimal under the current culture.
        /// </summary>
        [Serializable]
        public sealed class esStrings
        {
            /// <summary>
            /// Keeps a reference to the entity, so every read and write goes straight to its row.
            /// </summary>
            public esStrings(esErpVistaStockAlmLotes entity)
            {
                this.entity = entity;
            }
            public System.String AlmacenNombre
            {
                get
                {
                    string data = entity.AlmacenNombre;
                    // Null becomes String.Empty, so through this view a null value cannot be told
                    // apart from a stored empty string.
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AlmacenNombre = null; else entity.AlmacenNombre = value; }
            }
            public System.String AcumuladoCodAlmacen
            {
                get
                {
                    string data = entity.AcumuladoCodAlmacen;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoCodAlmacen = null; else entity.AcumuladoCodAlmacen = value; }
            }
            public System.String AcumuladoStockReal
            {
                get
                {
                    System.Decimal? data = entity.AcumuladoStockReal;
                    return (data == null) ? String.Empty : data.ToString();
                }
                // Empty input clears the value; other text is parsed with Convert.ToDecimal, which
                // throws FormatException for text that is not a number and OverflowException
                // beyond the Decimal range.
                set { if (value == null || value == String.Empty) entity.AcumuladoStockReal = null; else entity.AcumuladoStockReal = Convert.ToDecimal(value); }
            }
            public System.String AcumuladoStockVirtual
            {
                get
                {
                    System.Decimal? data = entity.AcumuladoStockVirtual;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoStockVirtual = null; else entity.AcumuladoStockVirtual = Convert.ToDecimal(value); }
            }
            public System.String AcumuladoPrecioMedioEntrada
            {
                get
                {
                    System.Decimal? data = entity.AcumuladoPrecioMedioEntrada;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoPrecioMedioEntrada = null; else entity.AcumuladoPrecioMedioEntrada = Convert.ToDecimal(value); }
            }
            public System.String AcumuladoCodProducto
            {
                get
                {
                    string data = entity.AcumuladoCodProducto;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoCodProducto = null; else entity.AcumuladoCodProducto = value; }
            }
            public System.String AcumuladoEjercicio
            {
                get
                {
                    string data = entity.AcumuladoEjercicio;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoEjercicio = null; else entity.AcumuladoEjercicio = value; }
            }
            public System.String AcumuladoPeriodo
            {
                get
                {
                    string data = entity.AcumuladoPeriodo;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoPeriodo = null; else entity.AcumuladoPeriodo = value; }
            }
            public System.String AcumuladoLote
            {
                get
                {
                    string data = entity.AcumuladoLote;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoLote = null; else entity.AcumuladoLote = value; }
            }
            public System.String AcumuladoStockDisponible
            {
                get
                {
                    System.Decimal? data = entity.AcumuladoStockDisponible;
                    return (data == null) ? String.Empty : data.ToString();
                }
                set { if (value == null || value == String.Empty) entity.AcumuladoStockDisponible = null; else entity.AcumuladoStockDisponible = Convert.ToDecimal(value); }
            }
			private esErpVistaStockAlmLotes entity;
		}
    }
}
