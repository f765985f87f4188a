/*
 * Holds a set of ErpMaestroAbc entities and adds typed enumeration, creation and primary-key
 * lookup over the untyped base collection. Rows become entities through CreateEntityForCollection
 * and new entries through CreateEntity, and both produce ErpMaestroAbc. Query and GetDynamicQuery
 * share one cached query field that Load replaces and QueryReset clears, so a query stays attached
 * until it is reset.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// Represents a strongly typed collection of ErpMaestroAbc objects.
	/// </summary>
	[Serializable]
	[XmlType("ErpMaestroAbcCollection")]
	public class ErpMaestroAbcCollection : esErpMaestroAbcCollection, IEnumerable<ErpMaestroAbc>
	{
		public ErpMaestroAbcCollection()
		{

		}
		
		/// <summary>
		/// Copies the items into a new list in enumeration order; later changes to either side are
		/// not reflected in the other.
		/// </summary>
		public static implicit operator List<ErpMaestroAbc>(ErpMaestroAbcCollection coll)
		{
			List<ErpMaestroAbc> list = new List<ErpMaestroAbc>();
			
			foreach (ErpMaestroAbc emp in coll)
				list.Add(emp);
				
			return list;
		}

		#region Protected Methods
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpMaestroAbcMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMaestroAbcQuery();
				base.InitQuery(query);
			}

			return this.query;
		}		
		
		#endregion
		
		#region Protected Overrides
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMaestroAbc(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpMaestroAbc();
		}		
		
		#endregion
		
		
		#region Query Logic		
		
		[BrowsableAttribute( false )]
		public ErpMaestroAbcQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaestroAbcQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this collection's callback and
		/// connection, then loads it.
		/// </summary>
		public bool Load(ErpMaestroAbcQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		
		private ErpMaestroAbcQuery query;
		#endregion	
	
		
		#region IEnumerable<ErpMaestroAbc> Members

		/// <summary>
		/// Walks the untyped enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpMaestroAbc> IEnumerable<ErpMaestroAbc>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpMaestroAbc;
		}

		#endregion
		
		#region Misc Functions / Object Related
		
		public ErpMaestroAbc AddNew()
		{
			ErpMaestroAbc entity = base.AddNewEntity() as ErpMaestroAbc;
    
			return entity;
		}
    
		/// <summary>
		/// The as cast yields null when the base lookup returns nothing of this type.
		/// </summary>
		public ErpMaestroAbc FindByPrimaryKey(System.Int32 idMaestroAbc)
		{
			return base.FindByPrimaryKey(idMaestroAbc) as ErpMaestroAbc;
		}
		
		#endregion
	}
}
