/*
 * Maps rows of the ERP_TAREA_OBRA_TIEMPO table to ErpTareaObraTiempo entities, collections and
 * dynamic queries. Three parent properties read the referenced employee, notice and task rows
 * through a foreign key column when first accessed and register them for pre-save.
 * ApplyPreSaveKeys then copies the parents' keys back into those columns before this row is
 * written. The entity and the collection each create one query object on demand and reuse it until
 * it is reset or replaced. ErpTareaObraTiempoMetadata is a single shared instance built during
 * static initialization, together with the esDefault provider map that supplies column types, the
 * table name and the stored procedure names.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
#endregion


namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_TAREA_OBRA_TIEMPO' table
	/// </summary>

	[Serializable]
	public class ErpTareaObraTiempo : esErpTareaObraTiempo
	{
		/// <summary>
		/// Query shared by GetDynamicQuery and Query: it is created on first use, replaced by Load
		/// and cleared by QueryReset.
		/// </summary>
		private ErpTareaObraTiempoQuery query;
		#region Parent Properties
		
        /// <summary>
        /// Parent employee row, matched on its Id against EmpTareaEmpfk; the getter reads it from
        /// the database once and caches it in the backing field.
        /// </summary>
        [XmlIgnore]
        public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpTareaEmpfk
        {
            get
            {
                // A query runs only when nothing is cached and the foreign key is set; with a null
                // key the getter returns null. The result of Load is not checked, so the new
                // object is cached and returned even when no row matched.
                if(this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk == null 
                    && EmpTareaEmpfk != null                    )
                {
                    this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk = new ErpObrMaestroEmpleados();
                    // The parent is read through the same named connection as this row, so both
                    // come from the same database.
                    this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk.es.Connection.Name = this.es.Connection.Name;
                    // Registering the parent for pre-save lets a hierarchical save write it first
                    // and lets ApplyPreSaveKeys read its key.
                    this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpTareaEmpfk", this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk);
                    this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk.Query.Id == this.EmpTareaEmpfk);
                    this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk.Query.Load();
                }

                return this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk;
            }
            
            set
            {
                // The registration for any earlier parent is dropped first, so a replaced parent
                // is not saved with this row.
                this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpTareaEmpfk");
                

                // Assigning null clears both the key and the cache; otherwise the key takes the
                // parent's Id, so a parent with Id 7 sets EmpTareaEmpfk to 7.
                if(value == null)
                {
                    this.EmpTareaEmpfk = null;
                    this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk = null;
                }
                else
                {
                    this.EmpTareaEmpfk = value.Id;
                    this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk = value;
                    this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpTareaEmpfk", this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk);
                }
                
            }
        }

        /// <summary>
        /// Parent notice row, loaded and cached like the employee parent but matched on ParteId
        /// against EmpTareaPartefk.
        /// </summary>
        [XmlIgnore]
        public ErpPartesAviso UpToErpPartesAvisoByEmpTareaPartefk
        {
            get
            {
                if(this._UpToErpPartesAvisoByEmpTareaPartefk == null 
                    && EmpTareaPartefk != null                    )
                {
                    this._UpToErpPartesAvisoByEmpTareaPartefk = new ErpPartesAviso();
                    this._UpToErpPartesAvisoByEmpTareaPartefk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpPartesAvisoByEmpTareaPartefk", this._UpToErpPartesAvisoByEmpTareaPartefk);
                    this._UpToErpPartesAvisoByEmpTareaPartefk.Query.Where(this._UpToErpPartesAvisoByEmpTareaPartefk.Query.ParteId == this.EmpTareaPartefk);
                    this._UpToErpPartesAvisoByEmpTareaPartefk.Query.Load();
                }

                return this._UpToErpPartesAvisoByEmpTareaPartefk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpPartesAvisoByEmpTareaPartefk");
                

                if(value == null)
                {
                    this.EmpTareaPartefk = null;
                    this._UpToErpPartesAvisoByEmpTareaPartefk = null;
                }
                else
                {
                    // The foreign key takes the parent's ParteId, not an Id column.
                    this.EmpTareaPartefk = value.ParteId;
                    this._UpToErpPartesAvisoByEmpTareaPartefk = value;
                    this.SetPreSave("UpToErpPartesAvisoByEmpTareaPartefk", this._UpToErpPartesAvisoByEmpTareaPartefk);
                }
                
            }
        }

        /// <summary>
        /// Parent task row, loaded and cached like the employee parent but matched on TareaId
        /// against EmpTareaTareaFk.
        /// </summary>
        [XmlIgnore]
        public ErpTareasObras UpToErpTareasObrasByEmpTareaTareaFk
        {
            get
            {
                if(this._UpToErpTareasObrasByEmpTareaTareaFk == null 
                    && EmpTareaTareaFk != null                    )
                {
                    this._UpToErpTareasObrasByEmpTareaTareaFk = new ErpTareasObras();
                    this._UpToErpTareasObrasByEmpTareaTareaFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpTareasObrasByEmpTareaTareaFk", this._UpToErpTareasObrasByEmpTareaTareaFk);
                    this._UpToErpTareasObrasByEmpTareaTareaFk.Query.Where(this._UpToErpTareasObrasByEmpTareaTareaFk.Query.TareaId == this.EmpTareaTareaFk);
                    this._UpToErpTareasObrasByEmpTareaTareaFk.Query.Load();
                }

                return this._UpToErpTareasObrasByEmpTareaTareaFk;
            }
            
            set
            {
                this.RemovePreSave("UpToErpTareasObrasByEmpTareaTareaFk");
                

                if(value == null)
                {
                    this.EmpTareaTareaFk = null;
                    this._UpToErpTareasObrasByEmpTareaTareaFk = null;
                }
                else
                {
                    this.EmpTareaTareaFk = value.TareaId;
                    this._UpToErpTareasObrasByEmpTareaTareaFk = value;
                    this.SetPreSave("UpToErpTareasObrasByEmpTareaTareaFk", this._UpToErpTareasObrasByEmpTareaTareaFk);
                }
                
            }
        }
		#endregion

		/// <summary>
		/// This entity has no child collections, so it exposes an empty list of hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// After the registered parents are saved, their keys are copied into the foreign key
			// columns, so a new employee saved with Id 42 sets EmpTareaEmpfk to 42 before this row
			// is written. Deleted rows are skipped, as are parents that were never loaded or
			// assigned.
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk != null)
			{
				this.EmpTareaEmpfk = this._UpToErpObrMaestroEmpleadosByEmpTareaEmpfk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByEmpTareaPartefk != null)
			{
				this.EmpTareaPartefk = this._UpToErpPartesAvisoByEmpTareaPartefk.ParteId;
			}
			if(!this.es.IsDeleted && this._UpToErpTareasObrasByEmpTareaTareaFk != null)
			{
				this.EmpTareaTareaFk = this._UpToErpTareasObrasByEmpTareaTareaFk.TareaId;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave. Only called if the entity
		/// is new.
        /// </summary>
        protected override void ApplyPostOneSaveKeys()
        {
        }

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpTareaObraTiempo"/> class.
		/// </summary>
		public ErpTareaObraTiempo()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpTareaObraTiempo"/> class.
		/// </summary>
		/// <param name="row">The Select Row</param>
		public ErpTareaObraTiempo(DataRow row) : base(row)
		{
		}

	#region Dynamic Query Engine Support
		
		/// <summary>
		/// Returns the one shared metadata instance, which holds the column list and the provider
		/// map.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpTareaObraTiempoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Uses the same field as Query, so the framework and callers work on one query object,
		/// which is set up through InitQuery only once, when it is created.
		/// </summary>
		protected override esErpTareaObraTiempoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareaObraTiempoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// <p>Provides direct access to the query object used to retrieve this object.
		/// if null, the default query is returned.</p>
		/// </summary>
		[Browsable(false)]
		public ErpTareaObraTiempoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareaObraTiempoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// <p>Used internally by the entity's hierarchical properties..</p>
		/// <p>Resets the Dynamic Query object used by this instance.</p>
		/// </summary>
		public void QueryReset()
		{
			// The next access builds a fresh query, which drops any Where conditions that were
			// added to the old one.
			this.query = null;
		}
		
		
		/// <summary>
		/// <p>Loads an entity using a ErpTareaObraTiempoQuery instance.</p>
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpTareaObraTiempoQuery query)
		{
			// The caller's query replaces the cached one and is set up before loading; Query then
			// returns it, so later accesses keep its conditions.
			this.query = query;
			this.InitQuery(query); 
			return this.Query.Load();
		}	
		
		#endregion
		

		
	}
	
	
	/// <summary>
	/// Encapsulates the 'ERP_TAREA_OBRA_TIEMPO' table
	/// </summary>

	[Serializable]
	public abstract class esErpTareaObraTiempoQuery : esDynamicQuery
	{
	///////////////////////////////////////////////////////////////////////////////
		
		protected override IMetadata Meta
		{
			get { return ErpTareaObraTiempoMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each accessor returns a new query item that binds this query to one column name and its
		/// type, for use in expressions such as Query.EmpTareaId == 5.
		/// </summary>
		public esQueryItem EmpTareaId
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaId, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpTareaEmpfk
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpTareaTareaFk
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem EmpTareaTiempo
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo, esSystemType.Decimal); }
		} 
		
		public esQueryItem EmpTareaDescripcion
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaDescripcion, esSystemType.String); }
		} 
		
		public esQueryItem EmpTareaFecha
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha, esSystemType.DateTime); }
		} 
		
		public esQueryItem EmpTareaPartefk
		{
			get { return new esQueryItem(this, ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk, esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Protected, so only a derived query such as ErpTareaObraTiempoQuery can be created.
		/// </summary>
		protected esErpTareaObraTiempoQuery()
		{
		}
		
	///////////////////////////////////////////////////////////////////////////////
	}
	
	
	
	/// <summary>
	/// Collection of ErpTareaObraTiempo rows, with typed enumeration, conversion to a List and
	/// lookup by primary key on top of the base collection.
	/// </summary>
	[Serializable]
	[XmlType("ErpTareaObraTiempoCollection")]
	public class ErpTareaObraTiempoCollection : esErpTareaObraTiempoCollection, IEnumerable<ErpTareaObraTiempo>
	{
		/// <summary>
		/// Query shared by GetDynamicQuery and Query, with the same lifetime as the entity's query
		/// field.
		/// </summary>
		private ErpTareaObraTiempoQuery query;
		
		public ErpTareaObraTiempoCollection()
		{
		}
		
		#region ToList Conversion
		
		/// <summary>
		/// 	Converts the current collection to a list so that it is LINQ comparable.
		/// </summary>
		/// <returns>List</returns>
		public static implicit operator List<ErpTareaObraTiempo>(ErpTareaObraTiempoCollection coll)
		{
			// The conversion copies the entity references into a new list, so adding or removing
			// items in the list leaves the collection unchanged.
			List<ErpTareaObraTiempo> list = new List<ErpTareaObraTiempo>();
			
			foreach (ErpTareaObraTiempo emp in coll)
				list.Add(emp);
					
			return list;
		}
		#endregion
		
	#region Dynamic Query Engine Support
		
		protected override IMetadata Meta
		{
			get { return ErpTareaObraTiempoMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareaObraTiempoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// The base collection calls this once for each DataRow it loads, to wrap that row in an
		/// entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTareaObraTiempo(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTareaObraTiempo();
		}
		
		/// <summary>
		/// <p>Provides direct access to the query object used to retrieve this collection.
		/// if null, the default query is returned.</p>
		/// </summary>
		[Browsable(false)]
		public ErpTareaObraTiempoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareaObraTiempoQuery();
					this.InitQuery(query);
				}
					
				return this.query;
			}
		}		
		
		/// <summary>
		/// <p>Used internally by the entity's hierarchical properties..</p>
		/// <p>Resets the Dynamic Query object used by this instance.</p>
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// <p>Loads this collection using a ErpTareaObraTiempoQuery instance.</p>
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpTareaObraTiempoQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
	
		#endregion
		
		#region Obsolete
		
		/// <summary>
		/// AddNew() is obsolete. Use AddNewEntity() instead.
		/// </summary>
		public new ErpTareaObraTiempo AddNew()
		{
			// The cast uses as, so the result is null if the base returns an entity of another
			// type.
			ErpTareaObraTiempo entity = base.AddNewEntity() as ErpTareaObraTiempo;
			
			return entity;
		}
	
		#endregion

		#region IEnumerable<ErpTareaObraTiempo> Members

		/// <summary>
		/// Wraps the collection's non-generic enumerator; the as cast yields null for any item that
		/// is not an ErpTareaObraTiempo.
		/// </summary>
		IEnumerator<ErpTareaObraTiempo> IEnumerable<ErpTareaObraTiempo>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpTareaObraTiempo;
		}
		#endregion
		
		#region Find By Primary Key
		
		/// <summary>
		/// 	Finds a ErpTareaObraTiempo by its primary key.
		/// </summary>
        /// <param name="empTareaId">PK EmpTareaId.</param>
		/// <remarks>This function will ALWAYS hit the database.</remarks>
		/// <returns>ErpTareaObraTiempo</returns>
		public  ErpTareaObraTiempo FindByPrimaryKey(int empTareaId)
		{
			// The as cast gives null when the base returns nothing or an entity of another type.
			return base.FindByPrimaryKey(empTareaId) as ErpTareaObraTiempo;
		}	
		#endregion
	}
	
	
	/// <summary>
	/// Encapsulates the 'ERP_TAREA_OBRA_TIEMPO' table
	/// </summary>
		
	[Serializable]
	public class ErpTareaObraTiempoQuery : esErpTareaObraTiempoQuery
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpTareaObraTiempoQuery"/> class.
		/// </summary>
		public ErpTareaObraTiempoQuery()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpTareaObraTiempoQuery"/> class.
		/// </summary>
		/// <param name="joinAlias">Query JoinAlias.</param>
		public ErpTareaObraTiempoQuery(string joinAlias)
		{
			// The alias names this table in joins, so the same table can appear more than once in
			// one query.
			this.es.JoinAlias = joinAlias;
		}
        
	}
	
	
	
	/// <summary>
	/// Encapsulates the 'ERP_TAREA_OBRA_TIEMPO' table
	/// </summary>

	[Serializable]
	public class ErpTareaObraTiempoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Single shared instance, created inside RegisterDelegateesDefault during static
		/// initialization.
		/// </summary>
		private static ErpTareaObraTiempoMetadata meta;
		/// <summary>
		/// Provider map builders keyed by map name; only esDefault is registered.
		/// </summary>
		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;
	
		protected ErpTareaObraTiempoMetadata()
		{
			// Columns are added in ordinal order 0 to 6. Only EmpTareaId is part of the primary
			// key and auto-incremented, and every other column is nullable.
			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;
			
			c             = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaId, 0, typeof(int), esSystemType.Int32);
			c.PropertyName = "EmpTareaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			Columns.Add(c);

            c = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaEmpfk, 1, typeof(int), esSystemType.Int32);
			c.PropertyName = "EmpTareaEmpfk";
			c.NumericPrecision = 10;
            c.IsNullable = true;
			Columns.Add(c);

            c = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTareaFk, 2, typeof(int), esSystemType.Int32);
			c.PropertyName = "EmpTareaTareaFk";
			c.NumericPrecision = 10;
            c.IsNullable = true;
			Columns.Add(c);

            c = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaTiempo, 3, typeof(decimal), esSystemType.Decimal);
			c.PropertyName = "EmpTareaTiempo";
			c.NumericPrecision = 18;
			// Precision 18 with scale 6 allows up to 12 digits before the point and 6 after it,
			// for example 123456789012.123456.
			c.NumericScale = 6;
            c.IsNullable = true;
			Columns.Add(c);

            c = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaDescripcion, 4, typeof(string), esSystemType.String);
			c.PropertyName = "EmpTareaDescripcion";
			// 1073741823 is 2^30 − 1, the character limit of the SQL Server ntext type that
			// esDefault maps this column to.
			c.CharacterMaxLength = 1073741823;
			c.NumericPrecision = 0;
            c.IsNullable = true;
			Columns.Add(c);

            c = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaFecha, 5, typeof(DateTime), esSystemType.DateTime);
			c.PropertyName = "EmpTareaFecha";
			c.NumericPrecision = 0;
            c.IsNullable = true;
			Columns.Add(c);

            c = new esColumnMetadata(ErpTareaObraTiempoMetadata.ColumnNames.EmpTareaPartefk, 6, typeof(int), esSystemType.Int32);
			c.PropertyName = "EmpTareaPartefk";
			c.NumericPrecision = 10;
            c.IsNullable = true;
			Columns.Add(c);
		}
		
	#region Static Meta Properties
		
		/// <summary>
		/// Non-null once the type is initialized, because the static _esDefault initializer creates
		/// the instance.
		/// </summary>
		static public ErpTareaObraTiempoMetadata Meta()
		{
			return meta;
		}

        public Guid DataID
        {
            get { return base._dataID; }
        }
		
		public bool MultiProviderMode
		{
			// Only one provider map is used, so the metadata does not switch between providers.
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}
		#endregion
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws KeyNotFoundException for an unregistered name, so the
			// null branch only handles a null delegate that was stored under a known name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
        
		/// <summary>
		/// Database column names, which are used as query item names and as keys in the provider
		/// type map.
		/// </summary>
		public class ColumnNames
		{
			public const string EmpTareaId = "emp_tarea_id";
			public const string EmpTareaEmpfk = "emp_tarea_empfk";
			public const string EmpTareaTareaFk = "emp_tarea_tarea_fk";
			public const string EmpTareaTiempo = "emp_tarea_tiempo";
			public const string EmpTareaDescripcion = "emp_tarea_descripcion";
			public const string EmpTareaFecha = "emp_tarea_fecha";
			public const string EmpTareaPartefk = "emp_tarea_partefk";
		}
		#endregion

		/// <summary>
		/// Entity property names, matching the PropertyName given to each column in the
		/// constructor.
		/// </summary>
		public class PropertyNames
		{
			public const string EmpTareaId = "EmpTareaId";
			public const string EmpTareaEmpfk = "EmpTareaEmpfk";
			public const string EmpTareaTareaFk = "EmpTareaTareaFk";
			public const string EmpTareaTiempo = "EmpTareaTiempo";
			public const string EmpTareaDescripcion = "EmpTareaDescripcion";
			public const string EmpTareaFecha = "EmpTareaFecha";
			public const string EmpTareaPartefk = "EmpTareaPartefk";
		}
		
		#region RegisterDelegateesDefault
		/// <summary>
		/// The static field initializer forces registration while the type is initialized; the
		/// returned 0 has no meaning.
		/// </summary>
		static int _esDefault = RegisterDelegateesDefault();
		static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTareaObraTiempoMetadata))
			{
                // The dictionary and the instance are created only if they do not already exist,
                // under a lock on the type.
                if(ErpTareaObraTiempoMetadata.mapDelegates == null)
                {
                    ErpTareaObraTiempoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
                
                if (ErpTareaObraTiempoMetadata.meta == null)
                {
                    ErpTareaObraTiempoMetadata.meta = new ErpTareaObraTiempoMetadata();
                }
				
				// Dictionary.Add throws if esDefault is already registered. Calling the delegate
				// straight away builds and caches the provider metadata before its first use.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The provider metadata is built once and stored under the esDefault key; later calls
			// return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
			

				meta.AddTypeMap("emp_tarea_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("emp_tarea_empfk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("emp_tarea_tarea_fk", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("emp_tarea_tiempo", new esTypeMap("decimal", "System.Decimal"));			
				meta.AddTypeMap("emp_tarea_descripcion", new esTypeMap("ntext", "System.String"));			
				meta.AddTypeMap("emp_tarea_fecha", new esTypeMap("datetime", "System.DateTime"));			
				meta.AddTypeMap("emp_tarea_partefk", new esTypeMap("int", "System.Int32"));			
				
				
				
				// Reads and writes both target the same table, and inserts, updates, deletes and
				// loads can go through the named stored procedures.
				meta.Source = "ERP_TAREA_OBRA_TIEMPO";
				meta.Destination = "ERP_TAREA_OBRA_TIEMPO";
				
				meta.spInsert = "proc_ERP_TAREA_OBRA_TIEMPOInsert";				
				meta.spUpdate = "proc_ERP_TAREA_OBRA_TIEMPOUpdate";		
				meta.spDelete = "proc_ERP_TAREA_OBRA_TIEMPODelete";
				meta.spLoadAll = "proc_ERP_TAREA_OBRA_TIEMPOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TAREA_OBRA_TIEMPOLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
	}
}
