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
	/// Tag entity. It owns the collection of its tag-product links, which is saved after the tag
	/// itself.
	/// </summary>
	[Serializable]
	public class Tags : esTags
	{
		private TagsProductosCollection _TagsProductosCollectionByIdTag;
		private TagsQuery query;

		#region Collection Properties

		[XmlIgnore]
		public TagsProductosCollection TagsProductosCollectionByIdTag
		{
			// On first access this builds the child collection on the same connection and
			// registers it to save after the tag. It loads existing links only when Id has a
			// value, so a new tag starts with an empty collection.
			get
			{
				if(_TagsProductosCollectionByIdTag == null)
				{
					_TagsProductosCollectionByIdTag = new TagsProductosCollection();
					_TagsProductosCollectionByIdTag.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("TagsProductosCollectionByIdTag", _TagsProductosCollectionByIdTag);
				
					if (this.Id.HasValue)
					{
						_TagsProductosCollectionByIdTag.Query.Where(_TagsProductosCollectionByIdTag.Query.IdTag == this.Id);
						_TagsProductosCollectionByIdTag.Query.Load();
						// This records the foreign key so that links added later through this
						// collection get idTag filled in.
						_TagsProductosCollectionByIdTag.fks.Add("idTag", this.Id);
					}
				}		
			
				return _TagsProductosCollectionByIdTag;
			}
			
			set
			{
				// Only null is accepted, and it detaches the cached links from the post-save list.
				// The next read then reloads them from the database.
				if (value != null) throw new Exception("'value' Must be null");
				if (_TagsProductosCollectionByIdTag != null)
				{
					this.RemovePostSave("TagsProductosCollectionByIdTag");
					_TagsProductosCollectionByIdTag = null;
					
				}
			} 
		}

		#endregion

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			// This exposes the link collection as a child property for hierarchical binding.
			props.Add(new esPropertyDescriptor(this, "TagsProductosCollectionByIdTag", typeof(TagsProductosCollection), new TagsProductos()));			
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
			// After the tag is saved, its Id can be copied into each newly added link before the
			// links themselves are saved.
			if (this._TagsProductosCollectionByIdTag != null)
			{
				foreach(TagsProductos obj in this._TagsProductosCollectionByIdTag)
				{
					if (obj.es.IsAdded)
					{
						obj.IdTag = this.Id;
					}
				}
			}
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
		/// Constructs a new blank <see cref="Tags"/> instance 
		/// </summary>
		public Tags()
		{
		}
		
		/// <summary>
        /// Constructs a new <see cref="Tags"/> instance from an existing DataRow. This is most often used whem loading an rowset into a grid.
		/// </summary>
		public Tags(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
        /// Meta mapping data
		/// </summary>
		protected override IMetadata Meta
		{
			get { return TagsMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>
		/// </summary>
		protected override esTagsQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new TagsQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
        /// Gets the <see cref="TagsQuery"/> provider instance which can be used to retrieve the meta property names used by EntitySpaces queries.
		/// </summary>
		[Browsable(false)]
		public TagsQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TagsQuery();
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
			this.query = null;
		}
		
		public bool Load(TagsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
