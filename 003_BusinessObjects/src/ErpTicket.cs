/*
 * Ticket entity that adds a lazily loaded collection of ErpTicketDetalle rows, matched on
 * DetalleTickFk = TicketId, plus typed query access. Reading
 * ErpTicketDetalleCollectionByDetalleTickFk builds the child collection and registers it for
 * post-save. When the ticket saves, ApplyPostSaveKeys stamps its TicketId into each newly added
 * detail. The query field is created on first use, replaced by Load and cleared by QueryReset.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using System.Xml.Serialization;
using System.ComponentModel;

using BusinessObjects;
namespace BusinessObjects
{
	[System.Serializable]
	public class ErpTicket : esErpTicket
	{
		
		/// <summary>
		/// Cached child collection; null until the getter first runs, and null again after the
		/// property is assigned null.
		/// </summary>
		private ErpTicketDetalleCollection _ErpTicketDetalleCollectionByDetalleTickFk;
		
		#region ErpTicketDetalleCollectionByDetalleTickFk - Zero To Many
		
		[XmlIgnore]
		public ErpTicketDetalleCollection ErpTicketDetalleCollectionByDetalleTickFk
		{
			get
			{
				// Built once per entity; later reads return the same instance even if TicketId
				// changes afterwards.
				if(_ErpTicketDetalleCollectionByDetalleTickFk == null)
				{
					_ErpTicketDetalleCollectionByDetalleTickFk = new ErpTicketDetalleCollection();
					// The child collection takes this ticket's connection name, so its loads and
					// saves use the same named connection.
					_ErpTicketDetalleCollectionByDetalleTickFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTicketDetalleCollectionByDetalleTickFk", _ErpTicketDetalleCollectionByDetalleTickFk);
					
					// A ticket with no TicketId yet gets an empty, unqueried collection; details
					// added to it receive their key later in ApplyPostSaveKeys.
					if(this.TicketId != null)
					{
						_ErpTicketDetalleCollectionByDetalleTickFk.Query.Where(_ErpTicketDetalleCollectionByDetalleTickFk.Query.DetalleTickFk == this.TicketId);
						_ErpTicketDetalleCollectionByDetalleTickFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpTicketDetalleCollectionByDetalleTickFk.fks.Add("detalle_tick_fk", this.TicketId);
					}
				}
				
				return _ErpTicketDetalleCollectionByDetalleTickFk;
			}
			
			set
			{
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read reloads it; any other value throws.
				if(value != null) throw new Exception("\'value\' Must be null");
				if(_ErpTicketDetalleCollectionByDetalleTickFk != null)
				{
					this.RemovePostSave("ErpTicketDetalleCollectionByDetalleTickFk");
					_ErpTicketDetalleCollectionByDetalleTickFk = null;
					
				}
			} 
		}

		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			// Declares the detail collection as this entity's one hierarchical child, passing its
			// type and a new ErpTicketDetalle instance.
			props.Add(new esPropertyDescriptor(this, "ErpTicketDetalleCollectionByDetalleTickFk", typeof(ErpTicketDetalleCollection), new ErpTicketDetalle()));

			return props;
		}
		#endregion
		
		#region ApplyPreSaveKeys
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
		{

			if (_ErpTicketDetalleCollectionByDetalleTickFk != null)
			{
				// Only rows still marked as added get the key; existing details keep theirs.
				// Example: with TicketId 7, every added detail gets DetalleTickFk = 7.
				foreach(ErpTicketDetalle obj in _ErpTicketDetalleCollectionByDetalleTickFk)
				{
					if(obj.es.IsAdded)
					{
						obj.DetalleTickFk = this.TicketId;
					}
				}
			}
		}
		#endregion
		
		#region ApplyPostDeleteOneKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		public ErpTicket()
		{
		}

		public ErpTicket(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods

		#endregion
				
		#region Override Methods

		#endregion		
		
		#region Public Properties
				
		protected override IMetadata Meta { get { return ErpTicketMetadata.Meta(); } }
		
		protected override esErpTicketQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpTicketQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public ErpTicketQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpTicketQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as this entity's query, wires it through InitQuery, then
		/// returns that query's Load result.
		/// </summary>
		public bool Load(ErpTicketQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		#region Private Methods, Variables
	    private ErpTicketQuery query;

		#endregion	
	}
}
