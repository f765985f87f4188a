/*
 * Single-row entity for the weekly sales by year view, created either empty or from a DataRow. Its
 * query field is shared by Query and GetDynamicQuery and is built on first use with InitQuery.
 * QueryReset discards it, and Load(query) installs the caller's query and loads through it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class VistaVentasSemanaAno : esVistaVentasSemanaAno
	{
        private VistaVentasSemanaAnoQuery query;

        public VistaVentasSemanaAno()
		{
		}
		
		public VistaVentasSemanaAno(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return VistaVentasSemanaAnoMetadata.Meta(); }
		}
		
		override protected esVistaVentasSemanaAnoQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistaVentasSemanaAnoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		[Browsable(false)]
		public VistaVentasSemanaAnoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistaVentasSemanaAnoQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(VistaVentasSemanaAnoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
	}
}
