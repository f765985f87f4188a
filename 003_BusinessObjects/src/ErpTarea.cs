/*
 * Entity for one ERP_Tarea row, extending esErpTarea with a lazily loaded collection of the
 * ErpTareaUsuario rows whose TareaFk matches this row's TareaId. Reading that property loads the
 * child rows and registers the collection with SetPostSave. ApplyPostSaveKeys then copies this
 * row's TareaId into every child added since the load. The Query property and GetDynamicQuery
 * share one lazily built ErpTareaQuery, which Load replaces and QueryReset discards.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization.Json;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

using BusinessObjects;

/// <summary>
/// Encapsulates the 'ERP_Tarea' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpTarea : esErpTarea
	{
		/// <summary>
		/// Backing cache for ErpTareaUsuarioCollectionByTareaFk. It is null until the first read
		/// and becomes null again after the setter clears it.
		/// </summary>
		private BusinessObjects.ErpTareaUsuarioCollection _ErpTareaUsuarioCollectionByTareaFk;

		#region ErpTareaUsuarioCollectionByTareaFk - Zero To Many

		/// <summary>
		/// Zero to Many
		/// Foreign Key Name - FK__ERP_Tarea__tarea__3AB25316
		/// </summary>
		[XmlIgnore]
		public BusinessObjects.ErpTareaUsuarioCollection ErpTareaUsuarioCollectionByTareaFk
		{
			get
			{
				if(_ErpTareaUsuarioCollectionByTareaFk == null)
				{
					_ErpTareaUsuarioCollectionByTareaFk = new BusinessObjects.ErpTareaUsuarioCollection();
					_ErpTareaUsuarioCollectionByTareaFk.es.Connection.Name = this.es.Connection.Name;
					// The registration name must match the one RemovePostSave uses in the setter,
					// or clearing would leave the old collection registered.
					this.SetPostSave("ErpTareaUsuarioCollectionByTareaFk", _ErpTareaUsuarioCollectionByTareaFk);
					
					// A row without a TareaId is not loaded, so its collection stays empty and
					// added children get their key later in ApplyPostSaveKeys. With TareaId 7,
					// rows where TareaFk == 7 are loaded and TareaFk = 7 is recorded in fks.
					if(this.TareaId != null)
					{
						_ErpTareaUsuarioCollectionByTareaFk.Query.Where(_ErpTareaUsuarioCollectionByTareaFk.Query.TareaFk == this.TareaId);
						_ErpTareaUsuarioCollectionByTareaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpTareaUsuarioCollectionByTareaFk.fks.Add(ErpTareaUsuarioMetadata.ColumnNames.TareaFk, this.TareaId);
					}
				}

				return _ErpTareaUsuarioCollectionByTareaFk;
			}
			
			set 
			{ 
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next read queries the database again.
				if(value != null) throw new Exception("'value' Must be null");

				if (_ErpTareaUsuarioCollectionByTareaFk != null) 
				{ 
					this.RemovePostSave("ErpTareaUsuarioCollectionByTareaFk");
					_ErpTareaUsuarioCollectionByTareaFk = null;
				}
			} 
		}

		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties() 
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpTareaUsuarioCollectionByTareaFk", typeof(BusinessObjects.ErpTareaUsuarioCollection), new ErpTareaUsuario()));

			return props;
		}
		

		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpTareaUsuarioCollectionByTareaFk != null)
			{
				foreach(ErpTareaUsuario obj in _ErpTareaUsuarioCollectionByTareaFk)
				{
					// Only members still in the added state get the parent key; loaded children
					// keep their TareaFk. Nothing runs if the collection was never read.
					if(obj.es.IsAdded)
					{
						obj.TareaFk = this.TareaId;
					}
				}
			}
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get{ return ErpTareaMetadata.Meta(); }
		}
		#endregion

		#region Query Logic

		protected override esErpTareaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareaQuery();
				this.InitQuery(query);
			}
				
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpTareaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next read of Query or GetDynamicQuery builds a fresh query with no conditions.
			this.query = null;
		}

		/// <summary>
		/// Loads this entity with the given ErpTareaQuery instance.
		/// </summary>
		public bool Load(ErpTareaQuery query)
		{
			// Conditions built earlier through Query are discarded here, and the Query getter then
			// returns this same instance.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		private ErpTareaQuery query;
		
		#endregion
		
		#region Constructors
		
		public ErpTarea() : base()
		{
		}
		
		public ErpTarea(System.Data.DataRow row) : base(row)
		{
		}
		
		#endregion
    }
}
