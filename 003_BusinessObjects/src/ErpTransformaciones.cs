/*
 * Represents one row of the ErpTransformaciones entity, with no related objects. The hierarchical
 * property list is empty and all three save-key hooks do nothing. One lazily created query is
 * shared by GetDynamicQuery, Query and Load, and QueryReset discards it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTransformaciones : esErpTransformaciones
	{
		private ErpTransformacionesQuery query;

		/// <summary>
		/// No child collections are exposed, so the list is always empty.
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

	
		public ErpTransformaciones()
		{

		}
	
		/// <summary>
		/// Wraps an existing DataRow.
		/// </summary>
		public ErpTransformaciones(DataRow row)
			: base(row)
		{

		}
	
		#region Static Quick Access Methods
	
		#endregion
	
		#region Quick Access Methods

		protected override IMetadata Meta
		{
			get { return ErpTransformacionesMetadata.Meta(); }
		}


		#region Dynamic Query Support

		/// <summary>
		/// Builds the shared query on first use and binds it to this entity through InitQuery.
		/// </summary>
		protected override esErpTransformacionesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransformacionesQuery();
				base.InitQuery(query);
			}
			
			return query;
		}

		[BrowsableAttribute(false)]
		public ErpTransformacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransformacionesQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query access builds a fresh query with no Where clauses from earlier use.
		/// </summary>
		public void QueryReset()
		{
            this.query = null;
		}
		
		/// <summary>
		/// Replaces the shared query and binds it to this entity before loading. More than one
		/// matching row makes OnQueryLoaded throw.
		/// </summary>
		public bool Load(ErpTransformacionesQuery query)
		{
            this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		


		
		#endregion
	}	

}
