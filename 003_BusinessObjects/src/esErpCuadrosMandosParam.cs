/*
 * Generated base for the ERP_CUADROS_MANDOS_PARAM entity: typed nullable properties over the row,
 * string access through str, loading by primary key and setting properties by name. Each typed
 * property reads and writes its column through base getters and setters keyed by
 * ErpCuadrosMandosParamMetadata.ColumnNames. Derived classes supply the query through
 * GetDynamicQuery and use the navigation cache field declared here, which the IdFormatoFk setter
 * clears. Loaded results go through OnQueryLoaded, which rejects more than one row.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosParam : esEntity
	{

		/// <summary>
		/// Returns null here, so dynamic loading by key works only in a subclass that overrides it,
		/// as ErpCuadrosMandosParam does.
		/// </summary>
		virtual protected esErpCuadrosMandosParamQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpCuadrosMandosParam()
		{
		}
		
		public esErpCuadrosMandosParam(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's SqlAccessType picks the path: DynamicSQL builds a filtered query,
			// and any other value calls the load-by-key stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) return this.LoadByPrimaryKeyDynamic(id); else return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same choice as above, but the caller's access type overrides the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL) return this.LoadByPrimaryKeyDynamic(id); else return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		#endregion
		
		#region Dynamic LoadByPrimaryKey
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The entity's own query is filtered on Id and loaded, and its load callback fills
			// this entity.
			esErpCuadrosMandosParamQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		#endregion
		
		#region Stored Procedure LoadByPrimaryKey
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
		
		#region SetProperties of the Collection Entity
		
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A row is created first so that setting a property on an empty entity has somewhere
			// to write.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str converters. For example,
				// SetProperty("TipoParam", "7") stores 7, an empty string stores null, and a
				// non-numeric string makes Convert.ToInt32 throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
				  {
						case "Id": this.str.Id = (string)value; break;							
						case "IdFormatoFk": this.str.IdFormatoFk = (string)value; break;							
						case "NombreParam": this.str.NombreParam = (string)value; break;							
						case "TipoParam": this.str.TipoParam = (string)value; break;							
						case "ValorDefecto": this.str.ValorDefecto = (string)value; break;
				  } 
				} 
				else 
				{
					// Non-string values are stored only for the three Int32 columns and only when
					// the value is exactly an Int32. A long such as 7L, or any non-string for
					// NombreParam or ValorDefecto, is ignored without error.
					switch (name)
				  {
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "IdFormatoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFormatoFk = (System.Int32?)value;
							break;
						
						case "TipoParam":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoParam = (System.Int32?)value;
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
		
		#endregion

		#region Properties	
			
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosParamMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosParamMetadata.ColumnNames.Id, value);
			}
		}		
		
		public virtual System.Int32? IdFormatoFk
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosParamMetadata.ColumnNames.IdFormatoFk);
			}
			
			set
			{
				// When SetSystemInt32 reports true, the cached parent is dropped so the navigation
				// property reloads it for the new key.
				if(base.SetSystemInt32(ErpCuadrosMandosParamMetadata.ColumnNames.IdFormatoFk, value))
				{
					this._UpToErpCuadrosMandosDetByIdFormatoFk = null;
				}
			}
		}		
		
		public virtual System.String NombreParam
		{
			get
			{
				return base.GetSystemString(ErpCuadrosMandosParamMetadata.ColumnNames.NombreParam);
			}
			
			set
			{
				base.SetSystemString(ErpCuadrosMandosParamMetadata.ColumnNames.NombreParam, value);
			}
		}		
		
		public virtual System.Int32? TipoParam
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosParamMetadata.ColumnNames.TipoParam);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosParamMetadata.ColumnNames.TipoParam, value);
			}
		}		
		
		public virtual System.String ValorDefecto
		{
			get
			{
				return base.GetSystemString(ErpCuadrosMandosParamMetadata.ColumnNames.ValorDefecto);
			}
			
			set
			{
				base.SetSystemString(ErpCuadrosMandosParamMetadata.ColumnNames.ValorDefecto, value);
			}
		}
		
		/// <summary>
		/// Cache for the parent ErpCuadrosMandosDet; ErpCuadrosMandosParam's navigation property
		/// fills and reads it, and the IdFormatoFk setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCuadrosMandosDet _UpToErpCuadrosMandosDetByIdFormatoFk;
		#endregion
		
		#region String Properties

        [BrowsableAttribute( false )]
        public esStrings str
        {
            get
            {
                // The wrapper is created on first use; its backing field is NonSerialized, so
                // after deserialization a new one is made on demand.
                if (esstrings == null)
                {
                    esstrings = new esStrings(this);
                }
                return esstrings;
            }
        }
		
		/// <summary>
		/// String view of the entity: getters turn null into an empty string and setters turn null
		/// or empty into null, so writing back a value read as "" restores null.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCuadrosMandosParam entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Text is parsed with Convert.ToInt32, so "42" becomes 42 and text that is not
					// a valid Int32 throws.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdFormatoFk
			{
				get
				{
					System.Int32? data = entity.IdFormatoFk;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdFormatoFk = null;
					else 
						entity.IdFormatoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreParam
			{
				get
				{
					System.String data = entity.NombreParam;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreParam = null;
					else 
						entity.NombreParam = Convert.ToString(value);
				}
			}
				
			public System.String TipoParam
			{
				get
				{
					System.Int32? data = entity.TipoParam;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoParam = null;
					else 
						entity.TipoParam = Convert.ToInt32(value);
				}
			}
				
			public System.String ValorDefecto
			{
				get
				{
					System.String data = entity.ValorDefecto;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ValorDefecto = null;
					else 
						entity.ValorDefecto = Convert.ToString(value);
				}
			}
			private esErpCuadrosMandosParam entity;
		}
		#endregion

        #region QueryLoaded - Protected Methods

        protected void InitQuery(esErpCuadrosMandosParamQuery query)
        {
            // The query's load callback points at this entity and the query uses this entity's
            // connection, so loading the query fills this object.
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded into the entity before the count check, so a query matching two
			// rows fills the entity and then throws.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCuadrosMandosParam can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
