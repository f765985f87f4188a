/*
 * Typed collection of ErpDetalleCajaDep entities. One lazily created ErpDetalleCajaDepQuery is
 * shared by the Query property and GetDynamicQuery. It is initialized through InitQuery, replaced
 * by Load and dropped by QueryReset. Loaded rows become entities through
 * CreateEntityForCollection. Both the generic enumeration and the implicit List conversion walk
 * the base class's non-generic enumerator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[System.Serializable]
	[System.Xml.Serialization.XmlType("ErpDetalleCajaDepCollection")]
	public class ErpDetalleCajaDepCollection : esErpDetalleCajaDepCollection, System.Collections.Generic.IEnumerable<ErpDetalleCajaDep>
	{
		public ErpDetalleCajaDepCollection()
		{
		}

		#region ErpDetalleCajaDepCollection_Explicit_AddTo2
		/// <summary>
		/// Copies the entity references into a new List on every conversion, so later adds or
		/// removes on one side don't show up on the other. A null collection makes the foreach
		/// throw NullReferenceException.
		/// </summary>
		public static implicit operator System.Collections.Generic.List<ErpDetalleCajaDep>(ErpDetalleCajaDepCollection coll)
		{
			System.Collections.Generic.List<ErpDetalleCajaDep> list = new System.Collections.Generic.List<ErpDetalleCajaDep>();
			foreach (ErpDetalleCajaDep emp in coll)
				list.Add(emp);
			return list;
		}
		#endregion

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpDetalleCajaDepMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the query field with Query: whichever runs first creates and initializes the
		/// query, and the other returns that same instance.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleCajaDepQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDetalleCajaDep(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpDetalleCajaDep();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpDetalleCajaDepQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleCajaDepQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			// The next read of Query or GetDynamicQuery builds and initializes a fresh query, so
			// any Where clauses added so far are discarded.
			this.query = null;
		}

		public bool Load(ErpDetalleCajaDepQuery query)
		{
			// Replaces the cached query and initializes it before loading. Query then returns this
			// same instance because the field is no longer null.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpDetalleCajaDep AddNew()
		{
			ErpDetalleCajaDep entity = base.AddNewEntity() as ErpDetalleCajaDep;
			return entity;
		}

		public ErpDetalleCajaDep FindByPrimaryKey(int idDetalleDep)
		{
			// The as cast yields null when the base lookup returns null or an entity of another
			// type.
			return base.FindByPrimaryKey(idDetalleDep) as ErpDetalleCajaDep;
		}

		#region IEnumerable<ErpDetalleCajaDep> Members
		IEnumerator<ErpDetalleCajaDep> IEnumerable<ErpDetalleCajaDep>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// An item that isn't an ErpDetalleCajaDep comes out as null rather than throwing.
				yield return iterator.Current as ErpDetalleCajaDep;
			}
		}
		#endregion
		
		private ErpDetalleCajaDepQuery query;
	}
}
