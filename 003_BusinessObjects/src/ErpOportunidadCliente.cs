/*
 * Represents one link row between an opportunity and a client, keyed by OportunidadFk and
 * ClienteFk. UpToErpOportunidadByOportunidadFk loads the parent opportunity on demand and
 * registers it for pre-save. Setting that property keeps OportunidadFk in step with the parent.
 * ApplyPreSaveKeys copies the parent's OportunidadId back into OportunidadFk just before save, so
 * a parent whose id was unknown when assigned is still linked.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpOportunidadCliente : esErpOportunidadCliente
	{
		
		#region UpToErpOportunidadByOportunidadFk - Many To One
		
		[XmlIgnore]
		public ErpOportunidad UpToErpOportunidadByOportunidadFk
		{
			get
			{
				// Loads only if nothing is cached and OportunidadFk is set; with a null key the
				// getter returns null and runs no query.
				if(this._UpToErpOportunidadByOportunidadFk == null && OportunidadFk != null)
				{
					this._UpToErpOportunidadByOportunidadFk = new ErpOportunidad();
					this._UpToErpOportunidadByOportunidadFk.es.Connection.Name = this.es.Connection.Name;
					// The parent is registered before its load runs, under the same name the
					// setter removes.
					this.SetPreSave("UpToErpOportunidadByOportunidadFk", this._UpToErpOportunidadByOportunidadFk);
					this._UpToErpOportunidadByOportunidadFk.Query.Where(this._UpToErpOportunidadByOportunidadFk.Query.OportunidadId == this.OportunidadFk);
					this._UpToErpOportunidadByOportunidadFk.Query.Load();
				}

				return this._UpToErpOportunidadByOportunidadFk;
			}
			
			set
			{
				// The old parent's registration is removed first, so a replaced or cleared parent
				// is no longer processed before save.
				this.RemovePreSave("UpToErpOportunidadByOportunidadFk");
				

				if(value == null)
				{
					// Clearing the parent also clears the foreign key column.
					this.OportunidadFk = null;
					this._UpToErpOportunidadByOportunidadFk = null;
				}
				else
				{
					// If the new parent is unsaved its OportunidadId may still be null;
					// ApplyPreSaveKeys fills the key in later.
					this.OportunidadFk = value.OportunidadId;
					this._UpToErpOportunidadByOportunidadFk = value;
					this.SetPreSave("UpToErpOportunidadByOportunidadFk", this._UpToErpOportunidadByOportunidadFk);
				}
				
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// This row has no child collections, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows and when no parent is cached; for example, a parent
			// assigned with null id that later gets id 7 gives this row OportunidadFk 7.
			if(!this.es.IsDeleted && this._UpToErpOportunidadByOportunidadFk != null)
			{
				this.OportunidadFk = this._UpToErpOportunidadByOportunidadFk.OportunidadId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
		public ErpOportunidadCliente()
		{
		}

		public ErpOportunidadCliente(DataRow row) : base(row) 
		{   
		}

		protected override IMetadata Meta
		{
			get { return ErpOportunidadClienteMetadata.Meta(); }
		}
		
		protected override esErpOportunidadClienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOportunidadClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpOportunidadClienteQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOportunidadClienteQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpOportunidadClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOportunidadClienteQuery query;
		#endregion
	}
}
