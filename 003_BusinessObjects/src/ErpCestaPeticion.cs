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
	public partial class ErpCestaPeticion : esErpCestaPeticion
	{
		/// <summary>
		/// Returns an empty list because this entity has no child collections.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// The key hooks do nothing, because this entity copies no keys to or from related entities
		/// on save.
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

        public ErpCestaPeticion()
        {
        }
	
		public ErpCestaPeticion(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpCestaPeticionMetadata.Meta();
			}
		}
	
		/// <summary>
		/// Creates and binds the query once, then reuses it, so filters persist across loads until
		/// QueryReset is called.
		/// </summary>
		protected override esErpCestaPeticionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCestaPeticionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Custom .Query Property (to get a typed query)
		
		private ErpCestaPeticionQuery query = null;
		
		/// <summary>
		/// Gets the typed query, creating it on first use.
		/// </summary>
		/// <value>The built query</value>
		[BrowsableAttribute( false )]
        public ErpCestaPeticionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCestaPeticionQuery();
					this.InitQuery(query);
				}
		
				return this.query; 
			}
		}
		
        /// <summary>
        /// Resets the internal ErpCestaPeticionQuery so that calling the .Query
        /// property will create a new query.
        /// </summary>
		public void QueryReset()
		{
			// The next access to Query builds a fresh query with no filters.
			this.query = null;
		}	
		
		/// <summary>
		/// Uses the specified query as the internal query and loads it.
		/// </summary>
		/// <param name="query">The query to use</param>
		/// <returns>Returns true on success. False otherwise.</returns>
		public bool Load(ErpCestaPeticionQuery query)
		{
			// Replaces any cached query; InitQuery must run before Load so results reach this
			// entity and use its connection.
			this.query = query;
			this.InitQuery(this.query);
			// The query returns false when no row matches, and throws when more than one row
			// matches.
			return this.Query.Load();
		}
		#endregion
	}
}
