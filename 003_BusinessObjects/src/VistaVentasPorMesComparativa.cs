/*
 * Single-row entity for the monthly sales comparison view, created either empty or from a DataRow.
 * The query field is built lazily with InitQuery and shared by Query and GetDynamicQuery.
 * QueryReset discards it, and Load(query) swaps in the caller's query and then loads through it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaVentasPorMesComparativa : esVistaVentasPorMesComparativa
	{
        private VistaVentasPorMesComparativaQuery query;

        public VistaVentasPorMesComparativa()
		{
		}
		
		public VistaVentasPorMesComparativa(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return VistaVentasPorMesComparativaMetadata.Meta(); }
		}
		
		override protected esVistaVentasPorMesComparativaQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistaVentasPorMesComparativaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		[Browsable(false)]
		public VistaVentasPorMesComparativaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistaVentasPorMesComparativaQuery();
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
		/// The caller's query replaces the shared one, so Query returns it after the load.
		/// </summary>
		public bool Load(VistaVentasPorMesComparativaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
	}
}
