/*
 * Typed collection of ErpParteDetalleRecogida entities over the
 * esErpParteDetalleRecogidaCollection base. CreateEntityForCollection wraps each loaded DataRow in
 * an entity and CreateEntity makes an empty one, both for the base class to call. The typed
 * wrappers cast the base results back to the concrete type. Like the entity, it keeps one lazily
 * created query, which InitQuery wires to this collection so that loading fills it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
using System.Data;
using System.Xml.Serialization;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpParteDetalleRecogidaCollection")]
	public class ErpParteDetalleRecogidaCollection : esErpParteDetalleRecogidaCollection, IEnumerable<ErpParteDetalleRecogida>
	{
		public ErpParteDetalleRecogidaCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpParteDetalleRecogida>(ErpParteDetalleRecogidaCollection coll)
		{
			var list = new List<ErpParteDetalleRecogida>();
			
			foreach (ErpParteDetalleRecogida emp in (IEnumerable<ErpParteDetalleRecogida>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Works with the TList<T>
		#endregion
		
		#region LoadByPrimaryKey
		#endregion

		#region Protected Overrides

		protected override IMetadata Meta
		{
			get{ return ErpParteDetalleRecogidaMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)	{this.query = new ErpParteDetalleRecogidaQuery(); this.InitQuery(query);}
			return this.query;
		}

		#endregion

		#region Private Members
		private ErpParteDetalleRecogidaQuery query; // not thread-safe
		#endregion
		
		#region Protected Methods

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpParteDetalleRecogida(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpParteDetalleRecogida();
		}
		#endregion		
		
		[BrowsableAttribute(false)]
		public ErpParteDetalleRecogidaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpParteDetalleRecogidaQuery();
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
		/// Replaces the held query, wires it to this collection and runs it; later reads of Query
		/// return this same query.
		/// </summary>
		public bool Load(ErpParteDetalleRecogidaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			
		#region IEnumerable Members

		public new ErpParteDetalleRecogida AddNew()
		{
			ErpParteDetalleRecogida entity = base.AddNewEntity() as ErpParteDetalleRecogida;
			
			return entity;
		}

		/// <summary>
		/// Casts the result of the base lookup by id_mov; the as cast gives null when that result
		/// is not an ErpParteDetalleRecogida.
		/// </summary>
		public ErpParteDetalleRecogida FindByPrimaryKey(int idMov)
		{
			return base.FindByPrimaryKey(idMov) as ErpParteDetalleRecogida;
		}

		#endregion
		
		#region IEnumerable<ErpParteDetalleRecogida>Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpParteDetalleRecogida> IEnumerable<ErpParteDetalleRecogida>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
    			System.Collections.IEnumerator iterator = enumer.GetEnumerator(); 

			while (iterator.MoveNext())
				yield return iterator.Current as ErpParteDetalleRecogida;
		}

		#endregion
		
	}
}
