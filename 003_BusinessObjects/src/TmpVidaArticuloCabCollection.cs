/*
 * Wraps TmpVidaArticuloCab rows as a typed collection. One lazily created query object is shared
 * by GetDynamicQuery and Query, and InitQuery ties it to this collection. Load swaps in a query
 * the caller built before running it. CreateEntityForCollection and CreateEntity supply
 * TmpVidaArticuloCab instances, either from a DataRow or empty. The typed enumerator and the
 * implicit List conversion both walk the non-generic enumeration and cast each item.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("TmpVidaArticuloCabCollection")]
	public class TmpVidaArticuloCabCollection : esTmpVidaArticuloCabCollection, IEnumerable<TmpVidaArticuloCab>
	{
		#region ToList Method

		/// <summary>
		/// Copies the items into a new list in enumeration order, so an empty collection gives an
		/// empty list and a null one throws inside the foreach.
		/// </summary>
		static public implicit operator List<TmpVidaArticuloCab>(TmpVidaArticuloCabCollection coll)
		{
			List<TmpVidaArticuloCab> list = new List<TmpVidaArticuloCab>();
			
			foreach (TmpVidaArticuloCab emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		#region w/Delegates
		#endregion
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; it is null until first use and again after
		/// QueryReset.
		/// </summary>
		private TmpVidaArticuloCabQuery query;
		override protected IMetadata Meta
		{
			get { return TmpVidaArticuloCabMetadata.Meta(); }
		}
					
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpVidaArticuloCabQuery();
				this.InitQuery(query);
			}

			return this.query;
		}		
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new TmpVidaArticuloCab(row);
		}

		protected override esEntity CreateEntity()
		{
			return new TmpVidaArticuloCab();
		}
		
		[BrowsableAttribute(false)]
		public TmpVidaArticuloCabQuery Query
		{
			get 
			{ 
				if (this.query == null)
				{
					this.query = new TmpVidaArticuloCabQuery();
					InitQuery(this.query);
				}
				return this.query; 
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds and
		/// initialises a fresh one without any Where clauses added before.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Keeps the caller's query and hooks it to this collection before running it; because the
		/// field is now non-null, the Query getter returns that same instance.
		/// </summary>
		public bool Load(TmpVidaArticuloCabQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		public TmpVidaArticuloCab AddNew()
		{
			TmpVidaArticuloCab entity = base.AddNewEntity() as TmpVidaArticuloCab;
			
			return entity;
		}

		public TmpVidaArticuloCab FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as TmpVidaArticuloCab;
		}
		
		#region IEnumerable<TmpVidaArticuloCab> Members

		/// <summary>
		/// The as cast yields null, rather than throwing, for any item that is not a
		/// TmpVidaArticuloCab.
		/// </summary>
		IEnumerator<TmpVidaArticuloCab> IEnumerable<TmpVidaArticuloCab>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
				yield return iterator.Current as TmpVidaArticuloCab;
		}

		#endregion
	}
}
