/*
 * Typed base entity for one ERP_VISTA_HISTORIAL_LINEAS_ALB row, plus the base query type that
 * exposes each column as a query item. Typed nullable properties read and write the underlying row
 * through base helpers keyed by column name. The nested esStrings wrapper converts those values to
 * and from strings, and SetProperty routes name/value pairs to one or the other. InitQuery hooks a
 * query's load callback to OnQueryLoaded, which fills this entity from the result table and
 * rejects results holding more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_HISTORIAL_LINEAS_ALB' table
	/// </summary>

	[Serializable]
	abstract public class esErpVistaHistorialLineasAlb : esEntity
	{
		/// <summary>
		/// The base returns null; the concrete entity overrides this to supply its cached query.
		/// </summary>
		virtual protected esErpVistaHistorialLineasAlbQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaHistorialLineasAlb()
		{

		}

		public esErpVistaHistorialLineasAlb(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Applies each key through SetProperty in the dictionary's enumeration order. An unknown
		/// key throws there, leaving the keys already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Adds a new row first when none exists, so setting a value on an empty entity starts a
		/// new record. Names are matched as property names (Cantidad), not column names (cantidad).
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name); 
	
			if (col != null)
			{
				// Null and string values go through the esStrings setters. These treat null or
				// empty as no value and parse anything else with Convert, so "12" for Id stores
				// 12, while "abc" makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Fecha": this.str.Fecha = (string)value; break;							
						case "Documento": this.str.Documento = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Actual": this.str.Actual = (string)value; break;							
						case "Stock": this.str.Stock = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name exactly
					// matches the column type. A long passed for Id is therefore ignored.
					// Non-string values for Documento, Codigo or Descripcion fall to default and
					// are ignored too.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<int>)value;
							break;
						
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Nullable<decimal>)value;
							break;
						
						case "Actual":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Actual = (System.Nullable<decimal>)value;
							break;
						
						case "Stock":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Stock = (System.Nullable<decimal>)value;
							break;
						
						case "Cliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cliente = (System.Nullable<int>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names missing from the metadata but present as extra columns of the row's table
				// are written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Every typed property follows this pattern: it reads and writes the current row
				// by database column name through base helpers. Cantidad and the later properties
				// use lowercase column names.
				return base.GetSystemInt32(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Id, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.Nullable<System.DateTime> Fecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Fecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Fecha, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.String Documento
		{
			get
			{
				return base.GetSystemString(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Documento);
			}
			
			set
			{
				base.SetSystemString(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Documento, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Codigo, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Cantidad, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Descripcion, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.Nullable<System.Decimal> Actual
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Actual);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Actual, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.Nullable<System.Decimal> Stock
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Stock);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Stock, value);
			}
		}		
		
		/// <summary>
		/// Maps to 'ERP_VISTA_HISTORIAL_LINEAS_ALB'.<br/>
		/// </summary>
		virtual public System.Nullable<System.Int32> Cliente
		{
			get
			{
				return base.GetSystemInt32(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Cliente);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaHistorialLineasAlbMetadata.ColumnNames.Cliente, value);
			}
		}		
	
		/// <summary>
		/// Created on first access and reused afterwards. Its backing field is not serialized, so
		/// after deserialisation a new wrapper is built on the next access.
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
		/// String view over the entity. Getters return String.Empty for null and otherwise
		/// Convert.ToString in the current culture. Setters turn null or empty into null and parse
		/// other text with Convert in the current culture, so "1,5" and "1.5" can give different
		/// decimals depending on culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaHistorialLineasAlb entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null and empty both clear Id. "007" parses to 7, and a number beyond Int32
					// range throws OverflowException.
					entity.Id = (value == null || value.Length == 0) ? new Nullable<System.Int32>() : new Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
		
			public System.String Fecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.Fecha;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsed by Convert.ToDateTime using the current culture's date format.
					entity.Fecha = (value == null || value.Length == 0) ? new Nullable<System.DateTime>() : new Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
		
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, not as an empty string; reading back through
					// this wrapper still yields String.Empty.
					entity.Documento = (value == null || value.Length == 0) ? null : value;
				}
			}
		
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Codigo = (value == null || value.Length == 0) ? null : value;
				}
			}
		
			public System.String Cantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text throws FormatException, and the entity keeps its previous
					// value.
					entity.Cantidad = (value == null || value.Length == 0) ? new Nullable<System.Decimal>() : new Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
		
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Descripcion = (value == null || value.Length == 0) ? null : value;
				}
			}
		
			public System.String Actual
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Actual;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Actual = (value == null || value.Length == 0) ? new Nullable<System.Decimal>() : new Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
		
			public System.String Stock
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Stock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Stock = (value == null || value.Length == 0) ? new Nullable<System.Decimal>() : new Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
		
			public System.String Cliente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Cliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Cliente = (value == null || value.Length == 0) ? new Nullable<System.Int32>() : new Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			/// <summary>
			/// Owning entity; every wrapper property reads and writes through it.
			/// </summary>
			private esErpVistaHistorialLineasAlb entity;
		}
		
		/// <summary>
		/// Not serialized; str recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so a load run through that query populates this entity.
		/// </summary>
		protected void InitQuery(esErpVistaHistorialLineasAlbQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region Query Logic
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaHistorialLineasAlb can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

	}



	/// <summary>
	/// Each column accessor builds a new esQueryItem bound to this query on every call, named by
	/// database column and typed by esSystemType.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaHistorialLineasAlbQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaHistorialLineasAlbMetadata.Meta();
			}
		}
		
		
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Fecha, esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Documento
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Documento, esSystemType.String);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Codigo, esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				// Uses the lowercase database column name cantidad, not the property name.
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Cantidad, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		} 
		
		public esQueryItem Actual
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Actual, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Stock
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Stock, esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Cliente
		{
			get
			{
				return new esQueryItem(this, ErpVistaHistorialLineasAlbMetadata.ColumnNames.Cliente, esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Protected, so only derived query types such as ErpVistaHistorialLineasAlbQuery can be
		/// created.
		/// </summary>
		protected esErpVistaHistorialLineasAlbQuery()
		{
		}
	}
}
