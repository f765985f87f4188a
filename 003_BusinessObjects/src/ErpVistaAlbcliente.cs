/*
 * Single-row entity over the ErpVistaAlbcliente metadata that keeps one lazily created query in
 * its query field. GetDynamicQuery and Query return that same instance until QueryReset clears it
 * or Load replaces it.
 */
using System;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
	public class ErpVistaAlbcliente : esErpVistaAlbcliente
	{
		private ErpVistaAlbclienteQuery query;
		
		public ErpVistaAlbcliente()
		{
		}
		
		public ErpVistaAlbcliente(DataRow row)
			: base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaAlbclienteMetadata.Meta(); }
		}
		
		
		
		override protected esErpVistaAlbclienteQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpVistaAlbclienteQuery();
				this.InitQuery(query);
			}
			return query;
		}
		#region Dynamic Query Section
			
		[System.ComponentModel.Browsable(false)]
		public ErpVistaAlbclienteQuery Query
		{
			get 
			{
				if(query == null)
				{
					query = new ErpVistaAlbclienteQuery();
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
		/// Stores the caller's query in the field, initializes it against this entity and loads
		/// through it. The query stays in place, so later reads of Query return it.
		/// </summary>
		public bool Load(ErpVistaAlbclienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
	}
}
