using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpHojaCarga : esErpHojaCarga
	{
		/// <summary>
		/// Returns an empty list because this entity exposes no child collections.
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

        public ErpHojaCarga()
        {
        }
	
		public ErpHojaCarga(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpHojaCargaMetadata.Meta();
			}
		}
	
		/// <summary>
		/// The query is cached and reused, so its filters carry over between loads until QueryReset
		/// is called.
		/// </summary>
		protected override esErpHojaCargaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHojaCargaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Custom .Query Property (to get a typed query)
		
		private ErpHojaCargaQuery query = null;
		
		/// <summary>
		/// Gets the typed query, creating it on first use.
		/// </summary>
		/// <value>The built query</value>
		[BrowsableAttribute( false )]
        public ErpHojaCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHojaCargaQuery();
					this.InitQuery(query);
				}
		
				return this.query; 
			}
		}
		
        /// <summary>
        /// Resets the internal ErpHojaCargaQuery so that calling the .Query
        /// property will create a new query.
        /// </summary>
		public void QueryReset()
		{
			this.query = null;
		}	
		
		/// <summary>
		/// Uses the specified query as the internal query and loads it.
		/// </summary>
		/// <param name="query">The query to use</param>
		/// <returns>Returns true on success. False otherwise.</returns>
		public bool Load(ErpHojaCargaQuery query)
		{
			// Replaces the cached query and binds it to this entity before loading.
			this.query = query;
			this.InitQuery(this.query);
			// Returns false when no row matches and throws when more than one row matches.
			return this.Query.Load();
		}
		#endregion
	}
}
