/*
 * Entity for one detalle ABC row. It links upward to an ErpMaestroAbc through AbcMaestroFk, and
 * downward to the ErpEstadisticasAbc rows whose EstadisticasDetalleAbc holds this row's AbcId.
 * Both related objects load lazily on first access, use the same connection name, and are
 * registered for saving: the parent before this row, the children after it. ApplyPreSaveKeys
 * copies the parent's key into AbcMaestroFk, and ApplyPostSaveKeys copies AbcId into newly added
 * children. Keys produced during a save thereby reach the rows that point at them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;


namespace BusinessObjects
{
	[Serializable]
	public class ErpDetalleAbc : esErpDetalleAbc
	{
		/// <summary>
		/// Cached child collection. It stays null until the getter first runs, and returns to null
		/// when the setter clears it.
		/// </summary>
		private ErpEstadisticasAbcCollection _ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc;
		private ErpDetalleAbcQuery query;
		
		[System.Xml.Serialization.XmlIgnore]
		public ErpEstadisticasAbcCollection ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc
		{
			// On first access, creates the collection on this entity's connection and registers it
			// for post-save. Children are loaded only when AbcId is set, so for a new row the
			// collection starts empty. When AbcId is set, the fks entry records the link column
			// with AbcId.
			get
			{
				if(this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc == null)
				{
					this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc = new ErpEstadisticasAbcCollection();
					this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc", this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc);				
				
					if(this.AbcId != null)
					{
						this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc.Query.Where(this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc.Query.EstadisticasDetalleAbc == this.AbcId);
						this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc.Query.Load();

						this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc.fks.Add("estadisticas_detalle_abc", this.AbcId);
					}
				}

				return this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc;
			}
			
			set 
			{ 
				// Only null is accepted. It drops the cached collection and its post-save
				// registration, so the next get rebuilds and reloads it; any other value throws.
				if(value != null) throw new Exception("'value' Must be null"); 
				if(this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc != null) 
				{
					this.RemovePostSave("ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc");
					this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc = null;
					
				} 
			} 			
		}

		/// <summary>
		/// Zero to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMaestroAbc UpToErpMaestroAbcByAbcMaestroFk
		{
			get
			{
				// Loads the parent only when nothing is cached and AbcMaestroFk is set. With a
				// null key and no cached parent, the getter returns null.
				if(this._UpToErpMaestroAbcByAbcMaestroFk == null && AbcMaestroFk != null)
				{
					this._UpToErpMaestroAbcByAbcMaestroFk = new ErpMaestroAbc();
					this._UpToErpMaestroAbcByAbcMaestroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMaestroAbcByAbcMaestroFk", this._UpToErpMaestroAbcByAbcMaestroFk);
					this._UpToErpMaestroAbcByAbcMaestroFk.Query.Where(this._UpToErpMaestroAbcByAbcMaestroFk.Query.IdMaestroAbc == this.AbcMaestroFk);
					this._UpToErpMaestroAbcByAbcMaestroFk.Query.Load();
				}

				return this._UpToErpMaestroAbcByAbcMaestroFk;
			}
			
			set
			{
				// The old pre-save registration is removed first so a replaced parent is not saved
				// with this row. A new parent is registered again below.
				this.RemovePreSave("UpToErpMaestroAbcByAbcMaestroFk");
				

				if(value == null)
				{
					this.AbcMaestroFk = null;
					this._UpToErpMaestroAbcByAbcMaestroFk = null;
				}
				else
				{
					// Takes the key from the parent now. ApplyPreSaveKeys copies it again before
					// this row is saved, so a key the parent gets when it is saved is also picked
					// up.
					this.AbcMaestroFk = value.IdMaestroAbc;
					this._UpToErpMaestroAbcByAbcMaestroFk = value;
					this.SetPreSave("UpToErpMaestroAbcByAbcMaestroFk", this._UpToErpMaestroAbcByAbcMaestroFk);
				}
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Lists the one child collection by property name, with a sample child entity, so the
			// hierarchical save can reach it.
			props.Add(new esPropertyDescriptor(this, "ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc", typeof(ErpEstadisticasAbcCollection), new ErpEstadisticasAbc()));
			
			return props;
		}
	
		/// <summary>
		/// Used internally to retrieve AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{

			// Skipped for a deleted row. Otherwise the foreign key is refreshed from the cached
			// parent.
			if (!this.es.IsDeleted && this._UpToErpMaestroAbcByAbcMaestroFk != null)
			{
				this.AbcMaestroFk = this._UpToErpMaestroAbcByAbcMaestroFk.IdMaestroAbc;
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc != null)
			{
				foreach(ErpEstadisticasAbc obj in this._ErpEstadisticasAbcCollectionByEstadisticasDetalleAbc)
				{
					// Only children in the added state receive the key; existing children keep
					// their stored value.
					if(obj.es.IsAdded)
					{
						obj.EstadisticasDetalleAbc = this.AbcId;
					}
				}
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}	
		
		#region Constructors


			
		public ErpDetalleAbc() : base()
		{
		}
		
		// For hierarchical queries
		public ErpDetalleAbc(DataRow row) : base(row)
		{
		}
		

		#endregion

		#region Dynamic Query Interface
		
		
		protected override IMetadata Meta { get { return ErpDetalleAbcMetadata.Meta(); } }
		/// <summary>
		/// Creates and initialises the query only when the field is null, sharing it with the Query
		/// property.
		/// </summary>
		protected override esErpDetalleAbcQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpDetalleAbcQuery();
			   this.InitQuery(query);
			}
			return this.query;
		}

		#endregion
		
		#region Properties
	


		#endregion

		#region Query Logic
		[System.ComponentModel.BrowsableAttribute(false)]
		public ErpDetalleAbcQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleAbcQuery();
				   this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds and initialises a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query and initialises it, and Query then loads through that same
		/// instance.
		/// </summary>
		public bool Load(ErpDetalleAbcQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		#endregion
	}
}
