/*
 * Holds a typed collection of request-line entities. It builds each item from a DataRow or as a
 * new blank entity, and keeps its own lazily created query, which Load can replace. The class adds
 * a typed enumerator over the base's untyped one and an implicit conversion that copies the items
 * into a List.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpPeticionAlmacenLineasCollection")]
	public class ErpPeticionAlmacenLineasCollection : esErpPeticionAlmacenLineasCollection, IEnumerable<ErpPeticionAlmacenLineas>, IEnumerable
	{
		private ErpPeticionAlmacenLineasQuery query;

		public ErpPeticionAlmacenLineasCollection()
		{

		}

		/// <summary>
		/// Copies the items into a new list, so later changes to the collection do not show in it.
		/// An empty collection gives an empty list, and a null collection throws in the foreach.
		/// </summary>
		public static implicit operator List<ErpPeticionAlmacenLineas>(ErpPeticionAlmacenLineasCollection coll)
		{
			List<ErpPeticionAlmacenLineas> list = new List<ErpPeticionAlmacenLineas>();
			
			foreach (ErpPeticionAlmacenLineas emp in coll)
				list.Add(emp);
				
			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpPeticionAlmacenLineasMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPeticionAlmacenLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPeticionAlmacenLineas(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPeticionAlmacenLineas();
		}

		[Browsable(false)]
		public ErpPeticionAlmacenLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeticionAlmacenLineasQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPeticionAlmacenLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpPeticionAlmacenLineas AddNew()
		{
			// The as cast yields null instead of throwing if the base returns some other entity
			// type.
			ErpPeticionAlmacenLineas entity = base.AddNewEntity() as ErpPeticionAlmacenLineas;
			return entity;
		}

		public ErpPeticionAlmacenLineas FindByPrimaryKey(int peticionLineaId)
		{
			// The int key is boxed to object for the base lookup, and the as cast turns a result
			// of another type into null.
			return base.FindByPrimaryKey((object)peticionLineaId) as ErpPeticionAlmacenLineas;
		}

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpPeticionAlmacenLineas> IEnumerable<ErpPeticionAlmacenLineas>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpPeticionAlmacenLineas;
		}
	}
}
