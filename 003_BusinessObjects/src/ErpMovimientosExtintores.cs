using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Represents the TABLE.
	/// </summary>
	[Serializable]
	public class ErpMovimientosExtintores : esErpMovimientosExtintores
	{	
		#region Protected Methods
		
		/// <summary>
		/// Gets a .Net object that reprsents the Parent.
		/// </summary>
		/// <returns>An instance of <see cref="ErpCliente"/></returns>
		[XmlIgnore]		
		public ErpCliente UpToErpClienteByClienteFk
		{
			get
			{
				// Loads the client lazily on first read and only when ClienteFk is set; a null key
				// returns null without touching the database.
				if(this._UpToErpClienteByClienteFk == null && ClienteFk != null)
				{
					this._UpToErpClienteByClienteFk = new ErpCliente();
					// Uses the same connection name as this movement, so the client is read from
					// the same database.
					this._UpToErpClienteByClienteFk.es.Connection.Name = this.es.Connection.Name;
					// Registered as a pre-save object so that its key is copied into ClienteFk
					// before this row is saved.
					this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
					// Matches the client's ClienteId against ClienteFk.
					this._UpToErpClienteByClienteFk.Query.Where(this._UpToErpClienteByClienteFk.Query.ClienteId == this.ClienteFk);
					this._UpToErpClienteByClienteFk.Query.Load();
				}

				return this._UpToErpClienteByClienteFk;
			}
			
			set
			{
				// Drops the old registration first, so a replaced client is never used to set keys
				// at save time.
				this.RemovePreSave("UpToErpClienteByClienteFk");
				

				// Setting null clears both the key and the cached client; later reads return null
				// until ClienteFk is set again.
				if(value == null)
				{
					this.ClienteFk = null;
					this._UpToErpClienteByClienteFk = null;
				}
				else
				{
					// The key is copied right away, and copied again in ApplyPreSaveKeys in case
					// the client's id changes before the save.
					this.ClienteFk = value.ClienteId;
					this._UpToErpClienteByClienteFk = value;
					this.SetPreSave("UpToErpClienteByClienteFk", this._UpToErpClienteByClienteFk);
				}
			}
		}

		[XmlIgnore]		
		public ErpObras UpToErpObrasByObraFk
		{
			get
			{
				// Same lazy pattern for the site: no query runs while ObraFk is null.
				if(this._UpToErpObrasByObraFk == null && ObraFk != null)
				{
					this._UpToErpObrasByObraFk = new ErpObras();
					// Uses the same connection name as this movement, so the site is read from the
					// same database.
					this._UpToErpObrasByObraFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
					this._UpToErpObrasByObraFk.Query.Where(this._UpToErpObrasByObraFk.Query.ObraId == this.ObraFk);
					this._UpToErpObrasByObraFk.Query.Load();
				}

				return this._UpToErpObrasByObraFk;
			}
			
			set
			{
				// Drops the old registration first, so only the current site supplies ObraFk at
				// save time.
				this.RemovePreSave("UpToErpObrasByObraFk");
				

				if(value == null)
				{
					this.ObraFk = null;
					this._UpToErpObrasByObraFk = null;
				}
				else
				{
					// The key is copied now and again before save, once the site's own id is
					// final.
					this.ObraFk = value.ObraId;
					this._UpToErpObrasByObraFk = value;
					this.SetPreSave("UpToErpObrasByObraFk", this._UpToErpObrasByObraFk);
				}
				
			}
		}
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Gets a .Net object that reprsents the Parent.
		/// </summary>
		/// <returns>An instance of <see cref="ErpServicios"/></returns>
		[XmlIgnore]		
		public ErpServicios UpToErpServiciosByContratoFk
		{
			get
			{
				// The contract is an ErpServicios row found by its Id; nothing is loaded while
				// ContratoFk is null.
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
				// Drops the old registration first, so only the current contract supplies
				// ContratoFk at save time.
				this.RemovePreSave("UpToErpServiciosByContratoFk");
				

				if(value == null)
				{
					this.ContratoFk = null;
					this._UpToErpServiciosByContratoFk = null;
				}
				else
				{
					// ContratoFk holds the contract's Id and is copied again before save.
					this.ContratoFk = value.Id;
					this._UpToErpServiciosByContratoFk = value;
					this.SetPreSave("UpToErpServiciosByContratoFk", this._UpToErpServiciosByContratoFk);
				}
				
			}
		}
		#endregion

		/// <summary>
		/// Used internally by the EntitySpaces framework. You shouldn't call this method.  Used for
		/// Hierarchical queries.
		/// </summary>
		/// <returns>List of esPropertyDescriptor.</returns>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so this entity exposes no child collections to hierarchical
			// binding.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// Used internally by the EntitySpaces Framework. Please don't call this
		/// method directly.
		/// </summary>		
		protected override void ApplyPreSaveKeys()
		{
			// Copies the keys of any attached parents into the foreign keys just before saving;
			// this is skipped for deleted rows, whose keys must stay as they are.
			if(!this.es.IsDeleted && this._UpToErpClienteByClienteFk != null)
			{
				this.ClienteFk = this._UpToErpClienteByClienteFk.ClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpObrasByObraFk != null)
			{
				this.ObraFk = this._UpToErpObrasByObraFk.ObraId;
			}
			if(!this.es.IsDeleted && this._UpToErpServiciosByContratoFk != null)
			{
				this.ContratoFk = this._UpToErpServiciosByContratoFk.Id;
			}
		}

		/// <summary>
		/// Used internally by the EntitySpaces Framework. Please don't call this.
		/// method directly.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		
		/// <summary>
		/// Used internally by the EntitySpaces Framework. Please don't call this.
		/// method directly.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
#region Constructors


		/// <summary>
		/// Initializes a new instance of the <see cref="ErpMovimientosExtintores"/> class.
		/// </summary>
		public ErpMovimientosExtintores()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpMovimientosExtintores"/> class.
		/// </summary>
		/// <param name="row">The DataRow to load the instance with.</param>
		public ErpMovimientosExtintores(DataRow row) : base(row)
		{
		}



#endregion

		#region Protected - esDynamicQuery Overrides

		/// <summary>
		/// Used internally by the framework.
		/// </summary>
		/// <returns>IMetadata object.</returns>
		protected override IMetadata Meta
		{
			get { return ErpMovimientosExtintoresMetadata.Meta(); }
		}
	
		/// <summary>
		/// Used internally by the framework.
		/// </summary>
		/// <returns>esDynamicQuery object.</returns>
		protected override esErpMovimientosExtintoresQuery GetDynamicQuery()
		{
			// Builds and initialises the query lazily on first use, then reuses it.
			if ( this.query == null )
			{
				this.query = new ErpMovimientosExtintoresQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		/// <summary>
		/// Shared by Query, Load and GetDynamicQuery; null until first use or after QueryReset.
		/// </summary>
		private ErpMovimientosExtintoresQuery query;
		
#region Query Logic
		/// <summary>
		/// Query Object used to query the instance from the database.		
		/// </summary>
		/// <example>
		/// <code>			
		/// // Let's load this instance using the LoadByPrimaryKey fetch.
		/// if (!instance.LoadByPrimaryKey(1))
		/// {	
		///		System.Diagnostics.Debug.WriteLine(instance.LastQuery); // This string can be copied and pasted into Query Analyzer.
		///		return;
		/// }
		/// </code>
		/// </example>
		[Browsable(false)]
		public ErpMovimientosExtintoresQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpMovimientosExtintoresQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Resets the dynamic <see cref="ErpMovimientosExtintoresQuery">query</see> for the instance.
		/// </summary>
		/// <example>
		/// <code>
		///		// Create a new query.
		///		ErpMovimientosExtintoresQuery query1 = new ErpMovimientosExtintoresQuery();
		///		query1.Where(query1.Id == 5);
		///		instance.Load(query1);
		///		
		///		// Reset the instance query before querying again.
		///		instance.QueryReset();
		///		
		///		// Create a new query.
		///		ErpMovimientosExtintoresQuery query2 = new ErpMovimientosExtintoresQuery();
		///		query2.Where(query2.Id == 6);
		///		instance.Load(query2);
		///		
		///		// Only record 6 is returned back in this query.
		///		
		///		// Notice that this instance is only reset in the call to QueryReset(),
		///		// otherwise, a hybrid record could have been returned, i.E. Multiple records
		///		// could have potentially been pulled back based on the query composite of all
		///		// queries since the last QueryReset.
		/// </code>
		/// </example>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// allows you to query the esDataSource directly.
		/// </summary>
		/// <param name="query">ErpMovimientosExtintoresQuery</param>
		/// <returns>bool - true on success, false on failure.</returns>
		/// <example>
		///		<code>			
		///			// Create a new query.
		///			ErpMovimientosExtintoresQuery query = new ErpMovimientosExtintoresQuery();
		///			query.Where(query.Id == 5)
		///			instance.Load(query);
		///		</code>
		/// </example>
		public bool Load(ErpMovimientosExtintoresQuery query)
		{
			// Replaces the current query, so conditions built on the previous one are dropped.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		

		
	}
}
