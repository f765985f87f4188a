/*
 * Typed collection of ErpParteTrabajoExtintores entities built on the EntitySpaces collection
 * base. A single query object is created lazily, shared by GetDynamicQuery and Query, and wired to
 * this collection through InitQuery, so whatever it loads fills this collection. Load swaps in a
 * query built elsewhere, and QueryReset discards the cached one. Typed enumeration and the List
 * conversion both wrap the base's untyped enumerator.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpParteTrabajoExtintoresCollection")]
	public class ErpParteTrabajoExtintoresCollection : esErpParteTrabajoExtintoresCollection, IEnumerable<ErpParteTrabajoExtintores>
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load; it is null until first use or
		/// after QueryReset.
		/// </summary>
		private ErpParteTrabajoExtintoresQuery query;

		public ErpParteTrabajoExtintoresCollection()
		{
		}
        
		/// <summary>
		/// Builds a new List holding the entities the typed enumerator yields. Adding to or
		/// removing from the list does not change the collection. A null collection makes the
		/// foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpParteTrabajoExtintores>(ErpParteTrabajoExtintoresCollection coll)
		{
			List<ErpParteTrabajoExtintores> list = new List<ErpParteTrabajoExtintores>();
			
			foreach (ErpParteTrabajoExtintores rec in (IEnumerable<ErpParteTrabajoExtintores>)coll)
			{
				list.Add(rec);
			}
			
			return list;
		}
		
		/// <summary>
		/// Used internally by the entity framework.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpParteTrabajoExtintoresMetadata.Meta(); }
		}

        /// <summary>
        /// Same lazy creation as Query, so the base class and callers work on one query object and
        /// its Where clauses.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (query == null) {
                query = new ErpParteTrabajoExtintoresQuery();
                this.InitQuery(query);
            }
            return query;
        }

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpParteTrabajoExtintores(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpParteTrabajoExtintores();
		}

		[System.ComponentModel.Browsable(false)]
		public ErpParteTrabajoExtintoresQuery Query {
            get {
                if (query == null) {
                    query = new ErpParteTrabajoExtintoresQuery();
                    this.InitQuery(query);
                }
                return query;
            }
        }
		
		/// <summary>
		/// The next Query or GetDynamicQuery call builds a fresh query, so earlier conditions no
		/// longer apply.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

        /// <summary>
        /// The parameter shadows the field. It is stored first, then hooked to this collection, so
        /// the Query getter returns that same object and its results populate this collection.
        /// </summary>
        public bool Load(ErpParteTrabajoExtintoresQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }

		public ErpParteTrabajoExtintores AddNew()
		{
			// The 'as' cast gives null if the base creates an entity of another type.
			ErpParteTrabajoExtintores entity = base.AddNewEntity() as ErpParteTrabajoExtintores;
			
			return entity;
		}

		public ErpParteTrabajoExtintores FindByPrimaryKey(int parteTrabajoId)
		{
			return base.FindByPrimaryKey(parteTrabajoId) as ErpParteTrabajoExtintores;
		}
		
		#region IEnumerable<ErpParteTrabajoExtintores> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with 'as', so an item of another
		/// type comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpParteTrabajoExtintores> IEnumerable<ErpParteTrabajoExtintores>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpParteTrabajoExtintores;
			}
		}

		#endregion
	}
}
