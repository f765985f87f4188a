/*
 * Entity for one distributor-client row that adds a lazily loaded link to its owning distributor
 * and typed query access on top of the generated base class. Reading
 * UpToErpDistribuidoresByTerceroFk loads the distributor whose DistribuidorId equals TerceroFk,
 * using the same named connection, and registers it for pre-save. ApplyPreSaveKeys then copies
 * that distributor's id back into TerceroFk before saving. Query, GetDynamicQuery and Load share
 * one cached query, which InitQuery binds to this entity's connection and load callback.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces; 
using BusinessObjects;



namespace BusinessObjects
{
	[Serializable]
	public class ErpDistribuidoresClientes : esErpDistribuidoresClientes
	{

		#region UpToErpDistribuidoresByTerceroFk - One To One
		
		/// <summary>
		/// One To One
		/// Foreign Key Name - FK_ERP_DISTRIBUIDORES_CLIENTES_ERP_DISTRIBUIDORES
		/// </summary>
		[XmlIgnore]
		public ErpDistribuidores UpToErpDistribuidoresByTerceroFk
		{
			get
			{
				// The query runs only on first access and only when a key is set; a null TerceroFk
				// returns null without querying.
				if(this._UpToErpDistribuidoresByTerceroFk == null && TerceroFk != null)
				{
					this._UpToErpDistribuidoresByTerceroFk = new ErpDistribuidores();
					this._UpToErpDistribuidoresByTerceroFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDistribuidoresByTerceroFk", this._UpToErpDistribuidoresByTerceroFk);
					this._UpToErpDistribuidoresByTerceroFk.Query.Where(this._UpToErpDistribuidoresByTerceroFk.Query.DistribuidorId == this.TerceroFk);
					this._UpToErpDistribuidoresByTerceroFk.Query.Load();
				}

				return this._UpToErpDistribuidoresByTerceroFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpDistribuidoresByTerceroFk");
				

				if(value == null)
				{
					this.TerceroFk = null;
					this._UpToErpDistribuidoresByTerceroFk = null;
				}
				else
				{
					// TerceroFk is assigned before the cached object because its setter clears the
					// cache when the key changes; the reverse order would leave the cache null.
					this.TerceroFk = value.DistribuidorId;
					this._UpToErpDistribuidoresByTerceroFk = value;
					this.SetPreSave("UpToErpDistribuidoresByTerceroFk", this._UpToErpDistribuidoresByTerceroFk);
				}
				
			}
		}
		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their stored key; otherwise the key is refreshed from the related
			// distributor at save time, not only when the distributor was assigned.
			if(!this.es.IsDeleted && this._UpToErpDistribuidoresByTerceroFk != null)
			{
				this.TerceroFk = this._UpToErpDistribuidoresByTerceroFk.DistribuidorId;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Query Logic
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpDistribuidoresClientesMetadata.Meta();
			}
		}
		
		protected override esErpDistribuidoresClientesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDistribuidoresClientesQuery();
				InitQuery(query);
			}

			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpDistribuidoresClientesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDistribuidoresClientesQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// The next Query access builds a fresh query, dropping any Where conditions added to
			// this one.
			this.query = null;
		}
		
		public bool Load(ErpDistribuidoresClientesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpDistribuidoresClientesQuery query;
		#endregion	
				
		#region Constructors

		public ErpDistribuidoresClientes()
		{

		}
	
		public ErpDistribuidoresClientes(DataRow row)
			: base(row)
		{

		}
		#endregion	
	}
}
