/*
 * Wraps the generated collection base as a strongly typed set of ErpCombinacion entities. It
 * supplies the metadata and the entity factories that the base calls when it builds rows. It keeps
 * one lazily built query object, which the base's dynamic-query hook and the public Query property
 * both hand out. It also offers typed enumeration and conversion to List.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;

	[XmlType("ErpCombinacionCollection")]
	[Serializable]
	public class ErpCombinacionCollection : esErpCombinacionCollection, IEnumerable<ErpCombinacion>
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; null means the next access builds and
		/// initializes a fresh one.
		/// </summary>
		private ErpCombinacionQuery query;
		
		public ErpCombinacionCollection()
		{

		}

        /// <summary>
        /// Copies the current members into a new list, so entities added to or removed from the
        /// collection afterwards do not show up in it.
        /// </summary>
        public static implicit operator List<ErpCombinacion>(ErpCombinacionCollection coll)
        {
            List<ErpCombinacion> list = new List<ErpCombinacion>();
            foreach (ErpCombinacion emp in (IEnumerable<ErpCombinacion>)coll)
                list.Add(emp);
            return list;
        }
		
		protected override IMetadata Meta 
		{
			get 
			{ 
				return ErpCombinacionMetadata.Meta(); 
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCombinacionQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCombinacion(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpCombinacion();
		}

		[System.ComponentModel.Browsable(false)]
		public ErpCombinacionQuery Query 
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpCombinacionQuery();
					base.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpCombinacionQuery query)
		{
			// Replaces the stored query, so later reads of Query return this caller-supplied one
			// until QueryReset is called.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpCombinacion AddNew()
		{
            ErpCombinacion entity = base.AddNewEntity() as ErpCombinacion;
			
			return entity;
		}

		public ErpCombinacion FindByPrimaryKey(int combinacionId)
		{
			return base.FindByPrimaryKey(combinacionId) as ErpCombinacion;
		}

		IEnumerator<ErpCombinacion> IEnumerable<ErpCombinacion>.GetEnumerator()
		{
			// Goes through the base's non-generic enumerator; the as cast yields null for any item
			// that is not an ErpCombinacion.
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpCombinacion;
		}
	}
}
