/*
 * Base for one ERP_TMP_OFERTAS_MULTIPLES row. Typed nullable properties read and write the
 * underlying DataRow by metadata column name, and the nested esStrings class offers the same
 * values as text. Loading by key uses either a dynamic query or a stored procedure, chosen by
 * access mode. InitQuery wires queries so results return through OnQueryLoaded, which fills this
 * entity and rejects more than one row. SetProperty sets values by property name from typed or
 * string input.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpOfertasMultiples : esEntity
	{
		/// <summary>
		/// This base version returns null; the dynamic load path works only when a derived class
		/// such as ErpTmpOfertasMultiples overrides it to return a wired query.
		/// </summary>
		protected virtual esErpTmpOfertasMultiplesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTmpOfertasMultiples()
		{
		}
	
		public esErpTmpOfertasMultiples(DataRow row)
			: base(row)
		{
		}
		
        /// <summary>
        /// Chooses by the connection's SqlAccessType: DynamicSQL filters a query on id, and any
        /// other mode calls the load-by-key stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 @id)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(@id);
            else
                return LoadByPrimaryKeyStoredProcedure(@id);
        }

        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 @id)
        {
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(@id);
            else
                return LoadByPrimaryKeyStoredProcedure(@id);
        }

		/// <summary>
		/// Filters the query from GetDynamicQuery on Id; the loaded table reaches this entity
		/// through the OnQueryLoaded callback that InitQuery installed.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 @id)
        {
            esErpTmpOfertasMultiplesQuery query = this.GetDynamicQuery();
            query.Where(query.Id == @id);
            return query.Load();
        }
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 @id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",@id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Entries are applied in the dictionary's key order; a key matching no property or column
		/// throws midway, leaving earlier values already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when the entity has none, so values can be set on a freshly
			// constructed entity.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata mapping = this.Meta.Columns.FindByPropertyName(name);
			
			if (mapping != null)
			{
			
				// Null and string values go through the esStrings setters, which parse text: "12"
				// for Tipo becomes 12, and null or "" clears the field.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdUsuario": this.str.IdUsuario = (string)value; break;							
						case "CodArticulo": this.str.CodArticulo = (string)value; break;							
						case "Descripción": this.str.Descripción = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "Porcentaje": this.str.Porcentaje = (string)value; break;							
						case "Fijo": this.str.Fijo = (string)value; break;							
						case "NoBloque": this.str.NoBloque = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// A long 5 for Tipo, or any non-string value for CodArticulo or Descripción,
					// falls through without error.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdUsuario":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						
						case "Tipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
							break;
						
						case "Porcentaje":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Porcentaje = (System.Decimal?)value;
							break;
						
						case "Fijo":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Fijo = (System.Decimal?)value;
							break;
						
						case "NoBloque":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.NoBloque = (System.Boolean?)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no metadata mapping that still exists as a column in the row's table
				// is written straight into the DataRow, unconverted.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Each typed property maps to the column named in ColumnNames through the base's typed
		/// getter and setter, so a column rename touches only that constant.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpTmpOfertasMultiplesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpTmpOfertasMultiplesMetadata.ColumnNames.Id, value);
			}
		}		
		
		public virtual System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpTmpOfertasMultiplesMetadata.ColumnNames.IdUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpTmpOfertasMultiplesMetadata.ColumnNames.IdUsuario, value);
			}
		}		
		
		public virtual System.String CodArticulo
		{
			get
			{
				return base.GetSystemString(ErpTmpOfertasMultiplesMetadata.ColumnNames.CodArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpTmpOfertasMultiplesMetadata.ColumnNames.CodArticulo, value);
			}
		}		
		
		public virtual System.String Descripción
		{
			get
			{
				return base.GetSystemString(ErpTmpOfertasMultiplesMetadata.ColumnNames.Descripción);
			}
			
			set
			{
				base.SetSystemString(ErpTmpOfertasMultiplesMetadata.ColumnNames.Descripción, value);
			}
		}		
		
		public virtual System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpTmpOfertasMultiplesMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpTmpOfertasMultiplesMetadata.ColumnNames.Tipo, value);
			}
		}		
		
		public virtual System.Decimal? Porcentaje
		{
			get
			{
				return base.GetSystemDecimal(ErpTmpOfertasMultiplesMetadata.ColumnNames.Porcentaje);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTmpOfertasMultiplesMetadata.ColumnNames.Porcentaje, value);
			}
		}		
		
		public virtual System.Decimal? Fijo
		{
			get
			{
				return base.GetSystemDecimal(ErpTmpOfertasMultiplesMetadata.ColumnNames.Fijo);
			}
			
			set
			{
				base.SetSystemDecimal(ErpTmpOfertasMultiplesMetadata.ColumnNames.Fijo, value);
			}
		}		
		
		public virtual System.Boolean? NoBloque
		{
			get
			{
				return base.GetSystemBoolean(ErpTmpOfertasMultiplesMetadata.ColumnNames.NoBloque);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTmpOfertasMultiplesMetadata.ColumnNames.NoBloque, value);
			}
		}		
		

		/// <summary>
		/// Built on first use; the backing field is NonSerialized, so after deserialization a new
		/// one is created on demand.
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
		sealed public class esStrings
		{		
			public esStrings(esErpTmpOfertasMultiples entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
					{
						// Convert.ToInt32 throws FormatException for non-numeric text and
						// OverflowException outside Int32 range, for example "3000000000"; the
						// other integer fields behave the same.
						entity.Id = System.Convert.ToInt32(value);
					}
				}
			}
				
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdUsuario = null;
					else 
					{
						entity.IdUsuario = System.Convert.ToInt32(value);
					}
				}
			}
				
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodArticulo = null;
					else 
					{
						entity.CodArticulo = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Descripción
			{
				get
				{
					System.String data = entity.Descripción;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripción = null;
					else 
					{
						entity.Descripción = System.Convert.ToString(value);
					}
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else 
					{
						entity.Tipo = System.Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Porcentaje
			{
				get
				{
					System.Decimal? data = entity.Porcentaje;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Porcentaje = null;
					else 
					{
						// Parsed and printed with the current culture, so "12,5" and "12.5" can
						// give different results depending on the thread's culture.
						entity.Porcentaje = System.Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String Fijo
			{
				get
				{
					System.Decimal? data = entity.Fijo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fijo = null;
					else 
					{
						entity.Fijo = System.Convert.ToDecimal(value);
					}
				}
			}
				
			public System.String NoBloque
			{
				get
				{
					System.Boolean? data = entity.NoBloque;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NoBloque = null;
					else 
					{
						// Accepts "True" or "False" in any letter case; other text such as "1"
						// throws FormatException.
						entity.NoBloque = System.Convert.ToBoolean(value);
					}
				}
			}
			

			private esErpTmpOfertasMultiples entity;
		}

		#region Query Logic		
		/// <summary>
		/// Installs OnQueryLoaded as the load callback and gives the query this entity's
		/// connection; GetDynamicQuery, Query and Load in ErpTmpOfertasMultiples call this before
		/// loading.
		/// </summary>
		protected void InitQuery(esErpTmpOfertasMultiplesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool res = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTmpOfertasMultiples can only hold one record of data");
			}

			return res;
		}
		#endregion		
		
		[NonSerialized]
		private esErpTmpOfertasMultiples.esStrings esstrings;
	}
}
