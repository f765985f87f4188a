/*
 * Entity class that loads its data through one cached query: Query builds and initializes it on
 * first read, QueryReset clears it so the next read builds a fresh one, and Load swaps in a
 * caller's query before loading.
 */
using System;
using System.Data;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;



namespace BusinessObjects
{
	[Serializable]
	public class VistaGeneraPedidosV2 : esVistaGeneraPedidosV2
	{
		public VistaGeneraPedidosV2()
		{
		}
		
		public VistaGeneraPedidosV2(DataRow row) : base(row)
		{
		}
		
		protected override IMetadata Meta { get { return VistaGeneraPedidosV2Metadata.Meta(); } }
		protected override esVistaGeneraPedidosV2Query GetDynamicQuery() 
		{
			if(query == null) {
				query = new VistaGeneraPedidosV2Query();
				this.InitQuery(query);
			}
			return query;
		}
		
        [System.ComponentModel.Browsable(false)]
		public VistaGeneraPedidosV2Query Query
		{
			get { return (VistaGeneraPedidosV2Query)this.GetDynamicQuery(); }
		}
		
        public void QueryReset()
        {
            query = null;
        }

		/// <summary>
		/// The given query replaces the cached one, so later Query reads return it.
		/// </summary>
		public Boolean Load(VistaGeneraPedidosV2Query query)
		{
            this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#region Private Members
		
		private VistaGeneraPedidosV2Query query;
		
		#endregion
		
	}
}
