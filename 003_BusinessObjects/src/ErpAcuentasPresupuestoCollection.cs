/*
 * Typed collection of ErpAcuentasPresupuesto rows. It builds entities for loaded rows and for
 * AddNew, enumerates members as that type and converts to a List. One lazily created query is
 * shared by Query and GetDynamicQuery until QueryReset clears it or Load replaces it with a
 * caller-supplied query.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;

namespace BusinessObjects
{




	[Serializable]
	[XmlType("ErpAcuentasPresupuestoCollection")]
	public class ErpAcuentasPresupuestoCollection : esErpAcuentasPresupuestoCollection, IEnumerable<ErpAcuentasPresupuesto>
	{
		public ErpAcuentasPresupuestoCollection()
		{

		}

		/// <summary>
		/// Produces a new list of the current members in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpAcuentasPresupuesto>(ErpAcuentasPresupuestoCollection coll)
		{
			List<ErpAcuentasPresupuesto> list = new List<ErpAcuentasPresupuesto>();
			
			foreach (ErpAcuentasPresupuesto emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpAcuentasPresupuestoMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is created and initialised once, then reused for every query built against
			// this collection.
			if (this.query == null)
			{
				this.query = new ErpAcuentasPresupuestoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpAcuentasPresupuestoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAcuentasPresupuestoQuery();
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
		/// The caller's query becomes the cached one, is initialised for this collection and then
		/// run. The method returns its Load result.
		/// </summary>
		public bool Load(ErpAcuentasPresupuestoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpAcuentasPresupuestoQuery query;
		#endregion
		
		#region IEnumerable<ErpAcuentasPresupuesto> Members

		IEnumerator<ErpAcuentasPresupuesto> IEnumerable<ErpAcuentasPresupuesto>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Members that are not ErpAcuentasPresupuesto come back as null instead of
				// throwing.
				yield return iterator.Current as ErpAcuentasPresupuesto;
			}
		}

		#endregion

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Each loaded row becomes a typed entity, and CreateEntity below supplies the empty
			// one that AddNew uses.
			return new ErpAcuentasPresupuesto(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpAcuentasPresupuesto();
		}
		
		
		#region Methods Floating Query

		/// <summary>
		/// Add an empty new entity to the collection and returns the new entity
		/// </summary>
		public ErpAcuentasPresupuesto AddNew()
		{
			ErpAcuentasPresupuesto entity = this.AddNewEntity() as ErpAcuentasPresupuesto;
			
			return entity;
		}
		
		
		public ErpAcuentasPresupuesto FindByPrimaryKey(int acuentaId)
		{
			// The int key is boxed for the base lookup. A result of another type comes back as
			// null.
			return base.FindByPrimaryKey((object)acuentaId) as ErpAcuentasPresupuesto;
		}

		#endregion


	}

}
