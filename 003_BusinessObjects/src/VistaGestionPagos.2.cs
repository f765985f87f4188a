/*
 * Concrete entity bound to VistaGestionPagosMetadata. It keeps one cached VistaGestionPagosQuery
 * that GetDynamicQuery, Query and Load all share. The first access creates that query and wires it
 * to this entity with InitQuery. QueryReset clears the cache, so the next access builds and wires
 * a new query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{

    
	[Serializable]
	public class VistaGestionPagos : esVistaGestionPagos
	{
		private VistaGestionPagosQuery query;
		public VistaGestionPagos()
		{
		}
        
		public VistaGestionPagos(DataRow row) : base(row)
		{
			
		}
        
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return VistaGestionPagosMetadata.Meta();
			}
		}
        
		/// <summary>
		/// Lazily creates the query and hands it to the framework; Query returns this same cached
		/// object.
		/// </summary>
		protected override esVistaGestionPagosQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new VistaGestionPagosQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
        
		[Browsable(false)]
		public VistaGestionPagosQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new VistaGestionPagosQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
        
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this entity before loading,
		/// so the Query property then returns that same object instead of building a new one.
		/// </summary>
		public bool Load(VistaGestionPagosQuery query)
		{
			this.query = query;

			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
	}
}
