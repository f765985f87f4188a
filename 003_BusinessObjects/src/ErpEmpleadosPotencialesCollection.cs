/*
 * Holds a set of ErpEmpleadosPotenciales entities loaded by one query. A lazily created
 * ErpEmpleadosPotencialesQuery is shared by GetDynamicQuery, Query and Load, and is wired through
 * InitQuery before it runs. QueryReset drops it, so the next access builds a fresh one. The entity
 * factories return the concrete entity type, which lets the typed enumerator, the list conversion
 * and FindByPrimaryKey cast items back without getting null.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpEmpleadosPotencialesCollection")]
	public class ErpEmpleadosPotencialesCollection : esErpEmpleadosPotencialesCollection, IEnumerable<ErpEmpleadosPotenciales>, IEnumerable
	{
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpEmpleadosPotencialesCollection"/> class.
		/// </summary>
		public ErpEmpleadosPotencialesCollection()
		{	
		}

		/// <summary>
		/// Copies the items into a new List in enumeration order. The list holds references to the
		/// same entities, so edits made through it change the collection's entities. A null
		/// collection throws at the foreach.
		/// </summary>
		public static implicit operator List<ErpEmpleadosPotenciales>(ErpEmpleadosPotencialesCollection coll)
		{
			List<ErpEmpleadosPotenciales> list = new List<ErpEmpleadosPotenciales>();
			
			foreach (ErpEmpleadosPotenciales emp in (IEnumerable<ErpEmpleadosPotenciales>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpEmpleadosPotencialesMetadata.Meta(); }
		}
		
		ErpEmpleadosPotencialesQuery query;	
		
		/// <summary>
		/// Returns the same cached query as the Query property, creating and wiring it on first
		/// use.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadosPotencialesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// 	Creates a new <see cref="ErpEmpleadosPotenciales"/> object.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEmpleadosPotenciales(row);
		}

		/// <summary>
		/// 	Creates a new <see cref="ErpEmpleadosPotenciales"/> object.
		/// </summary>
		protected override esEntity CreateEntity()
		{
			return new ErpEmpleadosPotenciales();
		}
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpEmpleadosPotencialesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadosPotencialesQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this collection and runs it.
		/// The query stays cached for later Query access until QueryReset is called.
		/// </summary>
		public bool Load(ErpEmpleadosPotencialesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
		
		#region IEnumerable<ErpEmpleadosPotenciales> Members
	
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<ErpEmpleadosPotenciales> System.Collections.Generic.IEnumerable<ErpEmpleadosPotenciales>.GetEnumerator()
		{		
		   System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator mover = enumer.GetEnumerator();
			
			while (mover.MoveNext())
			{
				yield return mover.Current as ErpEmpleadosPotenciales;
			}
		}

		#endregion

		
		/// <summary>
		/// 	Adds a new entity to the collection.
		/// </summary>
		public ErpEmpleadosPotenciales AddNew()
		{
			ErpEmpleadosPotenciales entity = base.AddNewEntity() as ErpEmpleadosPotenciales;
			
			return entity;
		}

		/// <summary>
		/// The as cast yields null when the base lookup returns null or an object of another type.
		/// </summary>
		public ErpEmpleadosPotenciales FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpEmpleadosPotenciales;
		}

	}
}
