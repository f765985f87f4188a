/*
 * Holds a typed set of ErpRemesaNomina rows. It builds entities from data rows, lazily creates one
 * query wired to this collection's connection and load callback, and adds typed lookup,
 * enumeration and list conversion over the base collection. Load stores the caller's query in the
 * shared field, so Query returns that object until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpRemesaNominaCollection")]	
	public class ErpRemesaNominaCollection : esErpRemesaNominaCollection, IEnumerable<ErpRemesaNomina>
	{
		/// <summary>
		/// Casts the specified collection to a List of ErpRemesaNomina.
		/// </summary>
		/// <returns></returns>
		public static implicit operator List<ErpRemesaNomina>(ErpRemesaNominaCollection coll)
		{
			// Copies the entity references into a new list, so adding to or removing from the list
			// leaves the collection unchanged.
			List<ErpRemesaNomina> list = new List<ErpRemesaNomina>();
			
			foreach (ErpRemesaNomina emp in (IEnumerable<ErpRemesaNomina>)coll)
				list.Add(emp);
				
			return list;
		}
            
		protected override IMetadata Meta
		{
			get
			{
				return ErpRemesaNominaMetadata.Meta();
			}
		}
		
		
			
		/// <summary>
		/// Shares the query field with Query, so whichever runs first creates the one instance that
		/// both return.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpRemesaNominaQuery();
				this.InitQuery(query);
			}
			return query;		
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpRemesaNomina(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpRemesaNomina();
		}

		[System.ComponentModel.Browsable(false)]
		public ErpRemesaNominaQuery Query
		{
			get
			{
				if (null == this.query)
				{
					this.query = new ErpRemesaNominaQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpRemesaNominaQuery query)
		{
			this.query = query;
			// Rewires the caller's query to this collection's connection and load callback; Query
			// then returns it because the field is already set.
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpRemesaNomina AddNew()
		{
			ErpRemesaNomina entity = base.AddNewEntity() as ErpRemesaNomina;
			
			return entity;
		}

		public ErpRemesaNomina FindByPrimaryKey(System.Int32 idRemesaNomina)
		{
			return base.FindByPrimaryKey(idRemesaNomina) as ErpRemesaNomina;
		}
			
		#region IEnumerable<ErpRemesaNomina> Members

		System.Collections.Generic.IEnumerator<ErpRemesaNomina> System.Collections.Generic.IEnumerable<ErpRemesaNomina>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			while (iter.MoveNext())
			{
				// Items that are not ErpRemesaNomina come out as null, because of the `as` cast.
				yield return iter.Current as ErpRemesaNomina;
			}
		}

		#endregion				
		
		private ErpRemesaNominaQuery query;
	}
}
