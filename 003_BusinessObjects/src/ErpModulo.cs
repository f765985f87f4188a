/*
 * Wraps one row of ErpModulo and exposes its ErpModuloLineas rows as a lazily loaded child
 * collection, matched on ModLineaModuloFk equal to this ModuloId. The collection is built on first
 * read and uses this entity's connection name. It is registered with the base class as a post-save
 * item and, when ModuloId is set, filtered and loaded. Query, GetDynamicQuery and Load all use the
 * one query field, which QueryReset clears.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpModulo : esErpModulo
	{
		private ErpModuloLineasCollection _ErpModuloLineasCollectionByModLineaModuloFk;

		[System.Xml.Serialization.XmlIgnore]
		public ErpModuloLineasCollection ErpModuloLineasCollectionByModLineaModuloFk
		{
			get
			{
				// The collection is built only once. Later reads return the cached collection even
				// if ModuloId has changed, until the setter clears it.
				if(this._ErpModuloLineasCollectionByModLineaModuloFk == null)
				{
					this._ErpModuloLineasCollectionByModLineaModuloFk = new ErpModuloLineasCollection();
					this._ErpModuloLineasCollectionByModLineaModuloFk.es.Connection.Name = base.es.Connection.Name;
					// This name must match the one passed to RemovePostSave in the setter, or the
					// registration is never removed.
					base.SetPostSave("ErpModuloLineasCollectionByModLineaModuloFk", this._ErpModuloLineasCollectionByModLineaModuloFk);
					
					// A module with no ModuloId gets an empty, unloaded collection and no recorded
					// foreign key value.
					if(this.ModuloId != null)
					{
						this._ErpModuloLineasCollectionByModLineaModuloFk.Query.Where(this._ErpModuloLineasCollectionByModLineaModuloFk.Query.ModLineaModuloFk == this.ModuloId);
						this._ErpModuloLineasCollectionByModLineaModuloFk.Query.Load();

                        ((EntitySpaces.Core.esSerializableDictionary<string, object>)this._ErpModuloLineasCollectionByModLineaModuloFk.fks).Add("modLinea_modulo_fk", this.ModuloId);
                    }
				}

				return this._ErpModuloLineasCollectionByModLineaModuloFk;
			}
			
			set
			{
				// Only null is accepted. Null drops the cached collection and its post-save
				// registration, so the next read rebuilds and reloads it; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpModuloLineasCollectionByModLineaModuloFk != null) 
				{ 
					base.RemovePostSave("ErpModuloLineasCollectionByModLineaModuloFk");
					this._ErpModuloLineasCollectionByModLineaModuloFk = null;
				}
			} 
		}
		
		#region Hierarchical Properties
		
		/// <summary>
		/// Used internally for retrieving AutoHierarchicalProperties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Lists the child collection, with its type and a sample ErpModuloLineas item, as the
			// only hierarchical property.
			props.Add(new esPropertyDescriptor(this, "ErpModuloLineasCollectionByModLineaModuloFk", typeof(ErpModuloLineasCollection), new ErpModuloLineas()));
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

		public ErpModulo()
		{
		}

		public ErpModulo(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get 
			{
                return ErpModuloMetadata.Meta();
			}
		}
		
		override protected esErpModuloQuery GetDynamicQuery()
		{
			if (this.query == null)
			{	
				this.query = new ErpModuloQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#region Object Query
		private ErpModuloQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpModuloQuery Query
		{
			get
			{
				if(this.query == null)
	        	{
	        	    this.query = new ErpModuloQuery();
	        	    this.InitQuery(query);
	        	}
	            return this.query;		
			}
		}	
		
        /// <summary>
        /// This method is used to make sure the next call to the ErpModuloQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>		
        public void QueryReset()
        {
            this.query = null;
        }	
		
		/// <summary>
		/// Load ErpModulo from the database using a ErpModuloQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpModuloQuery"/> class.</param>
		public bool Load(ErpModuloQuery query)
		{
			// The caller's query replaces any cached one, so Query below loads that same instance
			// and keeps returning it until QueryReset.
			this.query = query;
			base.InitQuery(this.query);
            return this.Query.Load();
		}		
		#endregion
	}
}
