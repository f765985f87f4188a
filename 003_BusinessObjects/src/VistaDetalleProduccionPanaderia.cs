/*
 * Concrete entity for one row of the production-detail view, tying the base class to its metadata
 * and to a lazily created query. Query and GetDynamicQuery share the query field, so whichever
 * builds it first wires it to this entity through InitQuery. QueryReset discards it, so the next
 * access starts with a fresh query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.ComponentModel;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VistaDetalleProduccionPanaderia : esVistaDetalleProduccionPanaderia
	{		
		
		#region Query Logic

		VistaDetalleProduccionPanaderiaQuery query;
		override protected esVistaDetalleProduccionPanaderiaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaDetalleProduccionPanaderiaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			
		#endregion
        			
			
		override protected IMetadata Meta
		{
			get
			{
				return VistaDetalleProduccionPanaderiaMetadata.Meta();
			}
		}	
		

		[BrowsableAttribute( false )]
		public VistaDetalleProduccionPanaderiaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaDetalleProduccionPanaderiaQuery();
					base.InitQuery(this.query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Adopts the caller's query and hooks its load callback and connection to this entity,
		/// then runs it. The load result comes through OnQueryLoaded, which throws if more than one
		/// row is returned.
		/// </summary>
		public bool Load(VistaDetalleProduccionPanaderiaQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		
		public VistaDetalleProduccionPanaderia()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; the collection uses this constructor when it fills itself.
		/// </summary>
		public VistaDetalleProduccionPanaderia(DataRow row)
			: base(row)
		{
		}
	}
}
