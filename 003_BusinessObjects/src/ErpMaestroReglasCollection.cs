/*
 * Concrete collection of ERP_MAESTRO_REGLAS entities. It supplies the shared metadata and builds
 * an ErpMaestroReglas for each loaded DataRow or new addition. It keeps one cached query whose
 * results load into this collection, and typed members wrap the untyped base ones.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpMaestroReglasCollection")]
	public class ErpMaestroReglasCollection : esErpMaestroReglasCollection, IEnumerable<ErpMaestroReglas>
	{
        
		public ErpMaestroReglasCollection()
		{

		}

        /// <summary>
        /// Copies the entity references into a new List; an empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<ErpMaestroReglas>(ErpMaestroReglasCollection coll)
        {
            List<ErpMaestroReglas> list = new List<ErpMaestroReglas>();
            foreach (ErpMaestroReglas emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }
        #region Housekeeping methods

        override protected IMetadata Meta
        {
            get
            {
                return ErpMaestroReglasMetadata.Meta();
            }
        }

        override protected esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpMaestroReglasQuery();
                this.InitQuery(query);
            }

            return this.query;
        }
        /// <summary>
        /// Used for rows that come from a load, while CreateEntity serves new additions.
        /// </summary>
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpMaestroReglas(row);
        }

        override protected esEntity CreateEntity()
        {
            return new ErpMaestroReglas();
        }
        #endregion
       
		
		[BrowsableAttribute( false )]
		public ErpMaestroReglasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMaestroReglasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query so the next Query access starts without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpMaestroReglasQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		new public ErpMaestroReglas AddNew()
		{
			ErpMaestroReglas entity = base.AddNewEntity() as ErpMaestroReglas;
			
			return entity;
		}

        /// <summary>
        /// Wraps the untyped enumerator; the as cast turns any item that is not an ErpMaestroReglas
        /// into null.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpMaestroReglas> System.Collections.Generic.IEnumerable<ErpMaestroReglas>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            { 
                yield return iterator.Current as ErpMaestroReglas;
            }
        }
		
		new public ErpMaestroReglas FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpMaestroReglas;
		}

		private ErpMaestroReglasQuery query;
	}
}
