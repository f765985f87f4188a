/*
 * Inventory line entity that links upward to its inventory and downward to two child collections,
 * lots and pieces. Both child collections are keyed by InventarioLineasId through
 * linea_inventario_fk. Children are loaded lazily, take this line's connection name, and are
 * registered to save after the line. ApplyPostSaveKeys then stamps the line's id onto newly added
 * children. The parent inventory is loaded lazily from InventarioLineasInventarioFk and registered
 * to save before the line.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInventarioLineas : esErpInventarioLineas
	{
        private ErpLoteInventarioCollection _ErpLoteInventarioCollectionByLineaInventarioFk;
        private ErpPiezasInventarioCollection _ErpPiezasInventarioCollectionByLineaInventarioFk;
        private ErpInventarioLineasQuery query;
		
		/// <summary>
		/// Lots belonging to this line, loaded on first read and then cached. Rows are queried, and
		/// the foreign key value registered, only when InventarioLineasId is set. A new line gets
		/// an empty collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpLoteInventarioCollection ErpLoteInventarioCollectionByLineaInventarioFk
		{
			get
			{
				if(_ErpLoteInventarioCollectionByLineaInventarioFk == null)
				{
					_ErpLoteInventarioCollectionByLineaInventarioFk = new ErpLoteInventarioCollection();
					_ErpLoteInventarioCollectionByLineaInventarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpLoteInventarioCollectionByLineaInventarioFk", _ErpLoteInventarioCollectionByLineaInventarioFk);
					
					if(this.InventarioLineasId != null)
					{
						_ErpLoteInventarioCollectionByLineaInventarioFk.Query.Where(_ErpLoteInventarioCollectionByLineaInventarioFk.Query.LineaInventarioFk == this.InventarioLineasId);
						_ErpLoteInventarioCollectionByLineaInventarioFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpLoteInventarioCollectionByLineaInventarioFk.fks.Add("linea_inventario_fk", this.InventarioLineasId);
					}
				}

				return _ErpLoteInventarioCollectionByLineaInventarioFk;
			}
			
			// Accepts only null. It forgets the cached lots and their post-save entry, so the next
			// read queries again. Any other value throws.
			set
			{ 
				if(value != null) throw new Exception("'value' Must be null");
			
				if(_ErpLoteInventarioCollectionByLineaInventarioFk != null) 
				{ 
					this.RemovePostSave("ErpLoteInventarioCollectionByLineaInventarioFk"); 
					_ErpLoteInventarioCollectionByLineaInventarioFk = null;
					
				} 
			} 			
		}
		
		/// <summary>
		/// Pieces belonging to this line, built the same way as the lots collection and using the
		/// same key column name, linea_inventario_fk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPiezasInventarioCollection ErpPiezasInventarioCollectionByLineaInventarioFk
		{
			get
			{
				if(_ErpPiezasInventarioCollectionByLineaInventarioFk == null)
				{
					_ErpPiezasInventarioCollectionByLineaInventarioFk = new ErpPiezasInventarioCollection();
					_ErpPiezasInventarioCollectionByLineaInventarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasInventarioCollectionByLineaInventarioFk", _ErpPiezasInventarioCollectionByLineaInventarioFk);
					
					if(this.InventarioLineasId != null)
					{
						_ErpPiezasInventarioCollectionByLineaInventarioFk.Query.Where(_ErpPiezasInventarioCollectionByLineaInventarioFk.Query.LineaInventarioFk == this.InventarioLineasId);
						_ErpPiezasInventarioCollectionByLineaInventarioFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPiezasInventarioCollectionByLineaInventarioFk.fks.Add("linea_inventario_fk", this.InventarioLineasId);
					}
				}

				return _ErpPiezasInventarioCollectionByLineaInventarioFk;
			}
			
			// As with the lots, only null is accepted. It clears the cache and removes the
			// post-save entry.
			set
			{ 
				if(value != null) throw new Exception("'value' Must be null");
			
				if(_ErpPiezasInventarioCollectionByLineaInventarioFk != null) 
				{ 
					this.RemovePostSave("ErpPiezasInventarioCollectionByLineaInventarioFk"); 
					_ErpPiezasInventarioCollectionByLineaInventarioFk = null;
					
				} 
			} 			
		}
		
		#region UpToErpInventarioByInventarioLineasInventarioFk - Many To One
			
		/// <summary>
		/// Parent inventory, loaded on first read when InventarioLineasInventarioFk is set, by
		/// matching that key against InventarioCodigo. Once loaded it is registered for pre-save.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpInventario UpToErpInventarioByInventarioLineasInventarioFk
		{
			get
			{
				if(_UpToErpInventarioByInventarioLineasInventarioFk == null && InventarioLineasInventarioFk != null)
				{
					_UpToErpInventarioByInventarioLineasInventarioFk = new ErpInventario();
					_UpToErpInventarioByInventarioLineasInventarioFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPreSave("UpToErpInventarioByInventarioLineasInventarioFk", _UpToErpInventarioByInventarioLineasInventarioFk);
					
					_UpToErpInventarioByInventarioLineasInventarioFk.Query.Where(_UpToErpInventarioByInventarioLineasInventarioFk.Query.InventarioCodigo == this.InventarioLineasInventarioFk);
					_UpToErpInventarioByInventarioLineasInventarioFk.Query.Load();
				}
				
				return _UpToErpInventarioByInventarioLineasInventarioFk;
			}
			
			// Keeps InventarioLineasInventarioFk equal to the assigned inventory's
			// InventarioCodigo, or sets it to null when the parent is cleared. The previous
			// pre-save entry is dropped first.
			set
			{
                this.RemovePreSave("UpToErpInventarioByInventarioLineasInventarioFk");
				

				if(value == null)
				{
					this.InventarioLineasInventarioFk = null;
					this._UpToErpInventarioByInventarioLineasInventarioFk = null;
				}
				else
				{
					this.InventarioLineasInventarioFk = value.InventarioCodigo;
					this._UpToErpInventarioByInventarioLineasInventarioFk = value;
					this.SetPreSave("UpToErpInventarioByInventarioLineasInventarioFk", _UpToErpInventarioByInventarioLineasInventarioFk);
					
				}
			}
		}
		#endregion
		
		
		/// <summary>
		/// Exposes both child collections for hierarchical binding, each with a blank item that
		/// describes its type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpLoteInventarioCollectionByLineaInventarioFk", typeof(ErpLoteInventarioCollection), new ErpLoteInventario()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasInventarioCollectionByLineaInventarioFk", typeof(ErpPiezasInventarioCollection), new ErpPiezasInventario()));
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Runs after this line is saved. Every lot and piece still marked IsAdded gets the line's
		/// current InventarioLineasId, so children created before the line had an id point to it.
		/// Children already stored keep their key. Collections that were never read are skipped,
		/// because their fields are still null.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpLoteInventarioCollectionByLineaInventarioFk != null)
			{
				foreach(ErpLoteInventario obj in this._ErpLoteInventarioCollectionByLineaInventarioFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaInventarioFk = this.InventarioLineasId;
					}
				}
			}
			if(this._ErpPiezasInventarioCollectionByLineaInventarioFk != null)
			{
				foreach(ErpPiezasInventario obj in this._ErpPiezasInventarioCollectionByLineaInventarioFk)
				{
					if(obj.es.IsAdded)
					{
						obj.LineaInventarioFk = this.InventarioLineasId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		

		#region "Constructores"
	
		#region Default
		public ErpInventarioLineas() : base()
		{
		}
		#endregion		
		
		#region DataRow
		public ErpInventarioLineas(DataRow row) : base(row)
		{
		}
		#endregion		
		
		#endregion "Constructores"

		#region Esta region no es para mostrar
		protected override IMetadata Meta { get { return ErpInventarioLineasMetadata.Meta(); } }
		protected override esErpInventarioLineasQuery GetDynamicQuery()
        {
			if (this.query == null)
            {
                this.query = new ErpInventarioLineasQuery();
                this.InitQuery(query);
            }
			return this.query;
        }
		#endregion
		
		#region Usar estos
		[BrowsableAttribute(false)]
		public ErpInventarioLineasQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpInventarioLineasQuery();
					this.InitQuery(query);
				}
				
				
				return this.query; 
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the held query with the given one, initialises it for this entity and loads
		/// through it.
		/// </summary>
		public bool Load(ErpInventarioLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		
    }
}
