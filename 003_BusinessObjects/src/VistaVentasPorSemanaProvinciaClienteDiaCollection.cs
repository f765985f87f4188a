/*
 * Collection of entities from the view of sales by week, province, customer and day. Loaded
 * DataRows become entities through CreateEntityForCollection, and LoadAll uses the stored
 * procedure access type. A single query field backs Query, GetDynamicQuery and Load(query); it is
 * built lazily and cleared by QueryReset. The typed enumerator and the implicit List conversion
 * hand the rows to callers as typed entities.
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
	[XmlType("VistaVentasPorSemanaProvinciaClienteDiaCollection")]
	public class VistaVentasPorSemanaProvinciaClienteDiaCollection : esVistaVentasPorSemanaProvinciaClienteDiaCollection, IEnumerable<VistaVentasPorSemanaProvinciaClienteDia>
	{
        private VistaVentasPorSemanaProvinciaClienteDiaQuery query;
		public VistaVentasPorSemanaProvinciaClienteDiaCollection()
		{
		}

        /// <summary>
        /// Copies the entity references into a new list in enumeration order; later changes to the
        /// collection do not affect it.
        /// </summary>
        public static implicit operator List<VistaVentasPorSemanaProvinciaClienteDia>(VistaVentasPorSemanaProvinciaClienteDiaCollection coll)
        {
            List<VistaVentasPorSemanaProvinciaClienteDia> list = new List<VistaVentasPorSemanaProvinciaClienteDia>();

            foreach (VistaVentasPorSemanaProvinciaClienteDia emp in coll)
                list.Add(emp);
                
            return list;
        }

		override protected IMetadata Meta
		{
			get { return VistaVentasPorSemanaProvinciaClienteDiaMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistaVentasPorSemanaProvinciaClienteDiaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaVentasPorSemanaProvinciaClienteDia(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new VistaVentasPorSemanaProvinciaClienteDia();
		}

        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

		[Browsable(false)]
		public VistaVentasPorSemanaProvinciaClienteDiaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistaVentasPorSemanaProvinciaClienteDiaQuery();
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
		/// Replaces the shared query with the caller's, initialises it, and loads through it.
		/// </summary>
		public bool Load(VistaVentasPorSemanaProvinciaClienteDiaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
		
        public VistaVentasPorSemanaProvinciaClienteDia AddNew()
		{
			// The as cast yields null if the base class creates an entity of another type.
			VistaVentasPorSemanaProvinciaClienteDia entity = this.AddNewEntity() as VistaVentasPorSemanaProvinciaClienteDia;
			
			return entity;
		}
		
        #region IEnumerable<VistaVentasPorSemanaProvinciaClienteDia> Members

        /// <summary>
        /// Wraps the non-generic enumerator; an item of another type comes back as null.
        /// </summary>
        IEnumerator<VistaVentasPorSemanaProvinciaClienteDia> IEnumerable<VistaVentasPorSemanaProvinciaClienteDia>.GetEnumerator()
        {
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaVentasPorSemanaProvinciaClienteDia;
            }
        }

        #endregion
    }
}
