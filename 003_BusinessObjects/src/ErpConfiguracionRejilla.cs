/*
 * Entity for one grid configuration row. It has no related entities, so its hierarchy list is
 * empty and its pre-save and post-save key hooks do nothing. Its query is created lazily and
 * shared by Query, GetDynamicQuery and Load, and QueryReset discards it.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// This is a Business Object.
	/// </summary>	
	[Serializable]
	public class ErpConfiguracionRejilla : esErpConfiguracionRejilla
	{
		/// <summary>
		/// Empty because this entity exposes no child collections.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// No parent keys to copy before saving.
		/// </summary>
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
			get { return ErpConfiguracionRejillaMetadata.Meta(); }
		}	
		
		/// <summary>
		/// Uses the same field as Query, so both return one instance.
		/// </summary>
		override protected esErpConfiguracionRejillaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiguracionRejillaQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#endregion
	
		private ErpConfiguracionRejillaQuery query;
	
		[BrowsableAttribute( false )]
		public ErpConfiguracionRejillaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpConfiguracionRejillaQuery();	
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Forces a fresh query on the next read of Query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Swaps in the caller's query, initialises it and loads it, returning the result of that
		/// load.
		/// </summary>
		public bool Load(ErpConfiguracionRejillaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpConfiguracionRejilla()
		{
		}
		
		/// <summary>
		/// Wraps an existing data row, which is how the collection builds loaded items.
		/// </summary>
		public ErpConfiguracionRejilla(DataRow row) : base(row)
		{
		}
    }
}
