/*
 * Concrete entity for one row of ERP_DEPENDIENTES_DEPARTAMENTOS that adds navigation to its two
 * parents: the department referenced by DepDepartDptoFk and the dependiente referenced by
 * DepDepartResFk. Each parent is loaded lazily by a query on the same connection name and cached
 * in a field of the base class, and assigning a parent writes its key into the foreign key column.
 * Before a save, ApplyPreSaveKeys copies the parents' current keys back into the row. The loading
 * query is created on demand, bound to this entity through InitQuery, and kept until QueryReset or
 * Load replaces it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class ErpDependientesDepartamentos : esErpDependientesDepartamentos
	{
		[System.Xml.Serialization.XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByDepDepartDptoFk
		{
			get
			{
				// Queries only when nothing is cached and the key is set. The new object is cached
				// even if Load finds no row, so later reads return that empty entity without
				// querying again.
				if(this._UpToErpDepartamentosByDepDepartDptoFk == null && DepDepartDptoFk != null)
				{
					this._UpToErpDepartamentosByDepDepartDptoFk = new ErpDepartamentos();
					// The parent uses the same named connection as this entity.
					this._UpToErpDepartamentosByDepDepartDptoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByDepDepartDptoFk", this._UpToErpDepartamentosByDepDepartDptoFk);
					this._UpToErpDepartamentosByDepDepartDptoFk.Query.Where(this._UpToErpDepartamentosByDepDepartDptoFk.Query.IdDepart == this.DepDepartDptoFk);
					this._UpToErpDepartamentosByDepDepartDptoFk.Query.Load();
				}
				
				return this._UpToErpDepartamentosByDepDepartDptoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDepartamentosByDepDepartDptoFk");
				

				if(value == null)
				{
					this.DepDepartDptoFk = null;
					this._UpToErpDepartamentosByDepDepartDptoFk = null;
				}
				else
				{
					// The key must be set before the cache. The key setter clears the cached
					// parent when the key changes, so assigning the cache afterwards keeps the new
					// parent.
					this.DepDepartDptoFk = value.IdDepart;
					this._UpToErpDepartamentosByDepDepartDptoFk = value;
					this.SetPreSave("UpToErpDepartamentosByDepDepartDptoFk", this._UpToErpDepartamentosByDepDepartDptoFk);
				}
				
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByDepDepartResFk
		{
			get
			{
				// Same lazy load as the department parent, filtering ErpDependientes on
				// IdDependiente.
				if(this._UpToErpDependientesByDepDepartResFk == null && DepDepartResFk != null)
				{
					this._UpToErpDependientesByDepDepartResFk = new ErpDependientes();
					this._UpToErpDependientesByDepDepartResFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDependientesByDepDepartResFk", this._UpToErpDependientesByDepDepartResFk);
					this._UpToErpDependientesByDepDepartResFk.Query.Where(this._UpToErpDependientesByDepDepartResFk.Query.IdDependiente == this.DepDepartResFk);
					this._UpToErpDependientesByDepDepartResFk.Query.Load();
				}
				
				return this._UpToErpDependientesByDepDepartResFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDependientesByDepDepartResFk");
				

				if(value == null)
				{
					this.DepDepartResFk = null;
					this._UpToErpDependientesByDepDepartResFk = null;
				}
				else
				{
					this.DepDepartResFk = value.IdDependiente;
					this._UpToErpDependientesByDepDepartResFk = value;
					this.SetPreSave("UpToErpDependientesByDepDepartResFk", this._UpToErpDependientesByDepDepartResFk);
				}
				
			}
		}
		
		/// <summary>
		/// Returns an empty list, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			

			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows. Copying the parent's key at this point carries over a key
			// the parent gained after it was assigned, such as an auto-increment value from its
			// own insert.
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByDepDepartDptoFk != null)
			{
				this.DepDepartDptoFk = this._UpToErpDepartamentosByDepDepartDptoFk.IdDepart;
			}
			if(!this.es.IsDeleted && this._UpToErpDependientesByDepDepartResFk != null)
			{
				this.DepDepartResFk = this._UpToErpDependientesByDepDepartResFk.IdDependiente;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
			
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		
		}
		
		public ErpDependientesDepartamentos()
		{

		}
	
		public ErpDependientesDepartamentos(DataRow row)
			: base(row)
		{

		}
		#region Custom Properties
		#endregion
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpDependientesDepartamentosMetadata.Meta();
			}
		}
	
		
		override protected esErpDependientesDepartamentosQuery GetDynamicQuery()
		{
			// Creates and hooks up the query only once. Query below uses the same field, so both
			// return the same object.
			if (this.query == null)
			{
				this.query = new ErpDependientesDepartamentosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpDependientesDepartamentosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDependientesDepartamentosQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Discarding the query makes the next access build a new one without the earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpDependientesDepartamentosQuery query)
		{
			// The supplied query replaces the current one and is bound to this entity, so its
			// results populate this row through OnQueryLoaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		
		private ErpDependientesDepartamentosQuery query;	
		
	}
}
