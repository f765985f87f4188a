/*
 * Typed collection of ErpTemporada rows that wraps the base collection's members with casts to
 * ErpTemporada. One cached query is shared by Query, GetDynamicQuery and Load until QueryReset
 * clears it. Base loads turn each DataRow into an entity through CreateEntityForCollection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpTemporadaCollection")]
	public class ErpTemporadaCollection : esErpTemporadaCollection, IEnumerable<ErpTemporada>
	{
		public ErpTemporadaCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list that is independent of the collection from
		/// then on.
		/// </summary>
		public static implicit operator List<ErpTemporada>(ErpTemporadaCollection coll)
		{
		  List<ErpTemporada> list = new List<ErpTemporada>();
		  foreach (ErpTemporada emp in coll)
		    list.Add(emp);
		  return list;
		}
		
		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpTemporadaMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTemporadaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called by the base class for each loaded DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTemporada(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpTemporada();
		}		
		
		[System.ComponentModel.Browsable(false)]
		public ErpTemporadaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTemporadaQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTemporadaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpTemporada AddNew()
		{
			ErpTemporada entity = (ErpTemporada)this.AddNewEntity();			
			
			return entity;
		}

		/// <summary>
		/// The temporadaId is boxed to call the base lookup, and the result is cast to
		/// ErpTemporada.
		/// </summary>
		public ErpTemporada FindByPrimaryKey(int temporadaId)
		{
			return (ErpTemporada)this.FindByPrimaryKey((object)temporadaId);
		}
		
		#endregion
		
		/// <summary>
		/// Casts each item from the non-generic enumerator so a typed foreach yields ErpTemporada.
		/// </summary>
		IEnumerator<ErpTemporada> IEnumerable<ErpTemporada>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
					
			foreach(var item in enumer)
			{
				yield return (ErpTemporada)item;
			}
		}

		private ErpTemporadaQuery query;
	}
}
