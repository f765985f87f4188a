/*
 * Entity for one row of the accessories table. It supplies the table's metadata, builds one query
 * object bound to itself, and loads either from that query or from one the caller supplies. The
 * query is created only when first needed and is always passed through InitQuery before use, so
 * the query's results and connection point at this entity.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpProductoAccesorios : esErpProductoAccesorios
	{
		#region Custom Entity code

		#region Hierarchical Properties

		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical child properties.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}

		#endregion

		#region esDefaults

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

		#endregion
		public ErpProductoAccesorios()
		{
		}

		public ErpProductoAccesorios(System.Data.DataRow row)
			: base(row)
		{
		}

		#region IMetadata

		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoAccesoriosMetadata.Meta();
			}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Query cached for GetDynamicQuery, Query and Load. It is null until first use and again
		/// after QueryReset.
		/// </summary>
		private ErpProductoAccesoriosQuery query;
		override protected  esErpProductoAccesoriosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoAccesoriosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpProductoAccesoriosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoAccesoriosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next access builds a fresh one with no conditions carried
		/// over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Replaces the cached query with the caller's and runs it. InitQuery must run first so the
		/// load callback and connection refer to this entity rather than to whatever the query held
		/// before.
		/// </summary>
		public bool Load(ErpProductoAccesoriosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
			
	}
}
