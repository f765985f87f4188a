/*
 * Represents a cost template as an EntitySpaces entity that owns a collection of template lines
 * linked through pcosto_pcosto_fk. The lines are loaded lazily, cached, and registered for
 * post-save. After this template is saved and has its PcostoId, ApplyPostSaveKeys writes that id
 * into each newly added line. The entity has no parent reference, so ApplyPreSaveKeys has nothing
 * to do.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillaCosto : esErpPlantillaCosto
	{
        /// <summary>
        /// Tabla hija por pcosto_pcosto_fk
        /// </summary>
        private ErpPlantillaCostoLineasCollection _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk;
        
        
        /// <summary>
        /// Lazily loaded, cached collection of lines whose PcostoPcostoFk equals this template's
        /// PcostoId. It uses the same connection name and is registered under this key for
        /// post-save.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public ErpPlantillaCostoLineasCollection ErpPlantillaCostoLineasCollectionByPcostoPcostoFk
        {
            get
            {
                if (_ErpPlantillaCostoLineasCollectionByPcostoPcostoFk == null)
                {
                    _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk = new ErpPlantillaCostoLineasCollection();
                    _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk.es.Connection.Name = this.es.Connection.Name;
                    this.SetPostSave("ErpPlantillaCostoLineasCollectionByPcostoPcostoFk", _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk);
                    // An unsaved template has no PcostoId. It gets an empty collection and no
                    // query, and its new lines are keyed only at save time.
                    if (this.PcostoId.HasValue)
                    {
                        _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk.Query.Where(_ErpPlantillaCostoLineasCollectionByPcostoPcostoFk.Query.PcostoPcostoFk == this.PcostoId);
                        _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk.Query.Load();
                        // Auto-hookup Foreign Keys
                        _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk.fks.Add("pcosto_pcosto_fk", this.PcostoId);
                    }
                }

                return _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk;
            }
            set
            {
                // Only null is accepted. Setting null drops the cache and the post-save
                // registration, so the next read reloads the lines.
                if (value != null) throw new Exception("'value' Must be null");
                
                if (_ErpPlantillaCostoLineasCollectionByPcostoPcostoFk != null)
                {
                    this.RemovePostSave("ErpPlantillaCostoLineasCollectionByPcostoPcostoFk");
                    _ErpPlantillaCostoLineasCollectionByPcostoPcostoFk = null;
                }
            } 
        }

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPlantillaCostoLineasCollectionByPcostoPcostoFk", typeof(ErpPlantillaCostoLineasCollection), new ErpPlantillaCostoLineas()));
			return props;
		}

		/// <summary>
		/// Empty because the template has no parent foreign key to fill in.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{         
		    if(this._ErpPlantillaCostoLineasCollectionByPcostoPcostoFk != null)
			{
				foreach(ErpPlantillaCostoLineas obj in this._ErpPlantillaCostoLineasCollectionByPcostoPcostoFk)
				{
					// Only newly added lines take the id. Example: the template saves as PcostoId
					// 8, and each added line gets PcostoPcostoFk 8.
					if(obj.es.IsAdded)
					{
						obj.PcostoPcostoFk = this.PcostoId;
					}
				}
			}
		}
		/// <summary>
		/// Empty because there are no one-to-one related rows.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
	
		
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPlantillaCosto()
		{
		}
	
		/// <summary>
		/// Constructs a new object.
		/// </summary>
		public ErpPlantillaCosto(DataRow row) : base(row)
		{
		}
	
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get { return ErpPlantillaCostoMetadata.Meta(); }
		}
		#endregion
		
		
		
		/// <summary>
		/// Query Factory for ErpPlantillaCosto.
		/// </summary>
		private ErpPlantillaCostoQuery query;
		/// <summary>
		/// Creates the query once and shares it with the Query property through one field.
		/// </summary>
		override protected esErpPlantillaCostoQuery GetDynamicQuery()
		{
			if (this.query == null)
            {
                this.query = new ErpPlantillaCostoQuery();
				base.InitQuery(this.query);
            }
			return this.query;
		}
		
		
		[BrowsableAttribute( false )]
		public ErpPlantillaCostoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillaCostoQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}

        /// <summary>
        /// Resets the Query Factory so next time then new query is accessed a new Query will be created.  
        /// This is used if you want to use multiple different Queries on an entity.
        /// <seealso cref="Query"/>
        /// </summary>
		public void QueryReset()
		{
            this.query = null;
		}

		
		/// <summary>
		/// Loads the current object from the database using the query provided.
		/// </summary>
		/// <param name="query"></param>
		/// <returns></returns>
		public bool Load(ErpPlantillaCostoQuery query)
		{
			// Replaces the cached query, binds it with InitQuery, and loads it through Query,
			// which now returns this same instance.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
