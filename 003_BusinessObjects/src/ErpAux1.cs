/*
 * ErpAux1 is the concrete entity for one ERP_AUX1 row. It adds a lazily loaded collection of
 * ErpVencimientosServicios rows whose AgenteFk equals this entity's Id. That collection is
 * registered for post-save handling, and ApplyPostSaveKeys copies the parent Id into children
 * added to it. Query, GetDynamicQuery and Load all share one query field, and each passes it
 * through InitQuery before use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
namespace BusinessObjects
{
	[Serializable]
	public class ErpAux1 : esErpAux1
	{
		#region Other Child Collections

		#region ErpVencimientosServiciosCollectionByAgenteFk_Low
		private ErpVencimientosServiciosCollection _ErpVencimientosServiciosCollectionByAgenteFk;
		
		[XmlIgnore]
		public ErpVencimientosServiciosCollection ErpVencimientosServiciosCollectionByAgenteFk
		{
			get
			{
				// First access creates the collection on the same named connection. It queries the
				// database only when this entity already has an Id, so an unsaved entity gets an
				// empty collection.
				if (_ErpVencimientosServiciosCollectionByAgenteFk == null)
				{
					_ErpVencimientosServiciosCollectionByAgenteFk = new ErpVencimientosServiciosCollection();
					_ErpVencimientosServiciosCollectionByAgenteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpVencimientosServiciosCollectionByAgenteFk", _ErpVencimientosServiciosCollectionByAgenteFk);

					if (this.Id.HasValue)
					{
						_ErpVencimientosServiciosCollectionByAgenteFk.Query.Where(_ErpVencimientosServiciosCollectionByAgenteFk.Query.AgenteFk == this.Id);
						_ErpVencimientosServiciosCollectionByAgenteFk.Query.Load();

						// Reading the property again returns the field just assigned without
						// reloading; the call records the AgenteFk link to this Id.
						this.ErpVencimientosServiciosCollectionByAgenteFk.fks.Add(ErpVencimientosServiciosMetadata.ColumnNames.AgenteFk, this.Id);
					}
				}

				return _ErpVencimientosServiciosCollectionByAgenteFk;
			}
			
			set
			{
				// Only null is accepted; assigning null drops the cached collection and its
				// post-save registration, so the next read reloads it.
				if (value != null)
					throw new Exception("'value' Must be null");
					
				if (_ErpVencimientosServiciosCollectionByAgenteFk != null)
				{
					this.RemovePostSave("ErpVencimientosServiciosCollectionByAgenteFk");
					_ErpVencimientosServiciosCollectionByAgenteFk = null;
				}
			}
        }
		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpVencimientosServiciosCollectionByAgenteFk", typeof(ErpVencimientosServiciosCollection), new ErpVencimientosServicios()));

			return props;
		}
		#endregion

		#region Protected Code
		#region ApplyKeys
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
	
			// Id is an auto-increment column, so children added before the parent had an Id
			// receive it here. Only children in the added state are changed, and nothing happens
			// if the collection was never read.
			if(_ErpVencimientosServiciosCollectionByAgenteFk != null)
			{
				foreach(ErpVencimientosServicios obj in _ErpVencimientosServiciosCollectionByAgenteFk )
				{
					if(obj.es.IsAdded)
					{
						obj.AgenteFk = this.Id;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		#endregion

		#region Constructors
		public ErpAux1() : base() { }
		public ErpAux1(DataRow row) : base(row) { }
		#endregion
		
		#region Protected - ORM Plumbing Code
        protected override IMetadata Meta
        {
	        get
			{
		        return ErpAux1Metadata.Meta();
			}	
		}
	
		protected override esErpAux1Query GetDynamicQuery()
		{
			// Shares the query field with the Query property, so both return the same instance
			// until QueryReset clears it.
			if (query == null)
			{
		        query = new ErpAux1Query();
				InitQuery(query);
			}	
			return query;
		}
		#endregion
		
		#region Query Logic
		#region Dynamic Query
		private ErpAux1Query query;
		
		[BrowsableAttribute(false)]
		public ErpAux1Query Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpAux1Query();
					InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
			
		public bool Load(ErpAux1Query query)
		{
			// The given query replaces any current one, and InitQuery attaches this entity's load
			// callback and connection before it runs.
			this.query = query;

			InitQuery(this.query);
			return Query.Load();
		}		
		#endregion
		#endregion

	}
}
