using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete entity with lazy-loaded parent clerk and family and hierarchical save support.
	/// </summary>
	[Serializable()]
	public class ErpDependientesFamilias : esErpDependientesFamilias
	{
		private ErpDependientesFamiliasQuery query;	
		#region UpTo Parent Properties
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpDependientes UpToErpDependientesByIdDependiente
		{
			get
			{
				// Loads the clerk on first access only when IdDependiente is set; with no key the
				// getter returns null.
				if(this._UpToErpDependientesByIdDependiente == null
					&& IdDependiente != null					)
				{
					this._UpToErpDependientesByIdDependiente = new ErpDependientes();
					// The parent uses this entity's connection name so both are read from the same
					// source.
					this._UpToErpDependientesByIdDependiente.es.Connection.Name = this.es.Connection.Name;
					// Registered for pre-save so the parent is saved before this row and its key
					// is applied.
					this.SetPreSave("UpToErpDependientesByIdDependiente", this._UpToErpDependientesByIdDependiente);
					this._UpToErpDependientesByIdDependiente.Query.Where(this._UpToErpDependientesByIdDependiente.Query.IdDependiente == this.IdDependiente);
					this._UpToErpDependientesByIdDependiente.Query.Load();
				}

				return this._UpToErpDependientesByIdDependiente;
			}
			
			set
			{
				// Any earlier registered parent is removed first so a replaced parent is not saved
				// with this row.
				this.RemovePreSave("UpToErpDependientesByIdDependiente");
				

				// Setting null clears both the key and the cached parent.
				if(value == null)
				{
					this.IdDependiente = null;
					this._UpToErpDependientesByIdDependiente = null;
				}
				else
				{
					// Setting IdDependiente drops the cache, so the field is assigned again on the
					// next line.
					this.IdDependiente = value.IdDependiente;
					this._UpToErpDependientesByIdDependiente = value;
					this.SetPreSave("UpToErpDependientesByIdDependiente", this._UpToErpDependientesByIdDependiente);
				}
				
			}
		}
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpFamilia UpToErpFamiliaByIdFamiliaFk
		{
			get
			{
				if(this._UpToErpFamiliaByIdFamiliaFk == null
					&& IdFamiliaFk != null					)
				{
					this._UpToErpFamiliaByIdFamiliaFk = new ErpFamilia();
					// Uses the same connection name as this entity.
					this._UpToErpFamiliaByIdFamiliaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpFamiliaByIdFamiliaFk", this._UpToErpFamiliaByIdFamiliaFk);
					// The family is matched on its FamiliaId against this row's IdFamiliaFk.
					this._UpToErpFamiliaByIdFamiliaFk.Query.Where(this._UpToErpFamiliaByIdFamiliaFk.Query.FamiliaId == this.IdFamiliaFk);
					this._UpToErpFamiliaByIdFamiliaFk.Query.Load();
				}

				return this._UpToErpFamiliaByIdFamiliaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpFamiliaByIdFamiliaFk");
				

				if(value == null)
				{
					this.IdFamiliaFk = null;
					this._UpToErpFamiliaByIdFamiliaFk = null;
				}
				else
				{
					// Assigned before the cache, because setting IdFamiliaFk clears the cached
					// family.
					this.IdFamiliaFk = value.FamiliaId;
					this._UpToErpFamiliaByIdFamiliaFk = value;
					this.SetPreSave("UpToErpFamiliaByIdFamiliaFk", this._UpToErpFamiliaByIdFamiliaFk);
				}
				
			}
		}
		#endregion
		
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
			// Copies keys from parents saved first, so a newly inserted parent's generated key
			// reaches this row; deleted rows are skipped.
			if(!this.es.IsDeleted && this._UpToErpDependientesByIdDependiente != null)
			{
				this.IdDependiente = this._UpToErpDependientesByIdDependiente.IdDependiente;
			}
			if(!this.es.IsDeleted && this._UpToErpFamiliaByIdFamiliaFk != null)
			{
				this.IdFamiliaFk = this._UpToErpFamiliaByIdFamiliaFk.FamiliaId;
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
		/// during hierarchical PostOneSave. Only called when the 
		/// entity was new during the save but is being promoted 
		/// to an UPDATE.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpDependientesFamilias"/> class.
		/// </summary>
		public ErpDependientesFamilias()
		{
		}
	
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpDependientesFamilias"/> class.
		/// </summary>
		/// <param name="row">The <see cref="System.Data.DataRow"/> to load the <see cref="ErpDependientesFamilias"/> object with.</param>
		public ErpDependientesFamilias(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Gets the meta.
		/// </summary>
		/// <value>
		/// The meta.
		/// </value>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpDependientesFamiliasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Gets the dynamic query.
		/// </summary>
		/// <returns></returns>
		protected override esErpDependientesFamiliasQuery GetDynamicQuery()
		{
			// Built once and reused; QueryReset is needed before running an unrelated query.
			if(this.query == null)
			{
				this.query = new ErpDependientesFamiliasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpDependientesFamiliasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDependientesFamiliasQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Resets the query to get a new instance of the query in case we want the same entity to perform multiple queries.
		/// </summary>
		public void QueryReset()
		{
		    this.query = null;
		}
		
		/// <summary>
		/// 	Method called by the Load() method to prepare the query object for execution. Should not be called directly.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpDependientesFamiliasQuery query)
		{
			// The passed query replaces any cached one and is bound to this entity before it
			// loads.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
