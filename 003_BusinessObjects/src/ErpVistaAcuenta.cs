/*
 * Wraps one ERP_VISTA_ACUENTA record as a loadable entity. GetDynamicQuery and Query lazily share
 * the one query field, and InitQuery wires that query to this entity so a load fills it.
 * QueryReset drops the field so the next access builds a fresh query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;

using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaAcuenta : esErpVistaAcuenta
	{
		public ErpVistaAcuenta()
		{}
		
		public ErpVistaAcuenta(DataRow row) : base(row)
		{}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpVistaAcuentaMetadata.Meta(); }
		}
		
		override protected esErpVistaAcuentaQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpVistaAcuentaQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaAcuentaQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistaAcuentaQuery();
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
		/// Replaces the shared query, rewires it to this entity and loads it. A null argument fails
		/// inside InitQuery before any load.
		/// </summary>
		public bool Load(ErpVistaAcuentaQuery query)
		{
			this.query = query;
			InitQuery(this.query);		
			return Query.Load();
		}
		
		private ErpVistaAcuentaQuery query;
	}
}
