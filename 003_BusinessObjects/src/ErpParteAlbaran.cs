/*
 * Concrete entity for one ERP_PARTE_ALBARAN row, linking parte_fk and albaran_fk to an
 * ErpPartesAviso and an ErpAlbaranCliente. Each parent property loads its parent lazily on first
 * read and registers it for pre-save. ApplyPreSaveKeys then copies the parents' keys back into the
 * foreign key columns before a save. Query, GetDynamicQuery and Load share one query object, which
 * is created on demand and kept until QueryReset drops it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	public class ErpParteAlbaran : esErpParteAlbaran
	{

		#region Foreign Key Members

		[System.Xml.Serialization.XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranFk
		{
			get
			{
				// Loads the parent only once, and only when the key is set. The parent uses this
				// entity's connection name and is registered with SetPreSave, so ApplyPreSaveKeys
				// copies its key back.
				if(this._UpToErpAlbaranClienteByAlbaranFk == null
					&& AlbaranFk != null					)
				{
					this._UpToErpAlbaranClienteByAlbaranFk = new ErpAlbaranCliente();
					this._UpToErpAlbaranClienteByAlbaranFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranFk", this._UpToErpAlbaranClienteByAlbaranFk);
				
					if(AlbaranFk != null)
					{
						this._UpToErpAlbaranClienteByAlbaranFk.Query.Where(this._UpToErpAlbaranClienteByAlbaranFk.Query.AlbaranClienteId == this.AlbaranFk);
						this._UpToErpAlbaranClienteByAlbaranFk.Query.Load();
					}
				}

				return this._UpToErpAlbaranClienteByAlbaranFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranFk");
				

				if(value == null)
				{
					// Clearing the parent also clears the key. The pre-save entry was already
					// removed above.
					this.AlbaranFk = null;
					this._UpToErpAlbaranClienteByAlbaranFk = null;
				}
				else
				{
					// The key is written before the cache, because the AlbaranFk setter clears the
					// cached parent when the value changes. In the reverse order the assigned
					// object would be lost.
					this.AlbaranFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranFk", this._UpToErpAlbaranClienteByAlbaranFk);
				}
				
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByParteFk
		{
			get
			{
				if(this._UpToErpPartesAvisoByParteFk == null
					&& ParteFk != null					)
				{
					this._UpToErpPartesAvisoByParteFk = new ErpPartesAviso();
					this._UpToErpPartesAvisoByParteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoByParteFk", this._UpToErpPartesAvisoByParteFk);
				
					if(ParteFk != null)
					{
						this._UpToErpPartesAvisoByParteFk.Query.Where(this._UpToErpPartesAvisoByParteFk.Query.ParteId == this.ParteFk);
						this._UpToErpPartesAvisoByParteFk.Query.Load();
					}
				}

				return this._UpToErpPartesAvisoByParteFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpPartesAvisoByParteFk");
				

				if(value == null)
				{
					this.ParteFk = null;
					this._UpToErpPartesAvisoByParteFk = null;
				}
				else
				{
					this.ParteFk = value.ParteId;
					this._UpToErpPartesAvisoByParteFk = value;
					this.SetPreSave("UpToErpPartesAvisoByParteFk", this._UpToErpPartesAvisoByParteFk);
				}
				
			}
		}


		#endregion
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		#region Foreign Keys

		/// <summary>
		/// Skipped for deleted rows. Reading each key from the parent at save time picks up any key
		/// the parent received after it was assigned.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranFk != null)
			{
				this.AlbaranFk = this._UpToErpAlbaranClienteByAlbaranFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByParteFk != null)
			{
				this.ParteFk = this._UpToErpPartesAvisoByParteFk.ParteId;
			}
		}

		protected override void ApplyPostSaveKeys()
		{
		}


		protected override void ApplyPostOneSaveKeys()
		{
		}



		#endregion

        public ErpParteAlbaran()
        {
        }

		public ErpParteAlbaran(DataRow row)
			: base(row)
		{
		}

	
		override protected IMetadata Meta
		{
			get
			{
				return ErpParteAlbaranMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the query field with Query, so both return the same object. InitQuery routes that
		/// query's results into this entity.
		/// </summary>
		override protected esErpParteAlbaranQuery GetDynamicQuery()
		{	
			if(this.query == null)
			{
				this.query = new ErpParteAlbaranQuery();
				base.InitQuery(query);
			}
			
			return this.query;
		}
 
		[System.ComponentModel.Browsable(false)]
		public ErpParteAlbaranQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpParteAlbaranQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Drops the stored query, so the next access starts a new one without earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's and hooks it to this entity before loading,
		/// so the results populate this entity. Returns the result of Load.
		/// </summary>
		public bool Load(ErpParteAlbaranQuery query)
		{
            this.query = query;
 			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
	    #region Private Members
		private ErpParteAlbaranQuery query;
		#endregion
	}
}
