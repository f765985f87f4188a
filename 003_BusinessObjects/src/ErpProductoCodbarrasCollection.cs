/*
 * Typed collection of ErpProductoCodbarras entities built on esErpProductoCodbarrasCollection. One
 * query object is created lazily and shared by the Query property and GetDynamicQuery, and each
 * new one is passed through InitQuery before use. QueryReset drops the cached query, so the next
 * access builds a fresh one. The base collection calls CreateEntity and CreateEntityForCollection
 * to build its members, which is why AddNew returns ErpProductoCodbarras instances.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProductoCodbarrasCollection")]
	public class ErpProductoCodbarrasCollection : esErpProductoCodbarrasCollection, IEnumerable<ErpProductoCodbarras> 
	{
		/// <summary>
		/// The single cached query. It stays null until Query, GetDynamicQuery or Load sets it.
		/// </summary>
		ErpProductoCodbarrasQuery query;
		public ErpProductoCodbarrasCollection()
		{

		}

		/// <summary>
		/// Copies each entity reference into a new list. A null collection makes the foreach throw.
		/// </summary>
		public static implicit operator List<ErpProductoCodbarras>(ErpProductoCodbarrasCollection coll)
		{
			List<ErpProductoCodbarras> list = new List<ErpProductoCodbarras>();
			foreach (ErpProductoCodbarras emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpProductoCodbarrasMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoCodbarrasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoCodbarras(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpProductoCodbarras();
		}
		
		[System.ComponentModel.Browsable(false)] 
		public ErpProductoCodbarrasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoCodbarrasQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's query, wires it to this collection, then
		/// loads through it.
		/// </summary>
		public bool Load(ErpProductoCodbarrasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpProductoCodbarras AddNew()
		{
			ErpProductoCodbarras entity = base.AddNewEntity() as ErpProductoCodbarras;
			return entity;
		}
		
		public ErpProductoCodbarras FindByPrimaryKey(Int32 prodCodbarraId)
		{
			// The as-cast passes a null base result through as null.
			return base.FindByPrimaryKey(prodCodbarraId) as ErpProductoCodbarras;
		}

		#region IEnumerable<ErpProductoCodbarras> Members

		/// <summary>
		/// Uses as-casts, so an item of another type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpProductoCodbarras> IEnumerable<ErpProductoCodbarras>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpProductoCodbarras;
		}

		#endregion
		
	}
}
