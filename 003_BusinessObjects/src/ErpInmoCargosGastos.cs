/*
 * Concrete entity on top of esErpInmoCargosGastos that adds two lazily loaded parents:
 * ErpInmovilizado matched through InmoFk, and ErpObrCargosGastos matched through CargoFk. Each
 * getter loads its parent on first access over this entity's connection and registers it with
 * SetPreSave. Each setter copies the parent's Id into the foreign key. Before a save,
 * ApplyPreSaveKeys copies the parents' current Ids back into the keys, unless this row is deleted.
 * Query, GetDynamicQuery and Load share one cached query object that InitQuery binds to this
 * entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpInmoCargosGastos : esErpInmoCargosGastos
	{

		#region UpToErpInmovilizadoByInmoFk - One To One

		[XmlIgnore]
		public ErpInmovilizado UpToErpInmovilizadoByInmoFk
		{
			get
			{
				// Loads only when nothing is cached and the key is set. With InmoFk null the
				// getter returns null and runs no query.
				if(this._UpToErpInmovilizadoByInmoFk == null && InmoFk != null)
				{
					this._UpToErpInmovilizadoByInmoFk = new ErpInmovilizado();
					// The parent uses the same named connection as this row.
					this._UpToErpInmovilizadoByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
					// Selects the ErpInmovilizado row whose Id equals InmoFk. If none matches, the
					// loaded object stays empty but is still cached.
					this._UpToErpInmovilizadoByInmoFk.Query.Where(this._UpToErpInmovilizadoByInmoFk.Query.Id == this.InmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Load();
				}

				return this._UpToErpInmovilizadoByInmoFk;
			}
			
			set
			{
				// Drops the old parent from the pre-save list first, so a replaced parent is not
				// saved along with this row.
				this.RemovePreSave("UpToErpInmovilizadoByInmoFk");
				

				if(value == null)
				{
					this.InmoFk = null;
					this._UpToErpInmovilizadoByInmoFk = null;
				}
				else
				{
					// The InmoFk setter clears _UpToErpInmovilizadoByInmoFk when it reports a
					// change, so the cache must be assigned after the key, as here.
					this.InmoFk = value.Id;
					this._UpToErpInmovilizadoByInmoFk = value;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpObrCargosGastosByCargoFk - One To One

		[XmlIgnore]
		public ErpObrCargosGastos UpToErpObrCargosGastosByCargoFk
		{
			get
			{
				// Same lazy load as the other parent, keyed on CargoFk against
				// ErpObrCargosGastos.Id.
				if(this._UpToErpObrCargosGastosByCargoFk == null && CargoFk != null)
				{
					this._UpToErpObrCargosGastosByCargoFk = new ErpObrCargosGastos();
					this._UpToErpObrCargosGastosByCargoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrCargosGastosByCargoFk", this._UpToErpObrCargosGastosByCargoFk);
					this._UpToErpObrCargosGastosByCargoFk.Query.Where(this._UpToErpObrCargosGastosByCargoFk.Query.Id == this.CargoFk);
					this._UpToErpObrCargosGastosByCargoFk.Query.Load();
				}

				return this._UpToErpObrCargosGastosByCargoFk;
			}
			
			set
			{
				this.RemovePreSave("UpToErpObrCargosGastosByCargoFk");
				

				if(value == null)
				{
					this.CargoFk = null;
					this._UpToErpObrCargosGastosByCargoFk = null;
				}
				else
				{
					// Key first, then cache, because the CargoFk setter clears the cached parent
					// when it reports a change.
					this.CargoFk = value.Id;
					this._UpToErpObrCargosGastosByCargoFk = value;
					this.SetPreSave("UpToErpObrCargosGastosByCargoFk", this._UpToErpObrCargosGastosByCargoFk);
				}
				
			}
		}
		#endregion
		

		
		/// <summary>
		/// No child collections are exposed, so the list is always empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// Copies each registered parent's Id into its key, so an Id the parent gets during its own
		/// save reaches this row. Deleted rows keep their keys.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpInmovilizadoByInmoFk != null)
			{
				this.InmoFk = this._UpToErpInmovilizadoByInmoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpObrCargosGastosByCargoFk != null)
			{
				this.CargoFk = this._UpToErpObrCargosGastosByCargoFk.Id;
			}
		}
		
		protected override void ApplyPostSaveKeys()
		{
			
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}
    
		#region Constructors
		public ErpInmoCargosGastos()
		{
	
		}
	
		public ErpInmoCargosGastos(DataRow row)
			: base(row)
		{
	
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Creates and binds the query only once; later calls return the same object that the Query
		/// property uses.
		/// </summary>
		protected override esErpInmoCargosGastosQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpInmoCargosGastosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Metadata
		protected override IMetadata Meta
		{
			get
			{
				return ErpInmoCargosGastosMetadata.Meta();
			}
		}
		#endregion
        #region Query Properties

		[BrowsableAttribute( false )]
		public ErpInmoCargosGastosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosGastosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query builds a fresh, unfiltered query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and binds its load callback and connection
		/// to this entity. Query then returns that same object, which Load runs.
		/// </summary>
		public bool Load(ErpInmoCargosGastosQuery query)
		{
			this.query = query;
		    this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		private ErpInmoCargosGastosQuery query;
	}
}
