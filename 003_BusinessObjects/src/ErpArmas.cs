/*
 * Single-row entity for ERP arms data with no relations: the save-key hooks do nothing, no child
 * properties are exposed, and a query is created lazily and cached in one field.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpArmas : esErpArmas
	{
        private ErpArmasQuery query;
        
		#region Foreign Keys
		
		#endregion

		/// <summary>
		/// Returns an empty list, since this entity has no child collections for binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}

		/// <summary>
		/// There are no parent or child keys to copy around a save, so the three hooks stay empty.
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

		public ErpArmas()
		{
		}

		public ErpArmas(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpArmasMetadata.Meta(); }
		}

		protected override esErpArmasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpArmasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpArmasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpArmasQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, initialises it, and loads this entity from
		/// its result.
		/// </summary>
		public bool Load(ErpArmasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}







	}
}
