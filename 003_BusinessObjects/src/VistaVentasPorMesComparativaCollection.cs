/*
 * Collection of monthly sales comparison entities loaded through EntitySpaces.
 * CreateEntityForCollection turns each DataRow into an entity, and LoadAll goes through the stored
 * procedure access type. The one query field is shared by Query, GetDynamicQuery and Load(query);
 * it is created on first use and reset to null by QueryReset. The typed enumerator and the
 * implicit List conversion return the loaded rows as typed entities.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VistaVentasPorMesComparativaCollection")]
	public class VistaVentasPorMesComparativaCollection : esVistaVentasPorMesComparativaCollection, IEnumerable<VistaVentasPorMesComparativa>
	{
        private VistaVentasPorMesComparativaQuery query;
		public VistaVentasPorMesComparativaCollection()
		{
		}

        /// <summary>
        /// Builds a new list holding the same entity references in enumeration order.
        /// </summary>
        public static implicit operator List<VistaVentasPorMesComparativa>(VistaVentasPorMesComparativaCollection coll)
        {
            List<VistaVentasPorMesComparativa> list = new List<VistaVentasPorMesComparativa>();

            foreach (VistaVentasPorMesComparativa emp in coll)
                list.Add(emp);
                
            return list;
        }

		override protected IMetadata Meta
		{
			get { return VistaVentasPorMesComparativaMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistaVentasPorMesComparativaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaVentasPorMesComparativa(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new VistaVentasPorMesComparativa();
		}

        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

		[Browsable(false)]
		public VistaVentasPorMesComparativaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistaVentasPorMesComparativaQuery();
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
		/// Replaces the shared query with the caller's, initialises it, then loads through it.
		/// </summary>
		public bool Load(VistaVentasPorMesComparativaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
		
        public VistaVentasPorMesComparativa AddNew()
		{
			// The as cast yields null if the base class creates an entity of another type.
			VistaVentasPorMesComparativa entity = this.AddNewEntity() as VistaVentasPorMesComparativa;
			
			return entity;
		}
		
        #region IEnumerable<VistaVentasPorMesComparativa> Members

        /// <summary>
        /// Adapts the non-generic enumerator; an item that is not this entity type becomes null.
        /// </summary>
        IEnumerator<VistaVentasPorMesComparativa> IEnumerable<VistaVentasPorMesComparativa>.GetEnumerator()
        {
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaVentasPorMesComparativa;
            }
        }

        #endregion
    }
}
