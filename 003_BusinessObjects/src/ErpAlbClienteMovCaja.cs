using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_ALB_CLIENTE_MOV_CAJA' table
	/// </summary>

	[Serializable]
	public class ErpAlbClienteMovCaja : esErpAlbClienteMovCaja
	{
		private ErpAlbClienteMovCajaQuery query;

		#region UpToErpAlbaranClienteByAlbaranClienteFk - FK_ERP_ALB_CLIENTE_MOV_CAJA_ERP_ALB
		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_ERP_ALB_CLIENTE_MOV_CAJA_ERP_ALB
		/// </summary>

		[XmlIgnore]
		public ErpAlbaranCliente UpToErpAlbaranClienteByAlbaranClienteFk
		{
			get
			{
				// Loads the parent delivery note once, on first access, and only when the foreign
				// key is set. After that the cached object is returned even if AlbaranClienteFk
				// changes.
				if(this._UpToErpAlbaranClienteByAlbaranClienteFk == null
					&& AlbaranClienteFk != null					)
				{
					this._UpToErpAlbaranClienteByAlbaranClienteFk = new ErpAlbaranCliente();
					// The parent uses the same connection name, so it is read from the same
					// database as this row.
					this._UpToErpAlbaranClienteByAlbaranClienteFk.es.Connection.Name = this.es.Connection.Name;
					// Registered before the load, so that the parent is saved before this row and
					// its key can be copied back in ApplyPreSaveKeys.
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranClienteFk", this._UpToErpAlbaranClienteByAlbaranClienteFk);
					this._UpToErpAlbaranClienteByAlbaranClienteFk.Query.Where(this._UpToErpAlbaranClienteByAlbaranClienteFk.Query.AlbaranClienteId == this.AlbaranClienteFk);
					this._UpToErpAlbaranClienteByAlbaranClienteFk.Query.Load();
				}

				return this._UpToErpAlbaranClienteByAlbaranClienteFk;
			}
			
			set
			{
				// Any earlier registration is dropped first, so an old parent is not saved or used
				// for the key any more.
				this.RemovePreSave("UpToErpAlbaranClienteByAlbaranClienteFk");
				

				// Setting null clears the foreign key as well as the cached parent.
				if(value == null)
				{
					this.AlbaranClienteFk = null;
					this._UpToErpAlbaranClienteByAlbaranClienteFk = null;
				}
				else
				{
					// The key is copied now and copied again before save, because a new parent may
					// not have its id until it is saved.
					this.AlbaranClienteFk = value.AlbaranClienteId;
					this._UpToErpAlbaranClienteByAlbaranClienteFk = value;
					this.SetPreSave("UpToErpAlbaranClienteByAlbaranClienteFk", this._UpToErpAlbaranClienteByAlbaranClienteFk);
				}
				
			}
		}
		#endregion
		

		#region UpToErpMovimientoCajaByAlbCliCajaMovimientoFk - FK_ERP_ALB_CLIENTE_MOV_CAJA_ERP_MOV
		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_ERP_ALB_CLIENTE_MOV_CAJA_ERP_MOV
		/// </summary>

		[XmlIgnore]
		public ErpMovimientoCaja UpToErpMovimientoCajaByAlbCliCajaMovimientoFk
		{
			get
			{
				// The cash movement is loaded once, on first access, and only when its foreign key
				// is set.
				if(this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk == null
					&& AlbCliCajaMovimientoFk != null					)
				{
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk = new ErpMovimientoCaja();
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk.es.Connection.Name = this.es.Connection.Name;
					// Registered so that the movement is saved first and its key copied back
					// before this row is saved.
					this.SetPreSave("UpToErpMovimientoCajaByAlbCliCajaMovimientoFk", this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk);
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk.Query.Where(this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk.Query.MovCajaId == this.AlbCliCajaMovimientoFk);
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk.Query.Load();
				}

				return this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk;
			}
			
			set
			{
				// Dropping the earlier registration stops a replaced movement from deciding the
				// key.
				this.RemovePreSave("UpToErpMovimientoCajaByAlbCliCajaMovimientoFk");
				

				if(value == null)
				{
					this.AlbCliCajaMovimientoFk = null;
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk = null;
				}
				else
				{
					// The key is copied now and refreshed before save, in case the movement is
					// new.
					this.AlbCliCajaMovimientoFk = value.MovCajaId;
					this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk = value;
					this.SetPreSave("UpToErpMovimientoCajaByAlbCliCajaMovimientoFk", this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// An empty list means this entity exposes no child collections for hierarchical binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
	
		/// <summary>
		/// 	Currently this feature only exists in .NET. 
		///		Used internally by the save and delete methods to cascade save.
		///		Internal use only - not intended for the general public!
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their keys. Other rows take the keys of their parents, which the
			// parent save may just have set.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteByAlbaranClienteFk != null)
			{
				this.AlbaranClienteFk = this._UpToErpAlbaranClienteByAlbaranClienteFk.AlbaranClienteId;
			}
			if(!this.es.IsDeleted && this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk != null)
			{
				this.AlbCliCajaMovimientoFk = this._UpToErpMovimientoCajaByAlbCliCajaMovimientoFk.MovCajaId;
			}
		}
		
		/// <summary>
		/// 	Currently this feature only exists in .NET. 
		///		Used internally by the save and delete methods to cascade save.
		///		Internal use only - not intended for the general public!
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{

		}
		
		/// <summary>
		/// 	Currently this feature only exists in .NET. 
		///		Used internally by the save and delete methods to cascade save.
		///		Internal use only - not intended for the general public!
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}


		#region Constructors
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ErpAlbClienteMovCaja"/> class.
        /// </summary>
        public ErpAlbClienteMovCaja() : base()
        {
        }
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ErpAlbClienteMovCaja"/> class.
        /// </summary>
        public ErpAlbClienteMovCaja(DataRow row) : base(row) { }
        #endregion
		
		#region Properties
		
		
    	#region MetaData
    	
    	protected override IMetadata Meta
        {
            get { return BusinessObjects.ErpAlbClienteMovCajaMetadata.Meta(); }
        }
        #endregion

		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Created lazily and kept between loads until QueryReset.
		/// </summary>
		protected override esErpAlbClienteMovCajaQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpAlbClienteMovCajaQuery();
				this.InitQuery(query);
			}
			return this.query;	
		}
		#endregion
		
		
		#region Reserved QueryReset/Accessor - Do not use
		/// <summary>
		/// Returns an instance of the ErpAlbClienteMovCajaQuery query object that was used to load this
		/// entity.  This can be useful to access the query object for this type safe
		/// class for custom inspection or for accessing the type safe meta data:
		/// <code>
		/// qry.Where(query.PrimaryKey...);
		/// </code>
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public ErpAlbClienteMovCajaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAlbClienteMovCajaQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		
		/// <summary>
		/// Resets the underlying ErpAlbClienteMovCajaQuery query object so subsequent calls to
		/// query.Load() will return a new unique set of data keeping all query state intact.
		/// Also useful for loading the same exact entity. Query state persists through
		/// load calls.  Useful for paging.  This is a reserved method, not intended for
		/// the general public.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// 	Used to specify a type safe query that contains the right query columns 
		///     and parameters to load this entity.<br/><br/> 
		///   
		///   Example:
		/// <code>
		///     qry = new ErpAlbClienteMovCajaQuery();
		///     
		///     QueryByParameter pk =  qry.NewQueryByParameter();
		/// 
		///     pk.QueryWhere(qry.AlbaranClienteFk == 32164, qry.AlbCliCajaMovimientoFk == 482264);
		///     qry.Load(pk);
		/// </code>
		/// 
		/// </summary>
		public bool Load(ErpAlbClienteMovCajaQuery query)
      {
	      // The caller's query replaces the stored one.
	      this.query = query;
          base.InitQuery(this.query);
	      return this.Query.Load();
      }
		#endregion
	}
}
