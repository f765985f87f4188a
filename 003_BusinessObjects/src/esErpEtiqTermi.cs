/*
 * Abstract base entity for one ERP_ETIQ_TERMI row. It loads a row by Id in one of two ways, chosen
 * by the SQL access type. One way is a dynamic query obtained from the GetDynamicQuery override,
 * the other the load-by-key stored procedure. Typed properties read and write the Id, Descripcion
 * and Etiqueta columns, while the nested esStrings view and SetProperty convert string input to
 * those types. InitQuery hooks a query to this entity, so OnQueryLoaded fills the entity and
 * rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEtiqTermi : esEntity
	{
		#region Protected - ORM Plumbing
    
		/// <summary>
		/// Created lazily by the str property and excluded from serialization, so after
		/// deserialization it is null until str rebuilds it.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings; 

		/// <summary>
		/// Returns null here; a subclass has to override it for dynamic primary key loads to get a
		/// query.
		/// </summary>
		virtual protected esErpEtiqTermiQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEtiqTermi()
		{
		}

		public esErpEtiqTermi(DataRow row)
			: base(row)
		{
		}
		#endregion				
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Uses dynamic SQL when the connection is configured for it, otherwise the stored
		/// procedure; the overload below lets the caller choose the access type.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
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
        
        #region LoadByPrimaryKeyDynamic

		/// <summary>
		/// Adds the condition Id == id to the entity's query and loads it; OnQueryLoaded then
		/// throws if more than one row comes back.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            esErpEtiqTermiQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			return query.Load();
		}
		#endregion
        
		#region LoadByPrimaryKeyStoredProcedure

		/// <summary>
		/// Passes the key as parameter Id to the load-by-primary-key procedure named in es.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
        
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		
		#endregion  
		
		#region IHierarchical Properties
		
		#region SetProperties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		/// <summary>
		/// Creates a row first if none exists. For a metadata property, a null or string value goes
		/// through esStrings, so "42" sets Id to 42, while "" or null sets it to null. Any other
		/// value is taken only as an Int32 for Id and is otherwise ignored, including DBNull. A
		/// name that is not a property but is a column of the row's table is written raw, and any
		/// other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null) 
			{
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value)
				{
		            switch (name)
		            {
						case "Id": this.str.Id = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Etiqueta": this.str.Etiqueta = (string)value; break;							
						default:
							break;
		            }	
				}
				else
				{
					switch (name)
					{
                        case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                            {
                                this.Id = (System.Int32?)value;
                            }
                            break;
						default:
							break;
					}		
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Raw assignment with no conversion, for extra columns present in the row's
				// DataTable.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}				
		}
		#endregion		
		
		#region Properties

		/// <summary>
		/// Maps to ERP_ETIQ_TERMI.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpEtiqTermiMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpEtiqTermiMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQ_TERMI.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpEtiqTermiMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEtiqTermiMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQ_TERMI.Etiqueta
		/// </summary>
		virtual public System.String Etiqueta
		{
			get
			{
				return base.GetSystemString(ErpEtiqTermiMetadata.ColumnNames.Etiqueta);
			}
			
			set
			{
				base.SetSystemString(ErpEtiqTermiMetadata.ColumnNames.Etiqueta, value);
			}
		}
		
		/// <summary>
		/// Created on first access and reused afterwards; gives string-based access to the typed
		/// properties.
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
			public esStrings(esErpEtiqTermi entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// A null Id reads back as an empty string. A null or empty write clears the Id, and a
			/// non-numeric string such as "abc" makes Convert.ToInt32 throw FormatException.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Id = value == null ||  value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// Text uses the same convention: null reads as empty, and empty input is stored as
			/// null, so this view cannot store an empty string.
			/// </summary>
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Descripcion = value == null ||  value.Length == 0 ?  null : System.Convert.ToString(value);
				}
			}
			

			public System.String Etiqueta
			{
				get
				{
					System.String data = entity.Etiqueta;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.Etiqueta = value == null ||  value.Length == 0 ?  null : System.Convert.ToString(value);
				}
			}
			
			private esErpEtiqTermi entity;
		}
		#endregion
		#endregion
		#region Query Logic
        /// <summary>
        /// Must be applied to any query that should fill this entity: it sets the load callback to
        /// OnQueryLoaded and gives the query this entity's connection.
        /// </summary>
        protected void InitQuery(esErpEtiqTermiQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		/// <summary>
		/// Populates the entity from the table, then throws when more than one row arrived. The
		/// return value tells the caller whether any row was found.
		/// </summary>
		[DebuggerNonUserCode]
        protected bool OnQueryLoaded( DataTable table )
        {
			bool dataFound = this.PopulateEntity( table );

			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpEtiqTermi can only hold one record of data");
			}
	
			return dataFound;				
        }
		#endregion
	}
}
