/*
 * Single-row entity over the ERP_VISTA_CESTA_NO_GENERADA metadata. It creates one query object
 * lazily and hooks that query to this entity through InitQuery, so the rows it loads fill this
 * object. Callers can discard the query or swap in their own before loading.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCestaNoGenerada : esErpVistaCestaNoGenerada
	{
		/// <summary>
		/// The one query instance used by GetDynamicQuery, Query and Load. When it is null, the
		/// next access builds and wires a fresh query.
		/// </summary>
		private ErpVistaCestaNoGeneradaQuery query;

		public ErpVistaCestaNoGenerada()
		{
		}	
	
		public ErpVistaCestaNoGenerada(DataRow row) : base(row)
		{
		}
	
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaCestaNoGeneradaMetadata.Meta();
			}
		}

		protected override esErpVistaCestaNoGeneradaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaCestaNoGeneradaQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion	

		#region Naked Dynamic Data Container
		[BrowsableAttribute( false )]
		public ErpVistaCestaNoGeneradaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCestaNoGeneradaQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		#endregion
		
		#region General Methods
		
		/// <summary>
		/// Clears the cached query, so the next access to Query or GetDynamicQuery builds a new,
		/// unfiltered one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		/// <summary>
		/// Swaps the cached query for the caller's and wires its load callback and connection to
		/// this entity, then runs it. Query returns this same instance because the field is already
		/// non-null.
		/// </summary>
		public bool Load(ErpVistaCestaNoGeneradaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
