/*
 * Concrete collection of CrmTiposNegocios entities. It supplies the factory overrides that create
 * an entity from a DataRow or blank. Like the entity class, it caches one wired query. It also
 * adds typed wrappers: AddNew, FindByPrimaryKey, a generic enumerator and an implicit conversion
 * to List.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Collections;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using System.Collections.Generic;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmTiposNegociosCollection")]
	public class CrmTiposNegociosCollection : esCrmTiposNegociosCollection, IEnumerable<CrmTiposNegocios>
	{
        #region Constructors
		public CrmTiposNegociosCollection()
		{
		}
		#endregion

		/// <summary>
		/// Copies the entity references into a new List. Adding to or removing from that list
		/// leaves the collection unchanged, but the entities themselves are shared.
		/// </summary>
		public static implicit operator List<CrmTiposNegocios>(CrmTiposNegociosCollection coll)
		{
			List<CrmTiposNegocios> list = new List<CrmTiposNegocios>();

			foreach (CrmTiposNegocios entity in coll)
			{
				list.Add(entity);
			}

			return list;
		}

		#region Meta
		override protected IMetadata Meta
		{
			get { return CrmTiposNegociosMetadata.Meta(); }
		}
		#endregion

		#region Query Logic

		private CrmTiposNegociosQuery query;

		/// <summary>
		/// Same lazy, cached query as the Query property. Both go through InitQuery so loaded rows
		/// populate this collection.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmTiposNegociosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Factory override that wraps an existing DataRow in a CrmTiposNegocios.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmTiposNegocios(row);
		}

		override protected esEntity CreateEntity()
		{
			return new CrmTiposNegocios();
		}

		[System.ComponentModel.Browsable(false)]
		public CrmTiposNegociosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmTiposNegociosQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Swaps in the caller's query, wires it to this collection, then loads it. A null query
		/// fails inside InitQuery.
		/// </summary>
		public bool Load(CrmTiposNegociosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

		#region Methods

		/// <summary>
		/// The as cast yields null if the base creates an entity of another type.
		/// </summary>
		public CrmTiposNegocios AddNew()
		{
			CrmTiposNegocios entity = base.AddNewEntity() as CrmTiposNegocios;
			return entity;
		}

		/// <summary>
		/// Returns null when the base finds nothing or the match is not a CrmTiposNegocios.
		/// </summary>
		public CrmTiposNegocios FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as CrmTiposNegocios;
		}

		#endregion

		#region IEnumerable<CrmTiposNegocios> Members

		/// <summary>
		/// Wraps the non-generic enumerator. Each item is cast with as, so an item of another type
		/// comes out as null.
		/// </summary>
		IEnumerator<CrmTiposNegocios> IEnumerable<CrmTiposNegocios>.GetEnumerator()
		{
			IEnumerable collection = this;
			IEnumerator items = collection.GetEnumerator();

			while (items.MoveNext())
			{
				yield return items.Current as CrmTiposNegocios;
			}
		}

		#endregion
	}
}
