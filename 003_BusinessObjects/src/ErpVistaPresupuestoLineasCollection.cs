/*
 * Holds a set of ErpVistaPresupuestoLineas entities for EntitySpaces. When the framework turns
 * query results into entities it calls CreateEntityForCollection with each DataRow. AddNew goes
 * through AddNewEntity, which relies on CreateEntity for a blank entity. One private query object
 * backs GetDynamicQuery, Query and Load, and it stays until QueryReset clears it. Typed
 * enumeration and the List conversion both walk the base non-generic enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaPresupuestoLineasCollection")]
	public class ErpVistaPresupuestoLineasCollection : esErpVistaPresupuestoLineasCollection, IEnumerable<ErpVistaPresupuestoLineas>
	{
		public ErpVistaPresupuestoLineasCollection()
		{

		}

        /// <summary>
        /// Copies the entities into a new list in enumeration order, so adding or removing list
        /// items leaves the collection unchanged. A null collection throws as soon as the loop
        /// starts.
        /// </summary>
        public static implicit operator List<ErpVistaPresupuestoLineas>(ErpVistaPresupuestoLineasCollection coll)
        {
            List<ErpVistaPresupuestoLineas> list = new List<ErpVistaPresupuestoLineas>();
            
            foreach (ErpVistaPresupuestoLineas emp in coll)
            {
                list.Add(emp);
            }

            return list;
        }


		override protected IMetadata Meta
		{
			get { return ErpVistaPresupuestoLineasMetadata.Meta(); }
		}

		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPresupuestoLineasQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPresupuestoLineas(row);		
		}
		
			
		override protected esEntity CreateEntity()
		{
			return new ErpVistaPresupuestoLineas();		
		}		

		/// <summary>
		/// Loads every row, passing dynamic SQL as the access type to the base LoadAll.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		[BrowsableAttribute( false )]
		public ErpVistaPresupuestoLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPresupuestoLineasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaPresupuestoLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpVistaPresupuestoLineas AddNew()
		{
			// The as cast gives null if the base returns an entity of another type. CreateEntity
			// here always builds an ErpVistaPresupuestoLineas.
			ErpVistaPresupuestoLineas entity = base.AddNewEntity() as ErpVistaPresupuestoLineas;
			return entity;
		}


		#region IEnumerable<ErpVistaPresupuestoLineas> Members

		/// <summary>
		/// Items that are not ErpVistaPresupuestoLineas come out as null through the as cast rather
		/// than throwing.
		/// </summary>
		IEnumerator<ErpVistaPresupuestoLineas> IEnumerable<ErpVistaPresupuestoLineas>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaPresupuestoLineas;
			}
		}

		#endregion
		
		private ErpVistaPresupuestoLineasQuery query;		
	}
}
