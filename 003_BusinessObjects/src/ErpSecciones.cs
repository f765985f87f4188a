using System;
using BusinessObjects;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// An Entity which represents the 'ERP_SECCIONES' table.
	/// </summary>
	
	[Serializable]
    public class ErpSecciones : esErpSecciones
	{
		private ErpSeccionesQuery query;

		#region esPreSavePostSave

		/// <summary>
		/// A section has no child collections saved with it, so the list is empty.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// 	Called just before the DataLayer Insert, this method synchs up the 
		/// 	foreign keys.
		/// </summary>
		protected override void	ApplyPreSaveKeys()
		{
		}
		protected override void	ApplyPostSaveKeys()
		{
		}

		protected override void	ApplyPostOneSaveKeys()
		{
		}
		#endregion
		

		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpSecciones"/> class.
		/// </summary>
		public ErpSecciones()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpSecciones"/> class.
		/// Neccesary for LINQ support
		/// </summary>
		public ErpSecciones(DataRow row) : base(row)
		{
		}
		
 		// EntitySpaces Metadata.
		protected override IMetadata Meta
		{
			get { return ErpSeccionesMetadata.Meta(); }
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override esErpSeccionesQuery GetDynamicQuery()
		{
			// Built lazily once, so the same query object is used by every internal lookup.
			if (this.query == null)
			{
				this.query = new ErpSeccionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpSeccionesQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					query = new ErpSeccionesQuery();
					this.InitQuery(query);
				}
				
                return this.query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// The given query replaces the cached one; later access to Query returns it.
		/// </summary>
		public bool Load(ErpSeccionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Custom Query Logic
		
		#endregion
	}
}
