/*
 * Concrete entity for one ERP_PROD_TACTIL row. It supplies the metadata and a lazily created query
 * to esErpProdTactil. The query field is shared by Query, GetDynamicQuery and Load, and every new
 * query goes through InitQuery so that its results fill this entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProdTactil : esErpProdTactil
	{
		/// <summary>
		/// There are no related child collections, so the list is empty. The three key hooks below
		/// likewise do nothing.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpProdTactilMetadata.Meta();
			}
		}
		#endregion
		
		#region Protected - esDynamicQuery Factory
		override protected esErpProdTactilQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProdTactilQuery();
				this.InitQuery(query);
			}

			return this.query;
		}	
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpProdTactilQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProdTactilQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query or GetDynamicQuery access builds a fresh query, which drops conditions
		/// such as the Where added by LoadByPrimaryKeyDynamic.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query and wires it to this entity. It then loads through Query,
		/// which now returns that same instance.
		/// </summary>
		public bool Load(ErpProdTactilQuery query)
		{
			this.query = query;			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#region Private Members

		private ErpProdTactilQuery query; 

		#endregion
		
		#region Constructors

		public ErpProdTactil() : base()
		{
			
		}
	
		/// <summary>
		/// Wraps an existing DataRow. ErpProdTactilCollection uses this constructor in
		/// CreateEntityForCollection.
		/// </summary>
		public ErpProdTactil(DataRow row) : base(row)
		{
			
		}
	
		#endregion			
	}
}
