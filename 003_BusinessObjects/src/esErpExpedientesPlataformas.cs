/*
 * Abstract base for one ErpExpedientesPlataformas record. It exposes typed nullable properties
 * over named row columns and a string facade (str) that parses and formats them. It loads by
 * primary key either through a dynamic query or a stored procedure. SetProperty routes values by
 * name and type. Queries are wired through InitQuery to OnQueryLoaded, which rejects results
 * holding more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesPlataformas : esEntity
	{
		/// <summary>
		/// Excluded from serialization; after deserialization it is null and str rebuilds it on
		/// first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null here, while LoadByPrimaryKeyDynamic calls Where on the result, so a
		/// subclass must override it with a real query, as ErpExpedientesPlataformas does.
		/// </summary>
		virtual protected esErpExpedientesPlataformasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpExpedientesPlataformas()
		{
		}

		public esErpExpedientesPlataformas(System.Data.DataRow row)
			: base(row) 
		{
		}
		
		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(int id)
		{			
            // Any access type other than DynamicSQL, taken from the entity's connection, goes to
            // the stored procedure path.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{			
            // Same choice as the overload above, but with the access type given by the caller
            // instead of read from the connection.
            if(sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
            else
                return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpExpedientesPlataformasQuery query = this.GetDynamicQuery();
			// Filters on the "id" column; Load then runs OnQueryLoaded through the delegate that
			// InitQuery set, which populates this entity.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The procedure named by es.spLoadByPrimaryKey receives the key as the parameter "id".
			parms.Add("id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		

			
		/// <summary>
		/// Sets the value of each property named in the dictionary.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Sets the value for the specified property. If the property is valid, the value will be set
		/// even if a null or empty string, otherwise an Exception with a message stating
		/// "SetProperty Error: 'propertyName' not found".
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that the typed setters and the raw Row write below have
			// somewhere to store the value.
			if (this.Row == null) this.AddNew();
			
			// Names found in the metadata get typed handling; other names are written raw only if
			// the row's table has such a column; anything else throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str facade, which parses them: for
				// example, SetProperty("TipoCobro", "7") sets TipoCobro to 7, while null or ""
				// sets it to null. A malformed string throws from the Convert call.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Nombre": this.str.Nombre = (string)value; break;							
						case "TipoCobro": this.str.TipoCobro = (string)value; break;							
						case "CodCliente": this.str.CodCliente = (string)value; break;							
						case "NombreCliente": this.str.NombreCliente = (string)value; break;							
						case "PorcentComision": this.str.PorcentComision = (string)value; break;							
						case "IvaComision": this.str.IvaComision = (string)value; break;							
						case "IvaVenta": this.str.IvaVenta = (string)value; break;							
						case "Reav": this.str.Reav = (string)value; break;							
						case "Intracomunitaria": this.str.Intracomunitaria = (string)value; break;							
						default: break;
					}
				}
				else
				{
				    // A non-string value is set only when its runtime type matches exactly; for
				    // example, a long 5 passed for "Id" is silently ignored. Nombre and
				    // NombreCliente have no case here, so non-string values for them are also
				    // ignored.
				    switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "TipoCobro":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCobro = (System.Int32?)value;
							break;
						case "CodCliente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodCliente = (System.Int32?)value;
							break;
						case "PorcentComision":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcentComision = (System.Decimal?)value;
							break;
						case "IvaComision":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IvaComision = (System.Decimal?)value;
							break;
						case "IvaVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.IvaVenta = (System.Decimal?)value;
							break;
						case "Reav":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Reav = (System.Boolean?)value;
							break;
						case "Intracomunitaria":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Intracomunitaria = (System.Boolean?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes the value unconverted into the DataRow column of that name.
				this.Row[name] = value;	
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		
		
		public virtual System.Int32? Id
		{
			get
			{
				// Property names differ from the column names used here ("id", "tipo_cobro",
				// "Cod_cliente" and so on); the query items in esErpExpedientesPlataformasQuery
				// use the same column strings.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		public virtual System.Int32? TipoCobro
		{
			get
			{
				return base.GetSystemInt32("tipo_cobro");
			}
			
			set
			{
				base.SetSystemInt32("tipo_cobro", value);
			}
		}
		
		public virtual System.Int32? CodCliente
		{
			get
			{
				return base.GetSystemInt32("Cod_cliente");
			}
			
			set
			{
				base.SetSystemInt32("Cod_cliente", value);
			}
		}
		
		public virtual System.String NombreCliente
		{
			get
			{
				return base.GetSystemString("Nombre_Cliente");
			}
			
			set
			{
				base.SetSystemString("Nombre_Cliente", value);
			}
		}
		
		public virtual System.Decimal? PorcentComision
		{
			get
			{
				return base.GetSystemDecimal("porcent_comision");
			}
			
			set
			{
				base.SetSystemDecimal("porcent_comision", value);
			}
		}
		
		public virtual System.Decimal? IvaComision
		{
			get
			{
				return base.GetSystemDecimal("iva_comision");
			}
			
			set
			{
				base.SetSystemDecimal("iva_comision", value);
			}
		}
		
		public virtual System.Decimal? IvaVenta
		{
			get
			{
				return base.GetSystemDecimal("iva_venta");
			}
			
			set
			{
				base.SetSystemDecimal("iva_venta", value);
			}
		}
		
		public virtual System.Boolean? Reav
		{
			get
			{
				return base.GetSystemBoolean("REAV");
			}
			
			set
			{
				base.SetSystemBoolean("REAV", value);
			}
		}
		
		public virtual System.Boolean? Intracomunitaria
		{
			get
			{
				return base.GetSystemBoolean("Intracomunitaria");
			}
			
			set
			{
				base.SetSystemBoolean("Intracomunitaria", value);
			}
		}

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and kept for the life of the entity, so repeated str calls return
				// the same facade.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// String facade over the typed properties: getters turn null into an empty string, and
		/// setters turn null or "" into null and otherwise parse with Convert, which throws
		/// FormatException on unparsable text.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpExpedientesPlataformas entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// For example, an Id of 42 reads as "42", and a null Id reads as "".
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
				
			public System.String TipoCobro
			{
				get
				{
					System.Int32? data = entity.TipoCobro;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.TipoCobro = null;
					else
						entity.TipoCobro = Convert.ToInt32(value);
				}
			}
				
			public System.String CodCliente
			{
				get
				{
					System.Int32? data = entity.CodCliente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.CodCliente = null;
					else
						entity.CodCliente = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreCliente
			{
				get
				{
					System.String data = entity.NombreCliente;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.NombreCliente = null;
					else
						entity.NombreCliente = Convert.ToString(value);
				}
			}
				
			public System.String PorcentComision
			{
				get
				{
					System.Decimal? data = entity.PorcentComision;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.PorcentComision = null;
					else
						entity.PorcentComision = Convert.ToDecimal(value);
				}
			}
				
			public System.String IvaComision
			{
				get
				{
					System.Decimal? data = entity.IvaComision;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.IvaComision = null;
					else
						entity.IvaComision = Convert.ToDecimal(value);
				}
			}
				
			public System.String IvaVenta
			{
				get
				{
					System.Decimal? data = entity.IvaVenta;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.IvaVenta = null;
					else
						entity.IvaVenta = Convert.ToDecimal(value);
				}
			}
				
			public System.String Reav
			{
				get
				{
					System.Boolean? data = entity.Reav;
					// Formats as "True" or "False"; the setter accepts "true" or "false" in any
					// letter case.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.Reav = null;
					else
						entity.Reav = Convert.ToBoolean(value);
				}
			}
				
			public System.String Intracomunitaria
			{
				get
				{
					System.Boolean? data = entity.Intracomunitaria;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))
						entity.Intracomunitaria = null;
					else
						entity.Intracomunitaria = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// The entity every property of this facade reads from and writes to.
			/// </summary>
			private esErpExpedientesPlataformas entity;
		}
		
		
		#region Query Logic
		
		/// <summary>
		/// Must run before a query loads so that its results populate this entity and it uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpExpedientesPlataformasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are populated before the count check, so a multi-row result has already
			// been loaded when the exception is thrown.
			bool retVal = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception("esErpExpedientesPlataformas can only hold one record of data");
			}

			return retVal;
		}

		#endregion
		
	}
}
