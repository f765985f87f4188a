/*
 * Typed collection of ErpTransformaciones entities built on the esErpTransformacionesCollection
 * base. It keeps one cached ErpTransformacionesQuery, created lazily by Query or GetDynamicQuery
 * and wired to the collection by InitQuery, so loading through that query fills this collection.
 * QueryReset drops the cached query, and Load swaps in a caller's query. The base gets rows and
 * new entities through the overridden housekeeping hooks, while the typed enumerator and the list
 * conversion expose the items as ErpTransformaciones.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Data.Common;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTransformacionesCollection")]
	public class ErpTransformacionesCollection : esErpTransformacionesCollection, IEnumerable<ErpTransformaciones>
	{
		public ErpTransformacionesCollection()
		{
		}

		/// <summary>
		/// Builds a new list holding the same entity objects in enumeration order; later additions
		/// to or removals from the collection do not change the list.
		/// </summary>
		public static implicit operator List<ErpTransformaciones>(ErpTransformacionesCollection coll)
		{
			List<ErpTransformaciones> list = new List<ErpTransformaciones>();
			
            foreach (ErpTransformaciones emp in coll)
				list.Add(emp);
				
			return list;
		}		
  
		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get
			{
				return ErpTransformacionesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransformacionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTransformaciones(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpTransformaciones();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpTransformacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransformacionesQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTransformacionesQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			// Query returns the instance just stored, because the field is no longer null.
			return this.Query.Load();
		}

		public ErpTransformaciones AddNew()
		{
			ErpTransformaciones entity = base.AddNewEntity() as ErpTransformaciones;
			
			return entity;
		}

		public ErpTransformaciones FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpTransformaciones;
		}

		#region IEnumerable<ErpTransformaciones>Members

		IEnumerator<ErpTransformaciones> IEnumerable<ErpTransformaciones>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
		
			// Items are cast with as, so any item that is not an ErpTransformaciones comes out as
			// null.
			while(iterator.MoveNext())
				yield return iterator.Current as ErpTransformaciones;
		}

		#endregion

		private ErpTransformacionesQuery query;
	}
}
