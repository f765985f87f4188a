/*
 * Typed collection of ErpProductoReferencias entities. It supplies the factory methods the base
 * collection uses to create entities, plus a lazily created query wired back to the collection.
 * Loading through Query or Load fills the collection through the base class's OnQueryLoaded
 * callback. The collection can also be enumerated as typed entities and converted implicitly to a
 * List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProductoReferenciasCollection")]
	public class ErpProductoReferenciasCollection : esErpProductoReferenciasCollection, IEnumerable<ErpProductoReferencias>
	{
		public ErpProductoReferenciasCollection()
		{

		}

		/// <summary>
		/// Copies the entities into a new list in enumeration order; adding to or removing from
		/// that list leaves the collection as it was.
		/// </summary>
		public static implicit operator List<ErpProductoReferencias>(ErpProductoReferenciasCollection coll)
		{
			List<ErpProductoReferencias> list = new List<ErpProductoReferencias>();
			
			foreach (ErpProductoReferencias entity in (IEnumerable<ErpProductoReferencias>)coll)
			{
				list.Add(entity);
			}
			
			return list;
		}

		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get
			{
				return ErpProductoReferenciasMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoReferenciasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoReferencias(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpProductoReferencias();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpProductoReferenciasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoReferenciasQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpProductoReferenciasQuery query)
		{
			// Replacing the query and running InitQuery again points its load callback and
			// connection at this collection before the load.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpProductoReferencias AddNew()
		{
			// The as-cast yields null if the base hands back some other entity type.
			ErpProductoReferencias entity = base.AddNewEntity() as ErpProductoReferencias;
			
			return entity;
		}

		public ErpProductoReferencias FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpProductoReferencias;
		}

		#region IEnumerable<ErpProductoReferencias> Members

		IEnumerator<ErpProductoReferencias> IEnumerable<ErpProductoReferencias>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// Items that are not ErpProductoReferencias come out as null instead of throwing.
				yield return iterator.Current as ErpProductoReferencias;
			}
		}

		#endregion
		
		private ErpProductoReferenciasQuery query;
	}
}
