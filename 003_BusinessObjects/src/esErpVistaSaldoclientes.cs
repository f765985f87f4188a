/*
 * Base entity for one row of the customer balance view. Typed properties read and write the
 * underlying DataRow by database column name, and the nested esStrings class offers the same
 * values as text. SetProperty and SetProperties take loosely typed input: they resolve the column
 * through the metadata, send strings through esStrings for parsing and send decimals to the typed
 * properties. For loading, InitQuery attaches OnQueryLoaded and the entity's connection to a
 * query, and OnQueryLoaded fills the entity and rejects results with more than one row.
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
	abstract public class esErpVistaSaldoclientes : esEntity
	{
		#region Virtual Methods
		
		/// <summary>
		/// Returns null in this class; it is virtual, so a derived class can supply the query.
		/// </summary>
		virtual protected esErpVistaSaldoclientesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaSaldoclientes()
		{			
		}
		
		/// <summary>
		/// Binds the entity to an existing DataRow instead of creating a new one.
		/// </summary>
		public esErpVistaSaldoclientes(DataRow row) : base(row)
		{			
		}

		/// <summary>
		/// Applies each pair through SetProperty in the dictionary's key order. An unknown key
		/// throws and stops the loop, and keys already handled stay set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		/// <summary>
		/// Creates a row first if none exists, then resolves name as a property name through the
		/// metadata.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses text. For TotalVentas,
				// "12.50" becomes 12.50 through Convert.ToDecimal, and "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteCodigo":
							this.str.ClienteCodigo = (string)value;
							break;
						case "ClienteRazonSocial":
							this.str.ClienteRazonSocial = (string)value;
							break;
						case "TotalVentas":
							this.str.TotalVentas = (string)value;
							break;
						case "SaldoPendiente":
							this.str.SaldoPendiente = (string)value;
							break;
						case "TotalCobros":
							this.str.TotalCobros = (string)value;
							break;
						case "RecibosPagados":
							this.str.RecibosPagados = (string)value;
							break;
						case "RecibosPendientesdePago":
							this.str.RecibosPendientesdePago = (string)value;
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
						// Reached only for non-null, non-string values. Only System.Decimal is
						// assigned, so an int 5 for TotalVentas, or any non-string for
						// ClienteCodigo, matches no assignment and is ignored without error.
						case "TotalVentas":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalVentas = (System.Decimal?)value;
							break;
						case "SaldoPendiente":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoPendiente = (System.Decimal?)value;
							break;
						case "TotalCobros":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCobros = (System.Decimal?)value;
							break;
						case "RecibosPagados":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.RecibosPagados = (System.Decimal?)value;
							break;
						case "RecibosPendientesdePago":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.RecibosPendientesdePago = (System.Decimal?)value;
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
				// A name that is not in the metadata but is a column of the row's table, such as
				// an extra column returned by a query, is written straight into the row without
				// conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a metadata property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
				
		#region Properties
	
		/// <summary>
		/// Reads and writes through the database column name "cliente_codigo", not the property
		/// name.
		/// </summary>
		public virtual System.String ClienteCodigo
		{
			get
			{
				return this.GetSystemString(ErpVistaSaldoclientesMetadata.ColumnNames.ClienteCodigo);
			}
			
			set
			{
				this.SetSystemString(ErpVistaSaldoclientesMetadata.ColumnNames.ClienteCodigo, value);
			}
		}
		
		public virtual System.String ClienteRazonSocial
		{
			get
			{
				return this.GetSystemString(ErpVistaSaldoclientesMetadata.ColumnNames.ClienteRazonSocial);
			}
			
			set
			{
				this.SetSystemString(ErpVistaSaldoclientesMetadata.ColumnNames.ClienteRazonSocial, value);
			}
		}
		
		/// <summary>
		/// Nullable to match the nullable column in the metadata; assigning null clears the value.
		/// </summary>
		public virtual System.Decimal? TotalVentas
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.TotalVentas);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.TotalVentas, value);
			}
		}
		
		public virtual System.Decimal? SaldoPendiente
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.SaldoPendiente);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.SaldoPendiente, value);
			}
		}
		
		public virtual System.Decimal? TotalCobros
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.TotalCobros);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.TotalCobros, value);
			}
		}
		
		public virtual System.Decimal? RecibosPagados
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPagados);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPagados, value);
			}
		}
		
		public virtual System.Decimal? RecibosPendientesdePago
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPendientesdePago);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.RecibosPendientesdePago, value);
			}
		}
		
		public virtual System.Decimal? VencimientosPendientes
		{
			get
			{
				return this.GetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.VencimientosPendientes);
			}
			
			set
			{
				this.SetSystemDecimal(ErpVistaSaldoclientesMetadata.ColumnNames.VencimientosPendientes, value);
			}
		}
		#endregion
	
		#region String Properties
		
		/// <summary>
		/// Created on first access and reused after that. The backing field is not serialized, so
		/// after deserialization a new wrapper is built on demand. The attribute hides it from
		/// property browsers.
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
		/// Text view over the entity. Getters turn null into an empty string and format decimals
		/// with Convert.ToString. Setters store null for null or "" and parse other text with
		/// Convert.ToDecimal, which throws FormatException on non-numeric text. Both conversions
		/// use the current culture, so "1,5" parses as 1.5 only where the comma is the decimal
		/// separator.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaSaldoclientes entity)
			{
				this.entity = entity;
			}
			
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, so reading it back here yields "", while
					// the typed property yields null.
					if (value == null || value.Length == 0)
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = Convert.ToString(value);
				}
			}
				
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
				
			public System.String TotalVentas
			{
				get
				{
					System.Decimal? data = entity.TotalVentas;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TotalVentas = null;
					else
						entity.TotalVentas = Convert.ToDecimal(value);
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
				
			public System.String TotalCobros
			{
				get
				{
					System.Decimal? data = entity.TotalCobros;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.TotalCobros = null;
					else
						entity.TotalCobros = Convert.ToDecimal(value);
				}
			}
				
			public System.String RecibosPagados
			{
				get
				{
					System.Decimal? data = entity.RecibosPagados;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.RecibosPagados = null;
					else
						entity.RecibosPagados = Convert.ToDecimal(value);
				}
			}
				
			public System.String RecibosPendientesdePago
			{
				get
				{
					System.Decimal? data = entity.RecibosPendientesdePago;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.RecibosPendientesdePago = null;
					else
						entity.RecibosPendientesdePago = Convert.ToDecimal(value);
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
			

			private esErpVistaSaldoclientes entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection, so results land in this object; call it before the query loads.
		/// </summary>
		protected void InitQuery(esErpVistaSaldoclientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterwards, so with two or more rows the entity is
			// already filled when the exception is thrown.
			bool val = this.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpVistaSaldoclientes can only hold one record of data");
            }

		    // Passes the PopulateEntity result back to the query.
		    return val;
 		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; str recreates it when it is null.
		/// </summary>
		[NonSerialized]
		private esErpVistaSaldoclientes.esStrings esstrings;
	}
}
