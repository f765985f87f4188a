/*
 * Concrete collection for constantes departamentales rows, adding typed access to the base
 * collection. Like the entity, it caches one query, built on first use, that can be replaced
 * through Load or discarded with QueryReset. The base collection calls the two factory overrides
 * to turn rows into ErpConstantesDepartamentales objects. A generic enumerator and an implicit
 * List conversion let callers treat the collection as a typed sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpConstantesDepartamentalesCollection")]
	public class ErpConstantesDepartamentalesCollection : esErpConstantesDepartamentalesCollection, IEnumerable<ErpConstantesDepartamentales>
	{	
		#region Default Constructor		
		public ErpConstantesDepartamentalesCollection()
		{
		}
		#endregion
		
		#region Static Quick Access Methods
		/// <summary>
		/// Builds a new List on each conversion, so later changes to the list do not reach the
		/// collection; an empty collection yields an empty list.
		/// </summary>
		public static implicit operator List<ErpConstantesDepartamentales>( ErpConstantesDepartamentalesCollection coll)
		{
			List<ErpConstantesDepartamentales> list = new List<ErpConstantesDepartamentales>();
			foreach (ErpConstantesDepartamentales emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
			
		#endregion
		
		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get{return ErpConstantesDepartamentalesMetadata.Meta();}
		}
		
		
		
		
		/// <summary>
		/// Shares the cached query field with Query, so both return the same object until
		/// QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConstantesDepartamentalesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Protected Housekeeping Functions
		/// <summary>
		/// One wraps a row that already exists; CreateEntity below makes an entity with no row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConstantesDepartamentales(row);
		}	
		
		protected override esEntity CreateEntity()
		{
			return new ErpConstantesDepartamentales();
		}	
		#endregion
		
		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpConstantesDepartamentalesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConstantesDepartamentalesQuery();
					this.InitQuery(this.query);
				}
		
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpConstantesDepartamentalesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region Dynamic Item Access
		public new ErpConstantesDepartamentales AddNew()
		{
			// The as cast yields null if the base returns an entity of another type.
			ErpConstantesDepartamentales entity = base.AddNewEntity() as ErpConstantesDepartamentales;
		
			return entity;
		}
		
		#endregion
		
		#region FindByPrimaryKey Method
		/// <summary>
		/// The key is the Int32 id column; a miss returns null, as does an item of another type.
		/// </summary>
		public ErpConstantesDepartamentales FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpConstantesDepartamentales;
		}
		#endregion
		
		#region IEnumerable<ErpConstantesDepartamentales> Members
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so a foreign item appears
		/// as null instead of throwing.
		/// </summary>
		IEnumerator<ErpConstantesDepartamentales> IEnumerable<ErpConstantesDepartamentales>.GetEnumerator()
		{
		    IEnumerable enumer = this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpConstantesDepartamentales;
			}
		} 
		#endregion
		
		#region Protected Member Variables
		private ErpConstantesDepartamentalesQuery query;
		#endregion
	}
}
