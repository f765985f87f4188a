/*
 * Extends the generated esErpVencimientosServiciosAux base with one lazily loaded ErpServicios
 * parent, found through ServicioCltFk. It uses the same load-once caching, SetPreSave registration
 * and pre-save key copy as ErpVencimientosServicios. Query, GetDynamicQuery and Load share one
 * lazily created query object, which QueryReset clears.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVencimientosServiciosAux : esErpVencimientosServiciosAux
	{
		private ErpVencimientosServiciosAuxQuery query;

		[System.Xml.Serialization.XmlIgnore]
		public ErpServicios UpToErpServiciosByServicioCltFk {
			get {
				// Loads the ErpServicios whose Id equals ServicioCltFk once, on this row's
				// connection, and caches it even if no row matched. A null ServicioCltFk returns
				// null without querying.
				if(_UpToErpServiciosByServicioCltFk == null && ServicioCltFk != null)				{
					_UpToErpServiciosByServicioCltFk = new ErpServicios();
					_UpToErpServiciosByServicioCltFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpServiciosByServicioCltFk", _UpToErpServiciosByServicioCltFk);
					_UpToErpServiciosByServicioCltFk.Query.Where(_UpToErpServiciosByServicioCltFk.Query.Id == this.ServicioCltFk);
					_UpToErpServiciosByServicioCltFk.Query.Load();
				}

				return _UpToErpServiciosByServicioCltFk;
			}
			
			// Setting null clears both the column and the cache. Setting a parent copies its Id
			// now, and ApplyPreSaveKeys copies it again before saving.
			set {
				this.RemovePreSave("UpToErpServiciosByServicioCltFk");

				if(value == null)
				{
					this.ServicioCltFk = null;
					this._UpToErpServiciosByServicioCltFk = null;
				}
				else
				{
					this.ServicioCltFk = value.Id;
					this._UpToErpServiciosByServicioCltFk = value;
					this.SetPreSave("UpToErpServiciosByServicioCltFk", this._UpToErpServiciosByServicioCltFk);
				}
				
			}
		}

		#region ?????? Propiedades Extendidas
		protected override System.Collections.Generic.List<esPropertyDescriptor>  GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		#endregion
		
		#region Foreign Keys
		
		
		
		/// <summary>
		/// Unless the row is deleted, refreshes ServicioCltFk from the cached parent's Id just
		/// before saving.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{					
			if (!this.es.IsDeleted && this._UpToErpServiciosByServicioCltFk != null)
			{
				this.ServicioCltFk = this._UpToErpServiciosByServicioCltFk.Id;
			}
		}

		protected override void ApplyPostSaveKeys()
		{					
		}

		protected override void ApplyPostOneSaveKeys()
		{
			
		}
	
		#endregion

		public ErpVencimientosServiciosAux() : base () {}
		public ErpVencimientosServiciosAux(DataRow row) : base(row) {}
		
		#region "out Properties"
		protected override IMetadata Meta
		{
			get { return ErpVencimientosServiciosAuxMetadata.Meta(); }
		}
		#endregion
		
		#region "Query Logic"
		protected override esErpVencimientosServiciosAuxQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{
				this.query = new ErpVencimientosServiciosAuxQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVencimientosServiciosAuxQuery Query
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpVencimientosServiciosAuxQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
	
		/// <summary>
		/// Swaps in the caller's query, initialises it and loads through it. Later reads of Query
		/// return that same object.
		/// </summary>
		public bool Load(ErpVencimientosServiciosAuxQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return this.Query.Load();
		}
		#endregion		
	}
}
