/*
 * Typed collection of sub-state entities. Loaded rows become ErpSubEstadosPresupuestos objects
 * through CreateEntityForCollection, and AddNew gets new items from CreateEntity. Like the entity,
 * it caches one query that is created lazily and initialised through InitQuery; Load(query)
 * replaces that query and QueryReset clears it. The generic enumerator and the implicit List
 * conversion let callers use foreach, LINQ or code that expects a List.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpSubEstadosPresupuestosCollection")]
	public class ErpSubEstadosPresupuestosCollection : esErpSubEstadosPresupuestosCollection, IEnumerable<ErpSubEstadosPresupuestos>
	{
		private ErpSubEstadosPresupuestosQuery query;

    	public ErpSubEstadosPresupuestosCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list on every conversion, so adding to or removing from the collection
		/// afterwards does not change the list, though both hold the same entity references; an
		/// empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpSubEstadosPresupuestos>(ErpSubEstadosPresupuestosCollection coll)
		{
			List<ErpSubEstadosPresupuestos> list = new List<ErpSubEstadosPresupuestos>();
			
			foreach (ErpSubEstadosPresupuestos emp in (IEnumerable<ErpSubEstadosPresupuestos>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Private Members
		override protected IMetadata Meta
		{
			get
			{
				return ErpSubEstadosPresupuestosMetadata.Meta();
			}
		}
			
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpSubEstadosPresupuestosQuery();
				this.InitQuery(query);
			}
			
			return query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpSubEstadosPresupuestos(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpSubEstadosPresupuestos();
		}

		#endregion

		[BrowsableAttribute( false )]
		public ErpSubEstadosPresupuestosQuery Query
		{
			get 
			{
				if (null == query)
				{
					query = new ErpSubEstadosPresupuestosQuery();
					this.InitQuery(query);
				}
				
				return query; 
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpSubEstadosPresupuestosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		public ErpSubEstadosPresupuestos AddNew()
		{
			ErpSubEstadosPresupuestos entity = base.AddNewEntity() as ErpSubEstadosPresupuestos;
			
			return entity;
		}

		/// <summary>
		/// Narrows the base lookup's result with as, so an entity of another type comes back as
		/// null rather than throwing.
		/// </summary>
		public ErpSubEstadosPresupuestos FindByPrimaryKey(int subestadoId)
		{
			return base.FindByPrimaryKey(subestadoId) as ErpSubEstadosPresupuestos;
		}


		#region IEnumerable<ErpSubEstadosPresupuestos> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item that is not an
		/// ErpSubEstadosPresupuestos is yielded as null rather than skipped.
		/// </summary>
		IEnumerator<ErpSubEstadosPresupuestos> IEnumerable<ErpSubEstadosPresupuestos>.GetEnumerator()
		{
			System.Collections.IEnumerable  enumer = (System.Collections.IEnumerable )this;
			System.Collections.IEnumerator  iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpSubEstadosPresupuestos; 
		}

		#endregion
		
	}
}
