/*
 * Typed collection of ErpTpvVirtualPiezas entities. It supplies the metadata and creates typed
 * entities when the base fills itself from a DataTable or adds a row. It keeps one lazily created
 * query whose results load into this collection through InitQuery. It also offers typed
 * enumeration and an implicit conversion to List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpTpvVirtualPiezasCollection")]
	public class ErpTpvVirtualPiezasCollection : esErpTpvVirtualPiezasCollection, IEnumerable<ErpTpvVirtualPiezas>
	{
		#region ErpTpvVirtualPiezasCollection_Static
		
		/// <summary>
		/// Copies the current entities into a new list, so later changes to the collection don't
		/// reach the list; the cast selects the explicit generic enumerator below.
		/// </summary>
		public static implicit operator List<ErpTpvVirtualPiezas>(ErpTpvVirtualPiezasCollection coll)
		{
			List<ErpTpvVirtualPiezas> list = new List<ErpTpvVirtualPiezas>();
			
			foreach (ErpTpvVirtualPiezas emp in (IEnumerable<ErpTpvVirtualPiezas>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
		
   		/// <summary>
   		/// Shared by GetDynamicQuery, Query and Load; null until first use and again after
   		/// QueryReset.
   		/// </summary>
   		private ErpTpvVirtualPiezasQuery query;

        override protected IMetadata Meta
        {
            get
            {
                return ErpTpvVirtualPiezasMetadata.Meta();
            }
        }
        
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTpvVirtualPiezasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Factory the base class calls for each row while filling the collection; CreateEntity
		/// below serves AddNew.
		/// </summary>
		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTpvVirtualPiezas(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpTpvVirtualPiezas();
		}

        #region Dynamic Query Related Methods
		[BrowsableAttribute(false)]
		public ErpTpvVirtualPiezasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTpvVirtualPiezasQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
        {
            this.query = null;
        }
        
		public bool Load(ErpTpvVirtualPiezasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return Query.Load();
		}
		#endregion

        #region IEnumerable<ErpTpvVirtualPiezas> Members
		
        /// <summary>
        /// Wraps the base non-generic enumerator; the as cast yields null for any element that is
        /// not an ErpTpvVirtualPiezas.
        /// </summary>
        IEnumerator<ErpTpvVirtualPiezas> IEnumerable<ErpTpvVirtualPiezas>.GetEnumerator()
        {
        	IEnumerable enumer = this;
        	IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
                yield return iterator.Current as ErpTpvVirtualPiezas;
        }

        #endregion
        
		#region Casting Convenience Methods
		new public ErpTpvVirtualPiezas AddNew()
		{
			return this.AddNewEntity() as ErpTpvVirtualPiezas;
		}
		
		/// <summary>
		/// The as cast turns a result of another type into null, so callers should check for null.
		/// </summary>
		new public ErpTpvVirtualPiezas FindByPrimaryKey(int vitualPiezasId)
		{
			return base.FindByPrimaryKey(vitualPiezasId) as ErpTpvVirtualPiezas;
		}
		#endregion
	}
}
