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
	/// Collection of resource entities. It also enumerates as strongly typed items.
	/// </summary>
	[Serializable]
	[XmlType("ResourcesCollection")]
	public class ResourcesCollection : esResourcesCollection, IEnumerable<Resources>
	{
		private ResourcesQuery query;

		public ResourcesCollection()
		{

		}

		/// <summary>
		/// Converts the contents of the current <see cref="ResourcesCollection"/> into a <see cref="List&lt;Resources&gt;"/>.
		/// </summary>
		/// <returns><see cref="List&lt;Resources&gt;"/></returns>
		public static implicit operator List<Resources>(ResourcesCollection coll)
		{
			// The list is a new container, but it holds the same entity instances as the
			// collection.
			List<Resources> list = new List<Resources>();
		
			foreach (Resources emp in coll)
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
			get { return ResourcesMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>.
		/// </summary>
		/// <returns><see cref="ResourcesQuery"/></returns>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created lazily and cached, so every where clause added through Query
			// builds up on this single instance.
			if (null == this.query)
			{
				this.query = new ResourcesQuery();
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
			return new Resources(row);
		}
		
		/// <summary>
		/// See <see cref="esEntityCollection._CreateEntity()"/>
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntity()
		{
			return new Resources();
		}
		


		#region Query Logic

		/// <summary>
        /// Gets the <see cref="ResourcesQuery"/> instance.
		/// </summary>
		[BrowsableAttribute(false)]
		public ResourcesQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ResourcesQuery();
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
		public bool Load(ResourcesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
		#region IEnumerable<Resources> Members

		/// <summary>
		/// Items that are not resource entities come out as null from the "as" cast instead of
		/// throwing.
		/// </summary>
		IEnumerator<Resources> IEnumerable<Resources>.GetEnumerator()
		{
            IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
                yield return iterator.Current as Resources;
			}
		}
		
		#endregion
		
		
		#region Dynamic Instance Methods

		/// <summary>
        /// Adds a new entity to the <see cref="ResourcesCollection"/> collection.
		/// </summary>
		public Resources AddNew()
		{
            // This returns null if the base creates an entity of another type.
            Resources entity = base.AddNewEntity() as Resources;

			return entity;
		}

		/// <summary>
		/// Finds the data by it's primary key(s).
		/// </summary>
        /// <param name="uniqueID" type="int">primary key 'UniqueID' of type 'int'</param>
		public Resources FindByPrimaryKey(int uniqueID)
		{
			// This searches only rows already loaded into the collection, keyed by UniqueID. It
			// returns null when nothing matches.
			return base.FindByPrimaryKey(uniqueID) as Resources;
		}	
		

		#endregion
		

    }
}
