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
	/// Link between a tag and a product. Its parent tag is saved before this row.
	/// </summary>
	[Serializable]
	public class TagsProductos : esTagsProductos
	{
		private TagsProductosQuery query;

		#region UpToTagsByIdTag - Many To One

		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_TAGS_PRODUCTOS_TAGS
		/// </summary>
		[XmlIgnore]
		public Tags UpToTagsByIdTag
		{
			get
			{
				// The tag is loaded only when IdTag is set. It uses the same connection and is
				// registered to save before this link.
				if(this._UpToTagsByIdTag == null && IdTag != null)
				{
					this._UpToTagsByIdTag = new Tags();
					this._UpToTagsByIdTag.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToTagsByIdTag", this._UpToTagsByIdTag);	

					this._UpToTagsByIdTag.Query.Where(this._UpToTagsByIdTag.Query.Id == this.IdTag);
					this._UpToTagsByIdTag.Query.Load();
				}

				return this._UpToTagsByIdTag;
			}
			
			set
			{
				// The old pre-save registration is dropped first, so a replaced tag is not saved
				// along with this link.
				this.RemovePreSave("UpToTagsByIdTag");
				

				if(value == null)
				{
					// Setting the tag to null clears both the cached tag and the foreign key.
					this.IdTag = null;
					this._UpToTagsByIdTag = null;
				}
				else
				{
					// This copies the tag's current Id. If the tag is unsaved, ApplyPreSaveKeys
					// refreshes the value after the tag is saved.
					this.IdTag = value.Id;
					this._UpToTagsByIdTag = value;
					this.SetPreSave("UpToTagsByIdTag", this._UpToTagsByIdTag);
					
				}
				
			}
		}
		#endregion
		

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
		
			// Deleted rows keep their stored key. Other rows take the parent's Id, which may only
			// be assigned once the parent is saved.
			if(!this.es.IsDeleted && this._UpToTagsByIdTag != null)
			{
				this.IdTag = this._UpToTagsByIdTag.Id;
			}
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
		/// Constructs a new blank <see cref="TagsProductos"/> instance 
		/// </summary>
		public TagsProductos()
		{
		}
		
		/// <summary>
        /// Constructs a new <see cref="TagsProductos"/> instance from an existing DataRow. This is most often used whem loading an rowset into a grid.
		/// </summary>
		public TagsProductos(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
        /// Meta mapping data
		/// </summary>
		protected override IMetadata Meta
		{
			get { return TagsProductosMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>
		/// </summary>
		protected override esTagsProductosQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new TagsProductosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
        /// Gets the <see cref="TagsProductosQuery"/> provider instance which can be used to retrieve the meta property names used by EntitySpaces queries.
		/// </summary>
		[Browsable(false)]
		public TagsProductosQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TagsProductosQuery();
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
		
		public bool Load(TagsProductosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
	}
}
