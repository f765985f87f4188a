/*
 * A typed collection of lot-inventory entities. It builds ErpLoteInventario objects for the rows
 * the base collection loads, keeps one query wired to the collection through InitQuery, and gives
 * typed access through AddNew, key lookup and enumeration. The implicit List conversion and the
 * generic enumerator both walk the non-generic enumerator.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpLoteInventarioCollection")]
	public class ErpLoteInventarioCollection : esErpLoteInventarioCollection, IEnumerable<ErpLoteInventario>
	{
		public ErpLoteInventarioCollection()
		{
		}
		
		/// <summary>
		/// Copies the current items into a new list in enumeration order; adding to or removing
		/// from the collection afterwards does not change the list.
		/// </summary>
		public static implicit operator List<ErpLoteInventario>(ErpLoteInventarioCollection coll)
		{
			List<ErpLoteInventario> list = new List<ErpLoteInventario>();
			
			foreach (ErpLoteInventario emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get
			{
				return ErpLoteInventarioMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpLoteInventarioQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// This factory makes every item built from a loaded DataRow the concrete ErpLoteInventario
		/// type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpLoteInventario(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpLoteInventario();
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)]
		public ErpLoteInventarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpLoteInventarioQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// As with the entity's Load, the passed query replaces the cached one and is wired to this
		/// collection before it loads.
		/// </summary>
		public bool Load(ErpLoteInventarioQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpLoteInventario AddNew()
		{
			ErpLoteInventario entity = base.AddNewEntity() as ErpLoteInventario;
			return entity;
		}
		
		/// <summary>
		/// The as cast yields null when the base lookup returns nothing of this type.
		/// </summary>
		public ErpLoteInventario FindByPrimaryKey(int idLoteInventario)
		{
			return base.FindByPrimaryKey(idLoteInventario) as ErpLoteInventario;
		}
		
		#region IEnumerable<ErpLoteInventario> Members
		
		IEnumerator<ErpLoteInventario> IEnumerable<ErpLoteInventario>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				// The as cast turns any item that is not an ErpLoteInventario into null instead of
				// throwing.
				yield return iterator.Current as ErpLoteInventario;
			}
		}
		
		#endregion
		
		private ErpLoteInventarioQuery query;
	}
}
