/*
 * Represents one invoice line as an entity that loads its related rows on demand and keeps their
 * keys consistent when it is saved. Two child collections are created, bound to the same
 * connection name and loaded by this line's IdLinea on first read, then registered to be saved
 * after this line. The parent invoice is loaded by IdCabeceraFk and registered to be saved before
 * it. During Save, ApplyPreSaveKeys copies the parent's IdFactura into IdCabeceraFk, and
 * ApplyPostSaveKeys copies IdLinea into newly added children. A single query field, reached
 * through Query, GetDynamicQuery and Load, is kept until QueryReset clears it.
 */
#region Using directives
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpFacturasEmitidasLineas : esErpFacturasEmitidasLineas
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; it stays null until first needed and
		/// QueryReset sets it back to null.
		/// </summary>
		private ErpFacturasEmitidasLineasQuery query;

		/// <summary>
		/// Cache for the child collection; null means it has not been read yet or was discarded
		/// through the setter.
		/// </summary>
		private ErpAlbCliLineaLotesCollection _ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac;
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbCliLineaLotesCollection ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac
        {
            get
            {
                if(_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac == null)
                {
	                _ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac = new ErpAlbCliLineaLotesCollection();
		            // The collection uses the same connection name as this line, so its load and
		            // save go to the same database.
		            _ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac.es.Connection.Name = this.es.Connection.Name;
					// Registering it for post-save means the collection is saved after this line,
					// once IdLinea has its value.
					this.SetPostSave("ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac", _ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac);
				
					// For an unsaved line IdLinea is null, so the collection stays empty with no
					// foreign key hooked up, and ApplyPostSaveKeys supplies IdLinea to added rows
					// later.
					if(this.IdLinea != null)
					{
						_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac.Query.Where(_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac.Query.LineaLoteIdLineaFac == this.IdLinea);
						_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac.fks.Add("LineaLote_IdLineaFac", this.IdLinea);
					}
				}

                return _ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac;
            }

			set
            {
				// Only null is accepted; any other value throws. Null drops the cached collection
				// and its post-save registration, so the next read creates and loads a new one.
				if (value != null) throw new Exception("'value' Must be null");

				if (_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac != null)
				{
					this.RemovePostSave("ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac");
					_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac = null;
				}
            }
        }

		private ErpAlbaranClienteLineasCollection _ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk;
        [System.Xml.Serialization.XmlIgnore]
        public ErpAlbaranClienteLineasCollection ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk
        {
            get
            {
                if(_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk == null)
                {
	                _ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk = new ErpAlbaranClienteLineasCollection();
		            _ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk", _ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk);
				
					// Same lazy loading as the lot collection, filtering the delivery-note lines
					// whose AlbCliLineaLineafacFk equals this IdLinea.
					if(this.IdLinea != null)
					{
						_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk.Query.Where(_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk.Query.AlbCliLineaLineafacFk == this.IdLinea);
						_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk.Query.Load();
						
						// Auto-hookup Foreign Keys
						_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk.fks.Add("AlbCliLinea_lineafac_fk", this.IdLinea);
					}
				}

                return _ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk;
            }

			set
            {
				if (value != null) throw new Exception("'value' Must be null");

				if (_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk != null)
				{
					this.RemovePostSave("ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk");
					_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk = null;
				}
            }
        }

		[System.Xml.Serialization.XmlIgnore]
		public ErpFacturasEmitidas UpToErpFacturasEmitidasByIdCabeceraFk
		{
			get
			{
				// Loads only when nothing is cached and IdCabeceraFk is set; with no foreign key
				// and no assigned parent the getter returns null.
				if(_UpToErpFacturasEmitidasByIdCabeceraFk == null && IdCabeceraFk != null)
				{
					_UpToErpFacturasEmitidasByIdCabeceraFk = new ErpFacturasEmitidas();
					_UpToErpFacturasEmitidasByIdCabeceraFk.es.Connection.Name = this.es.Connection.Name;
					// Pre-save registration makes the parent invoice save before this line, so its
					// IdFactura exists when ApplyPreSaveKeys reads it.
					this.SetPreSave("UpToErpFacturasEmitidasByIdCabeceraFk", _UpToErpFacturasEmitidasByIdCabeceraFk);
					_UpToErpFacturasEmitidasByIdCabeceraFk.Query.Where(_UpToErpFacturasEmitidasByIdCabeceraFk.Query.IdFactura == this.IdCabeceraFk);
					_UpToErpFacturasEmitidasByIdCabeceraFk.Query.Load();
				}
				
				return _UpToErpFacturasEmitidasByIdCabeceraFk;
			}
			
			set
			{
				// Any earlier registration is removed first, so a parent is never registered
				// twice. Assigning a parent whose IdFactura is 5 sets IdCabeceraFk to 5 and
				// registers that parent again, while null clears both the key and the cache.
				this.RemovePreSave("UpToErpFacturasEmitidasByIdCabeceraFk");

		
				if(value == null)
				{
					this.IdCabeceraFk = null;
					this._UpToErpFacturasEmitidasByIdCabeceraFk = null;
				}
				else
				{
					this.IdCabeceraFk = value.IdFactura;
					this._UpToErpFacturasEmitidasByIdCabeceraFk = value;
					this.SetPreSave("UpToErpFacturasEmitidasByIdCabeceraFk", _UpToErpFacturasEmitidasByIdCabeceraFk);
				}
				
			}
		}
		
		/// <summary>
		/// Lists only the two child collections as hierarchical properties; the parent invoice
		/// reference is not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac", typeof(ErpAlbCliLineaLotesCollection), new ErpAlbCliLineaLotes()));
			props.Add(new esPropertyDescriptor(this, "ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk", typeof(ErpAlbaranClienteLineasCollection), new ErpAlbaranClienteLineas()));
			
			return props;
		}
		
		/// <summary>
		/// Called during Save() before any verification takes place.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted lines; otherwise the key is taken from the cached parent, which
			// picks up an IdFactura assigned when the parent was saved first.
			if (!this.es.IsDeleted && _UpToErpFacturasEmitidasByIdCabeceraFk != null)
			{
				this.IdCabeceraFk = _UpToErpFacturasEmitidasByIdCabeceraFk.IdFactura;
			}
		}
		
		/// <summary>
		/// Called after Save() on a full Save();
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Only rows marked as added receive the key; for IdLinea 42, each new lot row gets
			// LineaLoteIdLineaFac 42 and existing rows keep their stored value.
			if(_ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac != null)
			{
				foreach(ErpAlbCliLineaLotes obj in _ErpAlbCliLineaLotesCollectionByLineaLoteIdLineaFac)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaLoteIdLineaFac = this.IdLinea;
					}
				}
			}
			if(_ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk != null)
			{
				foreach(ErpAlbaranClienteLineas obj in _ErpAlbaranClienteLineasCollectionByAlbCliLineaLineafacFk)
				{
					if(obj.es.IsAdded)
					{
						obj.AlbCliLineaLineafacFk = this.IdLinea;
					}
				}
			}
			
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

        #region ICollectable Members

		protected override IMetadata Meta
		{
			get { return ErpFacturasEmitidasLineasMetadata.Meta(); }
		}
		

		
		/// <summary>
		/// Creates and initialises the shared query on first use, returning the same instance that
		/// the Query property returns.
		/// </summary>
		protected override esErpFacturasEmitidasLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturasEmitidasLineasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

        [BrowsableAttribute(false)]
        public ErpFacturasEmitidasLineasQuery Query
        {
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturasEmitidasLineasQuery();
                    InitQuery(query);
				}
				return this.query;				
			}
		}

		/// <summary>
		/// The next access to Query or GetDynamicQuery builds and initialises a new, empty query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's, initialises it for this entity and loads
		/// through Query, which now returns that same instance; the result is the bool from Load.
		/// </summary>
		public bool Load(ErpFacturasEmitidasLineasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		/// <summary>
		/// Builds the entity over an existing DataRow, passing it to the base class.
		/// </summary>
		public ErpFacturasEmitidasLineas(DataRow row) : base(row) {}
		public ErpFacturasEmitidasLineas() : base() {}
	}	
}
