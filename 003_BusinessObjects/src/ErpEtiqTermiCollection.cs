/*
 * Concrete collection of ErpEtiqTermi entities. It supplies the metadata, a lazily built query and
 * the factories the base collection uses to create members from rows or from scratch. A query
 * obtained from Query or passed to Load is hooked up with InitQuery, so its results populate this
 * collection. Typed helpers cast base results to ErpEtiqTermi, and the collection can be
 * enumerated as IEnumerable<ErpEtiqTermi> or converted implicitly to a List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpEtiqTermiCollection")]
	public class ErpEtiqTermiCollection : esErpEtiqTermiCollection, IEnumerable<ErpEtiqTermi>
	{
		public ErpEtiqTermiCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpEtiqTermi>(ErpEtiqTermiCollection coll)
		{
			List<ErpEtiqTermi> list = new List<ErpEtiqTermi>();
			
			foreach (ErpEtiqTermi emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpEtiqTermiMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEtiqTermiQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps a DataRow in a new ErpEtiqTermi for the base collection.
		/// </summary>
		override protected  esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEtiqTermi(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpEtiqTermi();
		}

		[BrowsableAttribute( false )]
		public ErpEtiqTermiQuery Query
		{ 
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEtiqTermiQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the current query and hooks it to this collection before loading, then returns
		/// what the query's Load reports.
		/// </summary>
		public bool Load(ErpEtiqTermiQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		public ErpEtiqTermi AddNew()
		{
			ErpEtiqTermi entity = base.AddNewEntity() as ErpEtiqTermi;
			
			return entity;
		}

		/// <summary>
		/// Delegates to the base lookup by key; the as cast yields null when the base result is not
		/// an ErpEtiqTermi.
		/// </summary>
		public ErpEtiqTermi FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpEtiqTermi;
		}
		
		#region IEnumerable<ErpEtiqTermi> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpEtiqTermi> IEnumerable<ErpEtiqTermi>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer =  this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEtiqTermi;
			}
		}

		#endregion		
		
		private ErpEtiqTermiQuery query;
	}
}
