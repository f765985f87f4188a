/*
 * Entity for one escandallo row that owns two zero-to-many child collections, its lines and its
 * production orders, both keyed by EscandalloId. Each child collection is built and loaded lazily
 * on first access, uses the parent's connection name, and is registered for post-save handling
 * under its property name. On save, ApplyPostSaveKeys copies EscandalloId into every added child,
 * so children attached before the parent had an id still point at it. The query field backs Query,
 * GetDynamicQuery and Load alike.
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
	public partial class ErpEscandallo : esErpEscandallo
	{
        /// <summary>
        /// Null means the child collection has not been accessed yet. The save hook tests these
        /// fields, not the properties, so saving never triggers a load.
        /// </summary>
        private ErpEscandalloLineasCollection _ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk;
        private ErpOrdenProduccionCollection _ErpOrdenProduccionCollectionByOrdenEscandalloid;
        private ErpEscandalloQuery query;
		#region ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk - Zero To Many
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpEscandalloLineasCollection ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk
		{
			get
			{
				// Builds the collection on first access only; later reads return the cached
				// collection even if EscandalloId has changed since.
				if(this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk == null)
				{
					this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk = new ErpEscandalloLineasCollection();
					// Copying the connection name makes the child query run on the same named
					// connection as the parent.
					this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk", this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk);
					
				
					// With no id yet, as for an unsaved parent, the collection stays empty,
					// unfiltered and without an fks entry. ApplyPostSaveKeys supplies the key to
					// its added items later.
					if (this.EscandalloId != null)
					{
						// Loads only the lines whose EscandallolineaEscandalloFk equals this id,
						// then records that column and value in the collection's fks.
						this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.Query.Where(this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.Query.EscandallolineaEscandalloFk == this.EscandalloId);
						this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk.fks.Add(ErpEscandalloLineasMetadata.ColumnNames.EscandallolineaEscandalloFk, this.EscandalloId);
					}
				}

				return this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk;
			}
			
			set 
			{ 
				// Only null may be assigned, and any other value throws. Null unregisters the
				// collection from post-save handling and drops the cache, so the next read reloads
				// from the database.
				if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk != null) 
				{ 
					this.RemovePostSave("ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk");
					this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk = null;
					
				} 
			} 			
		}
		#endregion

		#region ErpOrdenProduccionCollectionByOrdenEscandalloid - Zero To Many
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpOrdenProduccionCollection ErpOrdenProduccionCollectionByOrdenEscandalloid
		{
			get
			{
				if(this._ErpOrdenProduccionCollectionByOrdenEscandalloid == null)
				{
					this._ErpOrdenProduccionCollectionByOrdenEscandalloid = new ErpOrdenProduccionCollection();
					this._ErpOrdenProduccionCollectionByOrdenEscandalloid.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenProduccionCollectionByOrdenEscandalloid", this._ErpOrdenProduccionCollectionByOrdenEscandalloid);
					
				
					// Same rule as for the lines: an unsaved parent leaves the production orders
					// empty until ApplyPostSaveKeys keys the added ones.
					if (this.EscandalloId != null)
					{
						this._ErpOrdenProduccionCollectionByOrdenEscandalloid.Query.Where(this._ErpOrdenProduccionCollectionByOrdenEscandalloid.Query.OrdenEscandalloid == this.EscandalloId);
						this._ErpOrdenProduccionCollectionByOrdenEscandalloid.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpOrdenProduccionCollectionByOrdenEscandalloid.fks.Add(ErpOrdenProduccionMetadata.ColumnNames.OrdenEscandalloid, this.EscandalloId);
					}
				}

				return this._ErpOrdenProduccionCollectionByOrdenEscandalloid;
			}
			
			set 
			{ 
				// As with the lines, null clears and unregisters the cached orders, and anything
				// else throws.
				if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpOrdenProduccionCollectionByOrdenEscandalloid != null) 
				{ 
					this.RemovePostSave("ErpOrdenProduccionCollectionByOrdenEscandalloid");
					this._ErpOrdenProduccionCollectionByOrdenEscandalloid = null;
					
				} 
			} 			
		}
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes both child collections as hierarchical properties, each paired with a new,
			// empty entity of the child type.
			props.Add(new esPropertyDescriptor(this, "ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk", typeof(ErpEscandalloLineasCollection), new ErpEscandalloLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpOrdenProduccionCollectionByOrdenEscandalloid", typeof(ErpOrdenProduccionCollection), new ErpOrdenProduccion()));
			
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

			// Only children marked as added get the key, and existing rows keep their own value.
			// For example, if saving leaves EscandalloId at 12, each new line and each new order
			// gets 12. A collection never accessed is null and skipped.
			if(this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk != null)
			{
				foreach(ErpEscandalloLineas obj in this._ErpEscandalloLineasCollectionByEscandallolineaEscandalloFk)
				{
					if(obj.es.IsAdded)
					{
						obj.EscandallolineaEscandalloFk = this.EscandalloId;
					}
				}
			}
			if(this._ErpOrdenProduccionCollectionByOrdenEscandalloid != null)
			{
				foreach(ErpOrdenProduccion obj in this._ErpOrdenProduccionCollectionByOrdenEscandalloid)
				{
					if(obj.es.IsAdded)
					{
						obj.OrdenEscandalloid = this.EscandalloId;
					}
				}
			}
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

		public ErpEscandallo() : base()
		{
		}
		public ErpEscandallo(DataRow row) : base(row)
		{
		}

		#region Dynamic Query
						
		protected override IMetadata Meta 
		{
			get 
			{ 
				return ErpEscandalloMetadata.Meta();
			}	
		}
		
		/// <summary>
		/// Lazily creates and initialises the query, shared with the Query property.
		/// </summary>
		protected override esErpEscandalloQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpEscandalloQuery();
				InitQuery(this.query);
			}
							
			return this.query;
		}

		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpEscandalloQuery Query
		{
			get 
			{
				if (null == this.query)
				{
					this.query = new ErpEscandalloQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clearing the field makes the next Query or GetDynamicQuery call start from a fresh,
		/// unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Installs the caller's query as the shared one, initialises it, and loads through Query,
		/// which now returns it.
		/// </summary>
		public bool Load(ErpEscandalloQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
		    return Query.Load();
		}
		
	}
}
