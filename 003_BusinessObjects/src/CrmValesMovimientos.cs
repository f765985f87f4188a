/*
 * Entity for one vale movement row, with metadata from CrmValesMovimientosMetadata and empty
 * save-key hooks, since it keeps no related objects. Query and GetDynamicQuery share one lazily
 * built query field, so conditions set through Query are the ones the framework runs. QueryReset
 * clears that field, and Load installs and runs a query supplied by the caller.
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
	public class CrmValesMovimientos : esCrmValesMovimientos
	{
		#region CrmValesMovimientosQuery dynamic query.
		private CrmValesMovimientosQuery query;		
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
		public CrmValesMovimientos() : base()
		{
		}

		public CrmValesMovimientos(DataRow row) : base(row)
		{
		}

		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmValesMovimientosMetadata.Meta(); }
		}

		protected override esCrmValesMovimientosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmValesMovimientosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public CrmValesMovimientosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmValesMovimientosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Stores the caller's query, prepares it with InitQuery and returns the result of running
		/// it; later reads of Query return this object.
		/// </summary>
		public bool Load(CrmValesMovimientosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
