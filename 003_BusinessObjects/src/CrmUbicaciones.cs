/*
 * Concrete entity over esCrmUbicaciones. It adds a lazily created, cached CrmUbicacionesQuery,
 * wired through InitQuery so loaded data fills this entity. QueryReset drops the cache, and Load
 * swaps in a caller's query.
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
	public class CrmUbicaciones : esCrmUbicaciones
	{
		/// <summary>
		/// Returns an empty list, so no hierarchical properties are exposed.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		#region Foreign Key Update - Override in your subclass to get Cascading
		/// <summary>
		/// These overrides are empty, so saving applies no keys before or after the save.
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
		public CrmUbicaciones() 
		{
		}
	
		public CrmUbicaciones(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region Meta
		override protected IMetadata Meta
		{
			get { return CrmUbicacionesMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		
		private CrmUbicacionesQuery query;
		
		/// <summary>
		/// The base returns null; this supplies the cached, wired query that
		/// LoadByPrimaryKeyDynamic filters on Codigo.
		/// </summary>
		override protected esCrmUbicacionesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmUbicacionesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public CrmUbicacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmUbicacionesQuery();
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
		/// Replaces the cached query with the caller's and wires it, so Query returns it. A null
		/// argument fails inside InitQuery.
		/// </summary>
		public bool Load(CrmUbicacionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion		
	}
}
