/*
 * Typed collection of VencimientoRecibo built on the generated base class. The factory overrides
 * make every loaded row a VencimientoRecibo, which the typed enumerator, AddNew and
 * FindByPrimaryKey rely on when they cast with as. A lazily created query object, held in one
 * field, is shared by GetDynamicQuery and Query, and an implicit conversion copies the items into
 * a List.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("VencimientoReciboCollection")]
	public class VencimientoReciboCollection : esVencimientoReciboCollection, IEnumerable<VencimientoRecibo>
	{
		VencimientoReciboQuery query;

		/// <summary>
		/// Builds a new list of the same entity objects, so changes to the list's membership do not
		/// reach the collection.
		/// </summary>
		public static implicit operator List<VencimientoRecibo>(VencimientoReciboCollection coll)
		{
			List<VencimientoRecibo> list = new List<VencimientoRecibo>();
			
			foreach (VencimientoRecibo emp in coll)
				list.Add(emp);
				
			return list;
		}

        #region Linq Methods

        public VencimientoReciboCollection()
        {

        }


        #endregion

        #region Overrides

        protected override IMetadata Meta
        {
            get { return VencimientoReciboMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new VencimientoReciboQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Each loaded DataRow is wrapped as a VencimientoRecibo.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new VencimientoRecibo(row);
        }

        protected override esEntity CreateEntity()
        {
            return new VencimientoRecibo();
        }

        #endregion


        #region Static Quick Access Methods

        [System.ComponentModel.Browsable(false)]
		public VencimientoReciboQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VencimientoReciboQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the shared query with the caller's query before loading, so later use of Query
		/// works on that query.
		/// </summary>
		public bool Load(VencimientoReciboQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
        }

        #endregion

        #region IEnumerable<VencimientoRecibo> Members

        /// <summary>
        /// Adapts the base non-generic enumerator; an item that is not a VencimientoRecibo comes
        /// out as null.
        /// </summary>
        IEnumerator<VencimientoRecibo> IEnumerable<VencimientoRecibo>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator() as System.Collections.IEnumerator;

            while (iterator.MoveNext())
            {
                yield return iterator.Current as VencimientoRecibo;
            }
        } 
                
        #endregion


        public VencimientoRecibo AddNew()
        {
            VencimientoRecibo entity = base.AddNewEntity() as VencimientoRecibo;

            return entity;
        }
            
        /// <summary>
        /// The as cast returns null when the base result is missing or of another type.
        /// </summary>
        public VencimientoRecibo FindByPrimaryKey(int numRec)
        {
            return base.FindByPrimaryKey(numRec) as VencimientoRecibo;
        }        
		
	}
}
