/*
 * Entity for one service-subtype row, with lazy navigation to two child collections and one parent
 * service type. Each navigation getter builds its related object on first read, copies this
 * entity's connection name, registers it with the pre-save or post-save list, and queries the
 * database only when a key is available. At save time, ApplyPreSaveKeys copies the cached parent's
 * Id into TipoServicioFk, and ApplyPostSaveKeys stamps this row's Id into newly added children.
 * One query object is built lazily and shared by Query, GetDynamicQuery and Load until QueryReset
 * discards it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpSubtipoServicios : esErpSubtipoServicios
	{
		#region ErpHojasInstalacionCollectionByProgramaFk - Zero To Many
		
		/// <summary>
		/// A loadAll collection of ErpSubtipoServiciosCollection.ErpHojasInstalacionCollectionByProgramaFk as a collection
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpHojasInstalacionCollection ErpHojasInstalacionCollectionByProgramaFk
		{
			get
			{
				// Built once and cached, so later reads return the same collection, including rows
				// added to it, until the setter clears it.
				if(this._ErpHojasInstalacionCollectionByProgramaFk == null)
				{
					this._ErpHojasInstalacionCollectionByProgramaFk = new ErpHojasInstalacionCollection();
					this._ErpHojasInstalacionCollectionByProgramaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as a post-save child, so this collection is handled after this
					// row and its added items receive this row's Id in ApplyPostSaveKeys.
					this.SetPostSave("ErpHojasInstalacionCollectionByProgramaFk", this._ErpHojasInstalacionCollectionByProgramaFk);
				
					// A new row has no Id yet, so nothing is queried and the collection starts
					// empty; children added now get the key later in ApplyPostSaveKeys.
					if (this.Id != null)
					{
						// Child rows are matched on their ProgramaFk column against this row's Id.
						this._ErpHojasInstalacionCollectionByProgramaFk.Query.Where(this._ErpHojasInstalacionCollectionByProgramaFk.Query.ProgramaFk == this.Id);
						this._ErpHojasInstalacionCollectionByProgramaFk.Query.Load();
				
						// Auto-hookup Foreign Keys
						this._ErpHojasInstalacionCollectionByProgramaFk.fks.Add("programa_fk", this.Id);
					}
			
				}

				return this._ErpHojasInstalacionCollectionByProgramaFk;
			}
			
			set 
			{ 
				// Only null is accepted, and it drops the cached collection so the next read
				// reloads it; any other value throws.
				if(value != null) throw new Exception("'value' Must be null");
			
				if(this._ErpHojasInstalacionCollectionByProgramaFk != null) 
				{ 
					// Unregistering before clearing keeps the discarded collection out of this
					// entity's save.
					this.RemovePostSave("ErpHojasInstalacionCollectionByProgramaFk");
					this._ErpHojasInstalacionCollectionByProgramaFk = null;
					
				} 
			} 			
		}
		#endregion
		
		#region ErpMaestroServiciosCollectionBySubtipoServicioFk - Zero To Many
		
		/// <summary>
		/// A loadAll collection of ErpSubtipoServiciosCollection.ErpMaestroServiciosCollectionBySubtipoServicioFk as a collection
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMaestroServiciosCollection ErpMaestroServiciosCollectionBySubtipoServicioFk
		{
			get
			{
				if(this._ErpMaestroServiciosCollectionBySubtipoServicioFk == null)
				{
					this._ErpMaestroServiciosCollectionBySubtipoServicioFk = new ErpMaestroServiciosCollection();
					this._ErpMaestroServiciosCollectionBySubtipoServicioFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpMaestroServiciosCollectionBySubtipoServicioFk", this._ErpMaestroServiciosCollectionBySubtipoServicioFk);
				
					// As with the other collection, a row without an Id skips the query and starts
					// empty.
					if (this.Id != null)
					{
						this._ErpMaestroServiciosCollectionBySubtipoServicioFk.Query.Where(this._ErpMaestroServiciosCollectionBySubtipoServicioFk.Query.SubtipoServicioFk == this.Id);
						this._ErpMaestroServiciosCollectionBySubtipoServicioFk.Query.Load();
				
						// Auto-hookup Foreign Keys
						this._ErpMaestroServiciosCollectionBySubtipoServicioFk.fks.Add("subtipo_servicio_fk", this.Id);
					}
			
				}

				return this._ErpMaestroServiciosCollectionBySubtipoServicioFk;
			}
			
			set 
			{ 
				// Only null is allowed here as well; it forces a reload on the next read.
				if(value != null) throw new Exception("'value' Must be null");
			
				if(this._ErpMaestroServiciosCollectionBySubtipoServicioFk != null) 
				{ 
					this.RemovePostSave("ErpMaestroServiciosCollectionBySubtipoServicioFk");
					this._ErpMaestroServiciosCollectionBySubtipoServicioFk = null;
					
				} 
			} 			
		}
		#endregion
		
		#region UpToErpTipoServiciosByTipoServicioFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpTipoServicios UpToErpTipoServiciosByTipoServicioFk
		{
			get
			{
				// The parent is loaded only when a key exists; with TipoServicioFk null and
				// nothing cached, the getter returns null.
				if(this._UpToErpTipoServiciosByTipoServicioFk == null
					&& TipoServicioFk != null					)
				{
					this._UpToErpTipoServiciosByTipoServicioFk = new ErpTipoServicios();
					this._UpToErpTipoServiciosByTipoServicioFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save, so ApplyPreSaveKeys can later copy this parent's Id
					// back into TipoServicioFk.
					this.SetPreSave("UpToErpTipoServiciosByTipoServicioFk", this._UpToErpTipoServiciosByTipoServicioFk);
					this._UpToErpTipoServiciosByTipoServicioFk.Query.Where(this._UpToErpTipoServiciosByTipoServicioFk.Query.Id == this.TipoServicioFk);
					// The bool from Load is not checked, so the getter returns the new object
					// whether or not a row matched.
					this._UpToErpTipoServiciosByTipoServicioFk.Query.Load();
				}
				
				return this._UpToErpTipoServiciosByTipoServicioFk;
			}
			
			set
			{
				// Any earlier parent registration is removed first, so at most one parent is tied
				// to this row's save.
				this.RemovePreSave("UpToErpTipoServiciosByTipoServicioFk");
				

				if(value == null)
				{
					this.TipoServicioFk = null;
					this._UpToErpTipoServiciosByTipoServicioFk = null;
				}
				else
				{
					// The key and the cached parent are set together; if the parent is new and has
					// no Id yet, TipoServicioFk takes that null until ApplyPreSaveKeys refreshes
					// it.
					this.TipoServicioFk = value.Id;
					this._UpToErpTipoServiciosByTipoServicioFk = value;
					this.SetPreSave("UpToErpTipoServiciosByTipoServicioFk", this._UpToErpTipoServiciosByTipoServicioFk);
				}
				
			}
		}
		#endregion
		
		// Hierarchical properties
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{		
			// Only the two child collections are listed for hierarchical binding; the parent link
			// is left out.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			props.Add(new esPropertyDescriptor(this, "ErpHojasInstalacionCollectionByProgramaFk", typeof(ErpHojasInstalacionCollection), new ErpHojasInstalacion()));			
			props.Add(new esPropertyDescriptor(this, "ErpMaestroServiciosCollectionBySubtipoServicioFk", typeof(ErpMaestroServiciosCollection), new ErpMaestroServicios()));
			return props;
		}

		
		#region Pre/Post Save Handling
	
		override protected void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped; otherwise the key is refreshed from the cached parent,
			// which covers a parent that was new and got its Id during the same save.
			if(!this.es.IsDeleted && this._UpToErpTipoServiciosByTipoServicioFk != null)
			{
				TipoServicioFk = this._UpToErpTipoServiciosByTipoServicioFk.Id;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
			// A null field means the relation was never read or was cleared, so there is nothing
			// to stamp.
			if(this._ErpHojasInstalacionCollectionByProgramaFk != null)
			{
				foreach(ErpHojasInstalacion obj in this._ErpHojasInstalacionCollectionByProgramaFk)
				{
					if(obj.es.IsAdded || obj.IsDirty)
					{
						// Only newly added children take this Id; modified existing children keep
						// whatever key they already have.
						if(obj.es.IsAdded) obj.ProgramaFk = this.Id;
					}
				}
			}
			if(this._ErpMaestroServiciosCollectionBySubtipoServicioFk != null)
			{
				foreach(ErpMaestroServicios obj in this._ErpMaestroServiciosCollectionBySubtipoServicioFk)
				{
					if(obj.es.IsAdded || obj.IsDirty)
					{
						if(obj.es.IsAdded) obj.SubtipoServicioFk = this.Id;
					}
				}
			}
		}


		override protected void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
		

		public ErpSubtipoServicios()
		{
		}

		public ErpSubtipoServicios(DataRow row) : base(row)
		{
		}		

		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpSubtipoServiciosMetadata.Meta(); }
		}

		override protected esErpSubtipoServiciosQuery GetDynamicQuery()
		{
			// Returns the same cached query as the Query property, so criteria set through either
			// one apply to both.
			if (this.query == null)
			{
				this.query = new ErpSubtipoServiciosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpSubtipoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpSubtipoServiciosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clears the cached query so the next access starts with fresh criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// Adopts the caller's query as the cached one, initializes it for this entity and loads
		/// through it; it stays cached afterwards.
		/// </summary>
		public bool Load(ErpSubtipoServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		

		#endregion

		/// <summary>
		/// Backing fields for the lazy child collections; null means not yet read or cleared by a
		/// setter.
		/// </summary>
		private ErpHojasInstalacionCollection _ErpHojasInstalacionCollectionByProgramaFk;
		private ErpMaestroServiciosCollection _ErpMaestroServiciosCollectionBySubtipoServicioFk;
		private ErpSubtipoServiciosQuery query;
	}
}
