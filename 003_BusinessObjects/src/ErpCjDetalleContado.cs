using System;
using System.Collections.Generic;
using System.Linq;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;



namespace BusinessObjects
{
	/// <summary>
	/// Counted-cash record tied to one cash register session detail; it has no child collections.
	/// </summary>
	[Serializable]
	public class ErpCjDetalleContado : esErpCjDetalleContado
	{
		private ErpCjDetalleContadoQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpCajaDetalle UpToErpCajaDetalleByDetalleContadoDetCajaFk
		{
			get
			{
				// Loaded only when a foreign key exists; with a null DetalleContadoDetCajaFk this
				// returns null.
				if(this._UpToErpCajaDetalleByDetalleContadoDetCajaFk == null
					&& DetalleContadoDetCajaFk != null					)
				{
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk = new ErpCajaDetalle();
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk.es.Connection.Name = this.es.Connection.Name;
					// Registered to save before this record so the session detail's id exists
					// first.
					this.SetPreSave("UpToErpCajaDetalleByDetalleContadoDetCajaFk", this._UpToErpCajaDetalleByDetalleContadoDetCajaFk);
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk.Query.Where(this._UpToErpCajaDetalleByDetalleContadoDetCajaFk.Query.DetalleCajaId == this.DetalleContadoDetCajaFk);
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk.Query.Load();
				}

				return this._UpToErpCajaDetalleByDetalleContadoDetCajaFk;
			}
			
			set
			{
				// The old parent's pre-save registration is always dropped before the new one is
				// applied.
				this.RemovePreSave("UpToErpCajaDetalleByDetalleContadoDetCajaFk");
				

				if(value == null)
				{
					this.DetalleContadoDetCajaFk = null;
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk = null;
				}
				else
				{
					// Copies the parent's id now; an unsaved parent is re-read in
					// ApplyPreSaveKeys.
					this.DetalleContadoDetCajaFk = value.DetalleCajaId;
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk = value;
					this.SetPreSave("UpToErpCajaDetalleByDetalleContadoDetCajaFk", this._UpToErpCajaDetalleByDetalleContadoDetCajaFk);
				}
				
			}
		}
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// No child relations, so the hierarchy list is empty.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		

		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted rows; otherwise takes the parent detail's id after it is saved.
			if(!this.es.IsDeleted && this._UpToErpCajaDetalleByDetalleContadoDetCajaFk != null)
			{
				this.DetalleContadoDetCajaFk = this._UpToErpCajaDetalleByDetalleContadoDetCajaFk.DetalleCajaId;
			}
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}
	

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpCjDetalleContado()
		{
 		
		}
	
		public ErpCjDetalleContado(System.Data.DataRow row) : base(row)
		{

 		}        

		/// <summary>
		/// Gets the associated ErpCjDetalleContadoMetadata.Meta() instance
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpCjDetalleContadoMetadata.Meta();
			}
		}
		
		// This must be here, it is used to initialize each instance's IDynamicQuery
		protected override esErpCjDetalleContadoQuery GetDynamicQuery()
		{
			// Created once and reused, so conditions accumulate until QueryReset.
			if(this.query == null)
			{
				this.query = new ErpCjDetalleContadoQuery();
				this.InitQuery(this.query);
			}
			return this.query; 
		}
 					 	
  		#region Dynamic Query Properties

		[System.ComponentModel.Browsable(false)]
		public ErpCjDetalleContadoQuery Query
		{
			get
			{
 				return this.GetDynamicQuery() as ErpCjDetalleContadoQuery;
			}
		}
		/// <summary>
		/// Use after myCollection.Load(esQuery) to create a new query. On the
		/// next load, the collection will be filled from the new query specification.
		/// Can only be used if the collection was filled using .Query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		#endregion

		#region Dynamic Query Methods

		/// <summary>
		/// Load entity by query
		/// </summary>
		/// <param name="query">query</param>
		/// <returns>Load success</returns>
		/// <example>
		/// ErpCjDetalleContadoQuery query = new ErpCjDetalleContadoQuery();
		/// ErpCjDetalleContadoCollection collection = new ErpCjDetalleContadoCollection();
		/// query.Where(query.DetalleContadoId == 1);
		/// collection.Load(query);
		/// </example>
		public bool Load(ErpCjDetalleContadoQuery query)
		{	
			// Replaces the stored query, so later Query access returns this one.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
 
		#endregion
	}
}
