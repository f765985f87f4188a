/*
 * Abstract EntitySpaces entity holding a single ERP_DOCUMENTOS row, with typed nullable properties
 * that read and write columns by the names in ErpDocumentosMetadata.ColumnNames. A load by key
 * goes one of two ways. One is a dynamic query from GetDynamicQuery, wired through InitQuery so
 * its rows come back through OnQueryLoaded; the other is the stored procedure named in the
 * metadata. SetProperty and the esStrings wrapper let callers set values by property name and as
 * text, converting strings to the column types. OnQueryLoaded fills the entity and rejects any
 * result with more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDocumentos : esEntity
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls members on the result, so the dynamic
		/// path needs a subclass that returns a query prepared through InitQuery.
		/// </summary>
		virtual protected esErpDocumentosQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDocumentos()
		{

		}
		
		public esErpDocumentos(DataRow row) : base(row)
		{

		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks the path from the connection's SqlAccessType: DynamicSQL builds a WHERE on
		/// DocumentoId, and any other value runs the stored procedure. Returns whether a row was
		/// found.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int documentoId)
		{
		  if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			  return LoadByPrimaryKeyDynamic(documentoId);
		  else
			  return LoadByPrimaryKeyStoredProcedure(documentoId);
		}
		
		/// <summary>
		/// Same as the overload above, but the caller picks the access type for this one call
		/// instead of using the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int documentoId)
		{
		  if (sqlAccessType == esSqlAccessType.DynamicSQL)
			  return LoadByPrimaryKeyDynamic(documentoId);
		  else
			  return LoadByPrimaryKeyStoredProcedure(documentoId);
		}
		
	    #endregion
	    
		#region LoadByPrimaryKeyDynamic

        private bool LoadByPrimaryKeyDynamic(int documentoId)
        {
            esErpDocumentosQuery query = this.GetDynamicQuery();
			// query.DocumentoId == documentoId uses the esQueryItem operator to build a WHERE
			// condition rather than compare values. Load then runs the query and passes the rows
			// to OnQueryLoaded when the query was set up by InitQuery.
			query.Where(query.DocumentoId == documentoId);
            return query.Load();
        }
        #endregion
        
		#region LoadByPrimaryKeyStoredProcedure
		
        private bool LoadByPrimaryKeyStoredProcedure(int documentoId)
		{
            esParameters parms = new esParameters();
			// The parameter name is the column name documento_id, passed to the load-by-key
			// procedure named in the metadata.
			parms.Add("documento_id", documentoId);
            return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		/// <summary>
		/// Applies each key of values as a property name, in the dictionary's enumeration order. A
		/// name that matches neither the metadata nor the row's table throws, and keys applied
		/// before it stay set.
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
			// Adds a new row when none exists so there is a row to write into, which turns an
			// unloaded entity into a new record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or string values go through the esStrings setters, which store null for
				// empty text and parse the rest. For example, SetProperty("DocumentoNum", "42")
				// stores 42, while "abc" makes Convert.ToInt32 throw FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "DocumentoId":				 this.str.DocumentoId = (string)value; break;							
						case "DocumentoTipo":				 this.str.DocumentoTipo = (string)value; break;							
						case "DocumentoNum":				 this.str.DocumentoNum = (string)value; break;							
						case "DocumentoSerie":				 this.str.DocumentoSerie = (string)value; break;							
						case "DocumentoEjercicio":				 this.str.DocumentoEjercicio = (string)value; break;							
						case "DocumentoRuta":				 this.str.DocumentoRuta = (string)value; break;							
						case "DocumentoUsuario":				 this.str.DocumentoUsuario = (string)value; break;							
						case "DocumentoFecha":				 this.str.DocumentoFecha = (string)value; break;							
						case "DocumentoDesc":				 this.str.DocumentoDesc = (string)value; break;		
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type exactly matches
					// the column: Int32 for the three int columns, DateTime for DocumentoFecha.
					// Any other combination, such as a long for DocumentoNum or a non-string value
					// for a string column, matches no branch and leaves the property unchanged.
					switch (name)
					{
						case "DocumentoId":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.DocumentoId = (System.Nullable<System.Int32>)value;
							break;
						case "DocumentoTipo":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.DocumentoTipo = (System.Nullable<System.Int32>)value;
							break;
						case "DocumentoNum":				if (value == null || value.GetType().ToString() == "System.Int32")
												this.DocumentoNum = (System.Nullable<System.Int32>)value;
							break;
						case "DocumentoFecha":				if (value == null || value.GetType().ToString() == "System.DateTime")
												this.DocumentoFecha = (System.Nullable<System.DateTime>)value;
							break;
					}
				}
			}
			else
			{
				// A name absent from the metadata can still be set if the row's table has a column
				// of that name; otherwise an exception naming the property is thrown.
				if (this.Row.Table.Columns.Contains(name) == true)
				{
					this.Row[name] = value;
				}
				else
				{
					throw new Exception("SetProperty Error: '" + name +  "' not found");
				}
			}
		}
		#endregion

		
		#region Properties	
	
		/// <summary>
		/// Each property maps one column through its ColumnNames constant, and the base Get/Set
		/// helper for that type does the row access. Int and date properties are nullable value
		/// types, so a null column reads as null.
		/// </summary>
		public virtual System.Nullable<System.Int32> DocumentoId
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentosMetadata.ColumnNames.DocumentoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDocumentosMetadata.ColumnNames.DocumentoId, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> DocumentoTipo
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentosMetadata.ColumnNames.DocumentoTipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpDocumentosMetadata.ColumnNames.DocumentoTipo, value);
			}
		}
	
		public virtual System.Nullable<System.Int32> DocumentoNum
		{
			get
			{
				return base.GetSystemInt32(ErpDocumentosMetadata.ColumnNames.DocumentoNum);
			}
			
			set
			{
				base.SetSystemInt32(ErpDocumentosMetadata.ColumnNames.DocumentoNum, value);
			}
		}
	
		public virtual System.String DocumentoSerie
		{
			get
			{
				return base.GetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoSerie);
			}
			
			set
			{
				base.SetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoSerie, value);
			}
		}
	
		public virtual System.String DocumentoEjercicio
		{
			get
			{
				return base.GetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoEjercicio);
			}
			
			set
			{
				base.SetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoEjercicio, value);
			}
		}
	
		public virtual System.String DocumentoRuta
		{
			get
			{
				return base.GetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoRuta);
			}
			
			set
			{
				base.SetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoRuta, value);
			}
		}
	
		public virtual System.String DocumentoUsuario
		{
			get
			{
				return base.GetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoUsuario);
			}
			
			set
			{
				base.SetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoUsuario, value);
			}
		}
	
		public virtual System.Nullable<System.DateTime> DocumentoFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpDocumentosMetadata.ColumnNames.DocumentoFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDocumentosMetadata.ColumnNames.DocumentoFecha, value);
			}
		}
	
		public virtual System.String DocumentoDesc
		{
			get
			{
				return base.GetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoDesc);
			}
			
			set
			{
				base.SetSystemString(ErpDocumentosMetadata.ColumnNames.DocumentoDesc, value);
			}
		}
		
		/// <summary>
		/// Created lazily on first access and kept for the life of the entity;
		/// BrowsableAttribute(false) hides it from designers.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpDocumentos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpDocumentos.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region esStrings
		
		/// <summary>
		/// Exposes all nine columns as strings. Getters return String.Empty for null; setters turn
		/// null or empty text into null and convert anything else with Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDocumentos entity)
			{
				this.entity = entity;
			}
				
			public System.String DocumentoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DocumentoId;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoId = null;
					else entity.DocumentoId = Convert.ToInt32(value);
				}
			}
				
			public System.String DocumentoTipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DocumentoTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoTipo = null;
					else entity.DocumentoTipo = Convert.ToInt32(value);
				}
			}
				
			public System.String DocumentoNum
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DocumentoNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoNum = null;
					else entity.DocumentoNum = Convert.ToInt32(value);
				}
			}
				
			public System.String DocumentoSerie
			{
				get
				{
					System.String data = entity.DocumentoSerie;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoSerie = null;
					else entity.DocumentoSerie = Convert.ToString(value);
				}
			}
				
			public System.String DocumentoEjercicio
			{
				get
				{
					System.String data = entity.DocumentoEjercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoEjercicio = null;
					else entity.DocumentoEjercicio = Convert.ToString(value);
				}
			}
				
			public System.String DocumentoRuta
			{
				get
				{
					System.String data = entity.DocumentoRuta;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoRuta = null;
					else entity.DocumentoRuta = Convert.ToString(value);
				}
			}
				
			public System.String DocumentoUsuario
			{
				get
				{
					System.String data = entity.DocumentoUsuario;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoUsuario = null;
					else entity.DocumentoUsuario = Convert.ToString(value);
				}
			}
				
			public System.String DocumentoFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.DocumentoFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Convert.ToDateTime parses with the current culture, so the same text can
					// give a different date, or fail, under other regional settings.
					if(value == null || value.Length == 0) entity.DocumentoFecha = null;
					else entity.DocumentoFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String DocumentoDesc
			{
				get
				{
					System.String data = entity.DocumentoDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}

				set
				{
					if(value == null || value.Length == 0) entity.DocumentoDesc = null;
					else entity.DocumentoDesc = Convert.ToString(value);
				}
			}

			private esErpDocumentos entity;
		}
		#endregion

        #region Query Logic
        /// <summary>
        /// Must run before a query built for this entity is loaded. It routes the results to
        /// OnQueryLoaded and gives the query the entity's connection, so it reads from the same
        /// database.
        /// </summary>
        protected void InitQuery(esErpDocumentosQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected bool OnQueryLoaded(DataTable table)
        {
            // PopulateEntity reports whether any data was found. The row-count check that follows
            // turns a multi-row result into an exception instead of returning it as success.
            bool dataFound = this.PopulateEntity(table);
            
            if (this.RowCount > 1)
            {
                throw new Exception("esErpDocumentos can only hold one record of data");
            }

            return dataFound;
        }
        #endregion

		/// <summary>
		/// Marked NonSerialized, so it is null after deserialization and the str getter recreates
		/// it on next use.
		/// </summary>
		[NonSerialized]
		private esErpDocumentos.esStrings esstrings;
	}
}
