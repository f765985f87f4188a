/*
 * Entity for one erp_firma_cliente_pendiente row that adds lazily loaded navigation to the related
 * ErpCliente and ErpObrMaestroEmpleados rows on top of the column properties in
 * esErpFirmaClientePendiente. On first read, each navigation getter builds and loads the related
 * entity from the current foreign key and caches it in a field of the base class. The foreign key
 * setters there clear that cache whenever they report a change. Assigning a related object writes
 * its key into the foreign key and registers it with SetPreSave, and ApplyPreSaveKeys copies the
 * key again from any cached object unless the row is deleted. Query, GetDynamicQuery and Load all
 * share one query field.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpFirmaClientePendiente : esErpFirmaClientePendiente
	{
		#region UpToErpClienteByFirmaClientePendienteClienteFk
		
		/// <summary>
		/// Loads only once: a lookup that finds no row still leaves a non-null, empty ErpCliente
		/// cached, so later reads do not query again until the foreign key changes or the setter
		/// runs.
		/// </summary>
		[XmlIgnore]
		public ErpCliente UpToErpClienteByFirmaClientePendienteClienteFk
		{
			get
			{
                // Both conditions matter: a cached object is reused as is, and a null foreign key
                // returns null without any query.
                if(this._UpToErpClienteByFirmaClientePendienteClienteFk == null
                    && FirmaClientePendienteClienteFk != null)
				{
                    this._UpToErpClienteByFirmaClientePendienteClienteFk = new ErpCliente();
					// The related entity runs on the same named connection as this row.
					this._UpToErpClienteByFirmaClientePendienteClienteFk.es.Connection.Name = this.es.Connection.Name;
					// Registered under the property name, the same key RemovePreSave uses in the
					// setter, so a later assignment replaces this registration.
					this.SetPreSave("UpToErpClienteByFirmaClientePendienteClienteFk", this._UpToErpClienteByFirmaClientePendienteClienteFk);				
					this._UpToErpClienteByFirmaClientePendienteClienteFk.Query.Where(this._UpToErpClienteByFirmaClientePendienteClienteFk.Query.ClienteId == this.FirmaClientePendienteClienteFk);
					this._UpToErpClienteByFirmaClientePendienteClienteFk.Query.Load();
				}
				
				return this._UpToErpClienteByFirmaClientePendienteClienteFk;
			}
			
            set
			{
				// Drops any earlier registration first, so assigning null leaves nothing
				// registered.
				this.RemovePreSave("UpToErpClienteByFirmaClientePendienteClienteFk");
			

				if(value == null)
				{
					this.FirmaClientePendienteClienteFk = null;
					this._UpToErpClienteByFirmaClientePendienteClienteFk = null;
				}
				else
				{
					// The foreign key is written before the cache field because the foreign key
					// setter may clear the cache; with the two lines swapped, the object just
					// assigned could be wiped.
					this.FirmaClientePendienteClienteFk = value.ClienteId;
					this._UpToErpClienteByFirmaClientePendienteClienteFk = value;
					this.SetPreSave("UpToErpClienteByFirmaClientePendienteClienteFk", this._UpToErpClienteByFirmaClientePendienteClienteFk);
				}
				
			}
		}
		#endregion
		
		#region UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk
		
		/// <summary>
		/// Same lazy load as the client navigation, matched on Id instead of ClienteId.
		/// </summary>
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk
		{
			get
			{
                if(this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk == null
                    && FirmaClientePendienteEmpleadoFk != null)
				{
                    this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk = new ErpObrMaestroEmpleados();
					this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk", this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk);				
					this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk.Query.Where(this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk.Query.Id == this.FirmaClientePendienteEmpleadoFk);
					this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk.Query.Load();
				}
				
				return this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk;
			}
			
            set
			{
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk");
			

				if(value == null)
				{
					this.FirmaClientePendienteEmpleadoFk = null;
					this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk = null;
				}
				else
				{
					// Same order as the client setter: key first, then cache.
					this.FirmaClientePendienteEmpleadoFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk", this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk);
				}
				
			}
		}
		#endregion
		
		/// <summary>
		/// Always returns an empty list, so no hierarchical properties are reported.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// For each cached related object, overwrites the foreign key with that object's current
		/// key; e.g. a cached ErpCliente whose ClienteId is 42 sets FirmaClientePendienteClienteFk
		/// to 42. Deleted rows are left untouched.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpClienteByFirmaClientePendienteClienteFk != null)
			{
				this.FirmaClientePendienteClienteFk = this._UpToErpClienteByFirmaClientePendienteClienteFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk != null)
			{
				this.FirmaClientePendienteEmpleadoFk = this._UpToErpObrMaestroEmpleadosByFirmaClientePendienteEmpleadoFk.Id;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
			
		public ErpFirmaClientePendiente() 
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; ErpFirmaClientePendienteCollection uses this for each row it
		/// populates.
		/// </summary>
		public ErpFirmaClientePendiente(System.Data.DataRow row)
			: base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpFirmaClientePendienteMetadata.Meta();
			}
		}		
		
		/// <summary>
		/// Builds the query on first use and wires it through InitQuery so its results fill this
		/// entity; LoadByPrimaryKeyDynamic in the base class relies on this override.
		/// </summary>
		protected override esErpFirmaClientePendienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFirmaClientePendienteQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpFirmaClientePendienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFirmaClientePendienteQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query, so any Where clauses added to the old one
		/// are gone.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query with the caller's and wires it to this entity before loading;
		/// a null query fails inside InitQuery, which dereferences it.
		/// </summary>
		public bool Load(ErpFirmaClientePendienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		
		/// <summary>
		/// Null until first use or after QueryReset.
		/// </summary>
		private ErpFirmaClientePendienteQuery query;
	
		#endregion
	}
}
