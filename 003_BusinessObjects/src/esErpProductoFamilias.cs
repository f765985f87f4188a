/*
 * Base entity for one ERP_PRODUCTO_FAMILIAS row. It exposes the three integer columns as nullable
 * Int32 properties and as string views through the nested esStrings class. It loads by primary key
 * either with a dynamic where query or with the metadata's stored procedure. SetProperty routes
 * untyped values to the typed or string setters. A query wired through InitQuery reports back to
 * OnQueryLoaded, which fills this entity and rejects results with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoFamilias : esEntity
	{
		public esErpProductoFamilias()
		{
			
		}
	
		public esErpProductoFamilias(DataRow row)
			: base(row)
		{
		}
		
		#region Query Logic		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic dereferences the result, so dynamic loading
		/// needs a derived class that overrides this method, as ErpProductoFamilias does.
		/// </summary>
		protected virtual esErpProductoFamiliasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 prodFamiliaId)
		{
			// Chooses by the connection's SqlAccessType: DynamicSQL builds a where query, and
			// every other value calls the stored procedure.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodFamiliaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodFamiliaId);
		}

		/// <summary>
		/// Same choice, but the caller gives the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 prodFamiliaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodFamiliaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodFamiliaId);		
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 prodFamiliaId)
		{
			esErpProductoFamiliasQuery query = this.GetDynamicQuery();
		
			// Filters on the key column, so at most one row is expected. Load goes through
			// OnQueryLoaded, which throws if several rows come back.
			query.Where(query.ProdFamiliaId == prodFamiliaId);
			
			return query.Load();
		}
        
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 prodFamiliaId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the prod_familia_id column. The procedure name is read
			// from es.spLoadByPrimaryKey.
			parms.Add("prod_familia_id",prodFamiliaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException. Values are applied one at a time, so a failure leaves the
			// earlier ones set.
			foreach (string propertyName in values.Keys)
			{
                this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that the setters below have something to write to.
			if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through the str accessors. For example, "42" for
                // ProdFamiliaIdarticulo becomes 42 via Convert.ToInt32, and null or "" clears the
                // column.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
						case "ProdFamiliaId": this.str.ProdFamiliaId = (string)value; break;							
						case "ProdFamiliaIdarticulo": this.str.ProdFamiliaIdarticulo = (string)value; break;							
						case "ProdFamiliaIdfamilia": this.str.ProdFamiliaIdfamilia = (string)value; break;							
                        default:
                            break;
                    }
                }
                else
                {
                    // Non-string values are applied only when their type is exactly Int32. A long
                    // such as 5L or a short is ignored without error.
                    switch (name)
                    {
						case "ProdFamiliaId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdFamiliaId = (System.Nullable<System.Int32>)value;
							break;
						case "ProdFamiliaIdarticulo":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdFamiliaIdarticulo = (System.Nullable<System.Int32>)value;
							break;
						case "ProdFamiliaIdfamilia":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProdFamiliaIdfamilia = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Set the value in the data row directly
                this.Row[name] = value;
            }
            else
            {
                // Reached when the name is neither a mapped property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
		}

		/// <summary>
		/// Maps to ERP_PRODUCTO_FAMILIAS.prod_familia_id
		/// </summary>
        virtual public System.Nullable<System.Int32> ProdFamiliaId
        {
			get
			{
				// Reads and writes go through the base Int32 helpers, keyed by the database column
				// name rather than the property name.
				return base.GetSystemInt32(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaId);
			}
			
			set
			{	
				base.SetSystemInt32(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_FAMILIAS.prod_familia_Idarticulo
		/// </summary>
        virtual public System.Nullable<System.Int32> ProdFamiliaIdarticulo
        {
			get
			{
				return base.GetSystemInt32(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdarticulo);
			}
			
			set
			{	
				base.SetSystemInt32(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdarticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_PRODUCTO_FAMILIAS.prod_familia_Idfamilia
		/// </summary>
        virtual public System.Nullable<System.Int32> ProdFamiliaIdfamilia
        {
			get
			{
				return base.GetSystemInt32(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdfamilia);
			}
			
			set
			{	
				base.SetSystemInt32(ErpProductoFamiliasMetadata.ColumnNames.ProdFamiliaIdfamilia, value);
			}
		}


		/// <summary>
		/// Created on first access and kept per entity. The backing field is NonSerialized, so
		/// after deserialization it is null and gets rebuilt here.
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
			public esStrings(esErpProductoFamilias entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ProdFamiliaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdFamiliaId;
					// Null becomes the empty string, matching the setter, which turns the empty
					// string back into null.
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.ProdFamiliaId = null;
					}
					else
					{
						// Convert.ToInt32 throws FormatException for text such as "abc" and
						// OverflowException beyond the Int32 range, and the property is left
						// unchanged.
						entity.ProdFamiliaId = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ProdFamiliaIdarticulo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdFamiliaIdarticulo;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.ProdFamiliaIdarticulo = null;
					}
					else
					{
						entity.ProdFamiliaIdarticulo = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String ProdFamiliaIdfamilia
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ProdFamiliaIdfamilia;
					return (data == null) ? String.Empty : ((System.Int32)data).ToString();
				}
				set
				{
					if (value == null || value == String.Empty)
					{
						entity.ProdFamiliaIdfamilia = null;
					}
					else
					{
						entity.ProdFamiliaIdfamilia = Convert.ToInt32(value);
					}
				}
			}
			

			private esErpProductoFamilias entity;
		}
		#region Query Logic		

		protected void InitQuery(esErpProductoFamiliasQuery query)
		{
			// Sends the loaded table to OnQueryLoaded and gives the query this entity's
			// connection, so the query's results fill this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		/// <summary>
		/// Marks the method as non-user code, so the debugger steps through it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
            
            if (this.RowCount > 1)
            {
                // The count is checked after PopulateEntity, so two or more matching rows raise
                // this exception instead of a result.
                throw new Exception("esErpProductoFamilias can only hold one record of data");
            }			
            return dataFound;
		}		
		#endregion
        
		[NonSerialized]
		private esErpProductoFamilias.esStrings esstrings;
	}
}
