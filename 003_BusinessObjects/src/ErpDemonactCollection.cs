/*
 * Collection of ErpDemonact entities that loads through a single lazily created ErpDemonactQuery
 * held in the query field. GetDynamicQuery, Query, QueryReset and Load all read or replace that
 * field. A query built by one of them is therefore seen by the others until QueryReset clears it.
 * Loaded rows become entities through CreateEntityForCollection, and are handed out typed by the
 * generic enumerator or copied into a List.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDemonactCollection")]
	public class ErpDemonactCollection : esErpDemonactCollection, IEnumerable<ErpDemonact>
	{
		private ErpDemonactQuery query;
		#region Constructors

		public ErpDemonactCollection()
		{
		}
		#endregion

		/// <summary>
		/// Builds a new list on each call, so adding to or removing from the list leaves the
		/// collection unchanged.
		/// </summary>
		public static implicit operator List<ErpDemonact>(ErpDemonactCollection coll)
		{
			List<ErpDemonact> list = new List<ErpDemonact>();

			foreach (ErpDemonact emp in coll)
				list.Add(emp);	
		
			return list;
		}

		#region IEnumerable<ErpDemonact> Members

		/// <summary>
		/// Items that are not ErpDemonact come out as null, because the cast uses as.
		/// </summary>
		IEnumerator<ErpDemonact> IEnumerable<ErpDemonact>.GetEnumerator()
		{	
			System.Collections.IEnumerable enu = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enu.GetEnumerator();

			while (iter.MoveNext())
				yield return iter.Current as ErpDemonact;
		}

		#endregion
		
		protected override IMetadata Meta { get { return ErpDemonactMetadata.Meta(); } }

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpDemonactQuery();
			   this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDemonact(row);
		}
			
		protected override esEntity CreateEntity()
		{
			return new ErpDemonact();
		}	

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpDemonactQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDemonactQuery();
				   this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// After this, the first access to Query or GetDynamicQuery creates and initialises a new
		/// query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// InitQuery runs on the passed query every time. The getter, by contrast, initialises only
		/// a query it creates itself.
		/// </summary>
		public bool Load(ErpDemonactQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Find By Expression

		#endregion

		#region Find By Primary Key

		public ErpDemonact AddNew()
		{
			ErpDemonact entity = base.AddNewEntity() as ErpDemonact;
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets the ErpDemonact object for the passed in Primary Key
		/// </summary>
		/// <param name="id">id</param> 
		/// <returns>ErpDemonact</returns>
		public ErpDemonact FindByPrimaryKey(int id)
		{
			// Returns null when the base result is not an ErpDemonact, including when it is null.
			return base.FindByPrimaryKey(id) as ErpDemonact;
		}
		#endregion
	}
}
