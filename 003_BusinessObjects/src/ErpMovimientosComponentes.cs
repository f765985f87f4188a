/*
 * Entity for one component movement line that also exposes two child collections, lot breakdowns
 * and serial breakdowns, both keyed by this line's MovimientosComponentesIdLinea. The first read
 * of either property creates the collection on the same connection name and registers it with
 * SetPostSave. If the id already has a value, that read also loads the matching child rows and
 * records the foreign key. ApplyPostSaveKeys later writes the id into children added since then,
 * so children attached to a new line receive its id once it exists. Query, GetDynamicQuery and
 * Load share one cached query object, which QueryReset discards.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpMovimientosComponentes : esErpMovimientosComponentes
	{
		/// <summary>
		/// Null means the collection was never read or was cleared by the setter; ApplyPostSaveKeys
		/// skips it in that case.
		/// </summary>
		private ErpDesgloseLotesCollection _ErpDesgloseLotesCollectionByDesgloseLotePadre;

        [System.Xml.Serialization.XmlIgnore]
        public ErpDesgloseLotesCollection ErpDesgloseLotesCollectionByDesgloseLotePadre
        {
            get
            {   
				// Built only once, so later reads return the same instance even if
				// MovimientosComponentesIdLinea changes afterwards.
				if(_ErpDesgloseLotesCollectionByDesgloseLotePadre == null)
				{
					_ErpDesgloseLotesCollectionByDesgloseLotePadre = new ErpDesgloseLotesCollection();
					// Copying the connection name makes the children load and save through the
					// same named connection as this line.
					_ErpDesgloseLotesCollectionByDesgloseLotePadre.es.Connection.Name = this.es.Connection.Name;
					// Registration happens before the id check, so even an empty collection on an
					// unsaved line is saved with it.
					this.SetPostSave("ErpDesgloseLotesCollectionByDesgloseLotePadre", _ErpDesgloseLotesCollectionByDesgloseLotePadre);

					// An unsaved line has no id yet; the collection stays empty, and added
					// children get the id later in ApplyPostSaveKeys.
					if (this.MovimientosComponentesIdLinea.HasValue)
					{
						// For example, id 42 loads every lot breakdown whose desglose_lote_padre
						// is 42.
						_ErpDesgloseLotesCollectionByDesgloseLotePadre.Query.Where(_ErpDesgloseLotesCollectionByDesgloseLotePadre.Query.DesgloseLotePadre == this.MovimientosComponentesIdLinea);

						_ErpDesgloseLotesCollectionByDesgloseLotePadre.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDesgloseLotesCollectionByDesgloseLotePadre.fks.Add("desglose_lote_padre", this.MovimientosComponentesIdLinea);
					}
				}

                return _ErpDesgloseLotesCollectionByDesgloseLotePadre;
            }
            
			set
			{
				// Only null is accepted; it unregisters and drops the cached collection, so the
				// next read rebuilds and reloads it.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDesgloseLotesCollectionByDesgloseLotePadre != null) 
				{ 
					this.RemovePostSave("ErpDesgloseLotesCollectionByDesgloseLotePadre"); 
					_ErpDesgloseLotesCollectionByDesgloseLotePadre = null;
					
				} 
			} 			
        }

		private ErpDesgloseSerieCollection _ErpDesgloseSerieCollectionByIdLineaPadre;

        [System.Xml.Serialization.XmlIgnore]
        public ErpDesgloseSerieCollection ErpDesgloseSerieCollectionByIdLineaPadre
        {
            get
            {   
				if(_ErpDesgloseSerieCollectionByIdLineaPadre == null)
				{
					_ErpDesgloseSerieCollectionByIdLineaPadre = new ErpDesgloseSerieCollection();
					_ErpDesgloseSerieCollectionByIdLineaPadre.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpDesgloseSerieCollectionByIdLineaPadre", _ErpDesgloseSerieCollectionByIdLineaPadre);

					if (this.MovimientosComponentesIdLinea.HasValue)
					{
						// Same pattern as the lot collection, matching children on IdLineaPadre
						// instead.
						_ErpDesgloseSerieCollectionByIdLineaPadre.Query.Where(_ErpDesgloseSerieCollectionByIdLineaPadre.Query.IdLineaPadre == this.MovimientosComponentesIdLinea);

						_ErpDesgloseSerieCollectionByIdLineaPadre.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpDesgloseSerieCollectionByIdLineaPadre.fks.Add("id_linea_padre", this.MovimientosComponentesIdLinea);
					}
				}

                return _ErpDesgloseSerieCollectionByIdLineaPadre;
            }
            
			set
			{
				// Same rule as the lot setter: assigning null is the only allowed write and forces
				// a reload on the next read.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpDesgloseSerieCollectionByIdLineaPadre != null) 
				{ 
					this.RemovePostSave("ErpDesgloseSerieCollectionByIdLineaPadre"); 
					_ErpDesgloseSerieCollectionByIdLineaPadre = null;
					
				} 
			} 			
        }

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			// Each descriptor pairs a property name with its collection type and a sample child
			// entity that describes the element type.
			props.Add(new esPropertyDescriptor(this, "ErpDesgloseLotesCollectionByDesgloseLotePadre", typeof(ErpDesgloseLotesCollection), new ErpDesgloseLotes()));
			props.Add(new esPropertyDescriptor(this, "ErpDesgloseSerieCollectionByIdLineaPadre", typeof(ErpDesgloseSerieCollection), new ErpDesgloseSerie()));
			return props;
		}

		#region Protected Methods 
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			// A collection that was never read is still null and is skipped, so untouched children
			// are not enumerated.
			if(_ErpDesgloseLotesCollectionByDesgloseLotePadre != null)
			{
				foreach(ErpDesgloseLotes obj in _ErpDesgloseLotesCollectionByDesgloseLotePadre)
				{
					// Only added rows are stamped; existing children keep their stored parent. For
					// example, if a new line saves with id 57, its two added lot rows get
					// DesgloseLotePadre 57.
					if(obj.es.IsAdded)
					{
						obj.DesgloseLotePadre = this.MovimientosComponentesIdLinea;
					}

				}
			}
			if(_ErpDesgloseSerieCollectionByIdLineaPadre != null)
			{
				foreach(ErpDesgloseSerie obj in _ErpDesgloseSerieCollectionByIdLineaPadre)
				{
					if(obj.es.IsAdded)
					{
						obj.IdLineaPadre = this.MovimientosComponentesIdLinea;
					}

				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Query Logic

        protected override esErpMovimientosComponentesQuery GetDynamicQuery()
        {
            // Creates and initialises the query only on first use; this shares the query field
            // with the Query property.
            if (this.query == null)
            {
                this.query = new ErpMovimientosComponentesQuery();
				this.InitQuery(query);
            }
			return this.query;			
        }
	
		#endregion
		
		#region Serialization
        /// <summary>
        /// Constructs a ErpMovimientosComponentes object.
        /// </summary>
        public ErpMovimientosComponentes()
        {
        }

        /// <summary>
        /// Constructs a ErpMovimientosComponentes object.
        /// </summary>
        /// <param name="row">The DataRow containing the data to load into the object.</param>
		public ErpMovimientosComponentes(DataRow row) : base(row)
        {
        }
		
		#region Properties
    
		protected override IMetadata Meta
		{
			get { return ErpMovimientosComponentesMetadata.Meta(); }
		}
		
		#endregion
		
		private ErpMovimientosComponentesQuery query;
		#region Query - Dynamic Query Accessor Helper
		/// <summary>
		///  Convenience helper to Query Object 
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpMovimientosComponentesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpMovimientosComponentesQuery();
					this.InitQuery(query);
                }
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the Query Object to start a new Dynamic Query 
		/// </summary>
		public void QueryReset()
		{
			// The next Query or GetDynamicQuery read then builds and initialises a fresh query.
			this.query = null;
		}
		
		/// <summary>
		///  Convenience helper to Query Object 
		/// </summary>		
		public bool Load(ErpMovimientosComponentesQuery query)
		{
			// The caller's query replaces the cached one, so later Query reads return it until
			// QueryReset is called.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		#endregion
	}
}
