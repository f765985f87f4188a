/*
 * Entity for a single ErpPlantillas row, connecting its metadata and its query to the EntitySpaces
 * base entity. It declares no related-entity properties, so the hierarchical property list is
 * empty and the three save-key hooks do nothing. Its query is made lazily and shared by Query,
 * GetDynamicQuery, QueryReset and Load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPlantillas : esErpPlantillas
	{
		/// <summary>
		/// Built on first access to Query; QueryReset clears it and Load replaces it.
		/// </summary>
		private ErpPlantillasQuery query;

		#region GetHierarchicalProperties
	
		/// <summary>
		/// Returns a new empty list on each call, because this entity has no child or parent
		/// navigation properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		#endregion

		protected override void ApplyPreSaveKeys()
		{
		}
	
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}

		public ErpPlantillas()
		{
		}	
		
		public ErpPlantillas(DataRow row) : base(row)
		{
		}


		protected override IMetadata Meta
		{
			get { return ErpPlantillasMetadata.Meta(); }
		}

		/// <summary>
		/// Returns the same lazily created object as Query, so both paths work on one query
		/// instance.
		/// </summary>
		protected override esErpPlantillasQuery GetDynamicQuery()
		{
			return this.Query;
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpPlantillasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillasQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's and initializes it, then loads through
		/// Query, which now returns that same object.
		/// </summary>
		public bool Load(ErpPlantillasQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
	}
}
