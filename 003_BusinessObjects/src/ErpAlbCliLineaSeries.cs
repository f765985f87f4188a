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
	/// Encapsulates the 'ERP_ALB_CLI_LINEA_SERIES' table
	/// </summary>

	[Serializable]
	public class ErpAlbCliLineaSeries : esErpAlbCliLineaSeries
	{
		private ErpAlbCliLineaSeriesQuery query;

		#region UpToErpAlbaranClienteLineasByLineaSerieLineaFk - FK_ERP_ALB_CLI_LINEA_SERIES_ERP_ALB_CLIENTE_LINEAS
		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_ERP_ALB_CLI_LINEA_SERIES_ERP_ALB_CLIENTE_LINEAS
		/// </summary>

		[XmlIgnore]
		public ErpAlbaranClienteLineas UpToErpAlbaranClienteLineasByLineaSerieLineaFk
		{
			get
			{
				// The delivery line is loaded once, on first access, and only when
				// LineaSerieLineaFk is set. Later changes to the key do not reload it.
				if(this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk == null
					&& LineaSerieLineaFk != null					)
				{
					this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk = new ErpAlbaranClienteLineas();
					// The line is read through the same connection name as this serial row.
					this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered so that the line is saved before this row and its id can be
					// copied back.
					this.SetPreSave("UpToErpAlbaranClienteLineasByLineaSerieLineaFk", this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk);
					this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk.Query.Where(this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk.Query.AlbCliLineaId == this.LineaSerieLineaFk);
					this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk.Query.Load();
				}

				return this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk;
			}
			
			set
			{
				// The previous registration is dropped, so an old line no longer sets the key.
				this.RemovePreSave("UpToErpAlbaranClienteLineasByLineaSerieLineaFk");
				

				// Setting null clears the foreign key as well as the cached line.
				if(value == null)
				{
					this.LineaSerieLineaFk = null;
					this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk = null;
				}
				else
				{
					// The key is copied again in ApplyPreSaveKeys, because a new line gets its id
					// only once it is saved.
					this.LineaSerieLineaFk = value.AlbCliLineaId;
					this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk = value;
					this.SetPreSave("UpToErpAlbaranClienteLineasByLineaSerieLineaFk", this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk);
				}
				
			}
		}
		#endregion
		

		/// <summary>
		/// No child collections are exposed for hierarchical binding.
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
			// For rows not being deleted, the key is refreshed from the line that may just have
			// been saved.
			if(!this.es.IsDeleted && this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk != null)
			{
				this.LineaSerieLineaFk = this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk.AlbCliLineaId;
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
        /// 	Initializes a new instance of the <see cref="ErpAlbCliLineaSeries"/> class.
        /// </summary>
        public ErpAlbCliLineaSeries() : base()
        {
        }
        /// <summary>
        /// 	Initializes a new instance of the <see cref="ErpAlbCliLineaSeries"/> class.
        /// </summary>
        public ErpAlbCliLineaSeries(DataRow row) : base(row) { }
        #endregion
		
		#region Properties
		
		
    	#region MetaData
    	
    	protected override IMetadata Meta
        {
            get { return BusinessObjects.ErpAlbCliLineaSeriesMetadata.Meta(); }
        }
        #endregion

		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Created lazily and reused until QueryReset.
		/// </summary>
		protected override esErpAlbCliLineaSeriesQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpAlbCliLineaSeriesQuery();
				this.InitQuery(query);
			}
			return this.query;	
		}
		#endregion
		
		
		#region Reserved QueryReset/Accessor - Do not use
		/// <summary>
		/// Returns an instance of the ErpAlbCliLineaSeriesQuery query object that was used to load this
		/// entity.  This can be useful to access the query object for this type safe
		/// class for custom inspection or for accessing the type safe meta data:
		/// <code>
		/// qry.Where(query.PrimaryKey...);
		/// </code>
		/// </summary>
		[System.ComponentModel.Browsable(false)] 
		public ErpAlbCliLineaSeriesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAlbCliLineaSeriesQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		
		/// <summary>
		/// Resets the underlying ErpAlbCliLineaSeriesQuery query object so subsequent calls to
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
		///     qry = new ErpAlbCliLineaSeriesQuery();
		///     
		///     QueryByParameter pk =  qry.NewQueryByParameter();
		/// 
		///     pk.QueryWhere(qry.LineaSerieId == 32164);
		///     qry.Load(pk);
		/// </code>
		/// 
		/// </summary>
		public bool Load(ErpAlbCliLineaSeriesQuery query)
      {
	      // The caller's query becomes this entity's query.
	      this.query = query;
          base.InitQuery(this.query);
	      return this.Query.Load();
      }
		#endregion
	}
}
