/*
 * Entity for one ERP_PROCESOS_OT row. It adds a lazily loaded collection of ErpDetalleProcesos
 * children linked through proceso_fk. On first read the collection is loaded by filtering on this
 * entity's Id and registered with SetPostSave, so it takes part in saving after this entity.
 * ApplyPostSaveKeys copies the parent Id into every child still marked as added. Query,
 * GetDynamicQuery and Load share one query field; InitQuery wires it to this entity's load
 * callback and connection.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpProcesosOt : esErpProcesosOt
	{
		/// <summary>
		/// Null until the property is first read, and again after it is set to null.
		/// </summary>
		private ErpDetalleProcesosCollection _ErpDetalleProcesosCollectionByProcesoFk;
			
		#region Primary Key (IGoverningEntity)

		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes the child collection as a hierarchical property so bound views can walk from
			// parent to children.
			props.Add(new esPropertyDescriptor(this, "ErpDetalleProcesosCollectionByProcesoFk", typeof(ErpDetalleProcesosCollection), new ErpDetalleProcesos()));
			return props;
		}
        #endregion

        #region ErpDetalleProcesosCollectionByProcesoFk - Zero To Many
		
		/// <summary>
		/// Zero to Many
		/// Foreign Key Name - proceso_fk
		/// </summary>
		[XmlIgnore]
		public ErpDetalleProcesosCollection ErpDetalleProcesosCollectionByProcesoFk
		{
			get
			{
				if(_ErpDetalleProcesosCollectionByProcesoFk == null)
				{
					_ErpDetalleProcesosCollectionByProcesoFk = new ErpDetalleProcesosCollection();
					// The children use the same named connection as the parent.
					_ErpDetalleProcesosCollectionByProcesoFk.es.Connection.Name = this.es.Connection.Name;
					// Registers the collection to be saved after this entity.
					this.SetPostSave("ErpDetalleProcesosCollectionByProcesoFk", _ErpDetalleProcesosCollectionByProcesoFk);
	
					// A new entity with no Id gets an empty collection and no fk entry; the link
					// is filled in later by ApplyPostSaveKeys.
					if(this.Id.HasValue)
					{
						_ErpDetalleProcesosCollectionByProcesoFk.Query.Where(_ErpDetalleProcesosCollectionByProcesoFk.Query.ProcesoFk == this.Id);
						_ErpDetalleProcesosCollectionByProcesoFk.Query.Load();

						// Records the parent key value for the proceso_fk column on the child
						// collection.
						_ErpDetalleProcesosCollectionByProcesoFk.fks.Add(ErpDetalleProcesosMetadata.ColumnNames.ProcesoFk, this.Id);
					}
				}

				return _ErpDetalleProcesosCollectionByProcesoFk;
			}
			
			set
			{
                // Only null is accepted. It drops the cached collection and its post-save
                // registration, so the next read reloads from the database.
                if(value != null) throw new Exception("'value' Must be null");
                
				if(_ErpDetalleProcesosCollectionByProcesoFk != null) 
				{ 
					this.RemovePostSave("ErpDetalleProcesosCollectionByProcesoFk");
					_ErpDetalleProcesosCollectionByProcesoFk = null;
					
				} 
			} 			
		}

		#endregion
				
		#region Apply Save Logic - Pre Save
		
		override protected void ApplyPreSaveKeys()
		{
		}
		
		#endregion

        #region Apply Save Logic - Non-Recursive (One Level)

		/// <summary>
		/// Only children with es.IsAdded get ProcesoFk set to this Id; modified or unchanged
		/// children keep their own value.
		/// </summary>
		override protected void ApplyPostSaveKeys()
		{
			if(_ErpDetalleProcesosCollectionByProcesoFk != null)
			{
				foreach(ErpDetalleProcesos obj in _ErpDetalleProcesosCollectionByProcesoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ProcesoFk = this.Id;
					}
				}
			}
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		
		/// <summary>
		/// Initialize a ErpProcesosOt instance.
		/// </summary>
		public ErpProcesosOt()
		{
		}

		/// <summary>
		/// Initialize a ErpProcesosOt instance using a DataRow.
		/// </summary>
		/// <param name="row">The DataRow containing the fields for the object.</param>
		public ErpProcesosOt(DataRow row) : base(row){}

		#region Object Query - DynamicQuery
		override protected IMetadata Meta
		{
			get
			{
				return ErpProcesosOtMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares lazy creation with Query, so both return the same query object until QueryReset.
		/// </summary>
		override protected esErpProcesosOtQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpProcesosOtQuery();
				this.InitQuery(query);
			}

			return query;
		}

		[BrowsableAttribute(false)]
		public ErpProcesosOtQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpProcesosOtQuery();

					InitQuery(query);
				}
			
				return query;
			}
		}
		
		public void QueryReset()
		{
			// The next access builds a fresh query, discarding any Where clauses added before.
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's and wires it via InitQuery; Query then
		/// returns that same object, so the load runs the caller's clauses.
		/// </summary>
		public bool Load(ErpProcesosOtQuery query)
		{
			this.query = query;

			InitQuery(this.query);
			return Query.Load();
		}

        private ErpProcesosOtQuery query;
        #endregion
	}
}
