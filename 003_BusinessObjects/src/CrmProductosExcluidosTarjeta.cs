/*
 * Entity class for one excluded-product row. Its metadata comes from
 * CrmProductosExcluidosTarjetaMetadata, and it loads through one lazily built query object. The
 * same private query field backs both the framework's GetDynamicQuery and the public Query
 * property, so conditions a caller adds through Query are the ones the framework runs. QueryReset
 * drops that query and Load swaps in one supplied by the caller. The save-key hooks are empty
 * because the entity keeps no related objects to synchronise.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmProductosExcluidosTarjeta : esCrmProductosExcluidosTarjeta
	{
		#region CrmProductosExcluidosTarjetaQuery dynamic query.
		/// <summary>
		/// Shared by GetDynamicQuery and Query; it stays null until one of them first builds and
		/// initialises it.
		/// </summary>
		private CrmProductosExcluidosTarjetaQuery query;		
		#endregion
		
		#region GetHierarchicalProperties
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#endregion	
		
		#region ApplyPreSaveKeys
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostSaveKeys
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostOneSaveKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion			
		
		#region Constructors
		public CrmProductosExcluidosTarjeta() : base()
		{
		}

		public CrmProductosExcluidosTarjeta(DataRow row) : base(row)
		{
		}

		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmProductosExcluidosTarjetaMetadata.Meta(); }
		}

		protected override esCrmProductosExcluidosTarjetaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmProductosExcluidosTarjetaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public CrmProductosExcluidosTarjetaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmProductosExcluidosTarjetaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// After a reset, the next read of Query or GetDynamicQuery builds a fresh query, so
		/// earlier Where conditions are dropped.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's, prepares it through InitQuery, then runs
		/// it, so later reads of Query return this same object.
		/// </summary>
		public bool Load(CrmProductosExcluidosTarjetaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
