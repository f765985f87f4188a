/*
 * Concrete entity for one ERP_TICKET_ENC_TEC row that adds a lazily built child collection of
 * ErpPartesAviso rows whose ParteEncuesta points back to this row's Id, plus a cached per-entity
 * query. The child collection is created on first read, given this entity's connection name and
 * registered for post-save, and it is loaded from the database only when Id already has a value.
 * After this entity is saved, ApplyPostSaveKeys copies the now-known Id into each child that is
 * still newly added, so children created before the first save get their link. Assigning null to
 * the collection drops both the cache and its post-save registration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTicketEncTec : esErpTicketEncTec
	{
		/// <summary>
		/// Cache for the child collection; null means it has not been built yet or was discarded
		/// through the setter.
		/// </summary>
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteEncuesta;

        #region ErpPartesAvisoCollectionByParteEncuesta - Zero To Many
		
		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteEncuesta
		{
			get
			{
				if(_ErpPartesAvisoCollectionByParteEncuesta == null)
				{
					_ErpPartesAvisoCollectionByParteEncuesta = new ErpPartesAvisoCollection();
					_ErpPartesAvisoCollectionByParteEncuesta.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteEncuesta", _ErpPartesAvisoCollectionByParteEncuesta);

					// A new, unsaved entity has no Id, so the collection is left empty and
					// unfiltered; its children get the key later in ApplyPostSaveKeys.
					if (this.Id != null)
					{
						// Filters on the child foreign key equal to this Id, e.g. Id 7 loads the
						// ErpPartesAviso rows with ParteEncuesta 7.
						_ErpPartesAvisoCollectionByParteEncuesta.Query.Where(_ErpPartesAvisoCollectionByParteEncuesta.Query.ParteEncuesta == this.Id);
						_ErpPartesAvisoCollectionByParteEncuesta.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPartesAvisoCollectionByParteEncuesta.fks.Add("parte_encuesta", this.Id);
					}
				}

				return _ErpPartesAvisoCollectionByParteEncuesta;
			}
			
			set
			{
				// Only null is accepted and any other value throws, so the setter can discard the
				// cached collection but never replace it.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPartesAvisoCollectionByParteEncuesta != null) 
				{ 
					// The post-save registration is removed before the cache is dropped, so the
					// discarded collection is no longer tied to this entity's save.
					this.RemovePostSave("ErpPartesAvisoCollectionByParteEncuesta"); 
					_ErpPartesAvisoCollectionByParteEncuesta = null;
					
				}
			} 
		}

		#region Protected Collection For DataBinding
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// The single descriptor exposes the child collection to data binding under its
			// property name, with a new ErpPartesAviso passed along with the collection type.
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteEncuesta", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));

			return props;
		}


		#endregion
		#endregion

		#region Recursive Methods
				
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{

		    if (_ErpPartesAvisoCollectionByParteEncuesta != null)
			{
				foreach(ErpPartesAviso obj in _ErpPartesAvisoCollectionByParteEncuesta)
				{
					// Only children not yet saved receive the key; existing children keep their
					// stored ParteEncuesta.
					if (obj.es.IsAdded)
					{
						obj.ParteEncuesta = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
        {
        }

		#endregion

		public ErpTicketEncTec()
		{
		}

		public ErpTicketEncTec(DataRow row) : base(row)
		{
		}

		[BrowsableAttribute( false )]
		public ErpTicketEncTecQuery Query
		{
			get
			{
				// Built once and then kept; QueryReset clears it so the next access builds and
				// wires a fresh query.
				if (query == null)
				{
					query = new ErpTicketEncTecQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpTicketEncTecQuery query)
	    {
			// Adopts the caller's query in place of any cached one, wires it to this entity's load
			// callback and connection, then loads through it; it stays cached as Query afterwards.
			this.query = query;
			base.InitQuery(this.query);
		    return Query.Load();
		}

		override protected IMetadata Meta
		{
			get {return ErpTicketEncTecMetadata.Meta(); }

		}

		/// <summary>
		/// Returns the same cached query as the Query property, so the base class's dynamic
		/// primary-key load and callers share one query object.
		/// </summary>
		override protected esErpTicketEncTecQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpTicketEncTecQuery();
				this.InitQuery(query);
			}

			return this.query;
		}		
		
		#region Private Fields
		
		private ErpTicketEncTecQuery query;
		#endregion
	}
}
