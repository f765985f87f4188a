/*
 * Typed collection of ErpTpvVirtualRegularizacion entities. It tells the base collection which
 * entity to create for each loaded DataRow and for each new item. It keeps one lazily created
 * query wired to the collection through InitQuery. It also adds typed wrappers for adding,
 * finding, converting and enumerating. Loading runs the query, and the base class callback fills
 * the collection from the returned table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTpvVirtualRegularizacionCollection")]	
	public class ErpTpvVirtualRegularizacionCollection : esErpTpvVirtualRegularizacionCollection, IEnumerable<ErpTpvVirtualRegularizacion>
	{
		public ErpTpvVirtualRegularizacionCollection()
		{

		}

		
		/// <summary>
		/// Copies the current items into a new List in enumeration order; adding or removing items
		/// in one afterwards does not change the other.
		/// </summary>
		public static implicit operator List<ErpTpvVirtualRegularizacion>(ErpTpvVirtualRegularizacionCollection coll)
		{
			List<ErpTpvVirtualRegularizacion> list = new List<ErpTpvVirtualRegularizacion>();
			
			foreach (ErpTpvVirtualRegularizacion emp in (IEnumerable<ErpTpvVirtualRegularizacion>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Private Methods
		override protected IMetadata Meta
		{
			get { return ErpTpvVirtualRegularizacionMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTpvVirtualRegularizacionQuery();
				base.InitQuery(this.query);
			}
			
			return this.query;
		}
		#endregion
		
		#region IEnumerable<ErpTpvVirtualRegularizacion> Members

		#region IEnumerable<ErpTpvVirtualRegularizacion> Members
		
		/// <summary>
		/// Factories the base collection calls: this one wraps a row loaded from the database, the
		/// next one backs AddNew.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTpvVirtualRegularizacion(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpTpvVirtualRegularizacion();
		}		
		#endregion
	
		#endregion

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpTpvVirtualRegularizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTpvVirtualRegularizacionQuery();
					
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
		/// Works like the entity's Load: the given query replaces the cached one, is wired to this
		/// collection and loaded, and the result is true only if rows came back.
		/// </summary>
		public bool Load(ErpTpvVirtualRegularizacionQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

		#region Overrides
		
		/// <summary>
		/// Hides the base AddNew so callers get the typed entity produced by CreateEntity.
		/// </summary>
		public new ErpTpvVirtualRegularizacion AddNew()
		{
			ErpTpvVirtualRegularizacion entity = base.AddNewEntity() as ErpTpvVirtualRegularizacion;
		
			return entity;		
		}		
		
		public ErpTpvVirtualRegularizacion FindByPrimaryKey(int virtualRegularizacionesId) 
		{
			// The as cast yields null when the base lookup returns nothing or an object of another
			// type.
			return base.FindByPrimaryKey(virtualRegularizacionesId) as ErpTpvVirtualRegularizacion;
		}

		
		#endregion

		/// <summary>
		/// Adapts the non-generic enumerator. Each item is cast with as, so an item of another type
		/// comes out as null.
		/// </summary>
		IEnumerator<ErpTpvVirtualRegularizacion> IEnumerable<ErpTpvVirtualRegularizacion>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTpvVirtualRegularizacion;
			}
		}
		
		private ErpTpvVirtualRegularizacionQuery query;
	}
}
