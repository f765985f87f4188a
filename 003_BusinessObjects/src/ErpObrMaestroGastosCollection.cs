/*
 * Typed collection of ErpObrMaestroGastos entities over the EntitySpaces collection base. It
 * supplies the metadata and creates typed entities, both for loaded rows and for new additions. It
 * keeps one lazily built query wired through the base class InitQuery, so Query, GetDynamicQuery
 * and Load all share the same query object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpObrMaestroGastosCollection")]
	public class ErpObrMaestroGastosCollection : esErpObrMaestroGastosCollection, IEnumerable<ErpObrMaestroGastos>
	{
		public ErpObrMaestroGastosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; passing null makes
		/// the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpObrMaestroGastos>(ErpObrMaestroGastosCollection coll)
		{
			List<ErpObrMaestroGastos> list = new List<ErpObrMaestroGastos>();
			
			foreach (ErpObrMaestroGastos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		protected override IMetadata Meta
		{
			get
			{
				return ErpObrMaestroGastosMetadata.Meta();
			}
		}

		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrMaestroGastosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrMaestroGastos(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpObrMaestroGastos();
		}
		
		[BrowsableAttribute( false )]
		public ErpObrMaestroGastosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrMaestroGastosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// Clearing the field makes the next Query read build and wire a fresh query.
			this.query = null;
		}


		public bool Load(ErpObrMaestroGastosQuery query)
		{
			// The passed query replaces the cached one and is wired to this collection before
			// loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	
        private ErpObrMaestroGastosQuery query;
		#endregion
		
		#region IEnumerable<ErpObrMaestroGastos> Members

		IEnumerator<ErpObrMaestroGastos> IEnumerable<ErpObrMaestroGastos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as ErpObrMaestroGastos ;
		}

		#endregion

		#region Convenience Methods
		
		public ErpObrMaestroGastos AddNew()
		{
			ErpObrMaestroGastos entity = base.AddNewEntity() as ErpObrMaestroGastos;
			
			return entity;
		}

		public ErpObrMaestroGastos FindByPrimaryKey(System.Int32 id)
		{
			// The as cast yields null if the base lookup returns null or an object of another
			// type.
			return base.FindByPrimaryKey(id) as ErpObrMaestroGastos;
		}

		#endregion
		
	}
}
