/*
 * Typed collection of ErpVistaDevolucion rows that keeps one lazily created query, connects it to
 * the collection through the base class's InitQuery, and loads rows through it.
 * CreateEntityForCollection wraps each DataRow handed back by the base class. Query,
 * GetDynamicQuery and Load all share the single query field, so call QueryReset before starting an
 * unrelated query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaDevolucionCollection")]
	public partial class ErpVistaDevolucionCollection : esErpVistaDevolucionCollection, System.Collections.Generic.IEnumerable<ErpVistaDevolucion>
	{
		public ErpVistaDevolucionCollection()
		{
		}

		/// <summary>
		/// Copies the entries, in enumeration order, into a new list on every conversion, so adding
		/// to or removing from the list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpVistaDevolucion>(ErpVistaDevolucionCollection coll)
		{
			List<ErpVistaDevolucion> list = new List<ErpVistaDevolucion>();
			
			foreach (ErpVistaDevolucion emp in coll)
				list.Add(emp);
				
			return list;
		}
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpVistaDevolucionMetadata.Meta();
			}	
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is built once and reused, so criteria added through Query stay on it until
			// QueryReset clears the field.
			if (null == query)
			{
				query = new ErpVistaDevolucionQuery();
				this.InitQuery(query);
			}
			return query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaDevolucion(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpVistaDevolucion();
		}

		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		[BrowsableAttribute( false )]
		public ErpVistaDevolucionQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistaDevolucionQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaDevolucionQuery query)
		{
			// The passed query replaces any stored one and is hooked to this collection before
			// loading, so its results fill this collection.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		public ErpVistaDevolucion AddNew()
		{
			ErpVistaDevolucion entity = base.AddNewEntity() as ErpVistaDevolucion;
			return entity;
		}
		#region IEnumerable<ErpVistaDevolucion>
		IEnumerator<ErpVistaDevolucion> IEnumerable<ErpVistaDevolucion>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each item with as, so an item of another
			// type comes out as null.
			IEnumerable enumer = this as IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) yield return iterator.Current as ErpVistaDevolucion;
		}
		#endregion
		
		private ErpVistaDevolucionQuery query;
	}
}
