using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete print-queue entity; it has no child relations and no key fix-ups after a save.
	/// </summary>
	[Serializable]
	public class ErpTmpPrint : esErpTmpPrint
	{
		#region GetHierarchicalProperties
		
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		#endregion
		
		#region ApplySavePreProcessing
		
		protected override void ApplyPreSaveKeys()
		{
			
		}
		#endregion

		#region ApplySavePostProcessing
		
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplySavePostOneProcessing
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		public ErpTmpPrint()
		{
		}
		
		public ErpTmpPrint(DataRow row)
			: base(row)
		{
			
		}
		
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ErpTmpPrintMetadata.Meta(); }
		}
		
		/// <summary>
		/// The same query object is cached and returned by the Query property, so criteria built
		/// through one are seen by the other.
		/// </summary>
		protected override esErpTmpPrintQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpPrintQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		[System.ComponentModel.Browsable(false)]
        public ErpTmpPrintQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpPrintQuery();
					this.InitQuery(this.query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the current query so that a new one is created on next use.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads this ErpTmpPrint from the database using the given query.
		/// </summary>
		/// <param name="query">Specifies the criteria to query on.</param>
		/// <returns>True if data was found, otherwise false.</returns>
		public bool Load(ErpTmpPrintQuery query)
		{
			// Replaces any cached query; the given query is rebound to this entity's connection
			// and load callback before it runs.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpTmpPrintQuery query;
		#endregion
	}
}
