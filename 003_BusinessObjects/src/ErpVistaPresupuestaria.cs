/*
 * Holds one record of the ErpVistaPresupuestaria data. Metadata comes from
 * ErpVistaPresupuestariaMetadata.Meta(). The query is created lazily and kept in one field.
 * Load(query) wires a caller's query to this entity before running it, so the loaded row fills
 * this object.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestaria : esErpVistaPresupuestaria
	{
		public ErpVistaPresupuestaria()
		{	
		}
	
		public ErpVistaPresupuestaria(DataRow row) : base(row)
		{	
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaPresupuestariaMetadata.Meta();
			}
		}	
		
		protected override esErpVistaPresupuestariaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPresupuestariaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpVistaPresupuestariaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPresupuestariaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// InitQuery must run before Load so the query's results reach OnQueryLoaded. Query then
		/// returns this same stored query, not a new one.
		/// </summary>
		public bool Load(ErpVistaPresupuestariaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpVistaPresupuestariaQuery query;
	}
}
