/*
 * Typed collection of ErpCombinacionProducto entities on top of the EntitySpaces base
 * esErpCombinacionProductoCollection. The base class calls the overridden Meta, GetDynamicQuery
 * and the two entity factories to get the column metadata, build queries and turn loaded DataRows
 * into typed entities. A single lazily created query object is shared by the Query property,
 * GetDynamicQuery and Load. Setting it through Load or clearing it with QueryReset therefore
 * changes what later loads use. The typed wrappers cast base results with as, which gives null for
 * any item that is not an ErpCombinacionProducto.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCombinacionProductoCollection")]
	public class ErpCombinacionProductoCollection : esErpCombinacionProductoCollection, IEnumerable<ErpCombinacionProducto>
	{
		
		private ErpCombinacionProductoQuery query;
		public ErpCombinacionProductoCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new list in enumeration order, so later adds or removals
		/// on the collection do not change the returned list; a null collection makes the foreach
		/// throw.
		/// </summary>
		public static implicit operator List<ErpCombinacionProducto>(ErpCombinacionProductoCollection coll)
		{
			List<ErpCombinacionProducto> list = new List<ErpCombinacionProducto>();
			
			foreach (ErpCombinacionProducto emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get {
					return ErpCombinacionProductoMetadata.Meta();
			}
		}
		/// <summary>
		/// Builds the query with the same lazy creation as the Query property, so the base class
		/// and callers work on one object.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpCombinacionProductoQuery();
				this.InitQuery(query);
			}
			return query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCombinacionProducto(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpCombinacionProducto();
		}
		
		[Browsable(false)]
		public ErpCombinacionProductoQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpCombinacionProductoQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// Drops the shared query; the next access to Query or GetDynamicQuery builds and
		/// initialises a fresh one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as the shared one and lets InitQuery attach it to this
		/// collection, so the Query getter then returns that same object and loads it.
		/// </summary>
		public bool Load(ErpCombinacionProductoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		public ErpCombinacionProducto AddNew()
		{
			ErpCombinacionProducto entity = base.AddNewEntity() as ErpCombinacionProducto;			
			return entity;
		}

		public ErpCombinacionProducto FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpCombinacionProducto;
		}

		#region IEnumerable<ErpCombinacionProducto> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as.
		/// </summary>
		IEnumerator<ErpCombinacionProducto> IEnumerable<ErpCombinacionProducto>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpCombinacionProducto;
			}
		}

		#endregion
	}
}
