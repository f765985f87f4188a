/*
 * Abstract base for an entity holding one row of the two-column key table, with each column
 * exposed as a nullable Int32. LoadByPrimaryKey filters on both key values, either through a
 * dynamic query from GetDynamicQuery or through the stored procedure named in metadata, chosen by
 * the connection's access type or an explicit override. SetProperty sends null and string values
 * through the lazily created str wrapper, which parses them, and assigns boxed Int32 values to the
 * typed properties directly. When a key value changes, its setter clears the cached parent
 * reference for that key. OnQueryLoaded fills the entity from a loaded table and rejects results
 * with more than one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPedidoAlbaranProveedor : esEntity
	{
        /// <summary>
        /// Returns null here; LoadByPrimaryKeyDynamic calls members on the result, so the dynamic
        /// path requires a subclass that overrides this and returns a query.
        /// </summary>
        virtual protected esErpPedidoAlbaranProveedorQuery GetDynamicQuery()
        {
            return null;
        }

		public esErpPedidoAlbaranProveedor()
		{
		}
	
		public esErpPedidoAlbaranProveedor(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>Returns true on success or false on failure.</returns>
		public virtual bool LoadByPrimaryKey(int pedproveedorFk
			, int albproveedorFk)
		{
			// The connection's configured access type picks the load path; the overload below lets
			// the caller choose it instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(pedproveedorFk, albproveedorFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(pedproveedorFk, albproveedorFk);
		}
		
		/// <summary>
		/// Loads an entity by primary key (with specified SqlAccessType)
		/// </summary>
		/// <param name="sqlAccessType">An override of the access type declared in the master generation tool.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int pedproveedorFk, int albproveedorFk)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(pedproveedorFk, albproveedorFk);
			else
				return this.LoadByPrimaryKeyStoredProcedure(pedproveedorFk, albproveedorFk);
		}
		
		private bool LoadByPrimaryKeyDynamic(int pedproveedorFk, int albproveedorFk)
		{
            var query = this.GetDynamicQuery();
            // Filters on both key columns; Load reports whether the query produced data.
            query.Where(query.PedproveedorFk == pedproveedorFk, query.AlbproveedorFk == albproveedorFk);
            return query.Load();
		}
	    
		private bool LoadByPrimaryKeyStoredProcedure(int pedproveedorFk, int albproveedorFk)
		{
			esParameters parms = new esParameters();
			// Parameter names are the database column names given in the metadata.
			parms.Add("pedproveedor_fk", pedproveedorFk);			parms.Add("albproveedor_fk", albproveedorFk);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region IEntity Members
	
        /// <summary>
        /// Calls SetProperty once per key, so an unknown name throws partway through and leaves the
        /// earlier values already set.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }
 
        public override void SetProperty(string name, object value)
        {
            // Adds a new row first so that the assignments below have a row to write into.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null) 
            {
				// Null and strings go through str, which maps null or "" to null and parses other
				// text, so "42" becomes 42.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "PedproveedorFk": 
								str.PedproveedorFk = (string)value; 
							break;
						case "AlbproveedorFk": 
								str.AlbproveedorFk = (string)value; 
							break;
						default: 
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "PedproveedorFk":
							// Only a boxed Int32 is assigned; a boxed long 5, for example, matches
							// no condition and leaves the column unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PedproveedorFk = (System.Nullable<System.Int32>)value;
							break;
						case "AlbproveedorFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbproveedorFk = (System.Nullable<System.Int32>)value;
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
                // A name found in neither the metadata nor the table's columns is an error.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }	
		
		#endregion


		/// <summary>
		/// Created on first use and marked NonSerialized, so it is rebuilt after deserialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
			public esStrings(esErpPedidoAlbaranProveedor entity)
			{
				this.entity = entity;
			}
			
			public System.String PedproveedorFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PedproveedorFk;
					// Null reads as an empty string, which round-trips through the setter back to
					// null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text makes Convert.ToInt32 throw a FormatException.
					if(value == null || value.Length == 0) 
						entity.PedproveedorFk = null;
					else 
						entity.PedproveedorFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbproveedorFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbproveedorFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbproveedorFk = null;
					else 
						entity.AlbproveedorFk = Convert.ToInt32(value);
				}
			}
			

			private esErpPedidoAlbaranProveedor entity;
		}
	
		[NonSerialized]
		private esStrings esstrings;
		#region Query Logic
		/// <summary>
		/// Routes the query's results to OnQueryLoaded and makes the query use the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpPedidoAlbaranProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks the row count afterwards, so a result with two or more
			// rows throws after the entity has been filled.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpPedidoAlbaranProveedor can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion

		#region Parent 
		/// <summary>
		/// Cached parent entities for each key; the property setters clear them when the matching
		/// key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranProveedor _UpToErpAlbaranProveedorByAlbproveedorFk;
		[CLSCompliant(false)]
		protected internal ErpPedidoProveedor _UpToErpPedidoProveedorByPedproveedorFk;
		#endregion

				
		#region Properties
	
		public virtual System.Nullable<System.Int32> PedproveedorFk
		{
			get
			{
				return base.GetSystemInt32(ErpPedidoAlbaranProveedorMetadata.ColumnNames.PedproveedorFk);
			}
			
			set
			{
				// The cache is cleared only when SetSystemInt32 returns true, as it does here for
				// a changed value.
				if(base.SetSystemInt32(ErpPedidoAlbaranProveedorMetadata.ColumnNames.PedproveedorFk, value))
				{
					this._UpToErpPedidoProveedorByPedproveedorFk = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> AlbproveedorFk
		{
			get
			{
				return base.GetSystemInt32(ErpPedidoAlbaranProveedorMetadata.ColumnNames.AlbproveedorFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpPedidoAlbaranProveedorMetadata.ColumnNames.AlbproveedorFk, value))
				{
					this._UpToErpAlbaranProveedorByAlbproveedorFk = null;
				}
			}
		}
		
		#endregion
	}
}
