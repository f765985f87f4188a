/*
 * Represents one row of the ERP_PRIORIDAD_PARTE table as an EntitySpaces entity and exposes three
 * child collections whose foreign key column points at its PrioridadId. Each child collection is
 * created on first read and gets this entity's connection name. It is registered with SetPostSave
 * under its property name and, when PrioridadId has a value, loaded with a filter on the matching
 * foreign key column. After a save, ApplyPostSaveKeys copies PrioridadId into the foreign key of
 * every child in the added state, which links children created before the auto-increment key
 * existed. Query, GetDynamicQuery and Load share one cached query field.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPrioridadParte : esErpPrioridadParte
	{
		/// <summary>
		/// Built on first read and then cached in _ErpOrdenTrabajoCollectionByPrioridadFk, so a
		/// later change to PrioridadId does not reload it until the property is set to null;
		/// XmlIgnore keeps XmlSerializer from reading it and so triggering a database load.
		/// </summary>
		[XmlIgnore]
		public ErpOrdenTrabajoCollection ErpOrdenTrabajoCollectionByPrioridadFk
		{
			get
			{
				if(_ErpOrdenTrabajoCollectionByPrioridadFk == null)
				{
					_ErpOrdenTrabajoCollectionByPrioridadFk = new ErpOrdenTrabajoCollection();
					_ErpOrdenTrabajoCollectionByPrioridadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpOrdenTrabajoCollectionByPrioridadFk", _ErpOrdenTrabajoCollectionByPrioridadFk);
					
						// A new entity has no PrioridadId yet, so the collection stays empty and
						// unloaded; any items added to it receive the key later in
						// ApplyPostSaveKeys.
						if (this.PrioridadId != null)
						{
							// Loads only the work orders whose PrioridadFk equals this entity's
							// id, then records that key for the relation.
							_ErpOrdenTrabajoCollectionByPrioridadFk.Query.Where(_ErpOrdenTrabajoCollectionByPrioridadFk.Query.PrioridadFk == this.PrioridadId);
							_ErpOrdenTrabajoCollectionByPrioridadFk.Query.Load();

							// Auto-hookup Foreign Keys
							_ErpOrdenTrabajoCollectionByPrioridadFk.fks.Add(ErpOrdenTrabajoMetadata.ColumnNames.PrioridadFk, this.PrioridadId);
						}
				}

				return _ErpOrdenTrabajoCollectionByPrioridadFk;
			}
			
			set
			{
				// Only null is accepted: it drops the cached collection and its post-save
				// registration so the next read builds and loads a fresh one; any other value
				// throws.
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if(_ErpOrdenTrabajoCollectionByPrioridadFk != null) 
				{ 
					this.RemovePostSave("ErpOrdenTrabajoCollectionByPrioridadFk"); 
					_ErpOrdenTrabajoCollectionByPrioridadFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same build, cache and reset pattern as the property above, keyed on the child's
		/// PartePrioridadFk column.
		/// </summary>
		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByPartePrioridadFk
		{
			get
			{
				if(_ErpPartesAvisoCollectionByPartePrioridadFk == null)
				{
					_ErpPartesAvisoCollectionByPartePrioridadFk = new ErpPartesAvisoCollection();
					_ErpPartesAvisoCollectionByPartePrioridadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByPartePrioridadFk", _ErpPartesAvisoCollectionByPartePrioridadFk);
					
						if (this.PrioridadId != null)
						{
							_ErpPartesAvisoCollectionByPartePrioridadFk.Query.Where(_ErpPartesAvisoCollectionByPartePrioridadFk.Query.PartePrioridadFk == this.PrioridadId);
							_ErpPartesAvisoCollectionByPartePrioridadFk.Query.Load();

							// Auto-hookup Foreign Keys
							_ErpPartesAvisoCollectionByPartePrioridadFk.fks.Add(ErpPartesAvisoMetadata.ColumnNames.PartePrioridadFk, this.PrioridadId);
						}
				}

				return _ErpPartesAvisoCollectionByPartePrioridadFk;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if(_ErpPartesAvisoCollectionByPartePrioridadFk != null) 
				{ 
					this.RemovePostSave("ErpPartesAvisoCollectionByPartePrioridadFk"); 
					_ErpPartesAvisoCollectionByPartePrioridadFk = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Same pattern again, for ErpTipoParte rows whose TipoPartePrioridadFk equals PrioridadId.
		/// </summary>
		[XmlIgnore]
		public ErpTipoParteCollection ErpTipoParteCollectionByTipoPartePrioridadFk
		{
			get
			{
				if(_ErpTipoParteCollectionByTipoPartePrioridadFk == null)
				{
					_ErpTipoParteCollectionByTipoPartePrioridadFk = new ErpTipoParteCollection();
					_ErpTipoParteCollectionByTipoPartePrioridadFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpTipoParteCollectionByTipoPartePrioridadFk", _ErpTipoParteCollectionByTipoPartePrioridadFk);
					
						if (this.PrioridadId != null)
						{
							_ErpTipoParteCollectionByTipoPartePrioridadFk.Query.Where(_ErpTipoParteCollectionByTipoPartePrioridadFk.Query.TipoPartePrioridadFk == this.PrioridadId);
							_ErpTipoParteCollectionByTipoPartePrioridadFk.Query.Load();

							// Auto-hookup Foreign Keys
							_ErpTipoParteCollectionByTipoPartePrioridadFk.fks.Add(ErpTipoParteMetadata.ColumnNames.TipoPartePrioridadFk, this.PrioridadId);
						}
				}

				return _ErpTipoParteCollectionByTipoPartePrioridadFk;
			}
			
			set
			{
				if(value != null)
					throw new Exception("'value' Must be null");
				
				if(_ErpTipoParteCollectionByTipoPartePrioridadFk != null) 
				{ 
					this.RemovePostSave("ErpTipoParteCollectionByTipoPartePrioridadFk"); 
					_ErpTipoParteCollectionByTipoPartePrioridadFk = null;
					
				} 
			} 			
		}

		#region Protected Hierarchical Properties
		
		/// <summary>
		/// Lists the three child collections as hierarchical properties, each with its collection
		/// type and a blank child entity as prototype; the names must match the property names
		/// above.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpOrdenTrabajoCollectionByPrioridadFk", typeof(ErpOrdenTrabajoCollection), new ErpOrdenTrabajo()));
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByPartePrioridadFk", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));
			props.Add(new esPropertyDescriptor(this, "ErpTipoParteCollectionByTipoPartePrioridadFk", typeof(ErpTipoParteCollection), new ErpTipoParte()));
		
			return props;
		}
		#endregion
	
		#region Protected K/V Properties
		
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Runs once this entity's key is known: in each child collection that was read, every
		/// child in the added state gets PrioridadId as its foreign key. For example, a new
		/// ErpOrdenTrabajo added to a new priority that is saved with id 7 gets PrioridadFk 7.
		/// Children already stored keep their value, and collections never read are still null and
		/// skipped.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpOrdenTrabajoCollectionByPrioridadFk != null)
			{
				foreach(ErpOrdenTrabajo obj in _ErpOrdenTrabajoCollectionByPrioridadFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PrioridadFk = this.PrioridadId;
					}
				}
			}
			if(_ErpPartesAvisoCollectionByPartePrioridadFk != null)
			{
				foreach(ErpPartesAviso obj in _ErpPartesAvisoCollectionByPartePrioridadFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PartePrioridadFk = this.PrioridadId;
					}
				}
			}
			if(_ErpTipoParteCollectionByTipoPartePrioridadFk != null)
			{
				foreach(ErpTipoParte obj in _ErpTipoParteCollectionByTipoPartePrioridadFk)
				{
					if(obj.es.IsAdded)
					{
						obj.TipoPartePrioridadFk = this.PrioridadId;
					}
				}
			}
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		/// <summary>
		/// Backing fields for the child collections; null means not yet read, or discarded through
		/// the property setters.
		/// </summary>
		private ErpOrdenTrabajoCollection _ErpOrdenTrabajoCollectionByPrioridadFk;
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByPartePrioridadFk;
		private ErpTipoParteCollection _ErpTipoParteCollectionByTipoPartePrioridadFk;
		/// <summary>
		/// One query object shared by Query, GetDynamicQuery and Load; QueryReset clears it.
		/// </summary>
		private ErpPrioridadParteQuery query;

		public ErpPrioridadParte()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection uses this for rows it has loaded.
		/// </summary>
		public ErpPrioridadParte(DataRow row)
			: base(row)
		{
		}

		#region Overrides
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpPrioridadParteMetadata.Meta();
			}
		}

		/// <summary>
		/// Builds and wires the query once, so LoadByPrimaryKey in the base class can add its Where
		/// and run it.
		/// </summary>
		protected override esErpPrioridadParteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrioridadParteQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#endregion
		
		[BrowsableAttribute(false)]
		public ErpPrioridadParteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPrioridadParteQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next Query read starts a new one without earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the cached query with the caller's and wires its load callback and connection
		/// to this entity. It then runs it through the Query property, which now returns that same
		/// object.
		/// </summary>
		public bool Load(ErpPrioridadParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
