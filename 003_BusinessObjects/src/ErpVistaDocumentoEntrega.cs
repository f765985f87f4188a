/*
 * Entity for one erpVistaDocumentoEntrega row, giving the EntitySpaces base class its metadata and
 * a lazily built query. GetDynamicQuery and the Query property share one query field, so both
 * return the same instance until QueryReset clears it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erpVistaDocumentoEntrega' table
	/// </summary>

	[Serializable]
	public class ErpVistaDocumentoEntrega : esErpVistaDocumentoEntrega
	{
		/// <summary>
		/// Null means the next access through GetDynamicQuery or Query builds and initialises a new
		/// query.
		/// </summary>
		private ErpVistaDocumentoEntregaQuery query;

		public ErpVistaDocumentoEntrega()
		{

		}
	
		public ErpVistaDocumentoEntrega(DataRow row)
			: base(row)
		{

		}

		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDocumentoEntregaMetadata.Meta();
			}
		}
		
		override protected esErpVistaDocumentoEntregaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDocumentoEntregaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpVistaDocumentoEntregaQuery Query
		{
			get
			{			
				if (this.query == null)
				{
					this.query = new ErpVistaDocumentoEntregaQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}		

		/// <summary>
		/// Stores the caller's query in place of any earlier one, initialises it, then loads
		/// through the Query property, which returns that stored instance.
		/// </summary>
		public bool Load(ErpVistaDocumentoEntregaQuery query)
		{
			this.query = query;
			InitQuery(this.query);			
			return (this.Query.Load());
		}
		
		#endregion
	}
}
