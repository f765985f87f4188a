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
	/// Collection of tag-product links, with a raw SQL loader that goes by product.
	/// </summary>
	[Serializable]
	[XmlType("TagsProductosCollection")]
	public class TagsProductosCollection : esTagsProductosCollection, IEnumerable<TagsProductos>
	{
		private TagsProductosQuery query;

		/// <summary>
		/// This loads the links of one product joined with their tag rows. The id is an int, so
		/// only digits go into the SQL text.
		/// </summary>
		public bool CustomTagsConproductos(int id_producto)
		{
			// Both tables are selected with *, so each loaded row carries tag columns next to the
			// link columns.
			String str = "Select * from TAGS,TAGS_PRODUCTOS Where  idproducto=" + id_producto.ToString() + " And id=idtag";
			return base.Load(EntitySpaces.Interfaces.esQueryType.SQL, str);
		}
	

		public TagsProductosCollection()
		{

		}

		/// <summary>
		/// Converts the contents of the current <see cref="TagsProductosCollection"/> into a <see cref="List&lt;TagsProductos&gt;"/>.
		/// </summary>
		/// <returns><see cref="List&lt;TagsProductos&gt;"/></returns>
		public static implicit operator List<TagsProductos>(TagsProductosCollection coll)
		{
			// The list is a new container, but it holds the same entity instances as the
			// collection.
			List<TagsProductos> list = new List<TagsProductos>();
		
			foreach (TagsProductos emp in coll)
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
			get { return TagsProductosMetadata.Meta(); }
		}
		
		/// <summary>
		/// See <see cref="esEntity._CreateDynamicEntityQuery()"/>.
		/// </summary>
		/// <returns><see cref="TagsProductosQuery"/></returns>
		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created lazily and cached, so every where clause added through Query
			// builds up on this single instance.
			if (null == this.query)
			{
				this.query = new TagsProductosQuery();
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
			return new TagsProductos(row);
		}
		
		/// <summary>
		/// See <see cref="esEntityCollection._CreateEntity()"/>
		/// </summary>
		/// <returns>esEntity</returns>
		protected override esEntity CreateEntity()
		{
			return new TagsProductos();
		}
		


		#region Query Logic

		/// <summary>
        /// Gets the <see cref="TagsProductosQuery"/> instance.
		/// </summary>
		[BrowsableAttribute(false)]
		public TagsProductosQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TagsProductosQuery();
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
	
		public bool Load(TagsProductosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		

		
		#region IEnumerable<TagsProductos> Members

		/// <summary>
		/// Items that are not link entities come out as null from the "as" cast instead of
		/// throwing.
		/// </summary>
		IEnumerator<TagsProductos> IEnumerable<TagsProductos>.GetEnumerator()
		{
            IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
                yield return iterator.Current as TagsProductos;
			}
		}
		
		#endregion
		
		
		#region Dynamic Instance Methods

		/// <summary>
        /// Adds a new entity to the <see cref="TagsProductosCollection"/> collection.
		/// </summary>
		public TagsProductos AddNew()
		{
            TagsProductos entity = base.AddNewEntity() as TagsProductos;

			return entity;
		}

		/// <summary>
		/// Finds the data by it's primary key(s).
		/// </summary>
        /// <param name="idTag" type="int">primary key 'IdTag' of type 'int'</param>
        /// <param name="idProducto" type="int">primary key 'IdProducto' of type 'int'</param>
		public TagsProductos FindByPrimaryKey(int idTag, int idProducto)
		{
			// The key is composite, and the argument order must be tag first, then product.
			return base.FindByPrimaryKey(idTag, idProducto) as TagsProductos;
		}	
		

		#endregion
		

    }
}
