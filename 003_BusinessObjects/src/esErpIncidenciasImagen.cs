/*
 * Abstract base for an ERP_INCIDENCIAS_IMAGEN entity, with typed accessors for the image id, the
 * two foreign keys and the picture bytes. A primary-key load uses dynamic SQL or the stored
 * procedure named in metadata, chosen by the connection's access type or by the caller.
 * SetProperty maps loosely typed values onto the columns and uses the esStrings wrapper to parse
 * strings. The derived class supplies GetDynamicQuery, and InitQuery makes each query deliver its
 * results through OnQueryLoaded, which refuses more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{ 
	/// <summary>
	/// Encapsulates the 'ERP_INCIDENCIAS_IMAGEN' table
	/// </summary>

	[Serializable]
	abstract public class esErpIncidenciasImagen : EntitySpaces.Core.esEntity
	{
		public esErpIncidenciasImagen()
		{}
		public esErpIncidenciasImagen(DataRow row)
			: base(row)
		{}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <overloads>
		/// Overloaded to accept varying parameters to provide flexibility in strategies, stored procedure/parameter names or Dynamic SQL as well as EntitySpaces QueryType
		/// </overloads>
		/// <param name="imagenId"></param>
		/// <returns>True if the entity is successfully loaded from the data store, otherwise False</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 imagenId)
		{
			// Any SqlAccessType other than DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(imagenId);
			else
				return LoadByPrimaryKeyStoredProcedure(imagenId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <overloads>
		/// Overloaded to accept varying parameters to provide flexibility in strategies, stored procedure/parameter names or Dynamic SQL as well as EntitySpaces QueryType
		/// </overloads>
		/// <param name="sqlAccessType">An EntitySpaces.Interfaces.esEntitySqlAccesssType member.</param>
		/// <param name="imagenId"></param>
		/// <returns>True if the entity is successfully loaded from the data store, otherwise False</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 imagenId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(imagenId);
			else
				return LoadByPrimaryKeyStoredProcedure(imagenId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 imagenId)
		{
			// Depends on the derived class's GetDynamicQuery, because the version here returns
			// null.
			BusinessObjects.esErpIncidenciasImagenQuery query = this.GetDynamicQuery();
			query.Where(query.ImagenId == imagenId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 imagenId)
		{
			esParameters parms = new esParameters();
			// The parameter name imagen_id is passed to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("imagen_id", imagenId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
            // Starts a new row when the entity has none, so the Row.Table check further down has a
            // table to inspect.
            if (this.Row == null) this.AddNew();

			// Names are matched as property names, not column names. An unknown name is written
			// straight into the row if the DataTable has such a column, and otherwise throws.
			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);

			if (colMetadata != null)
			{
				// Strings and null go through the esStrings parsers: "15" for ImagenIncidenciafk
				// becomes 15, and "" becomes null. ImagenFoto has no case here, so a string or
				// null for it changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ImagenId": this.str.ImagenId = (string)value; break;						
						case "ImagenIncidenciafk": this.str.ImagenIncidenciafk = (string)value; break;						
						case "ImagenPartefk": this.str.ImagenPartefk = (string)value; break;						
						default:  break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// For example, a long 5 for ImagenId is not assigned.
					switch (name)
					{
						case "ImagenId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImagenId = (System.Int32?)value;
							break;						
						case "ImagenIncidenciafk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImagenIncidenciafk = (System.Int32?)value;
							break;
						case "ImagenFoto":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.ImagenFoto = (System.Byte[])value;
							break;
						case "ImagenPartefk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ImagenPartefk = (System.Int32?)value;
							break;						
						default:  break;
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
		/// Maps to ERP_INCIDENCIAS_IMAGEN.imagen_id
		/// </summary>
		virtual public System.Int32? ImagenId
		{
			get
			{
				return base.GetSystemInt32(ErpIncidenciasImagenMetadata.ColumnNames.ImagenId);
			}
			
			set
			{
                if (base.SetSystemInt32(ErpIncidenciasImagenMetadata.ColumnNames.ImagenId, value))
				{}
			}
		}
		
		/// <summary>
		/// Maps to ERP_INCIDENCIAS_IMAGEN.imagen_incidenciafk
		/// </summary>
		virtual public System.Int32? ImagenIncidenciafk
		{
			get
			{
				return base.GetSystemInt32(ErpIncidenciasImagenMetadata.ColumnNames.ImagenIncidenciafk);
			}
			
			set
			{
				// When SetSystemInt32 reports a change, the cached parent no longer matches the
				// key, so it is dropped and the UpTo getter reloads it.
				if (base.SetSystemInt32(ErpIncidenciasImagenMetadata.ColumnNames.ImagenIncidenciafk, value))
				{
                    if (this._UpToErpIncidenciasParteByImagenIncidenciafk != null)
					{
                        this._UpToErpIncidenciasParteByImagenIncidenciafk = null;
					}
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_INCIDENCIAS_IMAGEN.imagen_foto
		/// </summary>
		virtual public System.Byte[] ImagenFoto
		{
			get
			{
				return base.GetSystemByteArray(ErpIncidenciasImagenMetadata.ColumnNames.ImagenFoto);
			}
			
			set
			{
                if (base.SetSystemByteArray(ErpIncidenciasImagenMetadata.ColumnNames.ImagenFoto, value))
				{}
			}
		}
		
		/// <summary>
		/// Maps to ERP_INCIDENCIAS_IMAGEN.imagen_partefk
		/// </summary>
		virtual public System.Int32? ImagenPartefk
		{
			get
			{
				return base.GetSystemInt32(ErpIncidenciasImagenMetadata.ColumnNames.ImagenPartefk);
			}
			
			set
			{
				// Same invalidation for the cached notice part.
				if (base.SetSystemInt32(ErpIncidenciasImagenMetadata.ColumnNames.ImagenPartefk, value))
				{
                    if (this._UpToErpPartesAvisoByImagenPartefk != null)
					{
                        this._UpToErpPartesAvisoByImagenPartefk = null;
					}
				}
			}
		}
		
		#endregion
		
		#region Protected Internal

		/// <summary>
		/// Cached parent entities for the two foreign keys. The UpTo properties in
		/// ErpIncidenciasImagen read and fill them, and the key setters above clear them.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpIncidenciasParte _UpToErpIncidenciasParteByImagenIncidenciafk;
		[System.CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByImagenPartefk;
	
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use and kept in a NonSerialized field, so after deserialization it is
		/// rebuilt the next time it is read.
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

		#endregion	
		
		#region Query Logic

        /// <summary>
        /// Each query this entity loads must pass through here so its results reach OnQueryLoaded
        /// and it runs on this entity's connection.
        /// </summary>
        protected void InitQuery(esErpIncidenciasImagenQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
		
		[System.Diagnostics.DebuggerNonUserCode()]
        protected bool OnQueryLoaded(DataTable table)
        {
			// The entity is populated first and the row count is checked afterwards, so a query
			// that matches two rows throws after the data is already in.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpIncidenciasImagen can only hold one record of data");
			}			
			return val;
        }
		
		#endregion
		
    	#region Abstract methods
		
		/// <summary>
		/// Gets the dynamically created esDynamicQuery object that is an analogue 
		/// to the corresponding stored procedure.
		/// </summary>
		protected virtual esErpIncidenciasImagenQuery GetDynamicQuery()
		{
			// Returns null here; ErpIncidenciasImagen overrides it to return its cached,
			// initialized query.
			return null;
		}
		#endregion

		[NonSerialized]
		private esErpIncidenciasImagen.esStrings esstrings;
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpIncidenciasImagen entity)
			{
				this.entity = entity;
			}
			private esErpIncidenciasImagen entity;
			public System.String ImagenId
			{
				get
				{
					System.Int32? data = entity.ImagenId;
                    // Null becomes an empty string, and the setter turns an empty string back into
                    // null, so a null key survives a read-then-write.
                    return data == null ? String.Empty : Convert.ToString(data);
				}
			    set
				{
					// Null or empty text sets null. Other text goes through Convert.ToInt32, which
					// throws FormatException for text such as "abc" and OverflowException for
					// values outside the Int32 range.
					if(value == null || value.Length == 0)
						entity.ImagenId = null;
					else
					{
						entity.ImagenId = Convert.ToInt32(value);
					}
				}
			}
			public System.String ImagenIncidenciafk
			{
				get
				{
					System.Int32? data = entity.ImagenIncidenciafk;
                    return data == null ? String.Empty : Convert.ToString(data);
				}
			    set
				{
					if(value == null || value.Length == 0)
						entity.ImagenIncidenciafk = null;
					else
					{
						entity.ImagenIncidenciafk = Convert.ToInt32(value);
					}
				}
			}
			public System.String ImagenPartefk
			{
				get
				{
					System.Int32? data = entity.ImagenPartefk;
                    return data == null ? String.Empty : Convert.ToString(data);
				}
			    set
				{
					if(value == null || value.Length == 0)
						entity.ImagenPartefk = null;
					else
					{
						entity.ImagenPartefk = Convert.ToInt32(value);
					}
				}
			}
		}
	}
}
