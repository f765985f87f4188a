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
	/// Entity for a single count row. It has no child collections, so its hierarchical property
	/// list is always empty.
	/// </summary>
	[Serializable]
	public class Recuento : esRecuento
	{
		private RecuentoQuery query;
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
		/// Constructs a new blank <see cref="Recuento"/> instance 
		/// </summary>
		public Recuento()
		{
		}
		
		/// <summary>
        /// Constructs a new <see cref="Recuento"/> instance from an existing DataRow. This is most often used whem loading an rowset into a grid.
		/// </summary>
		public Recuento(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
        /// Meta mapping data
		/// </summary>
		protected override IMetadata Meta
		{
			get { return RecuentoMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>
		/// </summary>
		protected override esRecuentoQuery GetDynamicQuery()
		{
			// The query is created lazily and cached, so repeated calls share the same query and
			// its where clauses.
			if (null == this.query)
			{
				this.query = new RecuentoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
        /// Gets the <see cref="RecuentoQuery"/> provider instance which can be used to retrieve the meta property names used by EntitySpaces queries.
		/// </summary>
		[Browsable(false)]
		public RecuentoQuery Query
		{
			get
			{
				// This does the same lazy creation as GetDynamicQuery and shares the same field,
				// so both paths build on one query.
				if (null == this.query)
				{
					this.query = new RecuentoQuery();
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
			// The next access to Query or GetDynamicQuery builds a fresh query with no leftover
			// conditions.
			this.query = null;
		}
		
		/// <summary>
		/// The caller's query replaces any cached one and is initialised for this entity before it
		/// is loaded.
		/// </summary>
		public bool Load(RecuentoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
