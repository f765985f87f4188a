/*
 * Concrete collection of ErpParteAvisoFotos entities. It supplies the metadata, the query and the
 * entity factories that the EntitySpaces base calls, plus typed enumeration, a List conversion and
 * typed lookup. The query is created lazily and cached in one field shared by GetDynamicQuery,
 * Query and Load.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpParteAvisoFotosCollection")]
	public class ErpParteAvisoFotosCollection : esErpParteAvisoFotosCollection, IEnumerable<ErpParteAvisoFotos>
	{
		public ErpParteAvisoFotosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list, so later adds or removes on either side do
		/// not affect the other; a null collection throws in the foreach.
		/// </summary>
		public static implicit operator List<ErpParteAvisoFotos>(ErpParteAvisoFotosCollection coll)
		{
			List<ErpParteAvisoFotos> list = new List<ErpParteAvisoFotos>();
			
			foreach (ErpParteAvisoFotos emp in coll)
				list.Add(emp);
				
			return list;
		}
		#region IEnumerable<ErpParteAvisoFotos> Members

		IEnumerator<ErpParteAvisoFotos> IEnumerable<ErpParteAvisoFotos>.GetEnumerator()
		{
		    // Uses the non-generic enumerator, because calling the generic one here would recurse
		    // into this method; an item of another type comes out as null.
		    IEnumerable enumer = this as IEnumerable;
		    IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpParteAvisoFotos;
		}

		#endregion
				
		#region IDynamicQuery Members

		override protected IMetadata Meta
		{
			get { return ErpParteAvisoFotosMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpParteAvisoFotosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion

		#region Protected Methods

		/// <summary>
		/// Factory the base uses to wrap a loaded DataRow in a typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpParteAvisoFotos(row);			
		}

		override protected esEntity CreateEntity()
		{
			return new ErpParteAvisoFotos();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpParteAvisoFotosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpParteAvisoFotosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the ErpParteAvisoFotos.Query property.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query, wires it to this collection and loads it; the query stays
		/// cached for later Query calls.
		/// </summary>
		public bool Load(ErpParteAvisoFotosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}

		public ErpParteAvisoFotos AddNew()
		{
			ErpParteAvisoFotos entity = base.AddNewEntity() as ErpParteAvisoFotos;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast turns any result that is not an ErpParteAvisoFotos into null.
		/// </summary>
		public ErpParteAvisoFotos FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpParteAvisoFotos;
		}

		private ErpParteAvisoFotosQuery query;
	}
}
