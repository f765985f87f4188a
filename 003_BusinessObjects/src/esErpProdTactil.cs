/*
 * Base entity for one ERP_PROD_TACTIL row. It offers typed properties over the Id, Cod_Producto
 * and Orden columns, a string view of them in esStrings, name-based setters and primary-key
 * loading. LoadByPrimaryKey picks either dynamic SQL or the stored procedure named in the
 * metadata. The dynamic path uses GetDynamicQuery, which returns null here and is overridden in
 * ErpProdTactil. Queries are wired through InitQuery, whose OnQueryLoaded callback fills the
 * entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProdTactil : esEntity
	{
		/// <summary>
		/// Not serialized. The str getter recreates it on first use, so a deserialized entity gets
		/// a fresh one.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		virtual protected esErpProdTactilQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpProdTactil()
		{
		}
		
		public esErpProdTactil(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
        /// <summary>
        /// Uses the access type configured on the connection. The overload below lets the caller
        /// choose the access type for each call.
        /// </summary>
        public virtual bool LoadByPrimaryKey(int id)
        {
            if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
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
            esErpProdTactilQuery query = GetDynamicQuery();
            // Adds an equality condition on the Id column to the subclass's cached query, then
            // loads.
            query.Where(query.Id == id);

			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			// The stored procedure named by spLoadByPrimaryKey receives the key under the
			// parameter name Id.
			parms.Add("Id", id);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on an empty entity works.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata meta = this.Meta.Columns.FindByPropertyName(name);
			if (meta != null)
			{
				// Null and string values go through the str parsers. For example, "12" for Orden
				// becomes 12, while null or "" sets the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "CodProducto": this.str.CodProducto = (string)value; break;						
						case "Orden": this.str.Orden = (string)value; break;						
					}
				}
				else
				{
					// Values of other types are accepted only as boxed Int32. A long such as 5L,
					// or a non-string value for CodProducto, is silently ignored.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Orden = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that have no metadata are written straight to the row if its DataTable has
				// a column with that name. Any other name throws.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion


    #region
    
        public virtual System.Nullable<System.Int32> Id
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
        			
        public virtual string CodProducto
        {
            get
            {
                // The property CodProducto reads and writes the database column Cod_Producto.
                return base.GetSystemString("Cod_Producto");
            }

            set
            {
                base.SetSystemString("Cod_Producto", value);
            }
        }
        			
        public virtual System.Nullable<System.Int32> Orden
        {
            get
            {
                return base.GetSystemInt32("Orden");
            }

            set
            {
                base.SetSystemInt32("Orden", value);
            }
        }
        		
		#endregion

		#region String Properties
		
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
			public esStrings(esErpProdTactil entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null Id reads as the empty string, and 42 reads as "42".
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Any other text is parsed with
					// Convert.ToInt32, which throws FormatException for text such as "abc".
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodProducto = null;
					else
						entity.CodProducto = Convert.ToString(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Orden;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Orden = null;
					else
						entity.Orden = Convert.ToInt32(value);
				}
			}
			

			private esErpProdTactil entity;
		}

		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpProdTactilQuery query)
		{
			// Routes loaded data back to this entity and makes the query use the entity's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				// Thrown after PopulateEntity has run. A query without a key condition that
				// returns 3 rows therefore fails even though the entity was already filled.
				throw new Exception("esErpProdTactil can only hold one record of data");
			}

			return val;
		}
				
		#endregion
				
	}
}
