/*
 * Defines the concrete campaign entity. It adds a lazily loaded child collection of campaign
 * attachments linked through IdCampanya and a lazily created query bound to this entity. The first
 * time the child collection is read, it is created on the same connection name, registered for
 * post-save and filled with rows matching the current IdCampanya. After the campaign saves,
 * ApplyPostSaveKeys copies IdCampanya onto children that are still new, so they carry the parent's
 * key when they are saved. Loading goes through Query or Load(query). Both wire the query to this
 * entity through InitQuery, so results fill this object.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCampanyas : esErpCampanyas
	{
        #region ErpCampanyasAdjuntosCollectionByIdCampanya - Zero To Many - FK_ERP_CampanyasAdjuntos_ERP_Campanyas

		/// <summary>
		/// Null until first read, and set back to null through the property setter.
		/// ApplyPostSaveKeys checks this field, not the property, so an unread collection is never
		/// created or loaded by a save.
		/// </summary>
		private ErpCampanyasAdjuntosCollection _ErpCampanyasAdjuntosCollectionByIdCampanya;
		
		[XmlIgnore]
		public ErpCampanyasAdjuntosCollection ErpCampanyasAdjuntosCollectionByIdCampanya
		{
			// On the first read it creates the collection, puts it on the same connection name and
			// registers it to be saved after this entity. If IdCampanya has a value, it also loads
			// the matching attachments and records the foreign key. When IdCampanya is null, the
			// collection stays empty and has no foreign key recorded.
			get
			{
				if(_ErpCampanyasAdjuntosCollectionByIdCampanya == null)
				{
					_ErpCampanyasAdjuntosCollectionByIdCampanya = new ErpCampanyasAdjuntosCollection();
                    _ErpCampanyasAdjuntosCollectionByIdCampanya.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpCampanyasAdjuntosCollectionByIdCampanya", _ErpCampanyasAdjuntosCollectionByIdCampanya);
					
					if(this.IdCampanya != null)
					{
						_ErpCampanyasAdjuntosCollectionByIdCampanya.Query.Where(_ErpCampanyasAdjuntosCollectionByIdCampanya.Query.IdCampanya == this.IdCampanya);
						_ErpCampanyasAdjuntosCollectionByIdCampanya.Query.Load();
						// Auto-hookup Foreign Keys
                        _ErpCampanyasAdjuntosCollectionByIdCampanya.fks.Add("id_campanya", this.IdCampanya);
					}
				}
				return _ErpCampanyasAdjuntosCollectionByIdCampanya;
			}
			
			// Only null is accepted; any other value throws. Assigning null removes the post-save
			// registration and drops the cache, so the next read loads again.
			set
			{
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpCampanyasAdjuntosCollectionByIdCampanya != null)
				{
					this.RemovePostSave("ErpCampanyasAdjuntosCollectionByIdCampanya");
					_ErpCampanyasAdjuntosCollectionByIdCampanya = null;
				}
			}
		}

		/// <summary>
		/// Exposes the attachment collection as a hierarchical property, with a blank
		/// ErpCampanyasAdjuntos as the prototype for its item type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpCampanyasAdjuntosCollectionByIdCampanya", typeof(ErpCampanyasAdjuntosCollection), new ErpCampanyasAdjuntos()));

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Runs after this entity is saved. Only children with es.IsAdded set get the parent's
		/// IdCampanya. Existing children keep the key they already have.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		
			if(this._ErpCampanyasAdjuntosCollectionByIdCampanya != null)
			{
				foreach(ErpCampanyasAdjuntos obj in this._ErpCampanyasAdjuntosCollectionByIdCampanya)
				{
					if(obj.es.IsAdded)
					{
						obj.IdCampanya = this.IdCampanya;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		
		
		public ErpCampanyas()
		{
		}

        /// <summary>
        /// Builds the entity over an existing DataRow; the collection uses this when it fills
        /// itself from a table.
        /// </summary>
        public ErpCampanyas(DataRow row)
            : base(row)
		{
		}

		/// <summary>
		/// All metadata comes from the singleton built by ErpCampanyasMetadata.
		/// </summary>
		protected override IMetadata Meta
        {
			get
			{
				return ErpCampanyasMetadata.Meta();
			}
		}	

		/// <summary>
		/// Creates the query on first use and wires it to this entity. LoadByPrimaryKey with
		/// dynamic SQL depends on this override, because the base version returns null.
		/// </summary>
		override protected esErpCampanyasQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpCampanyasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Dynamic Query
        [BrowsableAttribute( false )]
        public ErpCampanyasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpCampanyasQuery();				
					this.InitQuery(query);
				}

                return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next access to Query builds a fresh one with no Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

        /// <summary>
        /// Replaces the cached query with the caller's query and wires its load callback to this
        /// entity before running it. It returns whatever the load reports.
        /// </summary>
        public bool Load(ErpCampanyasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }
		
        ErpCampanyasQuery query;
		#endregion
	}
}
