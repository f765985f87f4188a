/*
 * Concrete entity for one ErpTmpHojaCarga record, built on esErpTmpHojaCarga, which supplies the
 * typed column properties and the load logic. It returns ErpTmpHojaCargaMetadata.Meta() as its
 * schema and keeps one cached ErpTmpHojaCargaQuery that GetDynamicQuery, Query and Load all share.
 * Each query put in that field is first passed to InitQuery, so its results land in this entity
 * and use its connection.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpHojaCarga : esErpTmpHojaCarga
	{

		/// <summary>
		/// No hierarchical properties are exposed; the list returned is always empty.
		/// </summary>
		override protected System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
						
			return props;
		}
		
		override protected void ApplyPreSaveKeys()
		{
		}

		override protected void ApplyPostSaveKeys()
		{
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}

		#region Developer Customizable Code

		public ErpTmpHojaCarga() : base() 
		{	
		}

		public ErpTmpHojaCarga(DataRow row) : base(row) 
		{	
		}

		#endregion

		#region Database Schema Metadata
		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpHojaCargaMetadata.Meta();
			}
		}
		#endregion
		
		#region Dynamic Query Support

		override protected esErpTmpHojaCargaQuery GetDynamicQuery()
		{	
			if (this.query == null)
			{
				this.query = new ErpTmpHojaCargaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpTmpHojaCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpHojaCargaQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so the next use of Query or GetDynamicQuery builds and hooks a
		/// new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTmpHojaCargaQuery query)
		{
			this.query = query;		
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		
		private ErpTmpHojaCargaQuery query;
		#endregion
		
	}
}
