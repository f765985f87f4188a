/*
 * A concrete collection of work-part records. It keeps one query that is created when first needed
 * and is shared by the framework's GetDynamicQuery and the public Query property, so conditions a
 * caller adds through Query apply to the next load. Each loaded row becomes an entity through
 * CreateEntityForCollection. Typed enumeration and an implicit List conversion both wrap the base
 * class's untyped enumerator.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPartesTrabajoCollection")]
	public class ErpPartesTrabajoCollection : esErpPartesTrabajoCollection, IEnumerable<ErpPartesTrabajo>
	{
		#region Static Implicit Convertors
		/// <summary>
		/// Copies the current items into a new list; items added to the collection later do not
		/// appear in the list.
		/// </summary>
		public static implicit operator List<ErpPartesTrabajo>(ErpPartesTrabajoCollection coll)
		{
			List<ErpPartesTrabajo> list = new List<ErpPartesTrabajo>();
			
			foreach (ErpPartesTrabajo obj in (IEnumerable<ErpPartesTrabajo>)coll)
			{
				list.Add(obj);
			}
			return list;
		}
		#endregion
		
		public ErpPartesTrabajoCollection()
		{
		}

		protected override IMetadata Meta
		{
			get { return ErpPartesTrabajoMetadata.Meta(); }	
		}
		
		/// <summary>
		/// Uses the same cached query field as Query, so the framework and the caller work on the
		/// same conditions.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPartesTrabajoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPartesTrabajo(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpPartesTrabajo();
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public  ErpPartesTrabajoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPartesTrabajoQuery();
					this.InitQuery(query);
				}
				return this.query as ErpPartesTrabajoQuery;
			}
		}
		
		/// <summary>
		/// Dropping the cached query means the next access to Query builds a fresh one with no
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		public bool Load(ErpPartesTrabajoQuery query)
		{
			// Replaces the cached query with the one passed in and wires it before loading, so
			// results fill this collection; the query stays cached afterwards.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpPartesTrabajoQuery query;
		#endregion
		
		#region Fluent Testable
		public new ErpPartesTrabajo AddNew()
		{
			ErpPartesTrabajo entity = base.AddNewEntity() as ErpPartesTrabajo;

			return entity;
		}

		public ErpPartesTrabajo FindByPrimaryKey(int ptrabajoId)
		{
			return base.FindByPrimaryKey(ptrabajoId) as ErpPartesTrabajo;
		}
		#endregion
		
		#region IEnumerable<ErpPartesTrabajo> Members
		IEnumerator<ErpPartesTrabajo> IEnumerable<ErpPartesTrabajo>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpPartesTrabajo;
		}
		#endregion
	}
	
}
