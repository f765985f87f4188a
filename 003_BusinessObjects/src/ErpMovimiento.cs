/*
 * Wraps one ErpMovimiento row and links it to two child sets of ErpPeticionAlmacenLineas, matched
 * on PeticionLineaIdMovOrigen and on PeticionLineaIdMovDestino, plus one parent ErpPeticionAlmacen
 * found through MovimientoPeticionFk. Each link loads lazily on first read with this entity's
 * connection name. The base class registers child sets as post-save items and the parent as a
 * pre-save item. ApplyPreSaveKeys copies the parent's PeticionId into the foreign key, and
 * ApplyPostSaveKeys stamps MovimientoId onto newly added child lines. The query properties share
 * one field that QueryReset clears.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimiento : esErpMovimiento
	{
		/// <summary>
		/// Both caches hold lines of the same type filtered on different columns. A line whose
		/// origin and destination both equal this MovimientoId is loaded into each set as a
		/// separate instance.
		/// </summary>
		private ErpPeticionAlmacenLineasCollection _ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen;
		private ErpPeticionAlmacenLineasCollection _ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino;

		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacenLineasCollection ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen
		{
			get
			{
				// The collection is built once. Later reads return the cached collection even if
				// MovimientoId changes, until the setter clears it.
				if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen == null)
				{
					this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen = new ErpPeticionAlmacenLineasCollection();
					this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen.es.Connection.Name = base.es.Connection.Name;
					base.SetPostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen", this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen);
					
					// With no MovimientoId the collection stays empty and unloaded, and no foreign
					// key value is recorded. Added lines then get their key only from
					// ApplyPostSaveKeys.
					if(this.MovimientoId != null)
					{
						this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen.Query.Where(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen.Query.PeticionLineaIdMovOrigen == this.MovimientoId);
						this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen.Query.Load();

                        ((EntitySpaces.Core.esSerializableDictionary<string, object>)this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen.fks).Add("peticion_linea_id_mov_origen", this.MovimientoId);
                    }
				}

				return this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen;
			}
			
			set
			{
				// Only null is allowed. Null drops the cache and the post-save registration so the
				// next read reloads; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen != null) 
				{ 
					base.RemovePostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen");
					this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen = null;
				}
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacenLineasCollection ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino
		{
			get
			{
				// Uses the same lazy build as the origin set, but filters on
				// PeticionLineaIdMovDestino and registers under its own name.
				if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino == null)
				{
					this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino = new ErpPeticionAlmacenLineasCollection();
					this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino.es.Connection.Name = base.es.Connection.Name;
					base.SetPostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino", this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino);
					
					if(this.MovimientoId != null)
					{
						this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino.Query.Where(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino.Query.PeticionLineaIdMovDestino == this.MovimientoId);
						this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino.Query.Load();

                        ((EntitySpaces.Core.esSerializableDictionary<string, object>)this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino.fks).Add("peticion_linea_id_mov_destino", this.MovimientoId);
                    }
				}

				return this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino != null) 
				{ 
					base.RemovePostSave("ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino");
					this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino = null;
				}
			} 
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacen UpToErpPeticionAlmacenByMovimientoPeticionFk
		{
			get
			{
				// Loads only when nothing is cached and MovimientoPeticionFk is set. With a null
				// key it returns null without querying, and a cached parent is not reloaded if the
				// key later changes.
				if(this._UpToErpPeticionAlmacenByMovimientoPeticionFk == null && MovimientoPeticionFk != null)
				{
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk = new ErpPeticionAlmacen();
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk.es.Connection.Name = base.es.Connection.Name;
					base.SetPreSave("UpToErpPeticionAlmacenByMovimientoPeticionFk", this._UpToErpPeticionAlmacenByMovimientoPeticionFk);
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk.Query.Where(this._UpToErpPeticionAlmacenByMovimientoPeticionFk.Query.PeticionId == this.MovimientoPeticionFk);
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk.Query.Load();
				}
				return this._UpToErpPeticionAlmacenByMovimientoPeticionFk;
			}
			
			set
			{
				// The old registration is dropped first, so a replaced parent is never left
				// registered alongside the new one.
				base.RemovePreSave("UpToErpPeticionAlmacenByMovimientoPeticionFk");
	
				if(value == null)
				{
					this.MovimientoPeticionFk = null;
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk = null;
				}
				else
				{
					// If the assigned parent has no PeticionId yet, this stores null;
					// ApplyPreSaveKeys later copies the key again from the cached parent.
					this.MovimientoPeticionFk = value.PeticionId;
					this._UpToErpPeticionAlmacenByMovimientoPeticionFk = value;
					base.SetPreSave("UpToErpPeticionAlmacenByMovimientoPeticionFk", this._UpToErpPeticionAlmacenByMovimientoPeticionFk);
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
			// Both child sets are listed under their property names, each with a sample
			// ErpPeticionAlmacenLineas item.
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen", typeof(ErpPeticionAlmacenLineasCollection), new ErpPeticionAlmacenLineas()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino", typeof(ErpPeticionAlmacenLineasCollection), new ErpPeticionAlmacenLineas()));
	 		return props;
		}

		#endregion
		
		#region IHierarchical Members (recursive saves)
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPreSaveKeys()
		{
            // Skipped for deleted movements. Otherwise the key is re-read from the cached parent,
            // so a PeticionId set on it after assignment still reaches MovimientoPeticionFk. With
            // no cached parent, the existing key is left as it is.
            if (!this.es.IsDeleted && this._UpToErpPeticionAlmacenByMovimientoPeticionFk != null)
			{
				this.MovimientoPeticionFk = this._UpToErpPeticionAlmacenByMovimientoPeticionFk.PeticionId;
			}
		}
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPostSaveKeys()
		{
		
			// A set that was never read is null and skipped. Only lines with es.IsAdded get this
			// MovimientoId; loaded lines keep their values. For example, with MovimientoId 42, one
			// added line and one loaded line, only the added line's PeticionLineaIdMovOrigen
			// becomes 42.
			if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen != null)
			{
				foreach(BusinessObjects.ErpPeticionAlmacenLineas obj in this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovOrigen)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionLineaIdMovOrigen = this.MovimientoId;
					}
				}
			}
		
			if(this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino != null)
			{
				// The same rule applies to the destination set, writing PeticionLineaIdMovDestino.
				foreach(BusinessObjects.ErpPeticionAlmacenLineas obj in this._ErpPeticionAlmacenLineasCollectionByPeticionLineaIdMovDestino)
				{
					if(obj.es.IsAdded)
					{
						obj.PeticionLineaIdMovDestino = this.MovimientoId;
					}
				}
			}
		}
		/// <summary>Used internally for save operations.</summary>
		override protected void ApplyPostOneSaveKeys() { }
		#endregion

		public ErpMovimiento()
		{
		}

		public ErpMovimiento(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get 
			{
                return ErpMovimientoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the query field with the Query property, so both return the same instance until
		/// QueryReset.
		/// </summary>
		override protected esErpMovimientoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{	
				this.query = new ErpMovimientoQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#region Object Query
		private ErpMovimientoQuery query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpMovimientoQuery Query
		{
			get
			{
				if(this.query == null)
	        	{
	        	    this.query = new ErpMovimientoQuery();
	        	    this.InitQuery(query);
	        	}
	            return this.query;		
			}
		}	
		
        /// <summary>
        /// This method is used to make sure the next call to the ErpMovimientoQuery
        /// property will get a new instance, this avoids dirty query objects.
        /// </summary>		
        public void QueryReset()
        {
            this.query = null;
        }	
		
		/// <summary>
		/// Load ErpMovimiento from the database using a ErpMovimientoQuery object.
		/// </summary>
		/// <param name="query">Must be an instance or descendant of the <see cref="ErpMovimientoQuery"/> class.</param>
		public bool Load(ErpMovimientoQuery query)
		{
			// Replaces the cached query with the caller's, so Query returns that instance for this
			// load and afterwards.
			this.query = query;
			base.InitQuery(this.query);
            return this.Query.Load();
		}		
		#endregion
	}
}
