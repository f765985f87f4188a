/*
 * Concrete single-row entity whose query is created lazily and wired to this entity by InitQuery.
 * One field holds that query, and Query, GetDynamicQuery and Load all share it, so QueryReset
 * discards it and the next access starts a fresh query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using System.Runtime.CompilerServices;

using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public partial class ErpVistaHojaCarga : esErpVistaHojaCarga
	{
		public ErpVistaHojaCarga()
		{		
		}
    	public ErpVistaHojaCarga(DataRow row) : base(row) {}

		
		#region Query Logic							
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaHojaCargaMetadata.Meta();
			}
		}
		
		protected override esErpVistaHojaCargaQuery GetDynamicQuery()
		{
			if (this.query == null )
			{
				this.query = new ErpVistaHojaCargaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpVistaHojaCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaHojaCargaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaHojaCargaQuery query)
		{
			// Storing the query first makes the Query getter below return this same instance,
			// already hooked to OnQueryLoaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVistaHojaCargaQuery query;
	}
}
