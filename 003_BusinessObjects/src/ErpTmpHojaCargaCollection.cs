/*
 * Typed collection of ErpTmpHojaCarga entities over esErpTmpHojaCargaCollection. It creates
 * ErpTmpHojaCarga objects for new and loaded rows, casts base enumeration, AddNew and
 * FindByPrimaryKey results to that type, and can be turned into a List<ErpTmpHojaCarga>. Like the
 * entity, it caches one query that GetDynamicQuery, Query and Load share, and hooks each one
 * through InitQuery so its results fill this collection.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpTmpHojaCargaCollection")]
	public class ErpTmpHojaCargaCollection : esErpTmpHojaCargaCollection, System.Collections.Generic.IEnumerable<ErpTmpHojaCarga>
	{		
		#region IEnumerable<ErpTmpHojaCarga> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an element that is not
		/// an ErpTmpHojaCarga comes out as null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpTmpHojaCarga> System.Collections.Generic.IEnumerable<ErpTmpHojaCarga>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTmpHojaCarga;
			}
		}
		#endregion
		
		/// <summary>
		/// Copies the current items into a new list; later changes to the collection do not show up
		/// in it.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpTmpHojaCarga>(ErpTmpHojaCargaCollection coll)
		{
			System.Collections.Generic.List<ErpTmpHojaCarga> list = new System.Collections.Generic.List<ErpTmpHojaCarga>();
			
			foreach (ErpTmpHojaCarga emp in (System.Collections.Generic.IEnumerable<ErpTmpHojaCarga>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Database Schema Metadata
		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpHojaCargaMetadata.Meta();
			}
		}
		#endregion
		
		#region Dynamic Query Support

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpHojaCargaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpTmpHojaCargaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpHojaCargaQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any cached query, so conditions built earlier on the old Query object no longer
		/// apply.
		/// </summary>
		public bool Load(ErpTmpHojaCargaQuery query)
		{
			this.query = query;		
			this.InitQuery(this.query);
			
			return Query.Load();
		}
		
		private ErpTmpHojaCargaQuery query;
				
		#endregion
			
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTmpHojaCarga(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpTmpHojaCarga();
		}
		
		#region Collection Methods
		
		public ErpTmpHojaCarga AddNew()
		{
			ErpTmpHojaCarga entity = base.AddNewEntity() as ErpTmpHojaCarga;
			
			return entity;
		}

		public ErpTmpHojaCarga FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpTmpHojaCarga;
		}
		#endregion
	}
}
