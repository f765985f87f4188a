/*
 * Base entity for one TMP_VIDA_ARTICULO_DET row, with typed properties over its six columns, an
 * esStrings wrapper that reads and writes them as text, and SetProperty for setting them by name.
 * LoadByPrimaryKey chooses either dynamic SQL, through the query a subclass returns from
 * GetDynamicQuery, or a stored procedure. The choice follows the connection's access type or an
 * explicit argument. InitQuery points a query's load handler at OnQueryLoaded and gives it this
 * entity's connection, and OnQueryLoaded fills the entity and rejects results with more than one
 * row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpVidaArticuloDet : esEntity
	{

		/// <summary>
		/// Cached parent row, filled by the subclass's UpToTmpVidaArticuloCabByIdCab and cleared by
		/// the IdCab setter.
		/// </summary>
		[CLSCompliant(false)]
		protected internal TmpVidaArticuloCab _UpToTmpVidaArticuloCabByIdCab;

		/// <summary>
		/// Created on first use of str; because it is NonSerialized, it comes back null after
		/// deserialisation and is then rebuilt lazily.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so a subclass
		/// must override this before the dynamic path is used.
		/// </summary>
		protected virtual esTmpVidaArticuloDetQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esTmpVidaArticuloDet()
		{
		}
		
		public esTmpVidaArticuloDet(DataRow row)
			: base(row)
		{
		}
					
		/// <summary>
		/// 	Loads an entity by primary key
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
            // Any access type other than DynamicSQL falls through to the stored procedure.
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id); 
            else
    			return LoadByPrimaryKeyStoredProcedure(id);
		}	
		
		/// <summary>
		/// 	Loads an entity by primary key
		/// </summary>
        /// <param name="sqlAccessType">An instance from the esSqlAccessType enumeration.</param>
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(id); 
            else
    			return LoadByPrimaryKeyStoredProcedure(id);
		}	

		#region Dynamic Query
		
		///// <summary>
		///// 	Loads an entity by primary key using dynamic SQL.
		///// </summary>
		///// <returns>True if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Filters on the 'id' column and runs the query supplied by the subclass, which
			// InitQuery has tied to this entity.
			esTmpVidaArticuloDetQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		#endregion
		
		#region StoredProcedure
	
		///// <summary>
		///// 	Loads an entity by primary key using a Stored Procedure
		///// </summary>
		///// <returns>True if the entity is successfully loaded from the database.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
 			// The parameter name 'id' and es.spLoadByPrimaryKey together select the procedure and
 			// pass the key to it.
 			esParameters parms = new esParameters();
			parms.Add("id",id);		

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#endregion
	
        #region Attribute Properties
		public override void SetProperties(IDictionary values)
		{
			// Sets the keys in the order the dictionary enumerates them, so an unknown name throws
			// after earlier names have already been written.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}


		public override void SetProperty(string name, object value)
		{
		    // Creates a row on first use, so that the properties have somewhere to write and the
		    // Row.Table check below has a table.
		    if (this.Row == null)
                this.AddNew();
			
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
		    if (col != null)
            {
				// Strings and null go through the esStrings converters, so "12" sets Id to 12 and
				// "" or null sets it to null. A listed name with no case here is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break; 							
						case "IdCab": this.str.IdCab = (string)value; break; 							
						case "TipoDoc": this.str.TipoDoc = (string)value; break; 							
						case "Doc": this.str.Doc = (string)value; break; 							
						case "Lote": this.str.Lote = (string)value; break; 							
						case "Cantidad": this.str.Cantidad = (string)value; break; 							
					}
				}
				else
				{
					// Other values are written only if their runtime type is exactly Int32 or
					// Decimal. A long such as 12L for Id, or a non-string value for TipoDoc, Doc
					// or Lote, is silently ignored.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdCab":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCab = (System.Int32?)value;
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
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

		/// <summary>
		/// Maps to TMP_VIDA_ARTICULO_DET.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(TmpVidaArticuloDetMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(TmpVidaArticuloDetMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_VIDA_ARTICULO_DET.id_cab
		/// </summary>
		virtual public System.Int32? IdCab
		{
			get
			{
				return base.GetSystemInt32(TmpVidaArticuloDetMetadata.ColumnNames.IdCab);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped so that
				// UpToTmpVidaArticuloCabByIdCab reloads for the new key.
				if(base.SetSystemInt32(TmpVidaArticuloDetMetadata.ColumnNames.IdCab, value))
					this._UpToTmpVidaArticuloCabByIdCab = null;
			}
		}
		
		/// <summary>
		/// Maps to TMP_VIDA_ARTICULO_DET.tipo_doc
		/// </summary>
		virtual public System.String TipoDoc
		{
			get
			{
				return base.GetSystemString(TmpVidaArticuloDetMetadata.ColumnNames.TipoDoc);
			}
			
			set
			{
				base.SetSystemString(TmpVidaArticuloDetMetadata.ColumnNames.TipoDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_VIDA_ARTICULO_DET.doc
		/// </summary>
		virtual public System.String Doc
		{
			get
			{
				return base.GetSystemString(TmpVidaArticuloDetMetadata.ColumnNames.Doc);
			}
			
			set
			{
				base.SetSystemString(TmpVidaArticuloDetMetadata.ColumnNames.Doc, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_VIDA_ARTICULO_DET.lote
		/// </summary>
		virtual public System.String Lote
		{
			get
			{
				return base.GetSystemString(TmpVidaArticuloDetMetadata.ColumnNames.Lote);
			}
			
			set
			{
				base.SetSystemString(TmpVidaArticuloDetMetadata.ColumnNames.Lote, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_VIDA_ARTICULO_DET.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(TmpVidaArticuloDetMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(TmpVidaArticuloDetMetadata.ColumnNames.Cantidad, value);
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
			public esStrings(esTmpVidaArticuloDet entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads as an empty string; a non-null value is formatted with the
					// current culture.
					return data == null ? string.Empty : data.ToString();
				}

				set
				{
		 			// Null or empty text clears the column. Other text goes through
		 			// Convert.ToInt32, so "abc" throws FormatException and "3000000000" throws
		 			// OverflowException.
		 			this.entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}

	
			public System.String IdCab
			{
				get
				{
					System.Int32? data = entity.IdCab;
					return data == null ? string.Empty : data.ToString();
				}

				set
				{
		 			this.entity.IdCab = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}

	
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					// Empty text is stored as null, so this wrapper cannot put an empty string
					// into the column.
					this.entity.TipoDoc = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}

	
			public System.String Doc
			{
				get
				{
					System.String data = entity.Doc;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					this.entity.Doc = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}

	
			public System.String Lote
			{
				get
				{
					System.String data = entity.Lote;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}

				set
				{
					this.entity.Lote = (value == null || value.Length == 0) ? (String)null : Convert.ToString(value);
				}
			}

	
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? string.Empty : data.ToString();
				}

				set
				{
		 			// Convert.ToDecimal parses with the current culture, so "1,5" can give 1.5 or
		 			// 15 depending on the machine's settings.
		 			this.entity.Cantidad = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}



			private esTmpVidaArticuloDet entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esTmpVidaArticuloDetQuery query)
		{
			// Both steps are needed before Load: the delegate routes the loaded table into this
			// entity, and the connection makes the query run on the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// The entity is filled before this check, so a filter that matches two rows leaves
			// data in the entity and still throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esTmpVidaArticuloDet can only hold one record of data");
			}

			return val;
		}
		#endregion
				
	  	#region Static Quick Access Methods
	  	#endregion
	}
}
