/*
 * Adds two relations to a TmpVidaArticuloDet row: a lazily loaded collection of TmpVidaArticuloLot
 * children matched on IdLineaFk, and a lazily loaded parent TmpVidaArticuloCab matched on IdCab.
 * Each relation is registered under a string key with SetPostSave or SetPreSave. ApplyPreSaveKeys
 * copies the parent's Id into IdCab, and ApplyPostSaveKeys copies this row's Id into newly added
 * children. A cached query shared by GetDynamicQuery, Query and Load carries this entity's
 * connection and load handler.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class TmpVidaArticuloDet : esTmpVidaArticuloDet
	{
		private TmpVidaArticuloLotCollection _TmpVidaArticuloLotCollectionByIdLineaFk;
		[System.Xml.Serialization.XmlIgnore]
		public TmpVidaArticuloLotCollection TmpVidaArticuloLotCollectionByIdLineaFk
		{
			get
			{
				// Built only once. A row with no Id gets an empty collection that is neither
				// queried nor given a key value, so children added now get IdLineaFk only through
				// ApplyPostSaveKeys.
				if(_TmpVidaArticuloLotCollectionByIdLineaFk == null)
				{
					_TmpVidaArticuloLotCollectionByIdLineaFk = new TmpVidaArticuloLotCollection();
					_TmpVidaArticuloLotCollectionByIdLineaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("TmpVidaArticuloLotCollectionByIdLineaFk", _TmpVidaArticuloLotCollectionByIdLineaFk);
				
					if(this.Id != null)
					{
						_TmpVidaArticuloLotCollectionByIdLineaFk.Query.Where(_TmpVidaArticuloLotCollectionByIdLineaFk.Query.IdLineaFk == this.Id);
						_TmpVidaArticuloLotCollectionByIdLineaFk.Query.Load();

						_TmpVidaArticuloLotCollectionByIdLineaFk.fks.Add("id_linea_fk", this.Id);
					}

				}
			
				return _TmpVidaArticuloLotCollectionByIdLineaFk;
                    
			}
			
			set
			{
				// Only null may be assigned; it unregisters the hook and clears the cache, so the
				// next get builds and reloads the collection.
				if (value != null) throw new Exception("'value' Must be null");
			    
				if (_TmpVidaArticuloLotCollectionByIdLineaFk != null)
				{ 
				    this.RemovePostSave("TmpVidaArticuloLotCollectionByIdLineaFk"); 
				    _TmpVidaArticuloLotCollectionByIdLineaFk = null;
										
				}
			} 
		}
		
        [System.Xml.Serialization.XmlIgnore]
		public TmpVidaArticuloCab UpToTmpVidaArticuloCabByIdCab
		{
			get
			{
				// Loads the parent only when IdCab is set, and otherwise returns null. The IdCab
				// setter clears this cache when the key changes, which forces a reload here.
				if (this._UpToTmpVidaArticuloCabByIdCab == null && IdCab != null)
				{
					this._UpToTmpVidaArticuloCabByIdCab = new TmpVidaArticuloCab();
					this._UpToTmpVidaArticuloCabByIdCab.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToTmpVidaArticuloCabByIdCab", this._UpToTmpVidaArticuloCabByIdCab);
					this._UpToTmpVidaArticuloCabByIdCab.Query.Where(this._UpToTmpVidaArticuloCabByIdCab.Query.Id == this.IdCab);
					this._UpToTmpVidaArticuloCabByIdCab.Query.Load();
				}
				
				return this._UpToTmpVidaArticuloCabByIdCab;
			}
			
			set
			{
				// Unregisters any earlier parent so one at most is held under this key. IdCab is
				// assigned before the field because the IdCab setter may null that field. The
				// parent's Id may still be null until the parent is saved and ApplyPreSaveKeys
				// copies it again.
				this.RemovePreSave("UpToTmpVidaArticuloCabByIdCab");
			
				if(value == null)
				{
					this.IdCab = null;
					this._UpToTmpVidaArticuloCabByIdCab = null;
				}
				else
				{
					this.IdCab = value.Id;
					this._UpToTmpVidaArticuloCabByIdCab = value;
					this.SetPreSave("UpToTmpVidaArticuloCabByIdCab", this._UpToTmpVidaArticuloCabByIdCab);
				}
			}
		}
								
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "TmpVidaArticuloLotCollectionByIdLineaFk", typeof(TmpVidaArticuloLotCollection), new TmpVidaArticuloLot()));
			return props;
		}			
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise it rereads the parent's Id so that a key given
			// to the parent on save reaches IdCab.
			if(!this.es.IsDeleted && this._UpToTmpVidaArticuloCabByIdCab != null)
			{
				this.IdCab = this._UpToTmpVidaArticuloCabByIdCab.Id;
			}
		}
				
		/// <summary>
		/// Called after the the AutoIncrementing primary key is generated
		/// by the database via PreSave() for sub entities.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._TmpVidaArticuloLotCollectionByIdLineaFk != null)
			{
				foreach(TmpVidaArticuloLot obj in this._TmpVidaArticuloLotCollectionByIdLineaFk)
				{
					// Only added children receive IdLineaFk; children already stored keep their
					// value.
					if(obj.es.IsAdded)
					{
						obj.IdLineaFk = this.Id;
					}
				}
			}
		}
				
		protected override void ApplyPostOneSaveKeys()
		{
		}		
	
		public TmpVidaArticuloDet()
		{
		}
	
		public TmpVidaArticuloDet(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return TmpVidaArticuloDetMetadata.Meta(); }
		}

		private TmpVidaArticuloDetQuery query;		
		protected override esTmpVidaArticuloDetQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpVidaArticuloDetQuery();
				this.InitQuery(query);
			}

			return this.query;
		}		
		
		[BrowsableAttribute(false)]
		public TmpVidaArticuloDetQuery Query
		{
			get
			{ 
				if (this.query == null)
				{
					this.query = new TmpVidaArticuloDetQuery();
					InitQuery(this.query);
				}
				return this.query; 
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(TmpVidaArticuloDetQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
	}
}
