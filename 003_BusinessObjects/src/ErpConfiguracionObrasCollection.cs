/*
 * Typed collection of ErpConfiguracionObras entities. It gives the base collection factories for
 * empty and row-backed entities, and it exposes one lazily created query shared by Query,
 * GetDynamicQuery and Load. AddNew, FindByPrimaryKey and enumeration cast the base results to the
 * entity type. The implicit conversion copies the current items into a new List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpConfiguracionObrasCollection")]
	public class ErpConfiguracionObrasCollection : esErpConfiguracionObrasCollection, IEnumerable<ErpConfiguracionObras>
	{
		public ErpConfiguracionObrasCollection()
		{

		}
		
		/// <summary>
		/// Builds a new List in enumeration order on each conversion, so later changes to the
		/// collection do not reach it. A null collection throws NullReferenceException at the
		/// foreach.
		/// </summary>
		public static implicit operator List<ErpConfiguracionObras>(ErpConfiguracionObrasCollection coll)
		{
			List<ErpConfiguracionObras> list = new List<ErpConfiguracionObras>();
			
            foreach (ErpConfiguracionObras entity in (IEnumerable<ErpConfiguracionObras>)coll)
				list.Add(entity);

			return list;
		}
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpConfiguracionObrasMetadata.Meta();
			}
		}	
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpConfiguracionObrasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Factory for row-backed items; it uses the DataRow constructor of the entity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfiguracionObras(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpConfiguracionObras();
		}
			
			
		[System.ComponentModel.Browsable(false)]
		public ErpConfiguracionObrasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpConfiguracionObrasQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		///  Resets the ErpConfiguracionObras.Query property.
		/// </summary> 
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads the collection using the given ErpConfiguracionObrasQuery.
		/// </summary>
		public bool Load(ErpConfiguracionObrasQuery query)
		{
			// Replaces the stored query, so Query returns the given object rather than creating a
			// new one.
			this.query = query;
			InitQuery(this.query);			
            return this.Query.Load();			
		}
		
		public ErpConfiguracionObras AddNew()
		{
			// The as-cast yields null if the base returns anything other than an
			// ErpConfiguracionObras.
			ErpConfiguracionObras entity = base.AddNewEntity() as ErpConfiguracionObras;
			
			return entity;
		}
		
		public ErpConfiguracionObras FindByPrimaryKey(System.Int32 id)
		{
			// Looks up by the Int32 id column; null comes back when the base returns null or
			// another type.
			return base.FindByPrimaryKey(id) as ErpConfiguracionObras;
		}
		
		
		#region IEnumerable<ErpConfiguracionObras> Members

		/// <summary>
		/// Wraps the non-generic enumerator. Items of another type come out as null instead of
		/// throwing.
		/// </summary>
		IEnumerator<ErpConfiguracionObras> IEnumerable<ErpConfiguracionObras>.GetEnumerator()
		{
	        System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
	        System.Collections.IEnumerator baseIterator = enumer.GetEnumerator();
            while (baseIterator.MoveNext())
            {
                yield return baseIterator.Current as ErpConfiguracionObras;
            }	
		}
		
		#endregion
		
		private ErpConfiguracionObrasQuery query;
	}
}
