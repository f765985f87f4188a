/*
 * Holds many ERP_CUADROS_MANDOS_PARAM rows as ErpCuadrosMandosParam entities and adds typed access
 * on top of its generated base. The base asks CreateEntityForCollection for one entity per loaded
 * DataRow and CreateEntity for rows added through AddNew. Query, GetDynamicQuery and Load share
 * one query field that InitQuery binds to this collection. Typed enumeration and the implicit List
 * conversion both walk the base's untyped enumerator.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CUADROS_MANDOS_PARAM' table
	/// </summary>

	[Serializable]
	[XmlType("ErpCuadrosMandosParamCollection")]
	public class ErpCuadrosMandosParamCollection : esErpCuadrosMandosParamCollection, IEnumerable<ErpCuadrosMandosParam>
	{
		public static implicit operator List<ErpCuadrosMandosParam>(ErpCuadrosMandosParamCollection coll)
		{
			List<ErpCuadrosMandosParam> list = new List<ErpCuadrosMandosParam>();
			
			// The cast selects the explicit generic enumerator below; the list holds the same
			// entity objects in enumeration order.
			foreach (ErpCuadrosMandosParam emp in (IEnumerable<ErpCuadrosMandosParam>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Abstract methods - Query Logic controllers
		
		protected override IMetadata Meta
		{
			get
			{ 
				return ErpCuadrosMandosParamMetadata.Meta();
			}
		}

        protected override esDynamicQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpCuadrosMandosParamQuery();
				InitQuery(query);
			}
			return query;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpCuadrosMandosParam(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpCuadrosMandosParam();
        }
		#endregion
	
		#region Query Logic - QueryReset, AttachQuery and Object Initialization

        private ErpCuadrosMandosParamQuery query;

        [BrowsableAttribute(false)]
        public ErpCuadrosMandosParamQuery Query
        { 
            get
            {
                if (query == null)
                {
                    query = new ErpCuadrosMandosParamQuery();
                    InitQuery(query);
                }

                return query;
            }
        }

        public void QueryReset()
        {
            query = null;
        }

        /// <summary>
        /// The collection's own query is replaced, so later Query reads and QueryReset act on the
        /// query passed in.
        /// </summary>
        public bool Load(ErpCuadrosMandosParamQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion
        
        #region IEnumerable< ErpCuadrosMandosParam > Members

        IEnumerator< ErpCuadrosMandosParam > IEnumerable<ErpCuadrosMandosParam>.GetEnumerator()
        {
            // Items are cast with as, so any item that is not an ErpCuadrosMandosParam is yielded
            // as null instead of throwing.
            IEnumerable enumer = (IEnumerable)(this);
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
                yield return iterator.Current as ErpCuadrosMandosParam;
        }

        #endregion
        
		#region Casting
		
		public ErpCuadrosMandosParam AddNew()
		{
            // The as-cast returns null if the base creates an entity of another type.
            ErpCuadrosMandosParam entity = base.AddNewEntity() as ErpCuadrosMandosParam;
			
			return entity;
		}

        public ErpCuadrosMandosParam FindByPrimaryKey(System.Int32 id)
        {
            // The base result is cast with as, so a null result or one of another type comes back
            // as null.
            return base.FindByPrimaryKey(id) as ErpCuadrosMandosParam;
        }
		#endregion
    }
}
