using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Module line entity with a lazily loaded parent module.
	/// </summary>
	[Serializable]
	public class ErpModuloLineas : esErpModuloLineas
	{
		[System.Xml.Serialization.XmlIgnore]
		public ErpModulo UpToErpModuloByModLineaModuloFk
		{
			get
			{
				// The parent is loaded only when a foreign key is set; with a null key this
				// returns null.
				if(this._UpToErpModuloByModLineaModuloFk == null && ModLineaModuloFk != null)
				{
					this._UpToErpModuloByModLineaModuloFk = new ErpModulo();
					this._UpToErpModuloByModLineaModuloFk.es.Connection.Name = base.es.Connection.Name;
					// Registers the parent to save before this line, so its key exists when the
					// line is written.
					base.SetPreSave("UpToErpModuloByModLineaModuloFk", this._UpToErpModuloByModLineaModuloFk);
					this._UpToErpModuloByModLineaModuloFk.Query.Where(this._UpToErpModuloByModLineaModuloFk.Query.ModuloId == this.ModLineaModuloFk);
					this._UpToErpModuloByModLineaModuloFk.Query.Load();
				}
				return this._UpToErpModuloByModLineaModuloFk;
			}
			
			set
			{
				// Removing first keeps at most one pending parent save, whatever the new value is.
				base.RemovePreSave("UpToErpModuloByModLineaModuloFk");
	
				if(value == null)
				{
					// Clearing the parent also clears the stored foreign key.
					this.ModLineaModuloFk = null;
					this._UpToErpModuloByModLineaModuloFk = null;
				}
				else
				{
					// Copies the key now; a parent not yet saved may still have a null ModuloId
					// here.
					this.ModLineaModuloFk = value.ModuloId;
					this._UpToErpModuloByModLineaModuloFk = value;
					base.SetPreSave("UpToErpModuloByModLineaModuloFk", this._UpToErpModuloByModLineaModuloFk);
				}
				
			}
		}
		
		#region Hierarchical Properties
		
		/// <summary>
		/// Used internally for retrieving AutoHierarchicalProperties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Empty list: this entity exposes no child collections.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
	 		return props;
		}

		#endregion
		
		#region IHierarchical Members (recursive saves)
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPreSaveKeys() {}
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPostSaveKeys() {}
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPostOneSaveKeys() {}
		#endregion

		public ErpModuloLineas()
		{
		}

		public ErpModuloLineas(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get 
			{
                return ErpModuloLineasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the cached field with Query.
		/// </summary>
		override protected esErpModuloLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{	
				this.query = new ErpModuloLineasQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#region Object Query
		private ErpModuloLineasQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpModuloLineasQuery Query
		{
			get
			{
				if(this.query == null)
	        	{
	        	    this.query = new ErpModuloLineasQuery();
	        	    this.InitQuery(query);
	        	}
	            return this.query;		
			}
		}	
		
        /// <summary>
        /// This method is used to make sure the next call to the ErpModuloLineasQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>		
        public void QueryReset()
        {
            this.query = null;
        }	
		
		/// <summary>
		/// Load ErpModuloLineas from the database using a ErpModuloLineasQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpModuloLineasQuery"/> class.</param>
		public bool Load(ErpModuloLineasQuery query)
		{
			// Replaces any cached query before loading.
			this.query = query;
			base.InitQuery(this.query);
            return this.Query.Load();
		}		
		#endregion
	}
}
