/*
 * Typed EntitySpaces collection of ErpPresupAlbaranCliente rows. It gives the base collection
 * metadata, a lazily created query, and factories for empty and DataRow-backed entities. It adds
 * typed enumeration, a List conversion, AddNew, and a lookup by the two-part key made of
 * AlbaranClienteFk and PresupClienteFk. Query, GetDynamicQuery, QueryReset and Load share a single
 * query field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPresupAlbaranClienteCollection")]
	public class ErpPresupAlbaranClienteCollection : esErpPresupAlbaranClienteCollection, System.Collections.Generic.IEnumerable<ErpPresupAlbaranCliente>
	{
		/// <summary>
		/// Null until first access and again after QueryReset; Load sets it to the caller's query.
		/// </summary>
		private ErpPresupAlbaranClienteQuery query;

		#region Implicit Castings

		/// <summary>
		/// Fills a new List with the same entity references in enumeration order; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPresupAlbaranCliente>(ErpPresupAlbaranClienteCollection coll)
		{
			List<ErpPresupAlbaranCliente> list = new List<ErpPresupAlbaranCliente>();

			foreach (ErpPresupAlbaranCliente entity in coll)
				list.Add(entity);

			return list;
		}

		#endregion

		protected override IMetadata Meta
		{
			get { return ErpPresupAlbaranClienteMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPresupAlbaranClienteQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region IEnumerable<ErpPresupAlbaranCliente> Members
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPresupAlbaranCliente(row);
		}
	
		/// <summary>
		/// Casts each item from the non-generic enumerator with as, so an item of another type is
		/// yielded as null.
		/// </summary>
		IEnumerator<ErpPresupAlbaranCliente> IEnumerable<ErpPresupAlbaranCliente>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpPresupAlbaranCliente;
		}
		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPresupAlbaranCliente();
		}

		#region MyRegion
		[BrowsableAttribute(false)]
		public ErpPresupAlbaranClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupAlbaranClienteQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Makes the given query current and initializes it before loading through Query, which
		/// then returns that same instance.
		/// </summary>
		public bool Load(ErpPresupAlbaranClienteQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
				
		/// <summary>
		/// The as cast yields null if the entity returned by AddNewEntity is not an
		/// ErpPresupAlbaranCliente.
		/// </summary>
		public ErpPresupAlbaranCliente AddNew()
		{
			ErpPresupAlbaranCliente entity = base.AddNewEntity() as ErpPresupAlbaranCliente;
			
			return entity;
		}

		/// <summary>
		/// Both parts of the key are needed. They are passed to the base lookup as
		/// albaranClienteFk, then presupClienteFk, so callers must keep that order, and a result of
		/// another type comes back as null.
		/// </summary>
		public ErpPresupAlbaranCliente FindByPrimaryKey(int albaranClienteFk, int presupClienteFk)
		{
			return base.FindByPrimaryKey(albaranClienteFk, presupClienteFk) as ErpPresupAlbaranCliente;
		}
	}
}
