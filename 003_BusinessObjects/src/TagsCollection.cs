using System;  
using System.Data;  
using System.Collections;  
using System.ComponentModel;
using System.Xml.Serialization;  
using System.Data.SqlTypes;
using System.Collections.Generic;
using EntitySpaces.Interfaces; 
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Collection of tag entities. It also enumerates as strongly typed items.
	/// </summary>
	[Serializable]
	[XmlType("TagsCollection")]
	public class TagsCollection : esTagsCollection, IEnumerable<Tags>
	{
		private TagsQuery query;

		public TagsCollection()
		{

		}

		/// <summary>
		/// Converts the contents of the current <see cref="TagsCollection"/> into a <see cref="List&lt;Tags&gt;"/>.
		/// </summary>
		/// <returns><see cref="List&lt;Tags&gt;"/></returns>
		public static implicit operator List<Tags>(TagsCollection coll)
		{
			// The list is a new container, but it holds the same entity instances as the
			// collection.
			List<Tags> list = new List<Tags>();
		
			foreach (Tags emp in coll)
			{
				list.Add(emp);
			}
		
			return list;
		}
		
		/// <summary>
        /// Meta Data for mapping
		/// </summary>
		protected override IMetadata Meta
		{
			get { return TagsMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>.
		/// </summary>
		/// <returns><see cref="TagsQuery"/></returns>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created lazily and cached, so every where clause added through Query
			// builds up on this single instance.
			if (null == this.query)
			{
				this.query = new TagsQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}		
		
		/// <summary>
		/// See <see cref="esEntityCollection._CreateEntityForCollection"/>
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Tags(row);
		}
		
		/// <summary>
		/// See <see cref="esEntityCollection._CreateEntity()"/>
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntity()
		{
			return new Tags();
		}
		


		#region Query Logic

		/// <summary>
        /// Gets the <see cref="TagsQuery"/> instance.
		/// </summary>
		[BrowsableAttribute(false)]
		public TagsQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TagsQuery();
					this.InitQuery(query);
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
	
		/// <summary>
		/// The caller's query replaces the cached one, and later reads of Query return that same
		/// object.
		/// </summary>
		public bool Load(TagsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
		#region IEnumerable<Tags> Members

		/// <summary>
		/// Items that are not tag entities come out as null from the "as" cast instead of throwing.
		/// </summary>
		IEnumerator<Tags> IEnumerable<Tags>.GetEnumerator()
		{
            IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
                yield return iterator.Current as Tags;
			}
		}
		
		#endregion
		
		
		#region Dynamic Instance Methods

		/// <summary>
        /// Adds a new entity to the <see cref="TagsCollection"/> collection.
		/// </summary>
		public Tags AddNew()
		{
            // This returns null if the base creates an entity of another type.
            Tags entity = base.AddNewEntity() as Tags;

			return entity;
		}

		/// <summary>
		/// Finds the data by it's primary key(s).
		/// </summary>
        /// <param name="id" type="int">primary key 'Id' of type 'int'</param>
		public Tags FindByPrimaryKey(int id)
		{
			// This searches only rows already loaded into the collection. It returns null when
			// nothing matches.
			return base.FindByPrimaryKey(id) as Tags;
		}	
		

		#endregion
		

    }
}
