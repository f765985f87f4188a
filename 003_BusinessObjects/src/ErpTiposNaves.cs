using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpTiposNaves : esErpTiposNaves
	{
		/// <summary>
		/// Vessel types have no child collections, so the list stays empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

        /// <summary>
        /// Called by ApplyPreSave before any child objects setup for saving.  Here the
        /// entity object can still apply changes it need to make before child entities
        /// like collections and lazy loaded objects are saved.
        /// </summary>
        protected override void ApplyPreSaveKeys()
        {
        }
		
		#region Foreign Keys

        /// <summary>
        /// Called by ApplyPostSave, after cascade saves.
        /// </summary>
        protected override void ApplyPostSaveKeys()
        {
        }
		#endregion			
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
                            
		public ErpTiposNaves()
		{
		}

		public ErpTiposNaves(DataRow row)
			: base(row)
		{
		}
			
		#region Quick Access Methods		
		/// <summary>
		/// The query is created once and reused until QueryReset clears it.
		/// </summary>
		override protected esErpTiposNavesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTiposNavesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpTiposNavesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTiposNavesQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// If you call this method, it will ensure that the next
		/// time this object hits on the query object for values, it
		/// will reconstruct the query object and reload. The 
		/// <see cref="BusinessObjects.ErpTiposNaves.Query"/> object is a singleton
		/// which means it is only constructed one time. However, if you
		/// change the state of this object, then the Query object becomes
		/// invalid so you need to reset it before you load this entity again.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query and loads through it; the row-count check still throws if more
		/// than one row matches.
		/// </summary>
		public bool Load(ErpTiposNavesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Private Methods, Queries, and afinity
		
		private ErpTiposNavesQuery query;

		#endregion

		protected override IMetadata Meta
		{
			get
			{
				return ErpTiposNavesMetadata.Meta();
			}
		}
	}
}
