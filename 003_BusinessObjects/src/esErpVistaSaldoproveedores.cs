/*
 * Base entity for one row of the supplier balance view. Typed properties read and write the
 * DataRow by the column names in ErpVistaSaldoproveedoresMetadata, and the esStrings class offers
 * a text view of the same values. SetProperty routes each value by its type. InitQuery wires a
 * query to this entity, and OnQueryLoaded accepts the result only when it holds at most one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaSaldoproveedores : esEntity
	{
		#region Virtual Methods
		
		/// <summary>
		/// Returns null here; it is virtual, so a derived class can supply the query.
		/// </summary>
		virtual protected esErpVistaSaldoproveedoresQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaSaldoproveedores()
		{			
		}
		
		/// <summary>
		/// Binds the entity to an existing DataRow.
		/// </summary>
		public esErpVistaSaldoproveedores(DataRow row) : base(row)
		{			
		}

		/// <summary>
		/// Calls SetProperty for each key. An unknown key throws partway through, and keys handled
		/// earlier stay applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// Makes sure a row exists, then looks the name up as a property name in the metadata.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or text goes through esStrings. For TotalCompras, "250.75" is parsed to
				// 250.75, while "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ProveedorCodigo":
							this.str.ProveedorCodigo = (string)value;
							break;
						case "ProveedorRazonSocial":
							this.str.ProveedorRazonSocial = (string)value;
							break;
						case "TotalCompras":
							this.str.TotalCompras = (string)value;
							break;
						case "SaldoPendiente":
							this.str.SaldoPendiente = (string)value;
							break;
						case "TotalPagos":
							this.str.TotalPagos = (string)value;
							break;
						case "VencimientosPendientes":
							this.str.VencimientosPendientes = (string)value;
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Only System.Decimal values are assigned. A double 250.75 or an int
						// matches no assignment and is dropped without error, as is any non-string
						// value for the two string properties.
						case "TotalCompras":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCompras = (System.Decimal?)value;
							break;
						case "SaldoPendiente":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoPendiente = (System.Decimal?)value;
							break;
						case "TotalPagos":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalPagos = (System.Decimal?)value;
							break;
						case "VencimientosPendientes":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.VencimientosPendientes = (System.Decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column outside the metadata but present in the row's table receives the raw
				// value.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is unknown both to the metadata and to the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
				
		#region Properties
	
		/// <summary>
		/// Reads and writes the row through the database column name held in
		/// ErpVistaSaldoproveedoresMetadata.ColumnNames.
		/// </summary>
		public virtual System.String ProveedorCodigo
		{
			get
			{
				return this.GetSystemString(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorCodigo);
			}
			
			set
			{
				this.SetSystemString(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorCodigo, value);
			}
		}
		
		public virtual System.String ProveedorRazonSocial
		{
			get
			{
				return this.GetSystemString(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorRazonSocial);
			}
			
			set
			{
				this.SetSystemString(ErpVistaSaldoproveedoresMetadata.ColumnNames.ProveedorRazonSocial, value);
			}
		}
		
		/// <summary>
		/// Nullable; assigning null clears the column.
		/// </summary>
		public virtual System.Decimal? TotalCompras
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalCompras);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalCompras, value);
			}
		}
		
		public virtual System.Decimal? SaldoPendiente
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.SaldoPendiente);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.SaldoPendiente, value);
			}
		}
		
		public virtual System.Decimal? TotalPagos
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalPagos);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.TotalPagos, value);
			}
		}
		
		public virtual System.Decimal? VencimientosPendientes
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.VencimientosPendientes);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoproveedoresMetadata.ColumnNames.VencimientosPendientes, value);
			}
		}
		#endregion
	
		#region String Properties
		
		/// <summary>
		/// Built on first use and kept. The field is not serialized, so the wrapper is recreated
		/// after deserialization.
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
		/// Getters return "" for null and format decimals with Convert.ToString. Setters store null
		/// for null or "" and otherwise call Convert.ToDecimal, which uses the current culture and
		/// throws FormatException on non-numeric text.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaSaldoproveedores entity)
			{
				this.entity = entity;
			}
			
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ProveedorRazonSocial = null;
					else
						entity.ProveedorRazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String TotalCompras
			{
				get
				{
					System.Decimal? data = entity.TotalCompras;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the value, so writing "" and reading back gives ""
					// here and null from TotalCompras.
					if (value == null || value.Length == 0)
						entity.TotalCompras = null;
					else
						entity.TotalCompras = Convert.ToDecimal(value);
				}
			}
				
			public System.String SaldoPendiente
			{
				get
				{
					System.Decimal? data = entity.SaldoPendiente;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SaldoPendiente = null;
					else
						entity.SaldoPendiente = Convert.ToDecimal(value);
				}
			}
				
			public System.String TotalPagos
			{
				get
				{
					System.Decimal? data = entity.TotalPagos;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TotalPagos = null;
					else
						entity.TotalPagos = Convert.ToDecimal(value);
				}
			}
				
			public System.String VencimientosPendientes
			{
				get
				{
					System.Decimal? data = entity.VencimientosPendientes;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.VencimientosPendientes = null;
					else
						entity.VencimientosPendientes = Convert.ToDecimal(value);
				}
			}
			

			private esErpVistaSaldoproveedores entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sends query results to this entity's OnQueryLoaded and gives the query the entity's
		/// connection; call it before loading.
		/// </summary>
		protected void InitQuery(esErpVistaSaldoproveedoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so when the exception fires
			// for two or more rows the entity is already populated.
			bool val = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpVistaSaldoproveedores can only hold one record of data");
            }

		    return val;
 		}
		#endregion
		
		/// <summary>
		/// Skipped by serialization; str recreates it when needed.
		/// </summary>
		[NonSerialized]
		private esErpVistaSaldoproveedores.esStrings esstrings;
	}
}
