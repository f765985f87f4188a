/*
 * Typed collection of ErpFirmaClientePendiente rows on top of the EntitySpaces collection base.
 * Loaded rows become entities through CreateEntityForCollection, and new ones through
 * CreateEntity. The typed AddNew, FindByPrimaryKey and enumerator cast the base results to the
 * entity type. The Query property and GetDynamicQuery share one lazily created query field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpFirmaClientePendienteCollection")]
	public class ErpFirmaClientePendienteCollection : esErpFirmaClientePendienteCollection, IEnumerable<ErpFirmaClientePendiente>
	{
		public ErpFirmaClientePendienteCollection()
		{

		}

		/// <summary>
		/// Copies the current items into a new List, so later changes to the collection do not show
		/// in the list.
		/// </summary>
		public static implicit operator List<ErpFirmaClientePendiente>(ErpFirmaClientePendienteCollection coll)
		{
			List<ErpFirmaClientePendiente> list = new List<ErpFirmaClientePendiente>();
			
			foreach (ErpFirmaClientePendiente emp in (IEnumerable<ErpFirmaClientePendiente>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpFirmaClientePendienteMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFirmaClientePendienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called for each DataRow as the collection populates, wrapping the row through the
		/// entity's DataRow constructor.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFirmaClientePendiente(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpFirmaClientePendiente();
		}
		
		[System.ComponentModel.Browsable(false)]
		new public ErpFirmaClientePendienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFirmaClientePendienteQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query, wires it, then loads through it; the result is whatever that
		/// query's Load returns.
		/// </summary>
		public bool Load(ErpFirmaClientePendienteQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpFirmaClientePendiente AddNew()
		{
			// The as cast yields null rather than throwing if the base returns another type.
			ErpFirmaClientePendiente entity = base.AddNewEntity() as ErpFirmaClientePendiente;
			
			return entity;
		}
		
		public ErpFirmaClientePendiente FindByPrimaryKey(System.Int32 firmaClientePendienteId)
		{
			return base.FindByPrimaryKey(firmaClientePendienteId) as ErpFirmaClientePendiente;
		}


		#region IEnumerable<ErpFirmaClientePendiente> Members

		IEnumerator<ErpFirmaClientePendiente> IEnumerable<ErpFirmaClientePendiente>.GetEnumerator()
		{
			// Walks the base class's non-generic enumerator; because of the as cast, an item of
			// another type would come out as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
            while (iter.MoveNext())
                yield return iter.Current as ErpFirmaClientePendiente;
		}

		#endregion
		
		private ErpFirmaClientePendienteQuery query;
	}
}
