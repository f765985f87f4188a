/*
 * Entity for one row of ERP_TMP_OFERTAS_MULTIPLES, built on the esErpTmpOfertasMultiples base.
 * GetDynamicQuery, Query and Load all share one lazily built query field. A filter set through
 * Query is therefore the same query that LoadByPrimaryKey's dynamic path and Load run. Every path
 * that creates or accepts a query calls InitQuery first, so results flow back into this entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using Newtonsoft.Json;


namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpOfertasMultiples : esErpTmpOfertasMultiples
	{
		/// <summary>
		/// Returns an empty list, so this entity exposes no child or related collections as
		/// hierarchical properties.
		/// </summary>
		protected override List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<EntitySpaces.Core.esPropertyDescriptor> props = new List<EntitySpaces.Core.esPropertyDescriptor>();
			return props;
		}
		
		
		#region ApplyPreSaveKeys Method
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		#endregion
		
		#region ApplyPostSaveKeys Method
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		#endregion

		#region ApplyPostOneSaveKeys Method
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#endregion

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpTmpOfertasMultiplesMetadata.Meta(); }
		}	

		protected override esErpTmpOfertasMultiplesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpOfertasMultiplesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpTmpOfertasMultiplesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpOfertasMultiplesQuery();	
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query also drops any filters built on it; the next Query or GetDynamicQuery
		/// call creates and wires a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the held query with the caller's, wires its callback and connection, then loads
		/// through Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpTmpOfertasMultiplesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#region Constructors
		public ErpTmpOfertasMultiples()
		{
		}

		public ErpTmpOfertasMultiples(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Private Members
		private ErpTmpOfertasMultiplesQuery query;
		#endregion
	}
}
