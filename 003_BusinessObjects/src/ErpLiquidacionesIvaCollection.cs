/*
 * Collection of ErpLiquidacionesIva entities that uses the same cached-query pattern as the single
 * entity. The base collection builds members through CreateEntityForCollection for loaded rows and
 * through CreateEntity for AddNew. The typed wrappers cast the results back to
 * ErpLiquidacionesIva. Generic enumeration and the implicit List conversion both walk the
 * non-generic enumerator.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable, XmlType("ErpLiquidacionesIvaCollection")]
	public class ErpLiquidacionesIvaCollection : esErpLiquidacionesIvaCollection, IEnumerable<ErpLiquidacionesIva>
	{
		public ErpLiquidacionesIvaCollection()
		{
	
		}	
		
		/// <summary>
		/// Copies the member references into a new List, so adding to or removing from that list
		/// leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpLiquidacionesIva>(ErpLiquidacionesIvaCollection coll)
		{
			List<ErpLiquidacionesIva> list = new List<ErpLiquidacionesIva>();
			
			foreach (ErpLiquidacionesIva emp in (IEnumerable<ErpLiquidacionesIva>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Query Logic

		protected override IMetadata Meta
		{
			get { return ErpLiquidacionesIvaMetadata.Meta(); }
		}

        /// <summary>
        /// Same lazy build-and-wire as the Query property below; both share the one query field.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpLiquidacionesIvaQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
		#endregion
		
		/// <summary>
		/// Wraps each loaded DataRow in an entity built on that row.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpLiquidacionesIva(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpLiquidacionesIva();
		}		
		
		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpLiquidacionesIvaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpLiquidacionesIvaQuery();
					this.InitQuery(this.query);
				}

				return (ErpLiquidacionesIvaQuery)this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it through InitQuery, then loads
		/// through Query, which returns that same instance.
		/// </summary>
		public bool Load(ErpLiquidacionesIvaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
		}

        #endregion

		public ErpLiquidacionesIva AddNew()
		{
			ErpLiquidacionesIva entity = base.AddNewEntity() as ErpLiquidacionesIva;
			return entity;
		}

		/// <summary>
		/// The as cast yields null when the base result is null or not an ErpLiquidacionesIva.
		/// </summary>
		public ErpLiquidacionesIva FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpLiquidacionesIva;
		}

        #region IEnumerable<ErpLiquidacionesIva> Members

        /// <summary>
        /// Each item from the non-generic enumerator is cast with as, so an item of another type
        /// comes out as null instead of throwing.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpLiquidacionesIva> System.Collections.Generic.IEnumerable<ErpLiquidacionesIva>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpLiquidacionesIva;
            }
        }

        #endregion
        private ErpLiquidacionesIvaQuery query;
    }
}
