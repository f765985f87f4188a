/*
 * Concrete entity for a single ErpPiezasCompras row, adding its query object and its links to
 * related rows to the esErpPiezasCompras base. The query is created lazily and wired through
 * InitQuery, so loaded rows flow back into this entity. Four parent objects and one child
 * collection load on first access by filtering on the foreign key or on IdEntrada. Parents are
 * registered with SetPreSave and the child collection with SetPostSave. ApplyPreSaveKeys copies
 * parent keys into this row's foreign keys, and ApplyPostSaveKeys stamps IdEntrada on newly added
 * children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
namespace BusinessObjects
{	
	[Serializable]
	public class ErpPiezasCompras : esErpPiezasCompras
	{
		public ErpPiezasCompras()
		{

		}

		public ErpPiezasCompras(DataRow row) : base(row)
		{

		}

		#region Query Logic

		/// <summary>
		/// Points the base class at the shared metadata instance, so every entity uses the same
		/// column list.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpPiezasComprasMetadata.Meta(); }
		}

		/// <summary>
		/// Called by the base LoadByPrimaryKeyDynamic. It shares the lazily created query field
		/// with the Query property, so a primary-key load and later Query use work on one query
		/// object.
		/// </summary>
		protected override esErpPiezasComprasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPiezasComprasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		#region DynamicQuery

		[System.ComponentModel.Browsable(false)]
		public ErpPiezasComprasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPiezasComprasQuery();
					InitQuery(this.query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the query so the next Query or GetDynamicQuery access starts with a fresh one and
		/// no earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Adopts the caller's query and rewires its load callback and connection to this entity
		/// before loading; returns whatever the query's Load returns.
		/// </summary>
		public bool Load(ErpPiezasComprasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpPiezasComprasQuery query;
		#endregion

		#region Hierarchical Children

		[XmlIgnore]
		public ErpPiezasRegularizacionCollection ErpPiezasRegularizacionCollectionByComprasFk
		{
			get
			{
				// Built once and then cached; assign null to the property to discard it and force
				// a reload on the next read.
				if(this._ErpPiezasRegularizacionCollectionByComprasFk == null)
				{
					this._ErpPiezasRegularizacionCollectionByComprasFk = new ErpPiezasRegularizacionCollection();
					// Uses this entity's connection name so the children are read from the same
					// database.
					this._ErpPiezasRegularizacionCollectionByComprasFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPiezasRegularizacionCollectionByComprasFk", this._ErpPiezasRegularizacionCollectionByComprasFk);				
					
					// A new entity without IdEntrada gets an empty, unloaded collection;
					// ApplyPostSaveKeys later sets ComprasFk on the items added to it.
					if(this.IdEntrada.HasValue)
					{
						this._ErpPiezasRegularizacionCollectionByComprasFk.Query.Where(this._ErpPiezasRegularizacionCollectionByComprasFk.Query.ComprasFk == this.IdEntrada);
						this._ErpPiezasRegularizacionCollectionByComprasFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpPiezasRegularizacionCollectionByComprasFk.fks.Add(ErpPiezasRegularizacionMetadata.ColumnNames.ComprasFk, this.IdEntrada);
					}
				}

				return this._ErpPiezasRegularizacionCollectionByComprasFk;
			}
			
			set
			{
				// Only null is accepted, as a way to discard the cached collection and its
				// post-save registration; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPiezasRegularizacionCollectionByComprasFk != null)
				{
					this.RemovePostSave("ErpPiezasRegularizacionCollectionByComprasFk");
					this._ErpPiezasRegularizacionCollectionByComprasFk = null;
				}
			} 
		}

		private ErpPiezasRegularizacionCollection _ErpPiezasRegularizacionCollectionByComprasFk;
		#endregion

		#region Hierarchical Properties
		
		[XmlIgnore]
		public ErpAlbProvLineas UpToErpAlbProvLineasByLineaProvFk
		{
			get
			{
				// Loads the parent only when LineaProvFk is set, so with a null key the getter
				// returns null. Once loaded, the object stays cached until the key setter clears
				// it.
				if(this._UpToErpAlbProvLineasByLineaProvFk == null
					&& LineaProvFk != null					)
				{
					this._UpToErpAlbProvLineasByLineaProvFk = new ErpAlbProvLineas();
					this._UpToErpAlbProvLineasByLineaProvFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbProvLineasByLineaProvFk", this._UpToErpAlbProvLineasByLineaProvFk);

					this._UpToErpAlbProvLineasByLineaProvFk.Query.Where(this._UpToErpAlbProvLineasByLineaProvFk.Query.APLineaId == this.LineaProvFk);
					this._UpToErpAlbProvLineasByLineaProvFk.Query.Load();
				}

				return this._UpToErpAlbProvLineasByLineaProvFk;
			}
			
			set
			{
				// Drops any earlier pre-save registration before replacing the parent.
				this.RemovePreSave("UpToErpAlbProvLineasByLineaProvFk");
				

				if(value == null)
				{
					this.LineaProvFk = null;
					this._UpToErpAlbProvLineasByLineaProvFk = null;
				}
				else
				{
					// The key is assigned before the object is cached. The LineaProvFk setter
					// clears _UpToErpAlbProvLineasByLineaProvFk when the base reports true, so the
					// reverse order would discard the object just stored.
					this.LineaProvFk = value.APLineaId;
					this._UpToErpAlbProvLineasByLineaProvFk = value;
					this.SetPreSave("UpToErpAlbProvLineasByLineaProvFk", this._UpToErpAlbProvLineasByLineaProvFk);
				}
				
			}
		}
		#endregion
		
		#region Hierarchical Properties
		
		[XmlIgnore]
		public ErpInventario UpToErpInventarioByInventarioFk
		{
			get
			{
				// Same lazy pattern as the parent above, matching InventarioFk against
				// InventarioCodigo.
				if(this._UpToErpInventarioByInventarioFk == null
					&& InventarioFk != null					)
				{
					this._UpToErpInventarioByInventarioFk = new ErpInventario();
					this._UpToErpInventarioByInventarioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInventarioByInventarioFk", this._UpToErpInventarioByInventarioFk);

					this._UpToErpInventarioByInventarioFk.Query.Where(this._UpToErpInventarioByInventarioFk.Query.InventarioCodigo == this.InventarioFk);
					this._UpToErpInventarioByInventarioFk.Query.Load();
				}

				return this._UpToErpInventarioByInventarioFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpInventarioByInventarioFk");
				

				if(value == null)
				{
					this.InventarioFk = null;
					this._UpToErpInventarioByInventarioFk = null;
				}
				else
				{
					// The key goes first here too, since the InventarioFk setter can clear the
					// cached field.
					this.InventarioFk = value.InventarioCodigo;
					this._UpToErpInventarioByInventarioFk = value;
					this.SetPreSave("UpToErpInventarioByInventarioFk", this._UpToErpInventarioByInventarioFk);
				}
				
			}
		}
		#endregion
		
		#region Hierarchical Properties
		
		[XmlIgnore]
		public ErpPaquete UpToErpPaqueteByPaqueteFk
		{
			get
			{
				// Same lazy pattern, matching PaqueteFk against IdPaquete.
				if(this._UpToErpPaqueteByPaqueteFk == null
					&& PaqueteFk != null					)
				{
					this._UpToErpPaqueteByPaqueteFk = new ErpPaquete();
					this._UpToErpPaqueteByPaqueteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPaqueteByPaqueteFk", this._UpToErpPaqueteByPaqueteFk);

					this._UpToErpPaqueteByPaqueteFk.Query.Where(this._UpToErpPaqueteByPaqueteFk.Query.IdPaquete == this.PaqueteFk);
					this._UpToErpPaqueteByPaqueteFk.Query.Load();
				}

				return this._UpToErpPaqueteByPaqueteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPaqueteByPaqueteFk");
				

				if(value == null)
				{
					this.PaqueteFk = null;
					this._UpToErpPaqueteByPaqueteFk = null;
				}
				else
				{
					this.PaqueteFk = value.IdPaquete;
					this._UpToErpPaqueteByPaqueteFk = value;
					this.SetPreSave("UpToErpPaqueteByPaqueteFk", this._UpToErpPaqueteByPaqueteFk);
				}
				
			}
		}
		#endregion
		
		#region Hierarchical Properties
		
		[XmlIgnore]
		public ErpPeticionAlmacenLineas UpToErpPeticionAlmacenLineasByLineaPeticionFk
		{
			get
			{
				// Same lazy pattern, matching LineaPeticionFk against PeticionLineaId.
				if(this._UpToErpPeticionAlmacenLineasByLineaPeticionFk == null
					&& LineaPeticionFk != null					)
				{
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = new ErpPeticionAlmacenLineas();
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPeticionAlmacenLineasByLineaPeticionFk", this._UpToErpPeticionAlmacenLineasByLineaPeticionFk);

					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.Query.Where(this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.Query.PeticionLineaId == this.LineaPeticionFk);
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.Query.Load();
				}

				return this._UpToErpPeticionAlmacenLineasByLineaPeticionFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPeticionAlmacenLineasByLineaPeticionFk");
				

				if(value == null)
				{
					this.LineaPeticionFk = null;
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = null;
				}
				else
				{
					this.LineaPeticionFk = value.PeticionLineaId;
					this._UpToErpPeticionAlmacenLineasByLineaPeticionFk = value;
					this.SetPreSave("UpToErpPeticionAlmacenLineasByLineaPeticionFk", this._UpToErpPeticionAlmacenLineasByLineaPeticionFk);
				}
				
			}
		}
		#endregion
		
		
		#region Saving Related Hierarchical Children
		
		/// <summary>
		/// Lists only the child collection; the four parent links are not included.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpPiezasRegularizacionCollectionByComprasFk", typeof(ErpPiezasRegularizacionCollection), new ErpPiezasRegularizacion()));
			
			return props;
		}
		#endregion

		#region ApplyPreSaveKeys Override

		/// <summary>
		/// Does nothing for a deleted entity. Otherwise it copies the current keys of the cached
		/// AlbProvLineas, Paquete and PeticionAlmacenLineas parents into the foreign-key columns,
		/// so a key a parent received while being saved is carried over. Parents never read or
		/// assigned are not touched.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpAlbProvLineasByLineaProvFk != null)
			{
				this.LineaProvFk = this._UpToErpAlbProvLineasByLineaProvFk.APLineaId;
			}
			if(!this.es.IsDeleted && this._UpToErpPaqueteByPaqueteFk != null)
			{
				this.PaqueteFk = this._UpToErpPaqueteByPaqueteFk.IdPaquete;
			}
			if(!this.es.IsDeleted && this._UpToErpPeticionAlmacenLineasByLineaPeticionFk != null)
			{
				this.LineaPeticionFk = this._UpToErpPeticionAlmacenLineasByLineaPeticionFk.PeticionLineaId;
			}
		}
		#endregion
		
			
		#region ApplyPostSaveKeys Overrides

		protected override void ApplyPostSaveKeys()
		{
			// Runs only if the collection was created. Existing children keep their ComprasFk;
			// only added ones receive IdEntrada. For example, once this row holds IdEntrada 57,
			// each new child gets ComprasFk 57.
			if(this._ErpPiezasRegularizacionCollectionByComprasFk != null)
			{
				foreach(ErpPiezasRegularizacion obj in this._ErpPiezasRegularizacionCollectionByComprasFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ComprasFk = this.IdEntrada;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
	}
}
