/*
 * Defines a single-row entity over the fifteen columns of the vista_informe_ventas view, a query
 * class that exposes each column as a query item, and the metadata singleton that both of them
 * read. The entity's typed properties read and write the underlying row through the base class,
 * keyed by the constants in ColumnNames. The nested esStrings adapter converts each column to and
 * from text. SetProperty sends string or null input through that adapter and sends typed input
 * straight to the properties. The metadata is built once, when the static field initializer of
 * VistaInformeVentasMetadata runs, and is then served through Meta() and GetProviderMetadata.
 */
using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract entity that holds at most one row of the view. OnQueryLoaded rejects any load that
	/// leaves more than one row in it.
	/// </summary>
	[Serializable]
	abstract public class esVistaInformeVentas : esEntity
	{
		/// <summary>
		/// Being virtual, this can be overridden to return a query for the entity. This base
		/// version returns null.
		/// </summary>
		protected virtual esVistaInformeVentasQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Creates an entity with no row. SetProperty adds one on its first call.
		/// </summary>
		public esVistaInformeVentas()
		{
		}

		/// <summary>
		/// Hands an existing DataRow to the base entity, so the properties below read and write
		/// that row.
		/// </summary>
		public esVistaInformeVentas(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies each key through SetProperty in enumeration order. An unknown key throws partway
		/// through and leaves the keys already applied in place.
		/// </summary>
		override public void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one value by property name. It converts text when needed and falls back to a raw
		/// column write for names that have no metadata.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row first, so the property setters and the raw Row[name] write below
			// always have a row to target.
			if (this.Row == null) this.AddNew();
			
			// The lookup is by property name, not column name. "AlbCliLineaTotal" finds an entry
			// here, while "AlbCliLinea_Total" finds none and falls through to the table column
			// check.
			esColumnMetadata mdc = this.Meta.Columns.FindByPropertyName(name);				if (mdc != null)
			{
				// Null and string values go through the esStrings adapter, which parses text into
				// the column's type. For example, "12.5" for AlbCliLineaCantidad becomes 12.5m
				// through Convert.ToDecimal, and "" or null becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "AlbaranClienteFecha": this.str.AlbaranClienteFecha = (string)value; break;
						case "AlbaranClienteCodCliente": this.str.AlbaranClienteCodCliente = (string)value; break;
						case "ClienteNombre": this.str.ClienteNombre = (string)value; break;
						case "ClienteTarifaFk": this.str.ClienteTarifaFk = (string)value; break;
						case "ClienteAgente1Fk": this.str.ClienteAgente1Fk = (string)value; break;
						case "AlbCliLineaCodArticulo": this.str.AlbCliLineaCodArticulo = (string)value; break;
						case "AlbCliLineaCantidad": this.str.AlbCliLineaCantidad = (string)value; break;
						case "AlbCliLineaTotal": this.str.AlbCliLineaTotal = (string)value; break;
						case "AlbCliLineaCodAlmacen": this.str.AlbCliLineaCodAlmacen = (string)value; break;
						case "AlbCliLineaAlmacenNombre": this.str.AlbCliLineaAlmacenNombre = (string)value; break;
						case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
						case "ProductoFamiliaFk": this.str.ProductoFamiliaFk = (string)value; break;
						case "ProductoCodseccion": this.str.ProductoCodseccion = (string)value; break;
						case "ProductoOrden": this.str.ProductoOrden = (string)value; break;
						case "Familia": this.str.Familia = (string)value; break;
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type matches the column type
					// exactly. An int passed for a decimal column, or any non-string value for a
					// string column, matches no case and leaves the row unchanged without an
					// error.
					switch (name)
					{
						case "AlbaranClienteFecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbaranClienteFecha = (DateTime?)value;
							break;
						case "ClienteAgente1Fk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteAgente1Fk = (int?)value;
							break;
						case "AlbCliLineaCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaCantidad = (decimal?)value;
							break;
						case "AlbCliLineaTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.AlbCliLineaTotal = (decimal?)value;
							break;
						case "ProductoOrden":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ProductoOrden = (decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached only for a name that has no metadata entry but exists as a column of the
				// row's table. The value is stored with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor in the table is rejected here, after
				// AddNew may already have created a row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
				
		/// <summary>
		/// Maps to VistaInformeVentas.AlbaranClienteFecha
		/// </summary>
		virtual public DateTime? AlbaranClienteFecha
		{
			get
			{
				// Reads through the base entity's DateTime accessor, keyed by the database column
				// name "albaranCliente_Fecha" rather than the property name.
				return base.GetSystemDateTime(VistaInformeVentasMetadata.ColumnNames.AlbaranClienteFecha);
			}
			
			set
			{
				// Null is accepted, since the metadata declares every column nullable.
				base.SetSystemDateTime(VistaInformeVentasMetadata.ColumnNames.AlbaranClienteFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.AlbaranClienteCodCliente
		/// </summary>
		virtual public System.String AlbaranClienteCodCliente
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbaranClienteCodCliente);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbaranClienteCodCliente, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ClienteNombre
		/// </summary>
		virtual public System.String ClienteNombre
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.ClienteNombre);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.ClienteNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ClienteTarifaFk
		/// </summary>
		virtual public System.String ClienteTarifaFk
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.ClienteTarifaFk);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.ClienteTarifaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ClienteAgente1Fk
		/// </summary>
		virtual public System.Int32? ClienteAgente1Fk
		{
			get
			{
				// The Int32 accessor returns null when the column holds no value, matching the
				// nullable property type.
				return base.GetSystemInt32(VistaInformeVentasMetadata.ColumnNames.ClienteAgente1Fk);
			}
			
			set
			{
				base.SetSystemInt32(VistaInformeVentasMetadata.ColumnNames.ClienteAgente1Fk, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.AlbCliLineaCodArticulo
		/// </summary>
		virtual public System.String AlbCliLineaCodArticulo
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodArticulo);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.AlbCliLineaCantidad
		/// </summary>
		virtual public System.Decimal? AlbCliLineaCantidad
		{
			get
			{
				// Decimal columns use the base decimal accessor. Precision and scale come from the
				// metadata, not from this property.
				return base.GetSystemDecimal(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.AlbCliLineaTotal
		/// </summary>
		virtual public System.Decimal? AlbCliLineaTotal
		{
			get
			{
				return base.GetSystemDecimal(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaTotal);
			}
			
			set
			{
				base.SetSystemDecimal(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaTotal, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.AlbCliLineaCodAlmacen
		/// </summary>
		virtual public System.String AlbCliLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodAlmacen);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodAlmacen, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.AlbCliLineaAlmacenNombre
		/// </summary>
		virtual public System.String AlbCliLineaAlmacenNombre
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaAlmacenNombre);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaAlmacenNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ProductoDescripcion
		/// </summary>
		virtual public System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.ProductoDescripcion);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.ProductoDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ProductoFamiliaFk
		/// </summary>
		virtual public System.String ProductoFamiliaFk
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.ProductoFamiliaFk);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.ProductoFamiliaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ProductoCodseccion
		/// </summary>
		virtual public System.String ProductoCodseccion
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.ProductoCodseccion);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.ProductoCodseccion, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.ProductoOrden
		/// </summary>
		virtual public System.Decimal? ProductoOrden
		{
			get
			{
				return base.GetSystemDecimal(VistaInformeVentasMetadata.ColumnNames.ProductoOrden);
			}
			
			set
			{
				base.SetSystemDecimal(VistaInformeVentasMetadata.ColumnNames.ProductoOrden, value);
			}
		}
		
		/// <summary>
		/// Maps to VistaInformeVentas.Familia
		/// </summary>
		virtual public System.String Familia
		{
			get
			{
				return base.GetSystemString(VistaInformeVentasMetadata.ColumnNames.Familia);
			}
			
			set
			{
				base.SetSystemString(VistaInformeVentasMetadata.ColumnNames.Familia, value);
			}
		}
		
		/// <summary>
		/// Excluded from serialization. After deserialization the field is null, and str rebuilds
		/// the adapter on its next access.
		/// </summary>
		[NonSerialized]
		private esVistaInformeVentas.esStrings esstrings;
		
        /// <summary>
        /// Browsable(false) hides the adapter from designer property grids.
        /// </summary>
        [BrowsableAttribute( false )]
		public esVistaInformeVentas.esStrings str
		{
			get
			{
				// Created lazily on first access and reused afterwards, always bound to this
				// entity.
				if (esstrings == null)
				{
					esstrings = new esVistaInformeVentas.esStrings(this);
				}

				return esstrings;
			}
		}
		
		/// <summary>
		/// Must run before the query loads. It routes the loaded table back into this entity
		/// through OnQueryLoaded and makes the query share the entity's connection.
		/// </summary>
		protected void InitQuery(esVistaInformeVentasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a result with two or more rows
			// throws only after the data is already in the entity.
			bool retVal = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esVistaInformeVentas can only hold one record of data");
			}
			return retVal;
		}
		
		#region esStrings
		/// <summary>
		/// Text view of every column, bound to the entity it was created for. Each getter turns
		/// null into an empty string, and each setter turns null or empty text into null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esVistaInformeVentas entity)
			{
				this.entity = entity; 
			}
			
	
			public System.String AlbaranClienteFecha
			{
				get
				{
					System.DateTime? data = entity.AlbaranClienteFecha;
					// DateTime formatting follows the current culture, so the same date reads
					// differently from one locale to another.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture and throws
					// FormatException on text it cannot read, which leaves the column unchanged.
					entity.AlbaranClienteFecha = (value == null || value.Length == 0) ? (DateTime?)null : Convert.ToDateTime(value);
				}
			}
				
	
			public System.String AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString of a string returns that string, so the only change this
					// setter makes is mapping empty text to null.
					entity.AlbaranClienteCodCliente = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ClienteNombre
			{
				get
				{
					System.String data = entity.ClienteNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClienteNombre = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ClienteTarifaFk
			{
				get
				{
					System.String data = entity.ClienteTarifaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ClienteTarifaFk = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ClienteAgente1Fk
			{
				get
				{
					System.Int32? data = entity.ClienteAgente1Fk;
					// The result is the plain integer text, such as "7", or "" when the column is
					// null.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text that is not a number and
					// OverflowException outside the Int32 range, for example for "3000000000".
					entity.ClienteAgente1Fk = (value == null || value.Length == 0) ? (int?)null : Convert.ToInt32(value);
				}
			}
				
	
			public System.String AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbCliLineaCodArticulo = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String AlbCliLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaCantidad;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Parsing follows the current culture. "1,5" reads as 1.5 where the comma is
					// the decimal separator, and as 15 where it is the group separator.
					entity.AlbCliLineaCantidad = (value == null || value.Length == 0) ? (decimal?)null : Convert.ToDecimal(value);
				}
			}
				
	
			public System.String AlbCliLineaTotal
			{
				get
				{
					System.Decimal? data = entity.AlbCliLineaTotal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Same culture-dependent parsing as the quantity column. The text is not
					// rounded to the two-decimal scale here.
					entity.AlbCliLineaTotal = (value == null || value.Length == 0) ? (decimal?)null : Convert.ToDecimal(value);
				}
			}
				
	
			public System.String AlbCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.AlbCliLineaCodAlmacen;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbCliLineaCodAlmacen = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String AlbCliLineaAlmacenNombre
			{
				get
				{
					System.String data = entity.AlbCliLineaAlmacenNombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbCliLineaAlmacenNombre = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ProductoDescripcion = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ProductoFamiliaFk
			{
				get
				{
					System.String data = entity.ProductoFamiliaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ProductoFamiliaFk = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ProductoCodseccion
			{
				get
				{
					System.String data = entity.ProductoCodseccion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ProductoCodseccion = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
				
	
			public System.String ProductoOrden
			{
				get
				{
					System.Decimal? data = entity.ProductoOrden;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Converted as a decimal even though it sits among the product columns, since
					// the metadata declares it decimal(18,2).
					entity.ProductoOrden = (value == null || value.Length == 0) ? (decimal?)null : Convert.ToDecimal(value);
				}
			}
				
	
			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Familia = (value == null || value.Length == 0) ? null : Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties every getter and setter in this adapter reads and
			/// writes.
			/// </summary>
			private esVistaInformeVentas entity;
		}
		#endregion
	}
	
	
	/// <summary>
	/// Abstract query over the same view. Its column properties build query items whose types match
	/// the column metadata.
	/// </summary>
	[Serializable]
	abstract public class esVistaInformeVentasQuery : esDynamicQuery
	{
		/// <summary>
		/// Returns the shared metadata singleton, so the query and the entity resolve the same
		/// column definitions.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return VistaInformeVentasMetadata.Meta();
			}
		}
		
		public esQueryItem AlbaranClienteFecha
		{
			get
			{
				// Builds a new item on every access, bound to this query, the database column name
				// and the DateTime type.
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbaranClienteFecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem AlbaranClienteCodCliente
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbaranClienteCodCliente, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteNombre
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ClienteNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteTarifaFk
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ClienteTarifaFk, esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteAgente1Fk
		{
			get
			{
				// Typed as Int32, matching the int mapping in esDefault.
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ClienteAgente1Fk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbCliLineaCodArticulo
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodArticulo, esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaCantidad
		{
			get
			{
				// Typed as Decimal, matching the decimal mapping in esDefault.
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCantidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaTotal
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbCliLineaTotal, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem AlbCliLineaCodAlmacen
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodAlmacen, esSystemType.String);
			}
		} 
		
		public esQueryItem AlbCliLineaAlmacenNombre
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.AlbCliLineaAlmacenNombre, esSystemType.String);
			}
		} 
		
		public esQueryItem ProductoDescripcion
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ProductoDescripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem ProductoFamiliaFk
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ProductoFamiliaFk, esSystemType.String);
			}
		} 
		
		public esQueryItem ProductoCodseccion
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ProductoCodseccion, esSystemType.String);
			}
		} 
		
		public esQueryItem ProductoOrden
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.ProductoOrden, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Familia
		{
			get
			{
				return new esQueryItem(this, VistaInformeVentasMetadata.ColumnNames.Familia, esSystemType.String);
			}
		} 
		
	}
	

	/// <summary>
	/// Describes the fifteen columns once per application domain and serves provider-specific maps
	/// by name. A single instance is kept in the static meta field.
	/// </summary>
	[Serializable]
	public class VistaInformeVentasMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor 
		
		/// <summary>
		/// Protected, so within this code instances come only from RegisterDelegateesDefault.
		/// </summary>
		protected VistaInformeVentasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
					
			// The second argument is the column's ordinal, running from 0 to 14 in order. The
			// PropertyName set below is what FindByPropertyName in SetProperty matches.
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbaranClienteFecha, 0, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbaranClienteFecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbaranClienteCodCliente, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbaranClienteCodCliente;
			// CharacterMaxLength gives the length limit of each string column, here 50 characters.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ClienteNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ClienteNombre;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ClienteTarifaFk, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ClienteTarifaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ClienteAgente1Fk, 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ClienteAgente1Fk;
			// Precision 10 equals the number of digits in the largest Int32, 2147483647.
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodArticulo, 5, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbCliLineaCodArticulo;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCantidad, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbCliLineaCantidad;
			// Precision 18 with scale 6 leaves 12 digits before the point and 6 after, as in
			// 123456789012.123456.
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaTotal, 7, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbCliLineaTotal;
			c.NumericPrecision = 18;
			// The total keeps scale 2, not the quantity's 6, leaving 16 integer digits.
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaCodAlmacen, 8, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbCliLineaCodAlmacen;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.AlbCliLineaAlmacenNombre, 9, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.AlbCliLineaAlmacenNombre;
			c.CharacterMaxLength = 500;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ProductoDescripcion, 10, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ProductoDescripcion;
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ProductoFamiliaFk, 11, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ProductoFamiliaFk;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ProductoCodseccion, 12, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ProductoCodseccion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.ProductoOrden, 13, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.ProductoOrden;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(VistaInformeVentasMetadata.ColumnNames.Familia, 14, typeof(System.String), esSystemType.String);
			c.PropertyName = VistaInformeVentasMetadata.PropertyNames.Familia;
			c.CharacterMaxLength = 1756;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		/// <summary>
		/// Returns the instance created during static initialization. Reading the meta field forces
		/// the field initializers to run, so by this point RegisterDelegateesDefault has already
		/// set it.
		/// </summary>
		static public VistaInformeVentasMetadata Meta()
		{
			return meta;
		}
		
		
		/// <summary>
		/// Exposes the base class identifier unchanged.
		/// </summary>
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed at false. Only the esDefault map is ever registered.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		/// <summary>
		/// The collection filled once by the protected constructor.
		/// </summary>
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names. They key the row accessors, the query items and the type maps.
		/// </summary>
		public class ColumnNames
		{ 
			public const string AlbaranClienteFecha = "albaranCliente_Fecha";
			public const string AlbaranClienteCodCliente = "albaranCliente_CodCliente";
			public const string ClienteNombre = "cliente_nombre";
			public const string ClienteTarifaFk = "cliente_Tarifa_fk";
			public const string ClienteAgente1Fk = "cliente_agente1_fk";
			public const string AlbCliLineaCodArticulo = "AlbCliLinea_CodArticulo";
			public const string AlbCliLineaCantidad = "AlbCliLinea_Cantidad";
			public const string AlbCliLineaTotal = "AlbCliLinea_Total";
			public const string AlbCliLineaCodAlmacen = "AlbCliLinea_CodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLinea_AlmacenNombre";
			public const string ProductoDescripcion = "producto_descripcion";
			public const string ProductoFamiliaFk = "producto_familia_fk";
			public const string ProductoCodseccion = "producto_codseccion";
			public const string ProductoOrden = "producto_orden";
			public const string Familia = "Familia";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Entity property names. They differ from ColumnNames in casing and underscores, for
		/// example "AlbCliLineaTotal" against "AlbCliLinea_Total".
		/// </summary>
		public class PropertyNames
		{ 
			public const string AlbaranClienteFecha = "AlbaranClienteFecha";
			public const string AlbaranClienteCodCliente = "AlbaranClienteCodCliente";
			public const string ClienteNombre = "ClienteNombre";
			public const string ClienteTarifaFk = "ClienteTarifaFk";
			public const string ClienteAgente1Fk = "ClienteAgente1Fk";
			public const string AlbCliLineaCodArticulo = "AlbCliLineaCodArticulo";
			public const string AlbCliLineaCantidad = "AlbCliLineaCantidad";
			public const string AlbCliLineaTotal = "AlbCliLineaTotal";
			public const string AlbCliLineaCodAlmacen = "AlbCliLineaCodAlmacen";
			public const string AlbCliLineaAlmacenNombre = "AlbCliLineaAlmacenNombre";
			public const string ProductoDescripcion = "ProductoDescripcion";
			public const string ProductoFamiliaFk = "ProductoFamiliaFk";
			public const string ProductoCodseccion = "ProductoCodseccion";
			public const string ProductoOrden = "ProductoOrden";
			public const string Familia = "Familia";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown mapName makes the Dictionary indexer throw KeyNotFoundException, so the
			// null branch is taken only for a registered key whose delegate is null.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
	
		#region MAP esDefault
		
		/// <summary>
		/// Called only from the _esDefault field initializer. Because Dictionary.Add rejects a
		/// duplicate key, a second registration of "esDefault" would throw ArgumentException.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(VistaInformeVentasMetadata))
			{
                if (VistaInformeVentasMetadata.mapDelegates == null)
                {
                    VistaInformeVentasMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (VistaInformeVentasMetadata.meta == null)
				{
					VistaInformeVentasMetadata.meta = new VistaInformeVentasMetadata();
				}

                // Binds the delegate to the singleton, so esDefault fills that instance's own
                // _providerMetadataMaps.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                mapDelegates.Add("esDefault", mapMethod);
                // Invoking the delegate now builds and caches the map during type initialization,
                // so later lookups find it ready.
                mapMethod("esDefault");
			}
			
			return 0;
		}	
			
		/// <summary>
		/// Builds the provider map on the first call and caches it. The existence check uses
		/// mapName, but the store and the return use the fixed key "esDefault"; the two agree when
		/// mapName is "esDefault", the only name registered.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				// Each entry pairs a column name with its database type and its .NET type. These
				// must stay consistent with the esColumnMetadata types in the constructor.
				meta.AddTypeMap("albaranCliente_Fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("albaranCliente_CodCliente", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_Tarifa_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cliente_agente1_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("AlbCliLinea_CodArticulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_Cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_Total", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("AlbCliLinea_CodAlmacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("AlbCliLinea_AlmacenNombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_descripcion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_familia_fk", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_codseccion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("producto_orden", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("Familia", new esTypeMap("nvarchar", "System.String"));

				
				
				// Reads and writes both target the same view name.
				meta.Source = "vista_informe_ventas";
				meta.Destination = "vista_informe_ventas";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-primary-key on the view.
				meta.spInsert = "proc_vista_informe_ventasInsert";				
				meta.spUpdate = "proc_vista_informe_ventasUpdate";		
				meta.spDelete = "proc_vista_informe_ventasDelete";
				meta.spLoadAll = "proc_vista_informe_ventasLoadAll";
				meta.spLoadByPrimaryKey = "proc_vista_informe_ventasLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			// Always returns the cached "esDefault" map, whether it was built just now or on an
			// earlier call.
			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		/// <summary>
		/// The singleton instance, assigned inside RegisterDelegateesDefault.
		/// </summary>
		static private VistaInformeVentasMetadata meta;
		/// <summary>
		/// Maps a map name to the delegate that builds its provider metadata.
		/// </summary>
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Static fields initialize in textual order, so meta and mapDelegates are still null when
		/// this initializer calls RegisterDelegateesDefault, which creates both of them.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
