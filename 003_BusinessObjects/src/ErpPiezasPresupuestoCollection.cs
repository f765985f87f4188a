/*
 * Holds a set of ErpPiezasPresupuesto entities. It builds one entity for each DataRow that the
 * base collection supplies, and creates empty ones for AddNew. It offers typed lookup, typed
 * enumeration and an implicit conversion to List. Its query object is created on demand or
 * replaced through Load, and it is always passed through InitQuery so that loaded rows populate
 * this collection.
 */
using System;
using System.Collections.Generic;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPiezasPresupuestoCollection")]
	public class ErpPiezasPresupuestoCollection : esErpPiezasPresupuestoCollection, IEnumerable<ErpPiezasPresupuesto>
	{
		public ErpPiezasPresupuestoCollection()
		{

		}
				
		/// <summary>
		/// The entities are copied into a new list by reference, not cloned. A null collection
		/// throws when the enumerator is requested.
		/// </summary>
		public static implicit operator List<ErpPiezasPresupuesto>(ErpPiezasPresupuestoCollection coll)
		{
			List<ErpPiezasPresupuesto> list = new List<ErpPiezasPresupuesto>();
			
			foreach (ErpPiezasPresupuesto emp in (IEnumerable<ErpPiezasPresupuesto>)coll)
				list.Add(emp);
				
			return list;
		}

		#region Query Logic
		protected override IMetadata Meta 
		{
			get { return ErpPiezasPresupuestoMetadata.Meta(); }
		}
			
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPiezasPresupuestoQuery();
				this.InitQuery(this.query);				
			}
			return this.query;
		}
		
		/// <summary>
		/// This factory is used for each row that is loaded, wrapping it in the entity's row
		/// constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPiezasPresupuesto(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPiezasPresupuesto();
		}
		
		// This attribute prevents the code generator from seeing this method
		[ System.ComponentModel.Browsable( false ) ]
		public ErpPiezasPresupuestoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpPiezasPresupuestoQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Resets the Query Object to Null
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		

		/// <summary>
		/// Loads a collection using a dynamic query.
		/// </summary>
		public bool Load(ErpPiezasPresupuestoQuery query)
		{
			// Any previously cached query is replaced and hooked to this collection before it
			// loads.
			this.query = query;
			this.InitQuery(this.query);

			return this.Query.Load();
		}

		#endregion

		/// <summary>
		/// Adds a new ErpPiezasPresupuesto entity to the collection
		/// </summary>
		public ErpPiezasPresupuesto AddNew()
		{
			// Because of the `as` cast, the result is null if the base creates an entity of
			// another type.
			ErpPiezasPresupuesto entity = base.AddNewEntity() as ErpPiezasPresupuesto;
			return entity;
		}
		
		/// <summary>
		/// Finds the ErpPiezasPresupuesto entity with the passed in primary key
		/// </summary>
		public ErpPiezasPresupuesto FindByPrimaryKey(int preLineaPiezas)
		{
			// The lookup uses the PreLineaPiezas key value and is cast with `as` to the entity
			// type.
			return base.FindByPrimaryKey(preLineaPiezas) as ErpPiezasPresupuesto;
		}
		
		#region IEnumerable<ErpPiezasPresupuesto> Members

		/// <summary>
		/// Each item of the non-generic enumeration is cast with `as`, so an item of another type
		/// is yielded as null instead of being skipped.
		/// </summary>
		IEnumerator<ErpPiezasPresupuesto> IEnumerable<ErpPiezasPresupuesto>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpPiezasPresupuesto;
		}

		#endregion

		private ErpPiezasPresupuestoQuery query;
	}
}
