/*
 * Typed collection of TmpVidaArticuloLot entities. One lazily created TmpVidaArticuloLotQuery is
 * kept in the query field and shared by Query, GetDynamicQuery and Load; InitQuery in the base
 * class points its load callback at OnQueryLoaded and gives it the collection's connection, so
 * running the query fills this collection. Rows become entities through CreateEntityForCollection,
 * and the List conversion and typed enumerator walk the base enumeration.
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
	[System.Xml.Serialization.XmlType("TmpVidaArticuloLotCollection")]
	public class TmpVidaArticuloLotCollection : esTmpVidaArticuloLotCollection, IEnumerable<TmpVidaArticuloLot>
	{
		/// <summary>
		/// Null until first used or after QueryReset; every later read reuses it together with any
		/// conditions already added.
		/// </summary>
		private TmpVidaArticuloLotQuery query;

		public TmpVidaArticuloLotCollection()
		{

		}

		public static implicit operator List<TmpVidaArticuloLot>(TmpVidaArticuloLotCollection coll)
		{
			// A new list holding the same entity objects; adding to or removing from it leaves the
			// collection unchanged.
			List<TmpVidaArticuloLot> list = new List<TmpVidaArticuloLot>();
			foreach (TmpVidaArticuloLot emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return TmpVidaArticuloLotMetadata.Meta();
			}
		}


		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new TmpVidaArticuloLotQuery();
				// Links the query's load callback and connection to this collection before it is
				// returned.
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Housekeeping methods
	
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new TmpVidaArticuloLot(row);
		}

		/// <summary>
		/// Creates a new entity in the collection.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new TmpVidaArticuloLot();
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public TmpVidaArticuloLotQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new TmpVidaArticuloLotQuery();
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


		public bool Load(TmpVidaArticuloLotQuery query)
		{
			// Replacing and initialising the held query makes Query return the caller's object,
			// which is then loaded.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Creates a new entity and adds it to the collection.
		/// </summary>
		public TmpVidaArticuloLot AddNew()
		{
			// The as cast yields null if the base creates an entity of another type.
			TmpVidaArticuloLot entity = base.AddNewEntity() as TmpVidaArticuloLot;
			
			return entity;
		}

		public TmpVidaArticuloLot FindByPrimaryKey(int id)
		{
			// Yields null when the base lookup returns null or an entity of another type.
			return base.FindByPrimaryKey(id) as TmpVidaArticuloLot;
		}

	    #region IEnumerable<TmpVidaArticuloLot> Members

		IEnumerator<TmpVidaArticuloLot> IEnumerable<TmpVidaArticuloLot>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				// Elements that are not TmpVidaArticuloLot come out as null instead of raising a
				// cast error.
				yield return iterator.Current as TmpVidaArticuloLot;
			}

		}

		#endregion
	}
}
