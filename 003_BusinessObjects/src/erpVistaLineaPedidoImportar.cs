/*
 * Provides the concrete entity and query for ErpVistaLineaPedidoImportar on top of the abstract
 * bases that hold its properties and load logic. The entity plugs in
 * ErpVistaLineaPedidoImportarMetadata and keeps one lazily created query that GetDynamicQuery and
 * Query share. Load replaces that query with the caller's, wires its load callback and connection
 * through InitQuery, and then runs it.
 */
#region Using directives

using System;
using System.Data;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	#region ErpVistaLineaPedidoImportar

	[Serializable]
	public class ErpVistaLineaPedidoImportar : esErpVistaLineaPedidoImportar
	{
		public ErpVistaLineaPedidoImportar()
		{
		}	

		public ErpVistaLineaPedidoImportar(DataRow row)
			: base(row)
		{
		}	

		protected override IMetadata Meta
		{
			get{ return ErpVistaLineaPedidoImportarMetadata.Meta(); }
		}
		
		protected override esErpVistaLineaPedidoImportarQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaLineaPedidoImportarQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaLineaPedidoImportarQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaLineaPedidoImportarQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// If the result has more than one row, the base OnQueryLoaded throws, so the query must
		/// narrow to a single record.
		/// </summary>
		public bool Load(ErpVistaLineaPedidoImportarQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		private ErpVistaLineaPedidoImportarQuery query;
	}
	
	#endregion
	
	#region ErpVistaLineaPedidoImportarQuery

	[Serializable]
	public class ErpVistaLineaPedidoImportarQuery : esErpVistaLineaPedidoImportarQuery
	{
		public ErpVistaLineaPedidoImportarQuery()
			: base()
		{
		}
		
		public ErpVistaLineaPedidoImportarQuery(string joinAlias)
			: base()
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	
	#endregion
}
