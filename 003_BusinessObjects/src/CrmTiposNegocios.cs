/*
 * Concrete entity for one CRM_TIPOS_NEGOCIOS row, adding query plumbing on top of
 * esCrmTiposNegocios. It lazily creates a CrmTiposNegociosQuery and wires it through InitQuery, so
 * a loaded table flows back into this entity. The query stays cached until QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System.Collections.Generic;


namespace BusinessObjects
{
	[Serializable]
	public class CrmTiposNegocios : esCrmTiposNegocios
	{
		/// <summary>
		/// Returns an empty list, so the entity exposes no hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		#region Foreign Key Update - Override in your subclass to get Cascading
		/// <summary>
		/// These three overrides are empty, so saving applies no keys before, after or between
		/// saves.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		

        #region Constructors
		public CrmTiposNegocios() 
		{
		}
	
		public CrmTiposNegocios(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Meta
		override protected IMetadata Meta
		{
			get { return CrmTiposNegociosMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		
		private CrmTiposNegociosQuery query;
		
		/// <summary>
		/// The base version returns null; this override supplies the cached, wired query that
		/// LoadByPrimaryKeyDynamic filters on Id.
		/// </summary>
		override protected esCrmTiposNegociosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmTiposNegociosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public CrmTiposNegociosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmTiposNegociosQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any cached query and wires it to this entity, so the Query getter returns that
		/// same object. Passing null fails inside InitQuery.
		/// </summary>
		public bool Load(CrmTiposNegociosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion		
	}
}
