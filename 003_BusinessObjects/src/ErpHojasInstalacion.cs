/*
 * Extends the generated ErpHojasInstalacion entity with its relations. There are two child
 * collections whose rows point back to this row through HojaInstalacionFk, and four parents this
 * row references: two ErpCliente records, one ErpServicios and one ErpSubtipoServicios. Each
 * relation is loaded lazily on first access, over the same connection name as this entity, and is
 * registered with the hierarchical save: parents as pre-save and children as post-save. During
 * such a save, ApplyPreSaveKeys copies parent keys into this row before it is written, then
 * ApplyPostSaveKeys stamps this row's Id onto newly added children. The query members share one
 * lazily built query object.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;




namespace BusinessObjects
{
	[Serializable]
	public class ErpHojasInstalacion : esErpHojasInstalacion
	{

		/// <summary>
		/// Cached child collection. It stays null until the property getter first runs, which lets
		/// ApplyPostSaveKeys skip children that were never touched.
		/// </summary>
		private ErpHojasInstalacionAnotacionesCollection _ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk;
		private ErpServiciosCollection _ErpServiciosCollectionByHojaInstalacionFk;
		
		#region ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk - Zero To Many
		
		/// <summary>
		/// Lazily creates the collection and loads the rows whose HojaInstalacionFk equals this Id.
		/// For an unsaved row (Id null) the collection starts empty and unfiltered, and new
		/// children receive the key later, in ApplyPostSaveKeys.
		/// </summary>
		[XmlIgnore]
		public ErpHojasInstalacionAnotacionesCollection ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk
		{
			get
			{
				if(this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk == null)
				{
					this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk = new ErpHojasInstalacionAnotacionesCollection();
					this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk.es.Connection.Name = this.es.Connection.Name;
					// Registered before any load so the collection is saved after this entity in a
					// hierarchical save, even when nothing was loaded.
					this.SetPostSave("ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk", this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk);
				
					if(this.Id != null)
					{
						this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk.Query.Where(this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk.Query.HojaInstalacionFk == this.Id);
						this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk.Query.Load();

						// Auto-hook up the collection's Foreign Key
						this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk.fks.Add("hoja_instalacion_fk", this.Id);
					}
				}

				return this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk;
			}
			
			// Accepts only null, which drops the cached collection and its post-save registration
			// so the next get reloads it from the database; any other value throws.
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk != null)
				{
					this.RemovePostSave("ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk");
					this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk = null;
				}
			} 
		}
		#endregion

		#region ErpServiciosCollectionByHojaInstalacionFk - Zero To Many
		
		/// <summary>
		/// Same lazy load, foreign key filter and post-save registration as the annotations
		/// collection, applied here to ErpServicios rows linked to this row.
		/// </summary>
		[XmlIgnore]
		public ErpServiciosCollection ErpServiciosCollectionByHojaInstalacionFk
		{
			get
			{
				if(this._ErpServiciosCollectionByHojaInstalacionFk == null)
				{
					this._ErpServiciosCollectionByHojaInstalacionFk = new ErpServiciosCollection();
					this._ErpServiciosCollectionByHojaInstalacionFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpServiciosCollectionByHojaInstalacionFk", this._ErpServiciosCollectionByHojaInstalacionFk);
				
					if(this.Id != null)
					{
						this._ErpServiciosCollectionByHojaInstalacionFk.Query.Where(this._ErpServiciosCollectionByHojaInstalacionFk.Query.HojaInstalacionFk == this.Id);
						this._ErpServiciosCollectionByHojaInstalacionFk.Query.Load();

						// Auto-hook up the collection's Foreign Key
						this._ErpServiciosCollectionByHojaInstalacionFk.fks.Add("Hoja_instalacion_fk", this.Id);
					}
				}

				return this._ErpServiciosCollectionByHojaInstalacionFk;
			}
			
			set 
			{ 
				if(value != null) throw new Exception("'value' Must be null");
				
				if(this._ErpServiciosCollectionByHojaInstalacionFk != null)
				{
					this.RemovePostSave("ErpServiciosCollectionByHojaInstalacionFk");
					this._ErpServiciosCollectionByHojaInstalacionFk = null;
				}
			} 
		}
		#endregion
		
		#region UpToErpClienteByClientefacFk - Many To One
		/// <summary>
		/// Loads the ErpCliente whose ClienteId equals ClientefacFk on first access, and returns
		/// null while ClientefacFk is null. Once cached, the object is returned as is, without
		/// reading ClientefacFk again.
		/// </summary>
		[XmlIgnore]
		public ErpCliente UpToErpClienteByClientefacFk
		{
			get
			{
				if(this._UpToErpClienteByClientefacFk == null && ClientefacFk != null)
				{
					this._UpToErpClienteByClientefacFk = new ErpCliente();
					this._UpToErpClienteByClientefacFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as pre-save so the client is written before this row, letting
					// ApplyPreSaveKeys copy its key.
					this.SetPreSave("UpToErpClienteByClientefacFk", this._UpToErpClienteByClientefacFk);
					this._UpToErpClienteByClientefacFk.Query.Where(this._UpToErpClienteByClientefacFk.Query.ClienteId == this.ClientefacFk);
					this._UpToErpClienteByClientefacFk.Query.Load();
				}

				return this._UpToErpClienteByClientefacFk;
			}
			
			// The old pre-save registration is removed first so a replaced parent is not saved
			// along with this row. Null clears both the key and the cache; otherwise the key is
			// copied from the new parent, which is then registered for pre-save.
			set
			{
				this.RemovePreSave("UpToErpClienteByClientefacFk");

				if(value == null)
				{
					this.ClientefacFk = null;
					this._UpToErpClienteByClientefacFk = null;
				}
				else
				{
					this.ClientefacFk = value.ClienteId;
					this._UpToErpClienteByClientefacFk = value;
					this.SetPreSave("UpToErpClienteByClientefacFk", this._UpToErpClienteByClientefacFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpClienteByClienteusoFk - Many To One
		/// <summary>
		/// Same pattern as the ClientefacFk relation, for the ErpCliente referenced by
		/// ClienteusoFk.
		/// </summary>
		[XmlIgnore]
		public ErpCliente UpToErpClienteByClienteusoFk
		{
			get
			{
				if(this._UpToErpClienteByClienteusoFk == null && ClienteusoFk != null)
				{
					this._UpToErpClienteByClienteusoFk = new ErpCliente();
					this._UpToErpClienteByClienteusoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByClienteusoFk", this._UpToErpClienteByClienteusoFk);
					this._UpToErpClienteByClienteusoFk.Query.Where(this._UpToErpClienteByClienteusoFk.Query.ClienteId == this.ClienteusoFk);
					this._UpToErpClienteByClienteusoFk.Query.Load();
				}

				return this._UpToErpClienteByClienteusoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpClienteByClienteusoFk");

				if(value == null)
				{
					this.ClienteusoFk = null;
					this._UpToErpClienteByClienteusoFk = null;
				}
				else
				{
					this.ClienteusoFk = value.ClienteId;
					this._UpToErpClienteByClienteusoFk = value;
					this.SetPreSave("UpToErpClienteByClienteusoFk", this._UpToErpClienteByClienteusoFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpServiciosByContratoFk - Many To One
		/// <summary>
		/// Loads the ErpServicios whose Id equals ContratoFk, with the same lazy-load, caching and
		/// pre-save rules as the client relations.
		/// </summary>
		[XmlIgnore]
		public ErpServicios UpToErpServiciosByContratoFk
		{
			get
			{
				if(this._UpToErpServiciosByContratoFk == null && ContratoFk != null)
				{
					this._UpToErpServiciosByContratoFk = new ErpServicios();
					this._UpToErpServiciosByContratoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByContratoFk", this._UpToErpServiciosByContratoFk);
					this._UpToErpServiciosByContratoFk.Query.Where(this._UpToErpServiciosByContratoFk.Query.Id == this.ContratoFk);
					this._UpToErpServiciosByContratoFk.Query.Load();
				}

				return this._UpToErpServiciosByContratoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpServiciosByContratoFk");

				if(value == null)
				{
					this.ContratoFk = null;
					this._UpToErpServiciosByContratoFk = null;
				}
				else
				{
					this.ContratoFk = value.Id;
					this._UpToErpServiciosByContratoFk = value;
					this.SetPreSave("UpToErpServiciosByContratoFk", this._UpToErpServiciosByContratoFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpSubtipoServiciosByProgramaFk - Many To One
		/// <summary>
		/// Loads the ErpSubtipoServicios whose Id equals ProgramaFk, with the same lazy-load,
		/// caching and pre-save rules.
		/// </summary>
		[XmlIgnore]
		public ErpSubtipoServicios UpToErpSubtipoServiciosByProgramaFk
		{
			get
			{
				if(this._UpToErpSubtipoServiciosByProgramaFk == null && ProgramaFk != null)
				{
					this._UpToErpSubtipoServiciosByProgramaFk = new ErpSubtipoServicios();
					this._UpToErpSubtipoServiciosByProgramaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpSubtipoServiciosByProgramaFk", this._UpToErpSubtipoServiciosByProgramaFk);
					this._UpToErpSubtipoServiciosByProgramaFk.Query.Where(this._UpToErpSubtipoServiciosByProgramaFk.Query.Id == this.ProgramaFk);
					this._UpToErpSubtipoServiciosByProgramaFk.Query.Load();
				}

				return this._UpToErpSubtipoServiciosByProgramaFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpSubtipoServiciosByProgramaFk");

				if(value == null)
				{
					this.ProgramaFk = null;
					this._UpToErpSubtipoServiciosByProgramaFk = null;
				}
				else
				{
					this.ProgramaFk = value.Id;
					this._UpToErpSubtipoServiciosByProgramaFk = value;
					this.SetPreSave("UpToErpSubtipoServiciosByProgramaFk", this._UpToErpSubtipoServiciosByProgramaFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Describes the two child collections as hierarchical properties, each paired with its
		/// collection type and an empty item instance.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			props.Add(new esPropertyDescriptor(this, "ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk", typeof(ErpHojasInstalacionAnotacionesCollection), new ErpHojasInstalacionAnotaciones()));
			props.Add(new esPropertyDescriptor(this, "ErpServiciosCollectionByHojaInstalacionFk", typeof(ErpServiciosCollection), new ErpServicios()));
			
			return props;
		}
	
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their keys. Each cached parent's key is copied again here because
			// a parent inserted in the same save may only now have its generated key; parents
			// never accessed are left alone.
			if(!this.es.IsDeleted && this._UpToErpClienteByClientefacFk != null)
			{
				this.ClientefacFk = this._UpToErpClienteByClientefacFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpClienteByClienteusoFk != null)
			{
				this.ClienteusoFk = this._UpToErpClienteByClienteusoFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpServiciosByContratoFk != null)
			{
				this.ContratoFk = this._UpToErpServiciosByContratoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpSubtipoServiciosByProgramaFk != null)
			{
				this.ProgramaFk = this._UpToErpSubtipoServiciosByProgramaFk.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs after this row is saved, so this.Id holds its key. Only children flagged as
			// added receive it; existing children keep their foreign key. For example, a new row
			// saved with Id 42 that has two new annotations ends with both annotations'
			// HojaInstalacionFk set to 42.
			if(this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk != null)
			{
				foreach(ErpHojasInstalacionAnotaciones obj in this._ErpHojasInstalacionAnotacionesCollectionByHojaInstalacionFk)
				{
					if(obj.es.IsAdded)
					{
						obj.HojaInstalacionFk = this.Id;
					}
				}
			}
			if(this._ErpServiciosCollectionByHojaInstalacionFk != null)
			{
				foreach(ErpServicios obj in this._ErpServiciosCollectionByHojaInstalacionFk)
				{
					if(obj.es.IsAdded)
					{
						obj.HojaInstalacionFk = this.Id;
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
		
		
	
		/// <summary>
		/// Constructor for a new entity; the DataRow overload below wraps a row that has already
		/// been loaded, as the collection does for each result row.
		/// </summary>
		public ErpHojasInstalacion()
		{

		}
	
		public ErpHojasInstalacion(DataRow row)
			: base(row)
		{

		}
		#region Query Logic
		/// <summary>
		/// Returns the same metadata object the collection class uses.
		/// </summary>
		protected override IMetadata Meta
		{
			get 
			{
				return ErpHojasInstalacionMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Shares the query field with Query, so once created both hand back the same instance.
		/// </summary>
		protected override esErpHojasInstalacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHojasInstalacionQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpHojasInstalacionQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpHojasInstalacionQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Clearing the field makes the next Query access build and initialise a fresh query,
		/// discarding any conditions set on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the stored query with the caller's and initialises it for this entity. It then
		/// loads through Query, which now returns that same object, and passes back the load's
		/// result.
		/// </summary>
		public bool Load(ErpHojasInstalacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Backing field for both GetDynamicQuery and Query; it is null until first needed or after
		/// QueryReset.
		/// </summary>
		private ErpHojasInstalacionQuery query;
	}
}
