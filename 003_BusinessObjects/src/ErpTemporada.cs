/*
 * Entity for a season row with no related objects: the hierarchical list is empty and all three
 * save-key hooks do nothing. Only the query logic is active; it caches one ErpTemporadaQuery that
 * Query, GetDynamicQuery and Load share until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTemporada : esErpTemporada
	{
		// Hierarchical properties
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{		
			// The list stays empty, so no child collections are exposed for binding.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}

		
		#region Pre/Post Save Handling
	
		override protected void ApplyPreSaveKeys()
		{
		}

		override protected void ApplyPostSaveKeys()
		{
		}


		override protected void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
		

		public ErpTemporada()
		{
		}

		public ErpTemporada(DataRow row) : base(row)
		{
		}		

		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpTemporadaMetadata.Meta(); }
		}

		override protected esErpTemporadaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTemporadaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpTemporadaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTemporadaQuery();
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
		/// Replaces any cached query with the caller's, initializes it and loads through it.
		/// </summary>
		public bool Load(ErpTemporadaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		

		#endregion

		private ErpTemporadaQuery query;
	}
}
