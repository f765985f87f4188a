/*
 * Entity for one CrmMovimientoTarjeta row that points to a CrmCliente through ClienteCRMId and to
 * an ErpAlbaranCliente through AlbaranClienteFk. On first read, each parent is loaded by its key,
 * cached in its field and registered through SetPreSave. Assigning a parent sets the foreign key
 * from it. ApplyPreSaveKeys copies each cached parent's key again unless this row is deleted. The
 * collection class uses these two foreign keys together as the key for FindByPrimaryKey.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class CrmMovimientoTarjeta : esCrmMovimientoTarjeta
	{
		[XmlIgnore]
		public CrmCliente UpToCrmClienteByClienteCRMId
		{
			get
			{
				// Loads only when nothing is cached and ClienteCRMId has a value; with a null key
				// the getter returns null. A cached parent is not reloaded if ClienteCRMId is
				// later changed directly.
				if((_UpToCrmClienteByClienteCRMId == null) && (ClienteCRMId != null))
				{
					_UpToCrmClienteByClienteCRMId = new CrmCliente();
					_UpToCrmClienteByClienteCRMId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToCrmClienteByClienteCRMId", _UpToCrmClienteByClienteCRMId);
					_UpToCrmClienteByClienteCRMId.Query.Where(_UpToCrmClienteByClienteCRMId.Query.Id == this.ClienteCRMId);
					_UpToCrmClienteByClienteCRMId.Query.Load();
				}

				return _UpToCrmClienteByClienteCRMId;
			}
			
			set
			{
				// Unregisters any earlier parent first. Null clears both the key and the cache,
				// while a client whose Id is 12 sets ClienteCRMId to 12 and becomes the registered
				// parent.
				this.RemovePreSave("UpToCrmClienteByClienteCRMId");

				if(value == null)
				{
					this.ClienteCRMId = null;
					this._UpToCrmClienteByClienteCRMId = null;
				}
				else
				{
					this.ClienteCRMId = value.Id;
					this._UpToCrmClienteByClienteCRMId = value;
					this.SetPreSave("UpToCrmClienteByClienteCRMId", _UpToCrmClienteByClienteCRMId);
				}
				
			}
		}
		
		[XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranClienteFk
		{
			get
			{
				// Same rule as the client parent: load once, and only when AlbaranClienteFk is
				// set, matching it against AlbaranClienteId.
				if((_UpToErpAlbaranClienteByAlbaranClienteFk == null) && (AlbaranClienteFk != null))
				{
					_UpToErpAlbaranClienteByAlbaranClienteFk = new ErpAlbaranCliente();
					_UpToErpAlbaranClienteByAlbaranClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranClienteFk", _UpToErpAlbaranClienteByAlbaranClienteFk);
					_UpToErpAlbaranClienteByAlbaranClienteFk.Query.Where(_UpToErpAlbaranClienteByAlbaranClienteFk.Query.AlbaranClienteId == this.AlbaranClienteFk);
					_UpToErpAlbaranClienteByAlbaranClienteFk.Query.Load();
				}

				return _UpToErpAlbaranClienteByAlbaranClienteFk;
			}
			
			set
			{
				// Null clears AlbaranClienteFk and the cache. Otherwise the key comes from
				// value.AlbaranClienteId, and the value is cached and registered again.
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranClienteFk");

				if(value == null)
				{
					this.AlbaranClienteFk = null;
					this._UpToErpAlbaranClienteByAlbaranClienteFk = null;
				}
				else
				{
					this.AlbaranClienteFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranClienteFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranClienteFk", _UpToErpAlbaranClienteByAlbaranClienteFk);
				}
				
			}
		}
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
				
		protected override void ApplyPreSaveKeys()
		{
			// Takes each foreign key from its cached parent, so a parent assigned before it had
			// its key passes on the key it holds now. Deleted rows are skipped, and a parent never
			// read or assigned leaves its key unchanged.
			if(!this.es.IsDeleted && this._UpToCrmClienteByClienteCRMId != null)
			{
				this.ClienteCRMId = this._UpToCrmClienteByClienteCRMId.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranClienteFk != null)
			{
				this.AlbaranClienteFk = this._UpToErpAlbaranClienteByAlbaranClienteFk.AlbaranClienteId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}

		public CrmMovimientoTarjeta()
		{
		}

		public CrmMovimientoTarjeta(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CrmMovimientoTarjetaMetadata.Meta(); }
		}
		
		protected override esCrmMovimientoTarjetaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmMovimientoTarjetaQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}				
		
		[Browsable(false)]
		public CrmMovimientoTarjetaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmMovimientoTarjetaQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query is stored and initialised first, so this.Query on the return line
		/// runs it.
		/// </summary>
		public bool Load(CrmMovimientoTarjetaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			
			return this.Query.Load();
		}
		
		private CrmMovimientoTarjetaQuery query;		
	}
}
