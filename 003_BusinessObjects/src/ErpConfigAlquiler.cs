using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete rental settings entity exposing query access and metadata.
	/// </summary>
	[Serializable]
	public class ErpConfigAlquiler : esErpConfigAlquiler
	{
		public ErpConfigAlquiler()
		{
		}
	
		public ErpConfigAlquiler(DataRow row)
			: base(row)
		{
		}
	
		#region Custom Properties
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Caches the query, so conditions added earlier stay in effect until QueryReset.
		/// </summary>
		protected override esErpConfigAlquilerQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfigAlquilerQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		#region GetByQuery
		
        /// <summary>
        /// Adopts the caller's query, replacing any cached one, and wires it to this entity before
        /// loading.
        /// </summary>
        public bool Load(ErpConfigAlquilerQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		#endregion
									
		[BrowsableAttribute(false)]
		public ErpConfigAlquilerQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfigAlquilerQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}		
		}

		/// <summary>
		/// Discards the cached query so the next load starts clean.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
        private ErpConfigAlquilerQuery query;
#endregion
		
		#region Metadata

		/// <summary>
		/// ErpConfigAlquilerMetadata supplies the column map used by SetProperty and the getters.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpConfigAlquilerMetadata.Meta(); }
		}

		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
        }
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
	}
}
