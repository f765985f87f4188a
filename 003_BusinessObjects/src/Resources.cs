using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Resource entity. It has no child collections, so its hierarchical property list is empty.
	/// </summary>
	[Serializable]
	public class Resources : esResources
	{
		private ResourcesQuery query;
		/// <summary>
		/// This returns an empty list because no child collections are attached to this entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		/// <summary>
		/// Called before the Save() method saves changes to the database.
		/// Allows you to invoke special action when changes are saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Called after the Save() method saves changes to the database.
		/// Allows you to invoke special action when changes are saved.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Called after Save() is called, and <see cref="esEntity.RowState"/> is
		/// equal to <code>RowState.Unchanged</code>. Allows you to invoke 
		/// special action when esEntity.Save() did not save any data.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		/// <summary>
		/// Constructs a new blank <see cref="Resources"/> instance 
		/// </summary>
		public Resources()
		{
		}
		
		/// <summary>
        /// Constructs a new <see cref="Resources"/> instance from an existing DataRow. This is most often used whem loading an rowset into a grid.
		/// </summary>
		public Resources(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
        /// Meta mapping data
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ResourcesMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>
		/// </summary>
		protected override esResourcesQuery GetDynamicQuery()
		{
			// The query is created lazily and cached, so repeated calls share the same query and
			// its where clauses.
			if (null == this.query)
			{
				this.query = new ResourcesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
        /// Gets the <see cref="ResourcesQuery"/> provider instance which can be used to retrieve the meta property names used by EntitySpaces queries.
		/// </summary>
		[Browsable(false)]
		public ResourcesQuery Query
		{
			get
			{
				// This shares one field with GetDynamicQuery, so conditions set here apply to
				// both.
				if (null == this.query)
				{
					this.query = new ResourcesQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal dynammic query, allowing you to re-run a previously
		/// used query with new parameters or settings.
		/// </summary>
		public void QueryReset()
		{
			// The next access builds a fresh query with no leftover conditions.
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces any cached one and is initialised for this entity before it
		/// is loaded.
		/// </summary>
		public bool Load(ResourcesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
