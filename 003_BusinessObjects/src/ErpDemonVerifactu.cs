/*
 * Defines the single-row entity for ERP_DEMON_VERIFACTU rows: Id, IdFactura and Procesado. The
 * abstract base holds the typed and string accessors, the SetProperty dispatch and the primary-key
 * load. That load runs either through a dynamic query or through a stored procedure, depending on
 * the SQL access type. The concrete class supplies the metadata and lazily creates one
 * ErpDemonVerifactuQuery, which InitQuery wires so that loading fills this entity through
 * OnQueryLoaded. Loading more than one row into the entity throws.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpDemonVerifactu : esEntity
	{
		/// <summary>
		/// Returns null here; the dynamic load path depends on a subclass such as ErpDemonVerifactu
		/// overriding this with a real query.
		/// </summary>
		virtual protected esErpDemonVerifactuQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpDemonVerifactu()
		{

		}

		public esErpDemonVerifactu(DataRow row)
			: base(row)
		{

		}

		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the path from the connection's SqlAccessType. DynamicSQL filters a dynamic query
		/// on id; any other access type calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds an id filter to the entity's query and loads it. The rows come back through
		/// OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDemonVerifactuQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as parameter "id" to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion

		
		
		#region Properties
			
		public override void SetProperties(IDictionary values)
		{
	        foreach (string propertyName in values.Keys)
	        {
				this.SetProperty(propertyName, values[propertyName]);	        	
	        }
		}

		/// <summary>
		/// Creates a row first if the entity has none. For a known property, null and string values
		/// go through the str converters: SetProperty("IdFactura", "42") stores 42, "" stores null,
		/// and "abc" throws FormatException from Convert.ToInt32. Other values are stored only when
		/// their runtime type is exactly Int32 or Boolean, so a long 42L is silently ignored. A
		/// name missing from the metadata but present as a column of the row's table is written
		/// raw; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdFactura": this.str.IdFactura = (string)value; break;							
						case "Procesado": this.str.Procesado = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "IdFactura": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFactura = (System.Nullable<System.Int32>)value;
							break;
						case "Procesado": 
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Procesado = (System.Nullable<System.Boolean>)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		} 	
		
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpDemonVerifactuMetadata.ColumnNames.Id);
			}
			set
			{
				base.SetSystemInt32(ErpDemonVerifactuMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> IdFactura
		{
			get
			{
				return base.GetSystemInt32(ErpDemonVerifactuMetadata.ColumnNames.IdFactura);
			}
			set
			{
				base.SetSystemInt32(ErpDemonVerifactuMetadata.ColumnNames.IdFactura, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> Procesado
		{
			get
			{
				return base.GetSystemBoolean(ErpDemonVerifactuMetadata.ColumnNames.Procesado);
			}
			set
			{
				base.SetSystemBoolean(ErpDemonVerifactuMetadata.ColumnNames.Procesado, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first use. The backing field is NonSerialized, so after deserialization it is
		/// null and gets rebuilt here.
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
		public sealed class esStrings
		{
			public esStrings(esErpDemonVerifactu entity)
			{
				this.entity = entity;
			}
			
				
			/// <summary>
			/// A null value reads as the empty string. Writing null or "" clears the value; any
			/// other text is parsed with Convert.ToInt32.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);  
				}
				
				set
				{
					entity.Id = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

				
			public System.String IdFactura
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFactura;
					return (data == null) ? String.Empty : Convert.ToString(data);  
				}
				
				set
				{
					entity.IdFactura = (value == null || value == String.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}

				
			/// <summary>
			/// Convert.ToBoolean accepts only "True" or "False" in any case, so writing "1" throws
			/// FormatException.
			/// </summary>
			public System.String Procesado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Procesado;
					return (data == null) ? String.Empty : Convert.ToString(data);  
				}
				
				set
				{
					entity.Procesado = (value == null || value == String.Empty) ? (System.Nullable<System.Boolean>)null : Convert.ToBoolean(value);
				}
			}


			private esErpDemonVerifactu entity;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		
		#endregion

		#region Query Logic
		
		/// <summary>
		/// Sends query results back into this entity and makes the query use the entity's
		/// connection. It must run before the query is loaded.
		/// </summary>
		protected void InitQuery(esErpDemonVerifactuQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the result table, then throws if more than one row arrived,
		/// because the entity holds one record. Otherwise it returns PopulateEntity's result.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = base.PopulateEntity(table);
	
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDemonVerifactu can only hold one record of data");
			}
            return val;
        }
        #endregion
	}
	
	
	
	[Serializable]
	public class ErpDemonVerifactu : esErpDemonVerifactu
	{
		public ErpDemonVerifactu()
		{

		}
		
		public ErpDemonVerifactu(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpDemonVerifactuMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Uses the same lazily built query field as the Query property. The dynamic key load and
		/// any filters a caller adds through Query therefore act on one object until QueryReset is
		/// called.
		/// </summary>
		override protected esErpDemonVerifactuQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDemonVerifactuQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpDemonVerifactuQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDemonVerifactuQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next access builds a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query and wires it to this entity, then loads it. Query returns the
		/// same object because the field is already set.
		/// </summary>
		public bool Load(ErpDemonVerifactuQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpDemonVerifactuQuery query;
	}
}
