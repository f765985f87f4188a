/*
 * A typed collection of ErpTmpInformeControlHorario entities built on the EntitySpaces base
 * collection. A single query object is created lazily and shared by GetDynamicQuery, Query and
 * Load. Load swaps in the caller's query before loading through it, and QueryReset drops the
 * stored query. Typed enumeration casts each item yielded by the base non-generic enumerator.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	[XmlType("ErpTmpInformeControlHorarioCollection")]
	public class ErpTmpInformeControlHorarioCollection : esErpTmpInformeControlHorarioCollection, IEnumerable<ErpTmpInformeControlHorario>
	{
		public ErpTmpInformeControlHorarioCollection()
		{

		}

		#region Convenience Methods

		/// <summary>
		/// Copies each entity into a new List, so adding to or removing from the list leaves the
		/// collection unchanged; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpTmpInformeControlHorario>(ErpTmpInformeControlHorarioCollection coll)
		{
			System.Collections.Generic.List<ErpTmpInformeControlHorario> list = new System.Collections.Generic.List<ErpTmpInformeControlHorario>();
			
			foreach (ErpTmpInformeControlHorario emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		#endregion

		#region Housekeeping methods

		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpInformeControlHorarioMetadata.Meta();
			}
		}

		/// <summary>
		/// Uses the same lazy creation as the Query property and stores into the same field, so
		/// whichever runs first builds the query and the other reuses it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTmpInformeControlHorarioQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps a loaded DataRow in a typed entity when the base class fills the collection from a
		/// table.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTmpInformeControlHorario(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpTmpInformeControlHorario();
		}

		#endregion

		[BrowsableAttribute(false)]
		public ErpTmpInformeControlHorarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTmpInformeControlHorarioQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// After this, the next Query or GetDynamicQuery access builds and initialises a fresh
		/// query, discarding criteria set on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The given query replaces the stored one and is initialised against this collection, so
		/// Query.Load below runs the caller's query.
		/// </summary>
		public bool Load(ErpTmpInformeControlHorarioQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}

		public ErpTmpInformeControlHorario AddNew()
		{
			ErpTmpInformeControlHorario entity = base.AddNewEntity() as ErpTmpInformeControlHorario;

			return entity;
		}

		/// <summary>
		/// The as cast yields null when the base lookup returns nothing or an object of another
		/// type.
		/// </summary>
		public ErpTmpInformeControlHorario FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpTmpInformeControlHorario;
		}

		#region IEnumerable<ErpTmpInformeControlHorario> Members

		/// <summary>
		/// The yield makes this lazy, and the as cast turns any item of another type into null
		/// rather than throwing.
		/// </summary>
		IEnumerator<ErpTmpInformeControlHorario> IEnumerable<ErpTmpInformeControlHorario>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTmpInformeControlHorario;
			}
		}

		#endregion

		/// <summary>
		/// Backing field shared by Query, GetDynamicQuery, Load and QueryReset.
		/// </summary>
		private ErpTmpInformeControlHorarioQuery query;
	}
}
