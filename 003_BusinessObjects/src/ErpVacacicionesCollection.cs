/*
 * Typed collection of ErpVacaciciones entities over the ERP_VACACICIONES table. It lazily builds
 * and caches one ErpVacacicionesQuery the same way the single entity does, and turns each loaded
 * DataRow into an ErpVacaciciones through CreateEntityForCollection. On top of that it offers
 * typed AddNew and FindByPrimaryKey, a List conversion, and generic enumeration that casts what
 * the base collection returns.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections;
using System.ComponentModel;



namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVacacicionesCollection")]
	public class ErpVacacicionesCollection : esErpVacacicionesCollection, IEnumerable<ErpVacaciciones>
	{		
		public ErpVacacicionesCollection()
		{
			
		}				

		/// <summary>
		/// Copies the current items into a new list on every conversion, so later changes to the
		/// collection do not show up in a list taken earlier.
		/// </summary>
		public static implicit operator List<ErpVacaciciones>(ErpVacacicionesCollection coll)
		{
			List<ErpVacaciciones> list = new List<ErpVacaciciones>();
			
			foreach (ErpVacaciciones emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpVacacicionesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVacacicionesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVacaciciones(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVacaciciones();
		}		
		

		[BrowsableAttribute( false )]
		public ErpVacacicionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVacacicionesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}		
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpVacacicionesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		public ErpVacaciciones AddNew()
		{
			ErpVacaciciones entity = base.AddNewEntity() as ErpVacaciciones;
			
			return entity;
		}
		
		public ErpVacaciciones FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpVacaciciones;
		}

		#region IEnumerable<ErpVacaciciones> Members

		/// <summary>
		/// Walks the base non-generic enumerator and casts each item with as, so any item that is
		/// not an ErpVacaciciones comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpVacaciciones> IEnumerable<ErpVacaciciones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVacaciciones;
			}
		}

		#endregion
		
		private ErpVacacicionesQuery query;
	}
}
