/*
 * Base entity for one redemption movement row with eleven columns. Each typed property reads or
 * writes its column by name through the base getters and setters, str exposes the same values as
 * strings, and SetProperty routes untyped values by runtime type to one or the other.
 * LoadByPrimaryKey loads by Id either with a dynamic query or with the stored procedure named in
 * the metadata, depending on SqlAccessType. The dynamic path needs a derived class to override
 * GetDynamicQuery with a query prepared by InitQuery; results then come back through
 * OnQueryLoaded, which throws if more than one row arrives.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.ComponentModel;
	using System.Diagnostics;
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;

	[Serializable]
	abstract public class esCrmMovimientoCanjes : esEntity
	{
		/// <summary>
		/// Returns null here, so a derived class must override this for the dynamic load to work.
		/// </summary>
		virtual protected esCrmMovimientoCanjesQuery GetDynamicQuery()
		{
			return null;
		}

		public esCrmMovimientoCanjes()
		{

		}
		
		public esCrmMovimientoCanjes(DataRow row) : base(row)
		{
		
		}
		
		/// <summary>
		/// The access mode comes from the entity's connection; the overload below lets the caller
		/// pick it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esCrmMovimientoCanjesQuery query = this.GetDynamicQuery();
			// The == on an esQueryItem builds a WHERE condition on Id; it does not compare values.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// "Id" must match the parameter name the load-by-key stored procedure expects.
			parms.Add("Id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Each key must be a string; entries are applied one by one through SetProperty in
		/// enumeration order.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{	
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
						
		public override void SetProperty(string name, object value)
		{
			// Adds a new row if none exists, so setting a value on a fresh entity works.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name: "ClienteCRMId" is found, while its column name
			// "ClienteCRM_Id" is not matched here.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Null and strings go through str: "2024" for ClienteCRMId stores 2024, "" clears
				// it, and "abc" throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						case "Id" : this.str.Id = (string)value; break;							
						case "ClienteCRMId" : this.str.ClienteCRMId = (string)value; break;							
						case "FechaCanje" : this.str.FechaCanje = (string)value; break;							
						case "SaldoAnterior" : this.str.SaldoAnterior = (string)value; break;							
						case "ValorEnPuntos" : this.str.ValorEnPuntos = (string)value; break;							
						case "SaldoPosterior" : this.str.SaldoPosterior = (string)value; break;							
						case "MovimientoStock" : this.str.MovimientoStock = (string)value; break;							
						case "UsuarioCanje" : this.str.UsuarioCanje = (string)value; break;							
						case "AlmacenCanje" : this.str.AlmacenCanje = (string)value; break;							
						case "CodigoProducto" : this.str.CodigoProducto = (string)value; break;							
						case "DescripcionProducto" : this.str.DescripcionProducto = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Other values are stored only on an exact type match: an int 5 for
					// SaldoAnterior is ignored because it is not a Decimal, and the string-typed
					// properties have no case here, so non-strings for them are ignored.
					switch (name)
					{						
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "ClienteCRMId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteCRMId = (System.Int32?)value;
							break;
						case "FechaCanje":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCanje = (System.DateTime?)value;
							break;
						case "SaldoAnterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoAnterior = (System.Decimal?)value;
							break;
						case "ValorEnPuntos":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ValorEnPuntos = (System.Decimal?)value;
							break;
						case "SaldoPosterior":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.SaldoPosterior = (System.Decimal?)value;
							break;
						case "MovimientoStock":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MovimientoStock = (System.Int32?)value;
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
				// Anything else is an error, so a misspelled name fails loudly.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}			
		
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		/// <summary>
		/// The property name differs from the column name "ClienteCRM_Id"; the underscore exists
		/// only on the column side.
		/// </summary>
		virtual public System.Int32? ClienteCRMId
		{
			get
			{
				return base.GetSystemInt32("ClienteCRM_Id");
			}
			
			set
			{
				base.SetSystemInt32("ClienteCRM_Id", value);
			}
		}
		
		virtual public System.DateTime? FechaCanje
		{
			get
			{
				return base.GetSystemDateTime("FechaCanje");
			}
			
			set
			{
				base.SetSystemDateTime("FechaCanje", value);
			}
		}
		
		virtual public System.Decimal? SaldoAnterior
		{
			get
			{
				return base.GetSystemDecimal("SaldoAnterior");
			}
			
			set
			{
				base.SetSystemDecimal("SaldoAnterior", value);
			}
		}
		
		virtual public System.Decimal? ValorEnPuntos
		{
			get
			{
				return base.GetSystemDecimal("ValorEnPuntos");
			}
			
			set
			{
				base.SetSystemDecimal("ValorEnPuntos", value);
			}
		}
		
		virtual public System.Decimal? SaldoPosterior
		{
			get
			{
				return base.GetSystemDecimal("SaldoPosterior");
			}
			
			set
			{
				base.SetSystemDecimal("SaldoPosterior", value);
			}
		}
		
		virtual public System.Int32? MovimientoStock
		{
			get
			{
				return base.GetSystemInt32("MovimientoStock");
			}
			
			set
			{
				base.SetSystemInt32("MovimientoStock", value);
			}
		}
		
		/// <summary>
		/// The column name begins with a lowercase letter, unlike the property name; the same holds
		/// for AlmacenCanje.
		/// </summary>
		virtual public System.String UsuarioCanje
		{
			get
			{
				return base.GetSystemString("usuarioCanje");
			}
			
			set
			{
				base.SetSystemString("usuarioCanje", value);
			}
		}
		
		virtual public System.String AlmacenCanje
		{
			get
			{
				return base.GetSystemString("almacenCanje");
			}
			
			set
			{
				base.SetSystemString("almacenCanje", value);
			}
		}
		
		virtual public System.String CodigoProducto
		{
			get
			{
				return base.GetSystemString("CodigoProducto");
			}
			
			set
			{
				base.SetSystemString("CodigoProducto", value);
			}
		}
		
		virtual public System.String DescripcionProducto
		{
			get
			{
				return base.GetSystemString("DescripcionProducto");
			}
			
			set
			{
				base.SetSystemString("DescripcionProducto", value);
			}
		}
		
		/// <summary>
		/// Created on first use and kept; hidden from property browsers.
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
		/// Not serialized, so after deserialization str builds a new wrapper on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
			
		/// <summary>
		/// Sends query results to OnQueryLoaded and runs the query on this entity's connection.
		/// </summary>
		protected void InitQuery(esCrmMovimientoCanjesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are populated before the count check, so a result with two rows throws after
			// loading.
			bool dataFound = this.PopulateEntity(table);
					
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmMovimientoCanjes can only hold one record of data");
			}

			return dataFound;
		}
					
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Keeps a reference to the entity; every getter and setter goes through its typed
			/// properties.
			/// </summary>
			public esStrings(esCrmMovimientoCanjes entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// "" and null both clear Id; text outside the Int32 range throws
					// OverflowException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String ClienteCRMId
			{
				get
				{
					System.Int32? data = entity.ClienteCRMId;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ClienteCRMId = null;
					else
						entity.ClienteCRMId = Convert.ToInt32(value);
				}
			}
			
			public System.String FechaCanje
			{
				get
				{
					System.DateTime? data = entity.FechaCanje;
					// DateTime.ToString() uses the current culture's general format, which drops
					// fractional seconds, so a round trip through this wrapper loses milliseconds.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so a date string such as
					// "03/04/2020" gives a different day and month depending on the culture.
					if(value == null || value.Length == 0) 
						entity.FechaCanje = null;
					else
						entity.FechaCanje = Convert.ToDateTime(value);
				}
			}
			
			public System.String SaldoAnterior
			{
				get
				{
					System.Decimal? data = entity.SaldoAnterior;
					// Decimal text follows the current culture: 12.5 may read "12,5" and is parsed
					// back the same way, so mixing cultures breaks the round trip.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Non-numeric text throws FormatException from Convert.ToDecimal.
					if(value == null || value.Length == 0) 
						entity.SaldoAnterior = null;
					else
						entity.SaldoAnterior = Convert.ToDecimal(value);
				}
			}
			
			public System.String ValorEnPuntos
			{
				get
				{
					System.Decimal? data = entity.ValorEnPuntos;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ValorEnPuntos = null;
					else
						entity.ValorEnPuntos = Convert.ToDecimal(value);
				}
			}
			
			public System.String SaldoPosterior
			{
				get
				{
					System.Decimal? data = entity.SaldoPosterior;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SaldoPosterior = null;
					else
						entity.SaldoPosterior = Convert.ToDecimal(value);
				}
			}
			
			public System.String MovimientoStock
			{
				get
				{
					// MovimientoStock holds an Int32, so "3.5" throws FormatException rather than
					// being rounded.
					System.Int32? data = entity.MovimientoStock;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.MovimientoStock = null;
					else
						entity.MovimientoStock = Convert.ToInt32(value);
				}
			}
			
			public System.String UsuarioCanje
			{
				get
				{
					System.String data = entity.UsuarioCanje;
					// A null string reads as "", and writing "" stores null, so empty text does
					// not survive a round trip.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.UsuarioCanje = null;
					else
						entity.UsuarioCanje = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenCanje
			{
				get
				{
					System.String data = entity.AlmacenCanje;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenCanje = null;
					else
						entity.AlmacenCanje = Convert.ToString(value);
				}
			}
			
			public System.String CodigoProducto
			{
				get
				{
					System.String data = entity.CodigoProducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodigoProducto = null;
					else
						entity.CodigoProducto = Convert.ToString(value);
				}
			}
			
			public System.String DescripcionProducto
			{
				get
				{
					System.String data = entity.DescripcionProducto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescripcionProducto = null;
					else
						entity.DescripcionProducto = Convert.ToString(value);
				}
			}

			private esCrmMovimientoCanjes entity;
		}
	}
}
