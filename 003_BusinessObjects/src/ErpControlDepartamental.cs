/*
 * Concrete entity for one controldepartamental record. It gives the base class its metadata and a
 * query object that is built lazily, cached in one field, and wired by InitQuery so that rows it
 * loads populate this entity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpControlDepartamental : esErpControlDepartamental
	{
		private ErpControlDepartamentalQuery query;
		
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
		
		
		
		public ErpControlDepartamental()
		{
		}

		public ErpControlDepartamental(DataRow row)
			: base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get { return ErpControlDepartamentalMetadata.Meta(); }
		}
		
		protected override esErpControlDepartamentalQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpControlDepartamentalQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpControlDepartamentalQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpControlDepartamentalQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds and wires a
		/// fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The supplied query replaces the cached one and must not be null, since InitQuery sets
		/// members on it.
		/// </summary>
		public bool Load(ErpControlDepartamentalQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
