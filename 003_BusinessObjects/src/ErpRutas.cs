/*
 * A route entity (an ERP_RUTAS row) that loads its route detail rows lazily as a child collection
 * and takes part in EntitySpaces hierarchical saves. The first read of the child property creates
 * the collection on the parent's connection and registers it to be saved after the parent. When
 * the route has an id, that first read also loads the matching details and records the foreign key
 * for new ones. After the parent is saved, ApplyPostSaveKeys copies the route id into each detail
 * added since. Query handling uses one cached query, as in the collection classes.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    public class ErpRutas : esErpRutas
    {
        private ErpDetalleRutaCollection _ErpDetalleRutaCollectionByRutadetalleRutaFk;
        private ErpRutasQuery query;
        
        [System.Xml.Serialization.XmlIgnore]
        public ErpDetalleRutaCollection ErpDetalleRutaCollectionByRutadetalleRutaFk
        {
            get
            {
                // Built once per entity; later reads return the same collection until the setter
                // clears it.
                if (_ErpDetalleRutaCollectionByRutadetalleRutaFk == null)
                {
                    _ErpDetalleRutaCollectionByRutadetalleRutaFk = new ErpDetalleRutaCollection();
                    // Copies the parent's connection name so the details load and save on the same
                    // connection.
                    _ErpDetalleRutaCollectionByRutadetalleRutaFk.es.Connection.Name = this.es.Connection.Name;
                    // Registers the collection under the property name so it is saved after this
                    // route.
                    this.SetPostSave("ErpDetalleRutaCollectionByRutadetalleRutaFk",  _ErpDetalleRutaCollectionByRutadetalleRutaFk);
                    // A route without an id gets an empty collection: nothing is loaded and no
                    // foreign key is recorded.
                    if (this.RutaId.HasValue)
                    {        
                                              
                        _ErpDetalleRutaCollectionByRutadetalleRutaFk.Query.Where(_ErpDetalleRutaCollectionByRutadetalleRutaFk.Query.RutadetalleRutaFk == this.RutaId);
                        _ErpDetalleRutaCollectionByRutadetalleRutaFk.Query.Load();
                        
                        // Auto-hookup Foreign Keys
                        _ErpDetalleRutaCollectionByRutadetalleRutaFk.fks.Add("rutadetalle_ruta_fk", this.RutaId);
                    }
                }
                return _ErpDetalleRutaCollectionByRutadetalleRutaFk;
            }
            
            set
            {
                // Only null is accepted. It drops the cached collection and its post-save
                // registration, so the next read builds and loads a new one.
                if (value != null) throw new Exception("'value' Must be null");
                if (_ErpDetalleRutaCollectionByRutadetalleRutaFk != null)
                {
                    this.RemovePostSave("ErpDetalleRutaCollectionByRutadetalleRutaFk");
                    _ErpDetalleRutaCollectionByRutadetalleRutaFk = null;
                    
                }
            } 
        }

        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            // Exposes the detail collection as a child property, with an ErpDetalleRuta instance
            // describing its items.
            props.Add(new esPropertyDescriptor(this, "ErpDetalleRutaCollectionByRutadetalleRutaFk", typeof(ErpDetalleRutaCollection), new ErpDetalleRuta()));

            return props;
        }
			

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			
			// Runs after this route is saved. Only details added since the last save get the route
			// id, so new details point at the saved route while existing ones keep their value.
			if(_ErpDetalleRutaCollectionByRutadetalleRutaFk != null)
			{
				foreach(ErpDetalleRuta obj in _ErpDetalleRutaCollectionByRutadetalleRutaFk)
				{
					if(obj.es.IsAdded)
					{	
						obj.RutadetalleRutaFk =  this.RutaId;
					}
				}
			}
			
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave. Only called if the entity
		/// im'mediate parent has an AutoIncrementing column as a primary
		/// key.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Constructors

        public ErpRutas() { }

        public ErpRutas(DataRow row)
            : base(row)
        { }
        #endregion

		protected override IMetadata Meta																									
		{																										
			get																									
			{																									
				return ErpRutasMetadata.Meta();																						
			}																									
		}	
				
		
		#region Query Logic
		
		protected override esErpRutasQuery GetDynamicQuery()
		{
			// Shares the cached query field with the Query property, so both return the same
			// instance until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpRutasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpRutasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpRutasQuery();
					this.InitQuery(query);
				}	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpRutasQuery query)
		{
			// Replaces the cached query before loading, so Query then returns the instance passed
			// in.
			this.query = query;
			this.InitQuery(query); 
			return Query.Load();
		}
		#endregion
	}
}
