/*
 * Entity for one CrmMovimientoCanjes row with no related objects. The hierarchical property list
 * is empty, and the pre-save, post-save and post-one-save key hooks do nothing, so saving it
 * copies no keys to or from other entities. The query field is created lazily and shared by
 * GetDynamicQuery and Query, replaced by Load(query) and cleared by QueryReset.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	public class CrmMovimientoCanjes : esCrmMovimientoCanjes
	{
		/// <summary>
		/// Returns a new empty list, so no child collections are described for this entity.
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

		public CrmMovimientoCanjes()
		{
		}

		public CrmMovimientoCanjes(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return CrmMovimientoCanjesMetadata.Meta(); }
		}
		
		protected override esCrmMovimientoCanjesQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmMovimientoCanjesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}				
		
		[Browsable(false)]
		public CrmMovimientoCanjesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmMovimientoCanjesQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query is stored and initialised first, so Query on the return line yields
		/// it, and its Load result is returned.
		/// </summary>
		public bool Load(CrmMovimientoCanjesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			
			return this.Query.Load();
		}
		
		private CrmMovimientoCanjesQuery query;		
	}
}
