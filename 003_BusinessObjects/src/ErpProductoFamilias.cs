/*
 * Concrete entity for one ERP_PRODUCTO_FAMILIAS row. It adds the shared metadata and a lazily
 * built ErpProductoFamiliasQuery to esErpProductoFamilias. Every query it hands out passes through
 * InitQuery, which sends the query's load results to this entity and its connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpProductoFamilias : esErpProductoFamilias
	{
		public ErpProductoFamilias()
		{
		}
	
		public ErpProductoFamilias(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Returns an empty list, and the three key hooks below do nothing, so this entity exposes
		/// no related child properties and copies no keys around a save.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpProductoFamiliasMetadata.Meta(); }
		}
		
		#region Query Logic
		override protected esErpProductoFamiliasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoFamiliasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpProductoFamiliasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoFamiliasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the cached query makes the next Query or GetDynamicQuery call build and wire a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The given query replaces any cached one and is wired to this entity before loading, so
		/// its results fill this object.
		/// </summary>
		public bool Load(ErpProductoFamiliasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpProductoFamiliasQuery query;
	}
}
