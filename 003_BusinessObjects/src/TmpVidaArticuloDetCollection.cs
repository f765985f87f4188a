/*
 * Typed collection of TmpVidaArticuloDet entities built on the EntitySpaces collection base. One
 * lazily created TmpVidaArticuloDetQuery sits in the query field and is shared by Query,
 * GetDynamicQuery and Load, each of which runs InitQuery on it before handing it out. Rows become
 * entities through CreateEntityForCollection, and both the implicit List conversion and the typed
 * enumerator walk the base class's untyped enumeration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("TmpVidaArticuloDetCollection")]
	public class TmpVidaArticuloDetCollection : esTmpVidaArticuloDetCollection, IEnumerable<TmpVidaArticuloDet>
	{
		/// <summary>
		/// Null until first used or after QueryReset; Query, GetDynamicQuery and Load all read and
		/// replace this same field.
		/// </summary>
		private TmpVidaArticuloDetQuery query;

		public TmpVidaArticuloDetCollection()
		{

		}

		public static implicit operator List<TmpVidaArticuloDet>(TmpVidaArticuloDetCollection coll)
		{
			// A new list holding the same entity objects, so adding to or removing from it leaves
			// the collection's membership unchanged.
			List<TmpVidaArticuloDet> list = new List<TmpVidaArticuloDet>();
			foreach (TmpVidaArticuloDet emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return TmpVidaArticuloDetMetadata.Meta();
			}
		}


		protected override esDynamicQuery GetDynamicQuery()
		{
			// Only the first call creates and initialises the query; later calls reuse it together
			// with any conditions already added to it.
			if (null == this.query)
			{
				this.query = new TmpVidaArticuloDetQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Housekeeping methods
	
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new TmpVidaArticuloDet(row);
		}

		/// <summary>
		/// Creates a new entity in the collection.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new TmpVidaArticuloDet();
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public TmpVidaArticuloDetQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TmpVidaArticuloDetQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Resets the internal "dynamic query". Any subsequent queries will
		/// create a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(TmpVidaArticuloDetQuery query)
		{
			// The caller's query replaces the held one and is initialised, so Query then returns
			// this same object and it is the one loaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Creates a new entity and adds it to the collection.
		/// </summary>
		public TmpVidaArticuloDet AddNew()
		{
			TmpVidaArticuloDet entity = base.AddNewEntity() as TmpVidaArticuloDet;
			
			return entity;
		}

		public TmpVidaArticuloDet FindByPrimaryKey(int id)
		{
			// The as cast yields null when the base lookup returns null or an entity of another
			// type.
			return base.FindByPrimaryKey(id) as TmpVidaArticuloDet;
		}

	    #region IEnumerable<TmpVidaArticuloDet> Members

		IEnumerator<TmpVidaArticuloDet> IEnumerable<TmpVidaArticuloDet>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				// The as cast turns any element that is not a TmpVidaArticuloDet into null instead
				// of throwing.
				yield return iterator.Current as TmpVidaArticuloDet;
			}

		}

		#endregion
	}
}
