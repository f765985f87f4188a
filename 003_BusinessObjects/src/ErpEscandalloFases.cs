/*
 * Entity for one escandallo phase, identified by the string EscandallofaseCodigo, with one
 * zero-to-many collection of production-order phases whose OrdenfaseCodigofase refers to it. The
 * child collection is created, filtered and loaded on first access and registered for post-save
 * handling. Its key is recorded in fks only if the phase already has a code at that moment. All
 * three save hooks are empty here, so no key is copied into added children at save time.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEscandalloFases : esErpEscandalloFases
	{
        /// <summary>
        /// Null means the production-order phases have not been accessed yet.
        /// </summary>
        private ErpOrdenProduccionFaseCollection _ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase;
        private ErpEscandalloFasesQuery query;
		#region ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase - Zero To Many
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionFaseCollection ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase
		{
			get
			{
				// Built once; later reads return the cached collection even if
				// EscandallofaseCodigo changes.
				if(this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase == null)
				{
					this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase = new ErpOrdenProduccionFaseCollection();
					// Child queries use the same named connection as this phase.
					this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase", this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase);
					
				
					// A null code leaves the collection empty, unloaded and without an fks entry.
					if (this.EscandallofaseCodigo != null)
					{
						// Loads the production-order phases whose OrdenfaseCodigofase equals this
						// code, then records that pair in fks.
						this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase.Query.Where(this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase.Query.OrdenfaseCodigofase == this.EscandallofaseCodigo);
						this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase.fks.Add(ErpOrdenProduccionFaseMetadata.ColumnNames.OrdenfaseCodigofase, this.EscandallofaseCodigo);
					}
				}

				return this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase;
			}
			
			set 
			{ 
				// Only null is accepted, and any other value throws. Null unregisters the
				// collection and drops the cache so the next read reloads it.
				if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase != null) 
				{ 
					this.RemovePostSave("ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase");
					this._ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase = null;
					
				} 
			} 			
		}
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes the production-order phases as a hierarchical property, paired with a new,
			// empty ErpOrdenProduccionFase.
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionFaseCollectionByOrdenfaseCodigofase", typeof(ErpOrdenProduccionFaseCollection), new ErpOrdenProduccionFase()));
			
			return props;
		}
		
		#region ApplyPreSaveKeys, ApplyPostSaveKeys, ApplyPostOneSaveKeys
		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPreSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPreSaveKeys() 
		{
		}

		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPostSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPostSaveKeys() 
		{


		}

		/// <summary>
		///	Called from esEntity.Save()
		/// Applies the _ApplyPostOneSaveKeys list to this entity.
		/// </summary>
		protected override void ApplyPostOneSaveKeys() 
		{


		}
		#endregion
		
		// Custom Strongly Typed Code

		public ErpEscandalloFases() : base()
		{
		}
		public ErpEscandalloFases(DataRow row) : base(row)
		{
		}

		#region Dynamic Query
						
		protected override IMetadata Meta 
		{
			get 
			{ 
				return ErpEscandalloFasesMetadata.Meta();
			}	
		}
		
		/// <summary>
		/// Lazily creates and initialises the query, shared with the Query property.
		/// </summary>
		protected override esErpEscandalloFasesQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpEscandalloFasesQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpEscandalloFasesQuery Query
		{
			get 
			{
				if (null == this.query)
				{
					this.query = new ErpEscandalloFasesQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// The next Query or GetDynamicQuery call then builds a fresh query without earlier
		/// filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Installs the caller's query, initialises it, and loads through Query, which returns that
		/// instance.
		/// </summary>
		public bool Load(ErpEscandalloFasesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
	}
}
