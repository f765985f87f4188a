/*
 * Maps rows of the ERP_MATERIAL_EPI_EMPLEADO table to objects through the EntitySpaces library: a
 * single-row entity, a collection, a dynamic query type and a metadata singleton. Entities load by
 * primary key either through a dynamic query whose load callback repopulates the entity, or
 * through a stored procedure, chosen by the connection's SqlAccessType. Typed properties read and
 * write row columns by the ColumnNames constants, while the nested esStrings and SetProperty let
 * callers assign by name or as strings. Two navigation properties lazily load the related
 * ErpMaterialEpi and ErpMaterialEpiFecha rows, and setting a foreign key drops the cached related
 * object. The metadata singleton is built once by a static field initializer, which also registers
 * the "esDefault" provider map of SQL types and stored procedure names.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data.SqlTypes;

namespace BusinessObjects
{
    #region BusinessEntities
    #region esErpMaterialEpiEmpleado
    /// <summary>
    /// Encapsulates the 'ERP_MATERIAL_EPI_EMPLEADO' table
    /// </summary>

    [Serializable]
    public abstract class esErpMaterialEpiEmpleado : esEntity
    {
        #region Protected Query Methods
        /// <summary>
		/// Query Factory method.
		/// This method is called from the Query property.
		/// </summary>
		/// <returns>the newly allocated query object</returns>
        protected virtual esErpMaterialEpiEmpleadoQuery GetDynamicQuery()
        {
            // The base returns null, so LoadByPrimaryKeyDynamic relies on a subclass override;
            // ErpMaterialEpiEmpleado overrides it to return its cached, initialized query.
            return null;
        }
		#endregion

		#region Protected members
        /// <summary>
        /// Cached related ErpMaterialEpi for IdMaterialFk; it is filled lazily by
        /// UpToErpMaterialEpiByIdMaterialFk in the derived class and reset to null when the
        /// IdMaterialFk setter reports true.
        /// </summary>
        [CLSCompliant(false)]
		protected internal ErpMaterialEpi _UpToErpMaterialEpiByIdMaterialFk;
        /// <summary>
        /// Cached related ErpMaterialEpiFecha for IdMaterialFechaFk; it follows the same
        /// fill-and-reset rules as the field above, keyed on IdMaterialFechaFk.
        /// </summary>
        [CLSCompliant(false)]
        protected internal ErpMaterialEpiFecha _UpToErpMaterialEpiFechaByIdMaterialFechaFk;
        /// <summary>
        /// Excluded from serialization, so after deserialization it is null and the str getter
        /// rebuilds the wrapper on first use.
        /// </summary>
        [NonSerialized]
        private esStrings esstrings;
		#endregion

        #region Constructors
        /// <summary>
        /// Default constructor
        /// </summary>
        public esErpMaterialEpiEmpleado()
        {
        }
        
        /// <summary>
        /// Default constructor, used when filling or dealing with a DataTable
        /// </summary>
        public esErpMaterialEpiEmpleado(DataRow row) : base(row)
        {
        }
		#endregion

        #region LoadByPrimaryKey - Public Method
        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
        /// <remarks>This method will either call LoadByPrimaryKeyDynamic or LoadByPrimaryKeyStoredProcedure,
        /// depending on the connection's SqlAccessType</remarks>		
        /// <param name="id"></param>
        /// <returns>true if entity successfully loaded, false if not found</returns>
        public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
			bool retVal;
    
			// The path follows the connection's configured access type: DynamicSQL builds a WHERE
			// query, and any other value calls the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				retVal = this.LoadByPrimaryKeyDynamic(id);
			else
				retVal = this.LoadByPrimaryKeyStoredProcedure(id);

            return retVal;
        }
        
        /// <summary>
        /// Loads an entity by primary key
        /// </summary>
		/// <remarks>Loading an entity using this function means you have manually specified the SqlAccessType
		/// This method will either call LoadByPrimaryKeyDynamic or LoadByPrimaryKeyStoredProcedure</remarks>		
        /// <param name="sqlAccessType">The sql access type</param> 
        /// <param name="id"></param>
        /// <returns>true if entity successfully loaded, false if not found</returns>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
		    bool retVal;

			// Same dispatch as the overload above, but the caller's sqlAccessType overrides the
			// connection setting for this one load.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				retVal = this.LoadByPrimaryKeyDynamic(id);
			else
				retVal = this.LoadByPrimaryKeyStoredProcedure(id);

            return retVal;
        }

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
		    // The query comes from the override, which wires its load callback to OnQueryLoaded,
		    // so query.Load() fills this entity rather than a separate result set.
		    esErpMaterialEpiEmpleadoQuery query = this.GetDynamicQuery();		
            query.Where(query.Id == id);			
            return query.Load();
		}
		
        private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            // The parameter name "Id" must match the stored procedure's parameter for the primary
            // key column.
            esParameters parms = new esParameters();
            parms.Add("Id",id);
    
            // es.spLoadByPrimaryKey supplies the procedure name, which the metadata registers as
            // proc_ERP_MATERIAL_EPI_EMPLEADOLoadByPrimaryKey.
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion

        #region SetProperties
        public override void SetProperties(IDictionary values)
        {
            // Keys are applied one at a time in the dictionary's enumeration order; a non-string
            // key fails the foreach cast, and an unknown name throws from SetProperty partway
            // through.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // A row must exist before any column can be written, so an empty entity gets a new row
            // first.
            if (this.Row == null) this.AddNew();

            // Lookup is by property name (for example "IdMaterialFk"), not by column name
            // ("id_material_fk"); column names reach the raw-row branch further down.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string values go through the esStrings converters, which parse text.
                // Example: SetProperty("IdMov", "42") sets str.IdMov, which stores the integer 42,
                // and null clears the column.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;
                        case "IdMaterialFk": this.str.IdMaterialFk = (string)value; break;
                        case "DescMaterial": this.str.DescMaterial = (string)value; break;
                        case "IdMov": this.str.IdMov = (string)value; break;
                        case "IdMaterialFechaFk": this.str.IdMaterialFechaFk = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values are taken only when their runtime type is exactly
                    // System.Int32. A long 42L or a boxed short fails the check and is ignored
                    // without error, and DescMaterial has no case, so a non-string value for it is
                    // ignored too.
                    switch (name)
                    {
                        case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Int32?)value;
                            break;

                        case "IdMaterialFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdMaterialFk = (System.Int32?)value;
                            break;

                        case "IdMov":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdMov = (System.Int32?)value;
                            break;

                        case "IdMaterialFechaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.IdMaterialFechaFk = (System.Int32?)value;
                            break;

                        default:
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Reached only for a name with no property metadata that does match a DataTable
                // column, such as a database column name or an extra column from a join; the value
                // is written to the row as is.
                this.Row[name] = value;
            }
            else
            {
                // Thrown when the name matches neither a mapped property nor a column of the row's
                // table.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        #endregion

        #region Properties
		
	    /// <summary>
	    /// Maps to ERP_MATERIAL_EPI_EMPLEADO.Id
	    /// </summary>
        virtual public System.Int32? Id
        {
            get
            {
                // Reads the column by its database name through the base accessor and gives null
                // when the column holds no value.
                return base.GetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.Id);
            }

			set
			{
				base.SetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.Id, value);
			}
        }
		
	    /// <summary>
	    /// Maps to ERP_MATERIAL_EPI_EMPLEADO.id_material_fk
	    /// </summary>
        virtual public System.Int32? IdMaterialFk
        {
            get
            {
                return base.GetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMaterialFk);
            }

			set
			{
				// SetSystemInt32 returns a flag. When it is true, the cached ErpMaterialEpi is
				// dropped so the next navigation read reloads it for the new key.
				if (base.SetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMaterialFk, value))
				{
					this._UpToErpMaterialEpiByIdMaterialFk = null;
				}
			}
        }
		
	    /// <summary>
	    /// Maps to ERP_MATERIAL_EPI_EMPLEADO.Desc_Material
	    /// </summary>
        virtual public System.String DescMaterial
        {
            get
            {
                return base.GetSystemString(ErpMaterialEpiEmpleadoMetadata.ColumnNames.DescMaterial);
            }

			set
			{
				base.SetSystemString(ErpMaterialEpiEmpleadoMetadata.ColumnNames.DescMaterial, value);
			}
        }
		
	    /// <summary>
	    /// Maps to ERP_MATERIAL_EPI_EMPLEADO.id_mov
	    /// </summary>
        virtual public System.Int32? IdMov
        {
            get
            {
                return base.GetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMov);
            }

			set
			{
				base.SetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMov, value);
			}
        }
		
	    /// <summary>
	    /// Maps to ERP_MATERIAL_EPI_EMPLEADO.id_material_fecha_fk
	    /// </summary>
        virtual public System.Int32? IdMaterialFechaFk
        {
            get
            {
                return base.GetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMaterialFechaFk);
            }

			set
			{
				// Same pattern as IdMaterialFk: a true result from the setter clears the cached
				// ErpMaterialEpiFecha so it is reloaded on next access.
				if (base.SetSystemInt32(ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMaterialFechaFk, value))
				{
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk = null;
				}
			}
        }
		
		/// <summary>
		/// Creates an esStrings object -- this object is called "str" and is used
		/// to retrieve and assign values to properties of this entity using the string
		/// data type.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily, once per entity instance, and shared by SetProperty's string
				// branch and any caller using str.
				if ( esstrings == null )
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
        /// <summary>
		/// Sets the esErpMaterialEpiEmpleadoQuery reference for rapid querying.
		/// </summary>
        protected void InitQuery(esErpMaterialEpiEmpleadoQuery query)
        {
            // The query reports its loaded DataTable back to OnQueryLoaded, which makes
            // Query.Load() populate this entity.
            query.OnLoadDelegate = this.OnQueryLoaded;
            // The query uses this entity's connection, so a connection configured on the entity
            // also applies to its queries.
            query.es.Connection = ((IEntity)this).Connection;
        }
        
		/// <summary>
		/// Called after a query executes.
		/// </summary>
		/// <param name="table">The DataTable returned after the query executes against the database.</param>
		/// <returns>The result of repopulating the entity.</returns>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            // Repopulate the esEntity
            bool retVal = base.PopulateEntity(table);
            
            // Validate that the Query returned 1 (and only 1) row of data
            if ( this.RowCount > 1 )
            {
				// Guards the single-row rule: the table is copied into the entity first, and if
				// more than one row came back, the load fails with this exception.
				throw new Exception("esErpMaterialEpiEmpleado can only hold one record of data");
            }
			
			// Return the status of the query
            return retVal;
		}
        #endregion
    
        #region esStrings
        /// <summary>
	    /// Used internally to manage the string datatype properties of esErpMaterialEpiEmpleado
	    /// </summary>
        [Serializable]
        public sealed class esStrings
        {
            #region Constructor
            /// <summary>
            /// Holds a reference to its owning entity; every property below reads and writes that
            /// entity's typed properties, so it keeps no state of its own.
            /// </summary>
            public esStrings(esErpMaterialEpiEmpleado entity)
            {
                this.entity = entity;
            }
            #endregion

            #region Public Properties

            /// <summary>
		    /// Gets or sets the 'Id'.
		    /// </summary>
            public string Id
            {
                get
                {
                    System.Int32? data = entity.Id;
					// Null shows as an empty string, otherwise the decimal text; for example 15
					// gives "15".
					return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Null or empty text clears the column; other text goes through
                    // Convert.ToInt32, which throws FormatException for "abc" and
                    // OverflowException above 2147483647. Example: "007" stores 7.
                    if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
                }
            }
		
		    /// <summary>
		    /// Gets or sets the 'IdMaterialFk'.
		    /// </summary>
            public string IdMaterialFk
            {
                get
                {
                    System.Int32? data = entity.IdMaterialFk;
					return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if(value == null || value.Length == 0)
						entity.IdMaterialFk = null;
					else
						entity.IdMaterialFk = Convert.ToInt32(value);
                }
            }
		
		    /// <summary>
		    /// Gets or sets the 'DescMaterial'.
		    /// </summary>
            public string DescMaterial
            {
                get
                {
                    System.String data = entity.DescMaterial;
					return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    // Empty text is stored as null, so an empty description cannot be written
                    // through this property; reading it back gives "" again.
                    if(value == null || value.Length == 0)
                        entity.DescMaterial = null;
                    else
                        entity.DescMaterial = Convert.ToString(value);
                }
            }
		
		    /// <summary>
		    /// Gets or sets the 'IdMov'.
		    /// </summary>
            public string IdMov
            {
                get
                {
                    System.Int32? data = entity.IdMov;
					return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if(value == null || value.Length == 0)
						entity.IdMov = null;
					else
						entity.IdMov = Convert.ToInt32(value);
                }
            }
		
		    /// <summary>
		    /// Gets or sets the 'IdMaterialFechaFk'.
		    /// </summary>
            public string IdMaterialFechaFk
            {
                get
                {
                    System.Int32? data = entity.IdMaterialFechaFk;
					return data == null ? String.Empty : Convert.ToString(data);
                }

                set
                {
                    if(value == null || value.Length == 0)
						entity.IdMaterialFechaFk = null;
					else
						entity.IdMaterialFechaFk = Convert.ToInt32(value);
                }
            }
		
			#endregion
			
			#region Private Fields
			/// <summary>
			/// The owning entity, set once by the constructor.
			/// </summary>
			private esErpMaterialEpiEmpleado entity;
			#endregion
        }
		#endregion
        
	}
	#endregion
	
	#region ErpMaterialEpiEmpleado
	/// <summary>
	/// Encapsulates the 'ERP_MATERIAL_EPI_EMPLEADO' table
	/// </summary>
	[Serializable]
	public class ErpMaterialEpiEmpleado : esErpMaterialEpiEmpleado
	{
		#region UpToErpMaterialEpiByIdMaterialFk
		[XmlIgnore]
		public ErpMaterialEpi UpToErpMaterialEpiByIdMaterialFk
		{
			get
			{
				// Loads only on first access with a non-null key; with a null IdMaterialFk it
				// returns the cached field, which is then null.
				if (this._UpToErpMaterialEpiByIdMaterialFk == null && IdMaterialFk != null)
				{
					this._UpToErpMaterialEpiByIdMaterialFk = new ErpMaterialEpi();
					// Copies the connection name so the related entity reads from the same
					// database as this one.
					this._UpToErpMaterialEpiByIdMaterialFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the related entity under this name for the pre-save step, so
					// ApplyPreSaveKeys can copy its Id back before this row is saved.
					this.SetPreSave("UpToErpMaterialEpiByIdMaterialFk", this._UpToErpMaterialEpiByIdMaterialFk);
					// Filters the related table's Id column to this row's foreign key, then loads
					// it into the new instance.
					this._UpToErpMaterialEpiByIdMaterialFk.Query.Where(this._UpToErpMaterialEpiByIdMaterialFk.Query.Id == this.IdMaterialFk);
					this._UpToErpMaterialEpiByIdMaterialFk.Query.Load();
				}

				return this._UpToErpMaterialEpiByIdMaterialFk;
			}

			set
			{
				// Drops any earlier pre-save registration first, so a replaced or cleared related
				// entity is no longer tracked.
				this.RemovePreSave("UpToErpMaterialEpiByIdMaterialFk");

				if (value == null)
				{
					this.IdMaterialFk = null;
					this._UpToErpMaterialEpiByIdMaterialFk = null;
				}
				else
				{
					// The key is written before the cache. Assigning IdMaterialFk can null the
					// cache through its setter, and setting the cache afterwards keeps the new
					// value.
					this.IdMaterialFk = value.Id;
					this._UpToErpMaterialEpiByIdMaterialFk = value;
					// Registers the new related entity so its Id, if it is assigned only when
					// saved, is copied by ApplyPreSaveKeys.
					this.SetPreSave("UpToErpMaterialEpiByIdMaterialFk", this._UpToErpMaterialEpiByIdMaterialFk);
				}
			}
		}
		#endregion

		#region UpToErpMaterialEpiFechaByIdMaterialFechaFk
		[XmlIgnore]
		public ErpMaterialEpiFecha UpToErpMaterialEpiFechaByIdMaterialFechaFk
		{
			get
			{
				// Mirrors the ErpMaterialEpi navigation: loads once when IdMaterialFechaFk is
				// non-null, using the same connection name and pre-save registration.
				if (this._UpToErpMaterialEpiFechaByIdMaterialFechaFk == null && IdMaterialFechaFk != null)
				{
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk = new ErpMaterialEpiFecha();
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMaterialEpiFechaByIdMaterialFechaFk", this._UpToErpMaterialEpiFechaByIdMaterialFechaFk);
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk.Query.Where(this._UpToErpMaterialEpiFechaByIdMaterialFechaFk.Query.Id == this.IdMaterialFechaFk);
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk.Query.Load();
				}

				return this._UpToErpMaterialEpiFechaByIdMaterialFechaFk;
			}

			set
			{
				// Clears the old registration, then either clears both key and cache, or sets the
				// key from value.Id before caching and registering the new object.
				this.RemovePreSave("UpToErpMaterialEpiFechaByIdMaterialFechaFk");

				if (value == null)
				{
					this.IdMaterialFechaFk = null;
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk = null;
				}
				else
				{
					this.IdMaterialFechaFk = value.Id;
					this._UpToErpMaterialEpiFechaByIdMaterialFechaFk = value;
					this.SetPreSave("UpToErpMaterialEpiFechaByIdMaterialFechaFk", this._UpToErpMaterialEpiFechaByIdMaterialFechaFk);
				}
			}
		}
		#endregion

		#region Hierarchical Properties
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so no child collections are exposed as hierarchical
			// properties of this entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// before saving the entity.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Before saving a row that is not being deleted, the foreign key is refreshed from the
			// cached ErpMaterialEpi's Id. Only this relation is refreshed here; IdMaterialFechaFk
			// keeps its current value.
			if (!this.es.IsDeleted && this._UpToErpMaterialEpiByIdMaterialFk != null)
			{
				this.IdMaterialFk = this._UpToErpMaterialEpiByIdMaterialFk.Id;
			}
		}

		/// <summary>
		/// No keys are copied after saving; both post-save hooks are empty.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#region Constructors
		public ErpMaterialEpiEmpleado()
		{
		}

		public ErpMaterialEpiEmpleado(DataRow row) : base(row)
		{
		}
		#endregion

		#region Meta
		protected override IMetadata Meta
		{
			get { return ErpMaterialEpiEmpleadoMetadata.Meta(); }
		}
		#endregion

		#region Query Logic
		protected override esErpMaterialEpiEmpleadoQuery GetDynamicQuery()
		{
			// Shares the single query field with the Query property, so both return the same
			// initialized instance until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpMaterialEpiEmpleadoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpMaterialEpiEmpleadoQuery Query
		{
			// Built on first access and wired by InitQuery to load results into this entity.
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaterialEpiEmpleadoQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// Discards the cached query, so the next Query or GetDynamicQuery call starts from a
			// new query object.
			this.query = null;
		}

		public bool Load(ErpMaterialEpiEmpleadoQuery query)
		{
			// Adopts a caller-built query and wires it to this entity before loading. The query
			// afterwards stays cached as this entity's Query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query, QueryReset and Load.
		/// </summary>
		private ErpMaterialEpiEmpleadoQuery query;
		#endregion
	}
	#endregion

	#region esErpMaterialEpiEmpleadoQuery
	[Serializable]
	abstract public class esErpMaterialEpiEmpleadoQuery : esDynamicQuery
	{
		/// <summary>
		/// Query and entity read the same metadata singleton, so column names and types agree on
		/// both sides.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpMaterialEpiEmpleadoMetadata.Meta(); }
		}

		#region QueryItemFactory
		/// <summary>
		/// Each read builds a new query item for the Id column typed as Int32, used in expressions
		/// such as query.Where(query.Id == id).
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiEmpleadoMetadata.ColumnNames.Id, esSystemType.Int32);
			}
		}

		public esQueryItem IdMaterialFk
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMaterialFk, esSystemType.Int32);
			}
		}

		public esQueryItem DescMaterial
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiEmpleadoMetadata.ColumnNames.DescMaterial, esSystemType.String);
			}
		}

		public esQueryItem IdMov
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMov, esSystemType.Int32);
			}
		}

		public esQueryItem IdMaterialFechaFk
		{
			get
			{
				return new esQueryItem(this, ErpMaterialEpiEmpleadoMetadata.ColumnNames.IdMaterialFechaFk, esSystemType.Int32);
			}
		}
		#endregion

		/// <summary>
		/// Protected, so only derived query types such as ErpMaterialEpiEmpleadoQuery can be
		/// created.
		/// </summary>
		protected esErpMaterialEpiEmpleadoQuery()
		{
		}
	}
	#endregion
	
	#region ErpMaterialEpiEmpleadoCollection
	[Serializable]
	[XmlType("ErpMaterialEpiEmpleadoCollection")]
	public class ErpMaterialEpiEmpleadoCollection : esErpMaterialEpiEmpleadoCollection, IEnumerable<ErpMaterialEpiEmpleado>, IEnumerable
	{
		#region Constructors
		/// <summary>
        /// Default constructor
        /// </summary>
		public ErpMaterialEpiEmpleadoCollection()
		{
		}
		
        /// <summary>
        /// Support for ToList() extension method
		/// Converts collection to Generic List
        /// </summary>
		public static implicit operator List<ErpMaterialEpiEmpleado>(ErpMaterialEpiEmpleadoCollection coll)
        {
			// Copies the entities into a new list in enumeration order; changes to the list do not
			// add or remove collection members.
			List<ErpMaterialEpiEmpleado> list = new List<ErpMaterialEpiEmpleado>();

            foreach (ErpMaterialEpiEmpleado emp in coll)
            {
				list.Add(emp);
            }

            return list;
        }
		#endregion

		#region Meta
		protected override IMetadata Meta
		{
			get { return ErpMaterialEpiEmpleadoMetadata.Meta(); }
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Lazily builds and initializes the collection's query, cached in the same field used by
		/// Query and Load.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMaterialEpiEmpleadoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Used when the collection is filled from a DataTable: each row becomes an
		/// ErpMaterialEpiEmpleado over that row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMaterialEpiEmpleado(row);
		}

		/// <summary>
		/// Factory for entities created without a row, such as those from AddNew.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpMaterialEpiEmpleado();
		}

		[BrowsableAttribute( false )]
		public ErpMaterialEpiEmpleadoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaterialEpiEmpleadoQuery();
					// base.InitQuery is the collection's own wiring, so loaded rows fill this
					// collection rather than a single entity.
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpMaterialEpiEmpleadoQuery query)
		{
			// Replaces the cached query with the caller's query, wires it to this collection, then
			// loads through it.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpMaterialEpiEmpleado AddNew()
		{
			// The `as` cast gives null if the base creates an entity of another type.
			ErpMaterialEpiEmpleado entity = base.AddNewEntity() as ErpMaterialEpiEmpleado;

			return entity;
		}

		public ErpMaterialEpiEmpleado FindByPrimaryKey(System.Int32 id)
		{
			// Delegates to the base lookup and casts; a missing key or an entity of another type
			// both give null.
			return base.FindByPrimaryKey(id) as ErpMaterialEpiEmpleado;
		}

		private ErpMaterialEpiEmpleadoQuery query;
		#endregion

		#region IEnumerable<ErpMaterialEpiEmpleado> Members
		IEnumerator<ErpMaterialEpiEmpleado> IEnumerable<ErpMaterialEpiEmpleado>.GetEnumerator()
		{
			// Reuses the non-generic enumerator and casts each item, so the typed enumeration
			// follows the same order as the untyped one.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// `as` yields null for any item that is not an ErpMaterialEpiEmpleado instead of
				// throwing.
				yield return iterator.Current as ErpMaterialEpiEmpleado;
			}
		}
		#endregion
  	}
	#endregion

	#region ErpMaterialEpiEmpleadoQuery
    [Serializable]
	public class ErpMaterialEpiEmpleadoQuery 
		: esErpMaterialEpiEmpleadoQuery
	{
		#region Constructors
		public ErpMaterialEpiEmpleadoQuery()
		{

		}		
		
		public ErpMaterialEpiEmpleadoQuery(string joinAlias)
		{
			// The alias names this table instance when the query is joined, for example when the
			// same table appears twice.
			this.es.JoinAlias = joinAlias;
		}
		#endregion
	}
	#endregion
	
	#region ErpMaterialEpiEmpleadoMetadata
	/// <summary>
	/// Provides metadata for the ERP_MATERIAL_EPI_EMPLEADO table
	/// </summary>
	[Serializable]
	public class ErpMaterialEpiEmpleadoMetadata : esMetadata, IMetadata
	{
		#region Static Meta Properties
        /// <summary>
        /// Static initializers run in textual order, so this is null before the Register_esDef
        /// initializer builds the singleton.
        /// </summary>
        static private ErpMaterialEpiEmpleadoMetadata meta = null;
		
        // Registers the esDefault provider metadata once for the life of the application
        static private int Register_esDef = RegisterDelegateesDefault();
        static protected Dictionary<string, esMetadata.MapToMeta> mapDelegates = null;        
        #endregion
        
		#region ColumnNames
		/// <summary>
		/// Defines the ERP_MATERIAL_EPI_EMPLEADO column names.
		/// </summary>
		public class ColumnNames
		{ 	
			/// <summary>Id. Maps to the original database column - Id</summary>
			public const string Id="Id";
			/// <summary>IdMaterialFk. Maps to the original database column - id_material_fk</summary>
			public const string IdMaterialFk="id_material_fk";
			/// <summary>DescMaterial. Maps to the original database column - Desc_Material</summary>
			public const string DescMaterial="Desc_Material";
			/// <summary>IdMov. Maps to the original database column - id_mov</summary>
			public const string IdMov="id_mov";
			/// <summary>IdMaterialFechaFk. Maps to the original database column - id_material_fecha_fk</summary>
			public const string IdMaterialFechaFk="id_material_fecha_fk";
		}
		#endregion
		
		#region PropertyNames
		/// <summary>
		/// Property names as used by SetProperty and FindByPropertyName; they differ from
		/// ColumnNames where the database names use underscores.
		/// </summary>
		public class PropertyNames
		{
			public const string Id = "Id";
			public const string IdMaterialFk = "IdMaterialFk";
			public const string DescMaterial = "DescMaterial";
			public const string IdMov = "IdMov";
			public const string IdMaterialFechaFk = "IdMaterialFechaFk";
		}
		#endregion	
		
		#region Constructor
		protected ErpMaterialEpiEmpleadoMetadata()
		{		
			// Each entry gives a column's database name, its ordinal position (0 to 4), its CLR
			// type and the property name it maps to.
			_columns = new esColumnMetadataCollection();
            esColumnMetadata c;	
			
			#region Id		
			c = new esColumnMetadata("Id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaterialEpiEmpleadoMetadata.PropertyNames.Id;
			// Id is the only primary key column and is auto-incremented, so the database assigns
			// its value on insert.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);	
			#endregion 
			
			#region IdMaterialFk
			c = new esColumnMetadata("id_material_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaterialEpiEmpleadoMetadata.PropertyNames.IdMaterialFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion 
			
			#region DescMaterial
			c = new esColumnMetadata("Desc_Material", 2, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpMaterialEpiEmpleadoMetadata.PropertyNames.DescMaterial;
			// Desc_Material holds at most 250 characters; it is the only string column.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion 
			
			#region IdMov
			c = new esColumnMetadata("id_mov", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaterialEpiEmpleadoMetadata.PropertyNames.IdMov;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion 
			
			#region IdMaterialFechaFk
			c = new esColumnMetadata("id_material_fecha_fk", 4, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpMaterialEpiEmpleadoMetadata.PropertyNames.IdMaterialFechaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			#endregion 
		}
		#endregion
		
		/// <summary>
		/// Returns the singleton built during static initialization of this class.
		/// </summary>
		static public ErpMaterialEpiEmpleadoMetadata Meta()
		{
			return meta;
		}
		
	    public esColumnMetadataCollection Columns	
	    {
            get { return _columns; }
	    }
	    
        #region MultiProviderMode
        /// <summary>
		/// This MetaData is not registered in Multi Provider mode
        /// </summary>
        public bool MultiProviderMode
        {
            // Always false: the metadata is registered only under the single "esDefault" map.
            get { return false; }
        }
        #endregion
	    
		#region Data Source Guids
  		public Guid DataID
  		{
			// Exposes the data-source identifier held by the esMetadata base field.
			get { return base._dataID; }
  		}
  		#endregion

        #region GetMetadata Methods
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
        {
            // The Dictionary indexer throws KeyNotFoundException for a map name that was never
            // registered, so the null branch is reached only for a registered null delegate.
            MapToMeta mapDelegate = mapDelegates[mapName];
            
            if (mapDelegate != null)
                return mapDelegate(mapName);
            else
                return null;
        }
		#endregion
		
		#region Provider Metadata
		/// <summary>
		/// Runs from the Register_esDef static initializer, once when the class is first
		/// initialized, and returns 0 only to give that field a value.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpMaterialEpiEmpleadoMetadata))
			{		
                // Locking on the type serializes the creation of the dictionary and the singleton
                // so both are created once.
                if(ErpMaterialEpiEmpleadoMetadata.mapDelegates == null)
                {
                    ErpMaterialEpiEmpleadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpMaterialEpiEmpleadoMetadata.meta == null)
				{
					ErpMaterialEpiEmpleadoMetadata.meta = new ErpMaterialEpiEmpleadoMetadata();
				}				
				
                // The delegate is bound to the singleton instance, so the provider map is cached
                // inside that one metadata object.
                MapToMeta mapMethod = new MapToMeta(meta.esDefault);
                // Dictionary.Add throws ArgumentException if "esDefault" is already present, which
                // is why this runs only once.
                mapDelegates.Add("esDefault", mapMethod);
                // Calling the delegate at once builds the esDefault provider map during
                // registration rather than on first request.
                mapMethod("esDefault");
            }
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Builds the map only when the given name has no entry yet; the result is stored and
            // returned under "esDefault".
            if (!_providerMetadataMaps.ContainsKey(mapName))
            {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			
			
				// Maps each database column to its SQL Server type and .NET type: int to
				// System.Int32, nvarchar to System.String.
				meta.AddTypeMap("Id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_material_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("Desc_Material", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("id_mov", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_material_fecha_fk", new esTypeMap("int", "System.Int32"));			
				
				// Source and Destination name the same table, so reads and writes both target
				// ERP_MATERIAL_EPI_EMPLEADO.
				meta.Source = "ERP_MATERIAL_EPI_EMPLEADO";
				meta.Destination = "ERP_MATERIAL_EPI_EMPLEADO";
				
				// Names of the stored procedures for insert, update, delete, load-all and
				// load-by-key access to this table.
				meta.spInsert = "proc_ERP_MATERIAL_EPI_EMPLEADOInsert";				
				meta.spUpdate = "proc_ERP_MATERIAL_EPI_EMPLEADOUpdate";		
				meta.spDelete = "proc_ERP_MATERIAL_EPI_EMPLEADODelete";
				meta.spLoadAll = "proc_ERP_MATERIAL_EPI_EMPLEADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_MATERIAL_EPI_EMPLEADOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			// Returns the cached map, whether it was built just now or on an earlier call.
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
	}
	
	#endregion
	
	#region esErpMaterialEpiFechaCollection
	#endregion
	#endregion

}
