/*
 * Concrete entity for ERP_VISTA_BONO_CONSUMIDO: it ties the base class to
 * ErpVistaBonoConsumidoMetadata and keeps one cached ErpVistaBonoConsumidoQuery, created and bound
 * lazily by Query or GetDynamicQuery.
 */
#region Using directives

using System;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaBonoConsumido : esErpVistaBonoConsumido
	{
		public ErpVistaBonoConsumido()
		{

		}
	
		public ErpVistaBonoConsumido(DataRow row)
			: base(row)
		{

		}
		
		#region Query Logic

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaBonoConsumidoMetadata.Meta();
			}
		}	

		protected override esErpVistaBonoConsumidoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoConsumidoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
	
		#endregion
		
		#region Dynamic Query Related

		[BrowsableAttribute(false)]
		public ErpVistaBonoConsumidoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaBonoConsumidoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// Clears the cached query; a later read of Query creates and binds a fresh one.
			this.query = null;
		}

		public bool Load(ErpVistaBonoConsumidoQuery query)
		{
			// Swaps in the caller's query and binds it before loading, so the rows it returns
			// reach this entity through OnQueryLoaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion		

		#region Protected Compiled-Mode Query Members
		

		private ErpVistaBonoConsumidoQuery query;
		#endregion
	}
}
