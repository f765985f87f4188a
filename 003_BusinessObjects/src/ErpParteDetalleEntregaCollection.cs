/*
 * Typed collection of delivery-detail entities built on the generated collection base. Like the
 * entity, it keeps one cached dynamic query that is created on first access and hooked up through
 * InitQuery. The base class calls CreateEntityForCollection and CreateEntity to get
 * ErpParteDetalleEntrega instances. The explicit generic enumerator and the implicit List
 * conversion let callers treat it as a plain sequence of entities.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{		
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpParteDetalleEntregaCollection")]
	public class ErpParteDetalleEntregaCollection : esErpParteDetalleEntregaCollection, IEnumerable<ErpParteDetalleEntrega>
	{	
		public ErpParteDetalleEntregaCollection()
		{
		}

  		/// <summary>
  		/// Copies the current members into a new list. Later changes to the collection are not
  		/// reflected in the returned list.
  		/// </summary>
  		public static implicit operator List<ErpParteDetalleEntrega>(ErpParteDetalleEntregaCollection coll)
		{
			List<ErpParteDetalleEntrega> list = new List<ErpParteDetalleEntrega>();
			
			foreach (ErpParteDetalleEntrega emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Dynamic Query Get
		protected override IMetadata Meta
		{
			get { return ErpParteDetalleEntregaMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
        {
			if(this.query == null)
			{
				this.query = new ErpParteDetalleEntregaQuery();
				this.InitQuery(this.query);
			}
			
  			return this.query; 
        }
		#endregion
		
		
		#region Dynamic Query 
		[Browsable(false)]
		public ErpParteDetalleEntregaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpParteDetalleEntregaQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpParteDetalleEntregaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
			
		
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpParteDetalleEntrega(row);
		}	
	
		protected override  EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpParteDetalleEntrega();
		}	
		
		
		#region Collection Methods
		
		/// <summary>
		/// The base creates the entity through CreateEntity, so the cast yields an
		/// ErpParteDetalleEntrega.
		/// </summary>
		public ErpParteDetalleEntrega AddNew()
		{
			ErpParteDetalleEntrega entity = base.AddNewEntity() as ErpParteDetalleEntrega;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up an already loaded member by its id_mov key. The "as" cast gives null when the
		/// base finds nothing.
		/// </summary>
		public ErpParteDetalleEntrega FindByPrimaryKey(int idMov)
		{
			return base.FindByPrimaryKey(idMov) as ErpParteDetalleEntrega;
		}

		#endregion
		
		/// <summary>
		/// Wraps the non-generic enumerator from the base so that foreach and LINQ see typed
		/// elements. The implicit List conversion depends on it.
		/// </summary>
		IEnumerator<ErpParteDetalleEntrega> IEnumerable<ErpParteDetalleEntrega>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// "as" yields null for any element that is not an ErpParteDetalleEntrega, instead
				// of throwing.
				yield return iterator.Current as ErpParteDetalleEntrega;
			}		
		}
		
		private ErpParteDetalleEntregaQuery query;
	}
}
