/*
 * Base entity for one ERP_SECCIONES row. It exposes the four columns as typed properties, which
 * read and write through esEntity helpers by the column names in ErpSeccionesMetadata.ColumnNames.
 * Loading by key goes through either a dynamic query from GetDynamicQuery or the stored procedure
 * named by es.spLoadByPrimaryKey; the choice comes from the connection's access type or from an
 * explicit argument. SetProperty sends string input through the esStrings wrapper in str, which
 * converts text to and from the typed properties. When a query loads, OnQueryLoaded fills the
 * entity and rejects any result with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSecciones : esEntity
	{
		/// <summary>
		/// Returns null here, so the dynamic load path needs a derived type that overrides it to
		/// return a real query.
		/// </summary>
		virtual protected esErpSeccionesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpSecciones()
		{
		}
		
		public esErpSecciones(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Takes the dynamic path only when the connection is set to DynamicSQL; every other access
		/// type uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 seccionId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(seccionId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(seccionId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 seccionId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(seccionId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(seccionId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 seccionId)
		{
			esErpSeccionesQuery query = this.GetDynamicQuery();
			// Filters on the key column. Load runs the query and returns its result, which comes
			// from the callback that InitQuery wires.
			query.Where(query.SeccionId == seccionId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 seccionId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name, seccion_id.
			parms.Add("seccion_id", seccionId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties		
		/// <summary>
		/// Sets each key of the dictionary in turn through SetProperty, so an unknown name throws
		/// partway and leaves the earlier values already set.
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
			// Creates a new row first when none exists. Null or string values go through str, so
			// "12" for SeccionIdzona becomes 12 and "" becomes null. Other values are set only for
			// the two Int32 properties, and only when boxed as Int32; a long 12 is ignored, as is
			// any non-string value for SeccionCodigo. A name with no metadata column but present
			// in the row's table is written raw; otherwise SetProperty throws.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "SeccionId": this.str.SeccionId = (string)value; break;							
						case "SeccionDescripcion": this.str.SeccionDescripcion = (string)value; break;							
						case "SeccionIdzona": this.str.SeccionIdzona = (string)value; break;							
						case "SeccionCodigo": this.str.SeccionCodigo = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "SeccionId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SeccionId = (System.Int32?)value;
							break;
						
						case "SeccionIdzona":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SeccionIdzona = (System.Int32?)value;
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
		#endregion
		
		#region Dynamic Properties
		public virtual System.Int32? SeccionId
		{
			get
			{
				return base.GetSystemInt32(ErpSeccionesMetadata.ColumnNames.SeccionId);
			}
			
			set
			{
				base.SetSystemInt32(ErpSeccionesMetadata.ColumnNames.SeccionId, value);
			}
		}		
		
		public virtual System.String SeccionDescripcion
		{
			get
			{
				return base.GetSystemString(ErpSeccionesMetadata.ColumnNames.SeccionDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpSeccionesMetadata.ColumnNames.SeccionDescripcion, value);
			}
		}		
		
		public virtual System.Int32? SeccionIdzona
		{
			get
			{
				return base.GetSystemInt32(ErpSeccionesMetadata.ColumnNames.SeccionIdzona);
			}
			
			set
			{
				base.SetSystemInt32(ErpSeccionesMetadata.ColumnNames.SeccionIdzona, value);
			}
		}		
		
		public virtual System.String SeccionCodigo
		{
			get
			{
				return base.GetSystemString(ErpSeccionesMetadata.ColumnNames.SeccionCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpSeccionesMetadata.ColumnNames.SeccionCodigo, value);
			}
		}		
		#endregion
		
		#region String Properties

		/// <summary>
		/// Not serialized; the str getter rebuilds it on first use after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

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
        /// Points the query's load callback at this entity and gives the query this entity's
        /// connection.
        /// </summary>
        protected void InitQuery(esErpSeccionesQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = this.Connection;
        }

        [DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // The rows are put into the entity before the count check, so a multi-row result is
            // loaded and then rejected with an exception.
            bool retVal = this.PopulateEntity(table);
            if (this.RowCount > 1)
            {
                throw new Exception("esErpSecciones can only hold one record of data");
            }
            return retVal;
        }

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpSecciones entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Reading gives String.Empty for null, and writing null or "" clears the value.
			/// Convert.ToInt32 throws FormatException for text such as "abc" and OverflowException
			/// for "3000000000".
			/// </summary>
			public System.String SeccionId
			{
				get
				{
					System.Int32? data = entity.SeccionId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SeccionId = null;
					else
						entity.SeccionId = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// For string columns the conversion leaves the text unchanged, so the wrapper only
			/// turns null into "" on read and "" into null on write.
			/// </summary>
			public System.String SeccionDescripcion
			{
				get
				{
					System.String data = entity.SeccionDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SeccionDescripcion = null;
					else
						entity.SeccionDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String SeccionIdzona
			{
				get
				{
					System.Int32? data = entity.SeccionIdzona;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SeccionIdzona = null;
					else
						entity.SeccionIdzona = Convert.ToInt32(value);
				}
			}
				
			public System.String SeccionCodigo
			{
				get
				{
					System.String data = entity.SeccionCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SeccionCodigo = null;
					else
						entity.SeccionCodigo = Convert.ToString(value);
				}
			}
			

			private esErpSecciones entity;
		}
		#endregion
		
	}
}
