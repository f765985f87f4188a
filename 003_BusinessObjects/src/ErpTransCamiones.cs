/*
 * ErpTransCamiones adds navigation and save wiring to the column accessors of esErpTransCamiones.
 * It lazily loads and caches two child collections, matched by their camion foreign key against
 * IdCamion, and one parent ErpTransportistas, matched by IdTrans, and registers each for the
 * hierarchical save. During that save, ApplyPreSaveKeys copies the parent's IdTrans in before this
 * row is written, and ApplyPostSaveKeys pushes IdCamion into newly added children after it. Its
 * query is built lazily and wired by InitQuery, so loaded data flows back through OnQueryLoaded.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransCamiones : esErpTransCamiones
	{		
		/// <summary>
		/// Caches for the lazily loaded child collections. Null means not loaded yet, and
		/// ApplyPostSaveKeys skips a null cache.
		/// </summary>
		private ErpAlbaranClienteCollection _ErpAlbaranClienteCollectionByAlbaranclienteCamionFk;
		private ErpPedidoClienteCollection _ErpPedidoClienteCollectionByPedidoclienteCamionFk;
		#region ErpAlbaranClienteCollectionByAlbaranclienteCamionFk - Zero To Many
		
		[XmlIgnore]
		public ErpAlbaranClienteCollection ErpAlbaranClienteCollectionByAlbaranclienteCamionFk
		{
			get
			{
				// Built once per entity. Later reads return the same collection, including any
				// rows added to it, until the setter drops it.
				if(_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk == null)
				{
					_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk = new ErpAlbaranClienteCollection();
					// The child collection uses the same named connection as this entity.
					_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteCollectionByAlbaranclienteCamionFk", _ErpAlbaranClienteCollectionByAlbaranclienteCamionFk);
				
					// A new entity has no IdCamion yet, so nothing is loaded and no foreign key is
					// recorded. ApplyPostSaveKeys fills AlbaranclienteCamionFk on added children
					// once this row has its key.
					if (this.IdCamion != null)
					{
						_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk.Query.Where(_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk.Query.AlbaranclienteCamionFk == this.IdCamion);
						_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk.fks.Add(ErpAlbaranClienteMetadata.ColumnNames.AlbaranclienteCamionFk, this.IdCamion);
					}
				}

				return _ErpAlbaranClienteCollectionByAlbaranclienteCamionFk;
			}
			
			set 
			{ 
				// Only null may be assigned. It unregisters the collection from the post-save step
				// and clears the cache, so the next read reloads from the database.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk != null) 
				{ 
					this.RemovePostSave("ErpAlbaranClienteCollectionByAlbaranclienteCamionFk"); 
					_ErpAlbaranClienteCollectionByAlbaranclienteCamionFk = null;
					
				} 
			} 			
		}
		#endregion

		#region ErpPedidoClienteCollectionByPedidoclienteCamionFk - Zero To Many
		
		[XmlIgnore]
		public ErpPedidoClienteCollection ErpPedidoClienteCollectionByPedidoclienteCamionFk
		{
			get
			{
				if(_ErpPedidoClienteCollectionByPedidoclienteCamionFk == null)
				{
					_ErpPedidoClienteCollectionByPedidoclienteCamionFk = new ErpPedidoClienteCollection();
					_ErpPedidoClienteCollectionByPedidoclienteCamionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPedidoClienteCollectionByPedidoclienteCamionFk", _ErpPedidoClienteCollectionByPedidoclienteCamionFk);
				
					// As with the albaran collection, an unsaved entity gets an empty collection,
					// and its added children receive PedidoclienteCamionFk in ApplyPostSaveKeys.
					if (this.IdCamion != null)
					{
						_ErpPedidoClienteCollectionByPedidoclienteCamionFk.Query.Where(_ErpPedidoClienteCollectionByPedidoclienteCamionFk.Query.PedidoclienteCamionFk == this.IdCamion);
						_ErpPedidoClienteCollectionByPedidoclienteCamionFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPedidoClienteCollectionByPedidoclienteCamionFk.fks.Add(ErpPedidoClienteMetadata.ColumnNames.PedidoclienteCamionFk, this.IdCamion);
					}
				}

				return _ErpPedidoClienteCollectionByPedidoclienteCamionFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPedidoClienteCollectionByPedidoclienteCamionFk != null) 
				{ 
					this.RemovePostSave("ErpPedidoClienteCollectionByPedidoclienteCamionFk"); 
					_ErpPedidoClienteCollectionByPedidoclienteCamionFk = null;
					
				} 
			} 			
		}
		#endregion
		
		#region UpToErpTransportistasByIdTrans - Many To One
		
		[XmlIgnore]
		public ErpTransportistas UpToErpTransportistasByIdTrans
		{
			get
			{
				// Returns null when IdTrans is null. Otherwise it loads the matching
				// ErpTransportistas once and registers it for the pre-save step. If no row
				// matches, the new, unloaded ErpTransportistas object is still cached and
				// returned.
				if(_UpToErpTransportistasByIdTrans == null && IdTrans != null)
				{
					_UpToErpTransportistasByIdTrans = new ErpTransportistas();
					_UpToErpTransportistasByIdTrans.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTransportistasByIdTrans", _UpToErpTransportistasByIdTrans);
					_UpToErpTransportistasByIdTrans.Query.Where(_UpToErpTransportistasByIdTrans.Query.IdTrans == this.IdTrans);
					_UpToErpTransportistasByIdTrans.Query.Load();
				}
				
				return _UpToErpTransportistasByIdTrans;
			}
			
			set
			{
				// Any previous parent is unregistered first, so a replaced parent is not saved
				// along with this entity.
				this.RemovePreSave("UpToErpTransportistasByIdTrans");
				
				if(value == null)
				{
					this.IdTrans = null;
					this._UpToErpTransportistasByIdTrans = null;
				}
				else
				{
					// IdTrans must be set before the cache. The IdTrans setter clears
					// _UpToErpTransportistasByIdTrans when the value changes, so swapping these
					// two lines would leave the cache null.
					this.IdTrans = value.IdTrans;
					this._UpToErpTransportistasByIdTrans = value;
					this.SetPreSave("UpToErpTransportistasByIdTrans", _UpToErpTransportistasByIdTrans);
				}
			}
		}
		#endregion
		

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteCollectionByAlbaranclienteCamionFk", typeof(ErpAlbaranClienteCollection), new ErpAlbaranCliente()));
			props.Add(new esPropertyDescriptor(this, "ErpPedidoClienteCollectionByPedidoclienteCamionFk", typeof(ErpPedidoClienteCollection), new ErpPedidoCliente()));
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// A parent saved in the same pass may have just received an auto-incremented IdTrans,
			// and copying it here keeps the foreign key current. Deleted rows are left alone.
			if(!this.es.IsDeleted && this._UpToErpTransportistasByIdTrans != null)
			{
				this.IdTrans = this._UpToErpTransportistasByIdTrans.IdTrans;
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpAlbaranClienteCollectionByAlbaranclienteCamionFk != null)
			{
				foreach(ErpAlbaranCliente obj in this._ErpAlbaranClienteCollectionByAlbaranclienteCamionFk)
				{
					// Only rows still marked as added get the key. Rows already in the database
					// keep their existing AlbaranclienteCamionFk.
					if(obj.es.IsAdded)
					{
						obj.AlbaranclienteCamionFk = this.IdCamion;
					}
				}
			}
			if(this._ErpPedidoClienteCollectionByPedidoclienteCamionFk != null)
			{
				foreach(ErpPedidoCliente obj in this._ErpPedidoClienteCollectionByPedidoclienteCamionFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PedidoclienteCamionFk = this.IdCamion;
					}
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}		
		

		public ErpTransCamiones()
		{
		}

		public ErpTransCamiones(DataRow row)
			: base(row)
		{
		}
		
		#region Dynamic Query Engine Methods
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpTransCamionesMetadata.Meta();
			}
		}
		
		protected override esErpTransCamionesQuery GetDynamicQuery()
		{
			// Created once and reused. QueryReset or Load replaces it.
			if (this.query == null)
			{
				this.query = new ErpTransCamionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpTransCamionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransCamionesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// 	Convenience method provided as a slightly easier way to load
		/// 	dynamic queries via code.
		/// </summary>
		/// <param name="query">The query to load.</param>
		/// <returns>True if succesful, false if not.</returns>
		public bool Load(ErpTransCamionesQuery query)
		{
			// The supplied query replaces any cached one and is wired to this entity before
			// loading, so its rows populate this entity. More than one row makes OnQueryLoaded
			// throw.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
	    private ErpTransCamionesQuery query;		
	}
}
