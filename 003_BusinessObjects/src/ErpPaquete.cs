/*
 * Entity for one package row, with two lazily loaded child collections whose rows point back to
 * the package through PaqueteFk. On first use, each child getter creates its collection, copies
 * this entity's connection name and registers it for post-save handling. When IdPaquete is set,
 * the getter also loads the matching rows. After the package is saved, ApplyPostSaveKeys writes
 * IdPaquete into children that are still new, so a package and its new children can be saved
 * together. The Query property and Load(query) attach a query to this entity so that loading fills
 * it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPaquete : esErpPaquete
	{
		/// <summary>
		/// Each cache is null until its getter first runs, and becomes null again when its setter
		/// is given null.
		/// </summary>
		private ErpConsumoSubOrdenCollection _ErpConsumoSubOrdenCollectionByPaqueteFk;
		private ErpPiezasComprasCollection _ErpPiezasComprasCollectionByPaqueteFk;
		private ErpPaqueteQuery query;

		[XmlIgnore]
		public ErpConsumoSubOrdenCollection ErpConsumoSubOrdenCollectionByPaqueteFk
		{
			get
			{
				if(_ErpConsumoSubOrdenCollectionByPaqueteFk == null)
				{
					_ErpConsumoSubOrdenCollectionByPaqueteFk = new ErpConsumoSubOrdenCollection();
					_ErpConsumoSubOrdenCollectionByPaqueteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpConsumoSubOrdenCollectionByPaqueteFk", _ErpConsumoSubOrdenCollectionByPaqueteFk);
				
					// Without an IdPaquete, as on a new package, the collection stays empty and no
					// foreign key is recorded. Children added to it receive the key later, in
					// ApplyPostSaveKeys.
					if (this.IdPaquete != null)
					{
						_ErpConsumoSubOrdenCollectionByPaqueteFk.Query.Where(_ErpConsumoSubOrdenCollectionByPaqueteFk.Query.PaqueteFk == this.IdPaquete);
						_ErpConsumoSubOrdenCollectionByPaqueteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpConsumoSubOrdenCollectionByPaqueteFk.fks.Add(ErpConsumoSubOrdenMetadata.ColumnNames.PaqueteFk, this.IdPaquete);
					}
				}

				return _ErpConsumoSubOrdenCollectionByPaqueteFk;
			}
			
			set
			{
				// Only null is accepted, and any other value throws. Null drops the cached
				// collection and its post-save registration, so the next get builds it again and
				// reloads it from the database.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpConsumoSubOrdenCollectionByPaqueteFk != null)
				{
					this.RemovePostSave("ErpConsumoSubOrdenCollectionByPaqueteFk");
					_ErpConsumoSubOrdenCollectionByPaqueteFk = null;
					
				}
			} 
		}

		[XmlIgnore]
		public ErpPiezasComprasCollection ErpPiezasComprasCollectionByPaqueteFk
		{
			get
			{
				if(_ErpPiezasComprasCollectionByPaqueteFk == null)
				{
					_ErpPiezasComprasCollectionByPaqueteFk = new ErpPiezasComprasCollection();
					_ErpPiezasComprasCollectionByPaqueteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasComprasCollectionByPaqueteFk", _ErpPiezasComprasCollectionByPaqueteFk);
				
					if (this.IdPaquete != null)
					{
						_ErpPiezasComprasCollectionByPaqueteFk.Query.Where(_ErpPiezasComprasCollectionByPaqueteFk.Query.PaqueteFk == this.IdPaquete);
						_ErpPiezasComprasCollectionByPaqueteFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPiezasComprasCollectionByPaqueteFk.fks.Add(ErpPiezasComprasMetadata.ColumnNames.PaqueteFk, this.IdPaquete);
					}
				}

				return _ErpPiezasComprasCollectionByPaqueteFk;
			}
			
			set
			{
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPiezasComprasCollectionByPaqueteFk != null)
				{
					this.RemovePostSave("ErpPiezasComprasCollectionByPaqueteFk");
					_ErpPiezasComprasCollectionByPaqueteFk = null;
					
				}
			} 
		}

		/// <summary>
		/// Exposes the two child collections as nested properties, each paired with a sample child
		/// entity that describes the item type.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();

			// Nested Level Properties
			props.Add(new esPropertyDescriptor(this, "ErpConsumoSubOrdenCollectionByPaqueteFk", typeof(ErpConsumoSubOrdenCollection), new ErpConsumoSubOrden()));
			props.Add(new esPropertyDescriptor(this, "ErpPiezasComprasCollectionByPaqueteFk", typeof(ErpPiezasComprasCollection), new ErpPiezasCompras()));

			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Runs after this package is saved, and only touches collections that have been created.
		/// For example, if IdPaquete is 42 after the save, every child whose IsAdded is set gets
		/// PaqueteFk 42. Children that were already stored keep their value.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpConsumoSubOrdenCollectionByPaqueteFk != null)
			{
				foreach(ErpConsumoSubOrden obj in _ErpConsumoSubOrdenCollectionByPaqueteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PaqueteFk = this.IdPaquete;
					}
				}
			}
			if(_ErpPiezasComprasCollectionByPaqueteFk != null)
			{
				foreach(ErpPiezasCompras obj in _ErpPiezasComprasCollectionByPaqueteFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PaqueteFk = this.IdPaquete;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		public ErpPaquete()
		{
		}
	
		public ErpPaquete(DataRow row) : base(row)
		{
		}
	
		#region Dynamic Query Get Method

		protected override IMetadata Meta
		{
			get
			{
				return BusinessObjects.ErpPaqueteMetadata.Meta();
			}
		}

		/// <summary>
		/// Reuses one query per entity, creating and wiring it on first use. QueryReset clears it
		/// so the next call builds a fresh one.
		/// </summary>
		protected override esErpPaqueteQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPaqueteQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpPaqueteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPaqueteQuery();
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
		/// Replaces the stored query with the one passed in and connects it to this entity's load
		/// callback and connection. It then runs the query and returns the load's result.
		/// </summary>
		public bool Load(ErpPaqueteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
