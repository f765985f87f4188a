/*
 * Defines the EntitySpaces entity, collection and query classes for a client bank record, which
 * points to its owning ErpCliente through BancoClienteClienteFk. The entity loads that parent
 * client the first time it is read and registers it under a pre-save key. Before saving,
 * ApplyPreSaveKeys copies the parent's ClienteId back into the foreign key. The entity and the
 * collection each cache one query object, which is created on demand and passed through InitQuery;
 * QueryReset drops it, and Load(query) replaces it. The collection builds ErpClienteBanco
 * instances for its rows and adds typed lookup, enumeration and list conversion.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteBanco : esErpClienteBanco
	{
		/// <summary>
		/// Holds the query shared by GetDynamicQuery and Query; it stays null until first use and
		/// again after QueryReset.
		/// </summary>
		private ErpClienteBancoQuery query;
		
		[XmlIgnore]
		public ErpCliente UpToErpClienteByBancoClienteClienteFk
		{
			get
			{
				// The parent is loaded only once; with a null foreign key nothing loads and null
				// is returned. For example, with key 5 and no cached parent, an ErpCliente is
				// queried where ClienteId == 5.
				if(this._UpToErpClienteByBancoClienteClienteFk == null&& BancoClienteClienteFk!= null)
				{
					this._UpToErpClienteByBancoClienteClienteFk = new ErpCliente();
					// Copies the connection name so the parent loads through the same named
					// connection as this record.
					this._UpToErpClienteByBancoClienteClienteFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpClienteByBancoClienteClienteFk", this._UpToErpClienteByBancoClienteClienteFk);
					this._UpToErpClienteByBancoClienteClienteFk.Query.Where(this._UpToErpClienteByBancoClienteClienteFk.Query.ClienteId == this.BancoClienteClienteFk);
					this._UpToErpClienteByBancoClienteClienteFk.Query.Load();
				}

				return this._UpToErpClienteByBancoClienteClienteFk;
			}
			
			set
			{
				// Drops any earlier registration so a replaced parent is no longer tracked for
				// pre-save.
				this.RemovePreSave("UpToErpClienteByBancoClienteClienteFk");
				

				// Assigning null clears both the foreign key and the cached parent.
				if(value == null)
				{
					this.BancoClienteClienteFk = null;
					this._UpToErpClienteByBancoClienteClienteFk = null;
				}
				else
				{
					// The key is copied now and again in ApplyPreSaveKeys, so the value saved is
					// the parent's ClienteId at save time.
					this.BancoClienteClienteFk = value.ClienteId;
					this._UpToErpClienteByBancoClienteClienteFk = value;
					this.SetPreSave("UpToErpClienteByBancoClienteClienteFk", this._UpToErpClienteByBancoClienteClienteFk);
				}
				
			}
		}
		#region esGetHierarchicalProperties_Override
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No child relations are exposed, so the list stays empty.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		#endregion
		
		#region ApplyPreSaveKeys_Override

		protected override void ApplyPreSaveKeys()
		{
			// Deleted records are skipped, and the key is only touched when a parent object is
			// cached.
			if(!this.es.IsDeleted && this._UpToErpClienteByBancoClienteClienteFk != null)
			{
				this.BancoClienteClienteFk = this._UpToErpClienteByBancoClienteClienteFk.ClienteId;
			}
		}

		#endregion
		
		#region ApplyPostSaveKeys_Override

		protected override void ApplyPostSaveKeys()
		{
		}

		#endregion
		
		#region ApplyPostOneSaveKeys_Override

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
		
		
		public ErpClienteBanco()
		{
			
		}
		
		public ErpClienteBanco(DataRow row) : base(row){
			
	    }

		protected override IMetadata Meta
		{
			get
			{
				return ErpClienteBancoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Uses the same cache as the Query property, so both return one shared instance.
		/// </summary>
		protected override esErpClienteBancoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteBancoQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		[Browsable(false)]
		public ErpClienteBancoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteBancoQuery();
					InitQuery(this.query);
				}
                
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, initialises it and returns the result of
		/// its Load.
		/// </summary>
		public bool Load(ErpClienteBancoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
	}



	[Serializable]
	[XmlType("ErpClienteBancoCollection")]
	public class ErpClienteBancoCollection : esErpClienteBancoCollection, IEnumerable<ErpClienteBanco>
	{
		private ErpClienteBancoQuery query;

		public ErpClienteBancoCollection()
		{
			
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpClienteBancoMetadata.Meta();
			}
		}
		#region ToList<ErpClienteBanco> Overload

	    /// <summary>
	    /// Copies the items into a new List; the collection itself is left unchanged.
	    /// </summary>
	    public static implicit operator List<ErpClienteBanco>(ErpClienteBancoCollection coll)
		{
		    var list = new List<ErpClienteBanco>();

		    foreach (ErpClienteBanco emp in (IEnumerable<ErpClienteBanco>)coll)
		        list.Add(emp);

		    return list;
		}
		#endregion
		
		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteBancoQuery();
				InitQuery(this.query);
			}

			return this.query;
		}
		
		
		/// <summary>
		/// Called for each loaded row, so every item in the collection is an ErpClienteBanco.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpClienteBanco(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpClienteBanco();
		}
		
		
		[Browsable(false)]
        public ErpClienteBancoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteBancoQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

        public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpClienteBancoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		new public ErpClienteBanco AddNew()
		{
			ErpClienteBanco entity = base.AddNewEntity() as ErpClienteBanco;
			
			return entity;
		}

        /// <summary>
        /// The as cast gives null if the base result is not an ErpClienteBanco.
        /// </summary>
        new public ErpClienteBanco FindByPrimaryKey(int bancoClienteId)
        {
            return base.FindByPrimaryKey(bancoClienteId) as ErpClienteBanco;
        }

        /// <summary>
        /// Wraps the untyped enumerator, casting each item with as.
        /// </summary>
        IEnumerator<ErpClienteBanco> IEnumerable<ErpClienteBanco>.GetEnumerator()
        {
            IEnumerable enumer = this;
            var iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ErpClienteBanco;
        }
	}
	



	[Serializable]
	public class ErpClienteBancoQuery : esErpClienteBancoQuery
	{
		public ErpClienteBancoQuery()
		{

		}		
		
		/// <summary>
		/// Sets the alias used to name this query inside a join.
		/// </summary>
		public ErpClienteBancoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

}
