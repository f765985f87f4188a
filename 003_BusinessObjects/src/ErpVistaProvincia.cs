/*
 * Entity for one row of the provincia view, with its metadata taken from the
 * ErpVistaProvinciaMetadata singleton. The query object is created lazily, and each time one is
 * created or assigned it is passed to InitQuery, so loading it fills this entity.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaProvincia : esErpVistaProvincia
	{
		public ErpVistaProvincia()
		{
	
		}
	
		/// <summary>
		/// Wraps an existing DataRow, for example when a collection creates its entities.
		/// </summary>
		public ErpVistaProvincia(DataRow row) : base(row)
		{
	
		}
	
		#region Housekeeping methods
		
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaProvinciaMetadata.Meta();
			}
		}
		#endregion

		
		override protected esErpVistaProvinciaQuery GetDynamicQuery()
		{
			// The query is created on first access and reused until QueryReset clears it.
			if (this.query == null)
			{
				this.query = new ErpVistaProvinciaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Properties

		[BrowsableAttribute( false )]
		public ErpVistaProvinciaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaProvinciaQuery();
					this.InitQuery(query);
				}
			
				return query;
			}
		}
		
		/// <summary>
		/// After the reset, the next access to Query builds a fresh, empty query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpVistaProvinciaQuery query)
		{
			// The supplied query replaces any existing one and is wired to this entity before it
			// loads.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpVistaProvinciaQuery query;
	}
}
