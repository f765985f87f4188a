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
	/// An Entity which represents the 'ERP_RECIBOS_PROVEEDORES' table.
	/// </summary>
	
	[Serializable]
    public class ErpRecibosProveedor : esErpRecibosProveedor
	{
		private ErpRecibosProveedorQuery query;

		#region esPreSavePostSave

		/// <summary>
		/// No child collections are saved with a supplier receipt, so the list is empty.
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
		/// Initializes a new instance of the <see cref="ErpRecibosProveedor"/> class.
		/// </summary>
		public ErpRecibosProveedor()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpRecibosProveedor"/> class.
		/// Neccesary for LINQ support
		/// </summary>
		public ErpRecibosProveedor(DataRow row) : base(row)
		{
		}
		
 		// EntitySpaces Metadata.
		protected override IMetadata Meta
		{
			get { return ErpRecibosProveedorMetadata.Meta(); }
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override esErpRecibosProveedorQuery GetDynamicQuery()
		{
			// Built lazily once, so the same query object is used by every internal lookup.
			if (this.query == null)
			{
				this.query = new ErpRecibosProveedorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpRecibosProveedorQuery Query
		{
			get
			{
			    if (this.query == null)
				{
					query = new ErpRecibosProveedorQuery();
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
		/// The given query replaces the cached one and is loaded at once; the result tells whether
		/// any row was found.
		/// </summary>
		public bool Load(ErpRecibosProveedorQuery query)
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
