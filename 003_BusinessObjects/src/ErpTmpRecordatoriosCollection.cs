/*
 * A collection of ErpTmpRecordatorios entities holding one query that is created on first use and
 * cached. Query, GetDynamicQuery and Load all share that cached query. The base class builds
 * members through CreateEntity and CreateEntityForCollection. AddNew, FindByPrimaryKey and the
 * generic enumerator cast the base results to ErpTmpRecordatorios with as. An implicit conversion
 * copies the members into a new List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTmpRecordatoriosCollection")]
	public class ErpTmpRecordatoriosCollection : esErpTmpRecordatoriosCollection, IEnumerable<ErpTmpRecordatorios>
	{
		public ErpTmpRecordatoriosCollection()
		{

		}
		
		/// <summary>
		/// Each conversion builds a fresh list in enumeration order, so later changes to the list
		/// do not touch the collection. An empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpTmpRecordatorios>(ErpTmpRecordatoriosCollection coll)
		{
			List<ErpTmpRecordatorios> list = new List<ErpTmpRecordatorios>();
			
			foreach (ErpTmpRecordatorios emp in (IEnumerable<ErpTmpRecordatorios>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Dynamic Query Engine

		protected override IMetadata Meta
		{
			get { return ErpTmpRecordatoriosMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpRecordatoriosQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTmpRecordatorios(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTmpRecordatorios();
		}


		[System.ComponentModel.Browsable(false)]
		public ErpTmpRecordatoriosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpRecordatoriosQuery();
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
		/// Replaces the cached query with the caller's and initialises it. It then loads through
		/// Query, which returns that same instance.
		/// </summary>
		public bool Load(ErpTmpRecordatoriosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Object Casting

		#region Object Initialization
		
		new public ErpTmpRecordatorios AddNew()
		{
			// The as cast yields null instead of throwing if the base returns something other than
			// an ErpTmpRecordatorios.
			ErpTmpRecordatorios entity = base.AddNewEntity() as ErpTmpRecordatorios;
			return entity;
		}
		
		#endregion
		#endregion
		
		#region Find By Primary Key
		
		/// <summary>
		///  Finds ErpTmpRecordatorios object using the Primary Key
		/// </summary>
		/// <returns>ErpTmpRecordatorios object</returns>
		new public ErpTmpRecordatorios FindByPrimaryKey(Int32 id)
		{
			// The as cast turns any non-ErpTmpRecordatorios result into null.
			return base.FindByPrimaryKey(id) as ErpTmpRecordatorios;
		}
		
		

		#endregion
		
		#region IEnumerable<ErpTmpRecordatorios> Members
		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpTmpRecordatorios> IEnumerable<ErpTmpRecordatorios>.GetEnumerator()
		{
			IEnumerable enumer = this;
			foreach (object obj in enumer)
			    yield return obj as ErpTmpRecordatorios;
		}
		
		#endregion
		
		private ErpTmpRecordatoriosQuery query;
	}
}
