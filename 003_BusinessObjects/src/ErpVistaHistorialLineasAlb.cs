/*
 * Concrete entity and query classes for ERP_VISTA_HISTORIAL_LINEAS_ALB rows. The entity keeps one
 * cached query that is created on first use and passed through InitQuery, which points the query's
 * load callback and connection at this entity, so loading that query fills this object. QueryReset
 * drops the cache so the next access builds a fresh, rewired query.
 */
namespace BusinessObjects
{
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.SqlClient;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;	
		
	[Serializable]
	public class ErpVistaHistorialLineasAlb : esErpVistaHistorialLineasAlb
	{
		#region Convenience Methods
	
		private ErpVistaHistorialLineasAlbQuery query;	
	
		override protected IMetadata Meta
		{
			get { return ErpVistaHistorialLineasAlbMetadata.Meta(); }
		}
		
		/// <summary>
		/// Same lazy creation as Query, so the base class and callers share the one cached
		/// instance.
		/// </summary>
		override protected esErpVistaHistorialLineasAlbQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaHistorialLineasAlbQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		
		public ErpVistaHistorialLineasAlb()
		{
		}
		
		public ErpVistaHistorialLineasAlb(DataRow row) : base(row)
		{
		}			
		
		#endregion
	
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaHistorialLineasAlbQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaHistorialLineasAlbQuery();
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
		/// Replaces the cached query with the caller's and rewires it to this entity before
		/// loading; Query then returns this same instance because the field is no longer null.
		/// </summary>
		public bool Load(ErpVistaHistorialLineasAlbQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
		
		
	}
	
	
	
	[Serializable]
	public class ErpVistaHistorialLineasAlbQuery : esErpVistaHistorialLineasAlbQuery
	{
		public ErpVistaHistorialLineasAlbQuery()
		{
		}
		
		/// <summary>
		/// The alias is stored on the query so joins can refer to this source by that name.
		/// </summary>
		public ErpVistaHistorialLineasAlbQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	

}
