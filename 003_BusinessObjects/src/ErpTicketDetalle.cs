/*
 * Ticket detail entity with a lazily loaded link to its parent ErpTicket through DetalleTickFk.
 * Reading UpToErpTicketByDetalleTickFk loads the ticket whose TicketId matches and registers it
 * for pre-save. Assigning a ticket copies its key and registers it again. ApplyPreSaveKeys
 * refreshes DetalleTickFk from the cached ticket, so a key the ticket gained after being assigned
 * still reaches this row.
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
	public class ErpTicketDetalle : esErpTicketDetalle
	{
		
		#region UpToErpTicketByDetalleTickFk - Many To One
		
		[XmlIgnore]
		public ErpTicket UpToErpTicketByDetalleTickFk
		{
			get
			{
				// With no foreign key the getter loads nothing and returns null. Once loaded, the
				// ticket stays cached until the setter replaces it.
				if(_UpToErpTicketByDetalleTickFk == null
					&& DetalleTickFk != null					)
				{
					_UpToErpTicketByDetalleTickFk = new ErpTicket();
					_UpToErpTicketByDetalleTickFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpTicketByDetalleTickFk", _UpToErpTicketByDetalleTickFk);
					_UpToErpTicketByDetalleTickFk.Query.Where(_UpToErpTicketByDetalleTickFk.Query.TicketId == this.DetalleTickFk);
					_UpToErpTicketByDetalleTickFk.Query.Load();
				}
				
				return _UpToErpTicketByDetalleTickFk;
			}
			
			set
			{
				// The old registration is removed first, so at most one parent is registered under
				// this name.
				this.RemovePreSave("UpToErpTicketByDetalleTickFk");
				

				// Null clears both the foreign key and the cached parent, leaving nothing
				// registered.
				if(value == null)
				{
					this.DetalleTickFk = null;
					this._UpToErpTicketByDetalleTickFk = null;
				}
				else
				{
					this.DetalleTickFk = value.TicketId;
					this._UpToErpTicketByDetalleTickFk = value;
					this.SetPreSave("UpToErpTicketByDetalleTickFk", _UpToErpTicketByDetalleTickFk);
				}
				
			}
		}
		#endregion
		

		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		
		#region ApplyPreSaveKeys
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpTicketByDetalleTickFk != null)
			{
				// Example: a ticket assigned while its TicketId was null left DetalleTickFk null;
				// once that ticket carries TicketId 42, this sets DetalleTickFk to 42. Rows marked
				// deleted are left untouched.
				this.DetalleTickFk = this._UpToErpTicketByDetalleTickFk.TicketId;
			}
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostDeleteOneKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		public ErpTicketDetalle()
		{
		}

		public ErpTicketDetalle(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods

		#endregion
				
		#region Override Methods

		#endregion		
		
		#region Public Properties
				
		protected override IMetadata Meta { get { return ErpTicketDetalleMetadata.Meta(); } }
		
		protected override esErpTicketDetalleQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpTicketDetalleQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute(false)]
		public ErpTicketDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpTicketDetalleQuery();
					InitQuery(query);
				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpTicketDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#endregion
		
		#region Private Methods, Variables
	    private ErpTicketDetalleQuery query;

		#endregion	
	}
}
