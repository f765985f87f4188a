/*
 * Typed collection of ErpControlAccesoDispositivos entities. It plugs the shared metadata into the
 * EntitySpaces base collection and creates entities of this type from rows. It also keeps one
 * lazily built query whose results fill the collection once InitQuery hooks it up. Typed
 * enumeration, AddNew and FindByPrimaryKey cast the base's untyped results back to the entity
 * type.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpControlAccesoDispositivosCollection")]
	public class ErpControlAccesoDispositivosCollection : esErpControlAccesoDispositivosCollection, IEnumerable<ErpControlAccesoDispositivos>
	{
		private ErpControlAccesoDispositivosQuery query;

		public ErpControlAccesoDispositivosCollection()
		{

		}

		/// <summary>
		/// Copies the entities into a new List through the typed enumerator, so adding or removing
		/// items in the list does not change the collection's membership.
		/// </summary>
		public static implicit operator List<ErpControlAccesoDispositivos>(ErpControlAccesoDispositivosCollection coll)
		{
			List<ErpControlAccesoDispositivos> list = new List<ErpControlAccesoDispositivos>();

			foreach (ErpControlAccesoDispositivos entity in (IEnumerable<ErpControlAccesoDispositivos>)coll)
			{
				list.Add(entity);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpControlAccesoDispositivosMetadata.Meta(); }
		}

		/// <summary>
		/// Creates and hooks up the query on first use; the Query property reuses the same field.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpControlAccesoDispositivosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Factory that the base collection uses to wrap a loaded DataRow as an entity of this
		/// type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpControlAccesoDispositivos(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpControlAccesoDispositivos();
		}

		[BrowsableAttribute( false )]
		public ErpControlAccesoDispositivosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpControlAccesoDispositivosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query, hooks it to this collection so its load callback fills it,
		/// then loads through it.
		/// </summary>
		public bool Load(ErpControlAccesoDispositivosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpControlAccesoDispositivos AddNew()
		{
			ErpControlAccesoDispositivos entity = base.AddNewEntity() as ErpControlAccesoDispositivos;
			return entity;
		}

		/// <summary>
		/// Returns null if the base result is null or is not this entity type.
		/// </summary>
		public ErpControlAccesoDispositivos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpControlAccesoDispositivos;
		}

		#region IEnumerable<ErpControlAccesoDispositivos> Members

		/// <summary>
		/// Walks the base's non-generic enumerator and casts each item with 'as', so an item of
		/// another type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpControlAccesoDispositivos> IEnumerable<ErpControlAccesoDispositivos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpControlAccesoDispositivos;
			}
		}

		#endregion
	}
}
