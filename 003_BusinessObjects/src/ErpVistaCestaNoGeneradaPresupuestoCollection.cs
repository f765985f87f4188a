/*
 * Typed collection for the ERP_VISTA_CESTA_NO_GENERADA_PRESUPUESTO entities. It caches one query
 * and wires it to the collection, so that loading fills the collection with
 * ErpVistaCestaNoGeneradaPresupuesto objects made from DataRows. It also offers generic
 * enumeration and an implicit conversion to List. Query, GetDynamicQuery and Load share one
 * private field, so conditions added through Query carry into the next load until QueryReset
 * clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaCestaNoGeneradaPresupuestoCollection")]
	public class ErpVistaCestaNoGeneradaPresupuestoCollection : esErpVistaCestaNoGeneradaPresupuestoCollection, IEnumerable<ErpVistaCestaNoGeneradaPresupuesto>
	{
		private ErpVistaCestaNoGeneradaPresupuestoQuery query;

		public ErpVistaCestaNoGeneradaPresupuestoCollection()
		{
		}
		
		/// <summary>
		/// Copies the item references into a new List in enumeration order. For example, two loaded
		/// rows give a List of two entities, and the List does not track later changes to the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpVistaCestaNoGeneradaPresupuesto>(ErpVistaCestaNoGeneradaPresupuestoCollection coll)
		{
			List<ErpVistaCestaNoGeneradaPresupuesto> list = new List<ErpVistaCestaNoGeneradaPresupuesto>();
			
			foreach (ErpVistaCestaNoGeneradaPresupuesto emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Query Logic
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaCestaNoGeneradaPresupuestoMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Returns the same cached and wired query as Query, creating it on first use.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpVistaCestaNoGeneradaPresupuestoQuery();
				InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Turns each loaded DataRow into a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCestaNoGeneradaPresupuesto(row);
		}
		#endregion
			
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaCestaNoGeneradaPresupuesto();
		}
		
		/// <summary>
		/// Overrides the base default so that LoadAll always runs as dynamic SQL.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaCestaNoGeneradaPresupuestoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCestaNoGeneradaPresupuestoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		#region General Methods
		
		/// <summary>
		/// Clears the cached query, so the next access starts a new, unfiltered one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's and wires it to this collection, then runs
		/// it. Query returns that same object because the field is now set.
		/// </summary>
		public bool Load(ErpVistaCestaNoGeneradaPresupuestoQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaCestaNoGeneradaPresupuesto AddNew()
		{
			// The as cast gives null if the base returns a different entity type.
			ErpVistaCestaNoGeneradaPresupuesto entity = base.AddNewEntity() as ErpVistaCestaNoGeneradaPresupuesto;
			
			return entity;
		}

		#endregion
		
		#region IEnumerable<ErpVistaCestaNoGeneradaPresupuesto> Members

		/// <summary>
		/// Adapts the non-generic enumerator. Each item is cast with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaCestaNoGeneradaPresupuesto> IEnumerable<ErpVistaCestaNoGeneradaPresupuesto>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaCestaNoGeneradaPresupuesto;
			}
		}

		#endregion					
	}
}
