/*
 * Wraps one row of ERP_INTERVENTORES_TAREA and adds two lazily loaded parent objects, an employee
 * found through EmpleadoFk and a task found through TareaFk. Each parent object is cached in a
 * field from the base class and registered with SetPreSave. At save time, ApplyPreSaveKeys copies
 * the parents' current keys back into the foreign-key columns. One query object backs both
 * GetDynamicQuery and Query, so a filter set through either of them is the one that Load runs.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpInterventoresTarea : esErpInterventoresTarea
	{
		private ErpInterventoresTareaQuery query;
		#region Custom Properties



        [System.Xml.Serialization.XmlIgnore]
        public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoFk
        {
        	get
                {
			// The load runs only on the first read, and only when a key is set. With EmpleadoFk
			// null the getter returns null and issues no query.
			if(this._UpToErpObrMaestroEmpleadosByEmpleadoFk == null && EmpleadoFk != null)
			{
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk = new ErpObrMaestroEmpleados();
				// The parent uses the same named connection as this entity, so its lookup goes to
				// the same database.
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", this._UpToErpObrMaestroEmpleadosByEmpleadoFk);
				// The parent is matched by its Id. For example, EmpleadoFk = 7 loads the employee
				// whose Id is 7.
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Where(this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Id == this.EmpleadoFk);
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Load();
			}
			return this._UpToErpObrMaestroEmpleadosByEmpleadoFk;
		}
		
		set
		{
			// The old registration is dropped first, so a replaced parent is not kept for
			// pre-save.
			this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk");
			

			if(value == null)
			{
				this.EmpleadoFk = null;
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
			}
			else
			{
				// The key is written before the cache. If SetSystemInt32 reports the write, the
				// EmpleadoFk setter nulls the cached reference, so assigning the cache first would
				// lose it.
				this.EmpleadoFk = value.Id;
				this._UpToErpObrMaestroEmpleadosByEmpleadoFk = value;
				this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", this._UpToErpObrMaestroEmpleadosByEmpleadoFk);
			}
			
		}
	}
        #endregion

		#region Custom Properties



        [System.Xml.Serialization.XmlIgnore]
        public ErpTareasObras UpToErpTareasObrasByTareaFk
        {
        	get
                {
			// This works like the employee getter, but it matches ErpTareasObras.TareaId, not an
			// Id column.
			if(this._UpToErpTareasObrasByTareaFk == null && TareaFk != null)
			{
				this._UpToErpTareasObrasByTareaFk = new ErpTareasObras();
				this._UpToErpTareasObrasByTareaFk.es.Connection.Name = this.es.Connection.Name;
				this.SetPreSave("UpToErpTareasObrasByTareaFk", this._UpToErpTareasObrasByTareaFk);
				this._UpToErpTareasObrasByTareaFk.Query.Where(this._UpToErpTareasObrasByTareaFk.Query.TareaId == this.TareaFk);
				this._UpToErpTareasObrasByTareaFk.Query.Load();
			}
			return this._UpToErpTareasObrasByTareaFk;
		}
		
		set
		{
			this.RemovePreSave("UpToErpTareasObrasByTareaFk");
			

			if(value == null)
			{
				this.TareaFk = null;
				this._UpToErpTareasObrasByTareaFk = null;
			}
			else
			{
				// The key comes first here as well, because the TareaFk setter can clear the
				// cached task.
				this.TareaFk = value.TareaId;
				this._UpToErpTareasObrasByTareaFk = value;
				this.SetPreSave("UpToErpTareasObrasByTareaFk", this._UpToErpTareasObrasByTareaFk);
			}
			
		}
	}
        #endregion
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// The keys are read again from the cached parents at save time, so the foreign keys pick
		/// up a parent key that was set after the navigation setter ran. Deleted rows are left
		/// unchanged.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoFk != null)
			{
				this.EmpleadoFk = this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Id;
			}

			if(!this.es.IsDeleted && this._UpToErpTareasObrasByTareaFk != null)
			{
				this.TareaFk = this._UpToErpTareasObrasByTareaFk.TareaId;
			}

		}		
		
		#region Protected Methods
		override protected void ApplyPostSaveKeys()
		{
		}
		#endregion
		#region Protected OnTwoKeySaveKeys
		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		
		
		#region Constructors
		public ErpInterventoresTarea() : base()
		{
		}
		public ErpInterventoresTarea(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Dynamic Query Getter
		override protected esErpInterventoresTareaQuery GetDynamicQuery()
		{
			// The query is created once and then reused. InitQuery attaches this entity's load
			// callback and connection.
			if(this.query == null)
			{
				this.query = new ErpInterventoresTareaQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
		
		override protected IMetadata Meta
		{
			get { return ErpInterventoresTareaMetadata.Meta(); }
		}

		
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpInterventoresTareaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpInterventoresTareaQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Dropping the cached query makes the next access to Query build a fresh query with no
		/// filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpInterventoresTareaQuery query)
		{
			// The caller's query replaces the cached one and is wired to this entity, so
			// Query.Load runs the caller's conditions and fills this entity.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
