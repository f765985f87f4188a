/*
 * Typed collection of ErpCestaPresupuesto rows built on the EntitySpaces collection base. It
 * supplies the shared metadata, builds one entity per DataRow, and keeps a lazily created
 * ErpCestaPresupuestoQuery. InitQuery wires that query to the collection, so its loaded rows fill
 * this collection. Load(query) swaps in the caller's query and wires it the same way before
 * loading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCestaPresupuestoCollection")]
	public class ErpCestaPresupuestoCollection : esErpCestaPresupuestoCollection, IEnumerable<ErpCestaPresupuesto>
	{
		public ErpCestaPresupuestoCollection()
		{

		}

		/// <summary>
		/// Walks the collection through the typed enumerator and adds each item to a new List, so
		/// the list holds the same entity objects. Items added to the collection later do not
		/// appear in the list.
		/// </summary>
		public static implicit operator List<ErpCestaPresupuesto>(ErpCestaPresupuestoCollection coll)
		{
			List<ErpCestaPresupuesto> list = new List<ErpCestaPresupuesto>();
			
			foreach (ErpCestaPresupuesto emp in (IEnumerable<ErpCestaPresupuesto>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpCestaPresupuestoMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCestaPresupuestoQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCestaPresupuesto(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpCestaPresupuesto();
		}
		
		
		#region IEnumerable<ErpCestaPresupuesto> Members

		/// <summary>
		/// Wraps the base non-generic enumerator. The `as` cast yields null for any item that is
		/// not an ErpCestaPresupuesto instead of throwing.
		/// </summary>
		IEnumerator<ErpCestaPresupuesto> IEnumerable<ErpCestaPresupuesto>.GetEnumerator()
		{
			 System.Collections.IEnumerable enumer = this;
			 System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			 { 
				yield return iterator.Current as ErpCestaPresupuesto;
			} 
		} 

		#endregion
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpCestaPresupuestoQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpCestaPresupuestoQuery();
					this.InitQuery(this.query);
				}
				return this.query;	
			}
			
		}
		
		/// <summary>
		/// Clearing the cached query makes the next Query or GetDynamicQuery access create and
		/// initialize a fresh one, dropping any conditions built on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		/// <summary>
		/// The query is wired through InitQuery before Load, so its results are delivered to this
		/// collection on the collection's connection.
		/// </summary>
		public bool Load(ErpCestaPresupuestoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpCestaPresupuesto AddNew()
		{
			ErpCestaPresupuesto entity = base.AddNewEntity() as ErpCestaPresupuesto;
			
			return entity;
		}

		/// <summary>
		/// Uses the `as` cast, so a missing entity, or one of another type, comes back as null.
		/// </summary>
		public ErpCestaPresupuesto FindByPrimaryKey(int cestaId)
		{
			return base.FindByPrimaryKey(cestaId) as ErpCestaPresupuesto;
		}
		
		private ErpCestaPresupuestoQuery query;
	}
}
