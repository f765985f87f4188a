/*
 * Typed collection of TmpAgenda entities built on the esTmpAgendaCollection base. It keeps one
 * TmpAgendaQuery. Both Query and GetDynamicQuery create that query on first use and wire it
 * through InitQuery, so Load calls run against this collection. QueryReset drops the query so the
 * next access builds a fresh one. The factory overrides supply TmpAgenda objects for new and
 * loaded rows, and the enumerator and list conversion expose the contents with that type.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
			[System.Xml.Serialization.XmlType("TmpAgendaCollection")]
	public class TmpAgendaCollection : esTmpAgendaCollection, System.Collections.Generic.IEnumerable<TmpAgenda>
	{
		override protected IMetadata Meta { get { return TmpAgendaMetadata.Meta(); } }

		private TmpAgendaQuery query;
		
		public TmpAgendaCollection()
		{
		}

		/// <summary>
		/// Copies the items in enumeration order into a new list, so an empty collection gives an
		/// empty list. Later additions to the collection do not change the list's membership.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<TmpAgenda>(TmpAgendaCollection coll)
		{
			System.Collections.Generic.List<TmpAgenda> list = new System.Collections.Generic.List<TmpAgenda>();
			
			foreach (TmpAgenda emp in (System.Collections.Generic.IEnumerable<TmpAgenda>)coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#region IEnumerable<TmpAgenda> Members

		/// <summary>
		/// Wraps the base collection's non-generic enumerator. The as cast yields null for any item
		/// that is not a TmpAgenda rather than throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<TmpAgenda> System.Collections.Generic.IEnumerable<TmpAgenda>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as TmpAgenda;
			}
		}

		#endregion

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpAgendaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Factory method.  A derived collection can override this to supply their own entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new TmpAgenda(row);
		}

		/// <summary>
		/// Factory method.  A derived collection can override this to supply their own entity type.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new TmpAgenda();
		}

		[BrowsableAttribute(false)]
		public TmpAgendaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new TmpAgendaQuery();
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
		/// The passed query replaces any stored one and is hooked to this collection before
		/// Query.Load runs, so Query returns that same instance. The result is the load's success
		/// flag.
		/// </summary>
		public bool Load(TmpAgendaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		public TmpAgenda AddNew()
		{
			TmpAgenda entity = base.AddNewEntity() as TmpAgenda;
			
			return entity;
		}

		public TmpAgenda FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as TmpAgenda;
		}
	}
}
