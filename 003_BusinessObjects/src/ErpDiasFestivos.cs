using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DIAS_FESTIVOS' table
	/// </summary>
	[Serializable]
	public class ErpDiasFestivos : esErpDiasFestivos
	{
		private ErpDiasFestivosQuery query;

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

		#region Constructors
		public ErpDiasFestivos()
		{
		}

		public ErpDiasFestivos(DataRow row) : base(row)
		{
		}
		#endregion Constructors
		
		#region Query Logic

		protected override IMetadata Meta
		{
			get {  return BusinessObjects.ErpDiasFestivosMetadata.Meta(); }
		}

		/// <summary>
		/// Built and wired once, then reused, so filters added through Query apply to
		/// LoadByPrimaryKey as well.
		/// </summary>
		protected override esErpDiasFestivosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDiasFestivosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpDiasFestivosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDiasFestivosQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next load starts without earlier filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces the cached one and must return at most one row, otherwise
		/// loading throws.
		/// </summary>
		public bool Load(ErpDiasFestivosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion QueryLogic
		
	}
}
