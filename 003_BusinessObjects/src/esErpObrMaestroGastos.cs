/*
 * Abstract base for the entity, mapping five columns to nullable typed properties that read and
 * write the current row through the esEntity getters and setters. Loading by primary key uses
 * either dynamic SQL or a stored procedure, depending on the access type. The dynamic path depends
 * on the derived class overriding GetDynamicQuery. SetProperty and the nested esStrings class let
 * callers set values by name or as text, converting strings to the column types. InitQuery points
 * a query's load callback at OnQueryLoaded, which fills this entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroGastos : esEntity
	{
		/// <summary>
		/// Returns null here; the derived class overrides it to supply the query that
		/// LoadByPrimaryKeyDynamic uses.
		/// </summary>
		protected virtual esErpObrMaestroGastosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpObrMaestroGastos()
		{

		}
	
		public esErpObrMaestroGastos(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's SqlAccessType decides the path: DynamicSQL builds a query filtered
			// on Id, and any other value calls the stored procedure named in
			// es.spLoadByPrimaryKey.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)  
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)  
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpObrMaestroGastosQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The procedure receives the key under the parameter name Id.
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region esGetSetQuery
		
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// With no current row, AddNew creates one so the value has a row to go into.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text; for
				// example SetProperty("Codigo", "42") reaches Convert.ToInt32 and stores 42, while
				// an empty string stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{									
							case "Id": this.str.Id = (string)value; break;							
							case "Codigo": this.str.Codigo = (string)value; break;							
							case "Nobmre": this.str.Nobmre = (string)value; break;							
							case "Total": this.str.Total = (string)value; break;							
							case "EsDesplazamiento": this.str.EsDesplazamiento = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly; for
					// example a long passed for Id fails the System.Int32 check and nothing is
					// stored. Nobmre has no case here, so a non-string value for it is ignored as
					// well.
					switch (name)
					{						
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<int>)value;
							break;						
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<int>)value;
							break;						
						case "Total":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Total = (System.Nullable<decimal>)value;
							break;						
						case "EsDesplazamiento":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EsDesplazamiento = (System.Nullable<bool>)value;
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
				// A name found neither in the metadata nor in the row's table is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		
		public virtual System.Nullable<int> Id
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroGastosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroGastosMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<int> Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpObrMaestroGastosMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrMaestroGastosMetadata.ColumnNames.Codigo, value);
			}
		}
		
		public virtual System.String Nobmre
		{
			get
			{
				return base.GetSystemString(ErpObrMaestroGastosMetadata.ColumnNames.Nobmre);
			}
			
			set
			{
				base.SetSystemString(ErpObrMaestroGastosMetadata.ColumnNames.Nobmre, value);
			}
		}
		
		public virtual System.Nullable<decimal> Total
		{
			get
			{
				return base.GetSystemDecimal(ErpObrMaestroGastosMetadata.ColumnNames.Total);
			}
			
			set
			{
				base.SetSystemDecimal(ErpObrMaestroGastosMetadata.ColumnNames.Total, value);
			}
		}
		
		public virtual System.Nullable<bool> EsDesplazamiento
		{
			get
			{
				return base.GetSystemBoolean(ErpObrMaestroGastosMetadata.ColumnNames.EsDesplazamiento);
			}
			
			set
			{
				base.SetSystemBoolean(ErpObrMaestroGastosMetadata.ColumnNames.EsDesplazamiento, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first read; because the backing field is NonSerialized, a
				// deserialized entity rebuilds it here.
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
			public esStrings(esErpObrMaestroGastos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null ;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Codigo = null ;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
			
			public System.String Nobmre
			{
				get
				{
					System.String data = entity.Nobmre;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Nobmre = null ;
					else
						entity.Nobmre = Convert.ToString(value);
				}
			}
			
			public System.String Total
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Total;
					// Convert.ToString uses the current culture, so the decimal separator in this
					// text follows it, and so does the parsing in the setter.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Total = null ;
					else
						entity.Total = Convert.ToDecimal(value);
				}
			}
			
			public System.String EsDesplazamiento
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EsDesplazamiento;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only True or False, in any letter case; other text
					// throws.
					if(value == null || value.Length == 0)
						entity.EsDesplazamiento = null ;
					else
						entity.EsDesplazamiento = Convert.ToBoolean(value);
				}
			}
			
			private esErpObrMaestroGastos entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		#region Query Logic
		protected void InitQuery(esErpObrMaestroGastosQuery query)
		{
            // Without this hookup the query would neither fill this entity when loaded nor use its
            // connection.
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = this.Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and the row count checked afterwards, so a query matching
			// two or more rows throws instead of returning.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrMaestroGastos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

	}
}
