/*
 * Represents one regularization-type record and gives lazy access to two related child
 * collections. One holds ErpAlmacen rows matched on AlmacenTipoRegularizacionFk and the other
 * holds ErpPeticionAlmacen rows matched on PeticionTipoMovFk, both compared against this record's
 * TipoRegularizacionId. Each child collection is created on first read and registered by name
 * through SetPostSave. After this record is saved, ApplyPostSaveKeys writes the record's id into
 * any child that was newly added. The GetDynamicQuery, Query and Load members share one cached
 * query field, and QueryReset clears it so the next access builds a new query.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTipoRegularizacion : esErpTipoRegularizacion
	{
						
		private	ErpAlmacenCollection	_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk;
		private	ErpPeticionAlmacenCollection	_ErpPeticionAlmacenCollectionByPeticionTipoMovFk;
		private ErpTipoRegularizacionQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpAlmacenCollection ErpAlmacenCollectionByAlmacenTipoRegularizacionFk
		{
			get
			{
				if(_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk == null)
				{
					_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk = new ErpAlmacenCollection();
					// Gives the child collection the same connection name as this entity, so the
					// child query runs against the same connection.
					_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpAlmacenCollectionByAlmacenTipoRegularizacionFk", _ErpAlmacenCollectionByAlmacenTipoRegularizacionFk);
					
					// For an entity not yet saved, the id is null. The collection then stays
					// empty, is never loaded and gets no foreign-key entry, and ApplyPostSaveKeys
					// fills in the id later.
					if(this.TipoRegularizacionId != null)
					{
                        _ErpAlmacenCollectionByAlmacenTipoRegularizacionFk.Query.Where(_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk.Query.AlmacenTipoRegularizacionFk == this.TipoRegularizacionId);
						_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk.Query.Load();

						// Auto-hookup Foreign Keys
                        _ErpAlmacenCollectionByAlmacenTipoRegularizacionFk.fks.Add("almacen_tipo_regularizacion_fk", this.TipoRegularizacionId);
					}
				}

				return _ErpAlmacenCollectionByAlmacenTipoRegularizacionFk;
			}
			
			set
			{
				// The setter accepts only null and throws on any other value. Setting null drops
				// the cached collection, so the next read of the getter creates and reloads it.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk != null) 
				{ 
					// Uses the same name string as the SetPostSave call in the getter, which
					// undoes that registration.
					this.RemovePostSave("ErpAlmacenCollectionByAlmacenTipoRegularizacionFk"); 
					_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk = null;
					
				} 
			} 			
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpPeticionAlmacenCollection ErpPeticionAlmacenCollectionByPeticionTipoMovFk
		{
			get
			{
				if(_ErpPeticionAlmacenCollectionByPeticionTipoMovFk == null)
				{
					_ErpPeticionAlmacenCollectionByPeticionTipoMovFk = new ErpPeticionAlmacenCollection();
					_ErpPeticionAlmacenCollectionByPeticionTipoMovFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPeticionAlmacenCollectionByPeticionTipoMovFk", _ErpPeticionAlmacenCollectionByPeticionTipoMovFk);
					
					if(this.TipoRegularizacionId != null)
					{
                        _ErpPeticionAlmacenCollectionByPeticionTipoMovFk.Query.Where(_ErpPeticionAlmacenCollectionByPeticionTipoMovFk.Query.PeticionTipoMovFk == this.TipoRegularizacionId);
						_ErpPeticionAlmacenCollectionByPeticionTipoMovFk.Query.Load();

						// Auto-hookup Foreign Keys
                        _ErpPeticionAlmacenCollectionByPeticionTipoMovFk.fks.Add("peticion_tipo_mov_fk", this.TipoRegularizacionId);
					}
				}

				return _ErpPeticionAlmacenCollectionByPeticionTipoMovFk;
			}
			
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPeticionAlmacenCollectionByPeticionTipoMovFk != null) 
				{ 
					this.RemovePostSave("ErpPeticionAlmacenCollectionByPeticionTipoMovFk"); 
					_ErpPeticionAlmacenCollectionByPeticionTipoMovFk = null;
					
				} 
			} 			
		}
		
		/// <summary>
		/// Lists both child collections as hierarchical properties. Each descriptor gets a blank
		/// child entity as its item template.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpAlmacenCollectionByAlmacenTipoRegularizacionFk", typeof(ErpAlmacenCollection), new ErpAlmacen()));
			props.Add(new esPropertyDescriptor(this, "ErpPeticionAlmacenCollectionByPeticionTipoMovFk", typeof(ErpPeticionAlmacenCollection), new ErpPeticionAlmacen()));
			return props;
		}
		

		/// <summary>
		/// Intentionally empty: this entity has no parent key to copy in before it is saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Runs after this row is saved, when its id is known. A collection that was never read is
		/// still null and is skipped. Within a loaded collection, only entities whose es.IsAdded is
		/// true get the id; children that already existed keep their stored foreign key.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
            if (_ErpAlmacenCollectionByAlmacenTipoRegularizacionFk != null)
            {
                foreach (ErpAlmacen obj in _ErpAlmacenCollectionByAlmacenTipoRegularizacionFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.AlmacenTipoRegularizacionFk = this.TipoRegularizacionId;
                    }
                }
            }
            if (_ErpPeticionAlmacenCollectionByPeticionTipoMovFk != null)
            {
                foreach (ErpPeticionAlmacen obj in _ErpPeticionAlmacenCollectionByPeticionTipoMovFk)
                {
                    if (obj.es.IsAdded)
                    {
                        obj.PeticionTipoMovFk = this.TipoRegularizacionId;
                    }
                }
            }
		}

      	protected override void ApplyPostOneSaveKeys()		
      	{
      	}

		public ErpTipoRegularizacion()
		{

		}

		public ErpTipoRegularizacion(DataRow row)
			: base(row)
		{

		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoRegularizacionMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Shares the query field with the Query property, so both return the same object until
		/// QueryReset or Load replaces it.
		/// </summary>
		protected override esErpTipoRegularizacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
                this.query = new ErpTipoRegularizacionQuery();
				this.InitQuery(query);
			}
			return this.query;                			
        }
        
        [BrowsableAttribute(false)]
        public ErpTipoRegularizacionQuery Query
		{			
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpTipoRegularizacionQuery();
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
        /// Replaces the cached query with the caller's query and wires it to this entity. Because
        /// the field is then not null, the Query getter returns that same object, and it is the one
        /// loaded. The result is the value Load returns.
        /// </summary>
        public bool Load(ErpTipoRegularizacionQuery query)
		{
			this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
				
	}
}
