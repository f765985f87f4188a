/*
 * Typed collection of ErpVistaPiezasRegularizacion entities. Query, GetDynamicQuery and Load share
 * one lazily created query object, hooked to this collection through InitQuery, and QueryReset
 * drops it so the next access builds a new one. The base creates entities through
 * CreateEntityForCollection and CreateEntity. The generic enumerator and the implicit List
 * conversion expose the items as typed entities.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Core.Collections;
using EntitySpaces.Interfaces;
using System.Collections.Generic; 

namespace BusinessObjects
{        
    [System.Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaPiezasRegularizacionCollection")]
    public class ErpVistaPiezasRegularizacionCollection : esErpVistaPiezasRegularizacionCollection, IEnumerable<ErpVistaPiezasRegularizacion>
	{
		private ErpVistaPiezasRegularizacionQuery query;
		
        public ErpVistaPiezasRegularizacionCollection() { }

        /// <summary>
        /// Copies the current items into a new List on each conversion, so later changes to the
        /// collection do not reach the list.
        /// </summary>
        public static implicit operator List<ErpVistaPiezasRegularizacion>(ErpVistaPiezasRegularizacionCollection coll)
        {
            List<ErpVistaPiezasRegularizacion> list = new List<ErpVistaPiezasRegularizacion>();
           foreach (ErpVistaPiezasRegularizacion rec in (IEnumerable<ErpVistaPiezasRegularizacion>)coll)
            {
                list.Add(rec);
            }
            return list;
		}

        protected override IMetadata Meta
        {
            get { return ErpVistaPiezasRegularizacionMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpVistaPiezasRegularizacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaPiezasRegularizacion(row);
		}

        protected override esEntity CreateEntity()
		{
			return new ErpVistaPiezasRegularizacion();
		}			
				
        /// <summary>
        /// Passes DynamicSQL, so loading all rows uses generated SQL rather than the spLoadAll
        /// procedure named in the metadata.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }
		
		#region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpVistaPiezasRegularizacionQuery Query
        {
            get
            {
				if (this.query == null)
				{
					this.query = new ErpVistaPiezasRegularizacionQuery();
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
        /// Replaces any previous query with the caller's, hooks it to this collection, then runs it
        /// and returns Query.Load()'s result.
        /// </summary>
        public bool Load(ErpVistaPiezasRegularizacionQuery query)
        {
			this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		#endregion

		#region Casting
        #endregion
		
		#region Methods For IEnumerable<ErpVistaPiezasRegularizacion> Members
		/// <summary>
		/// Adapts the base non-generic enumerator; the as cast yields null for any item that is not
		/// an ErpVistaPiezasRegularizacion.
		/// </summary>
		IEnumerator<ErpVistaPiezasRegularizacion> IEnumerable<ErpVistaPiezasRegularizacion>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpVistaPiezasRegularizacion;
            }
        }
		#endregion

        #region Add New Methods
        /// <summary>
        /// Returns null if the base creates an entity of another type, because the cast uses as.
        /// </summary>
        public ErpVistaPiezasRegularizacion AddNew()
		{
            ErpVistaPiezasRegularizacion entity = base.AddNewEntity() as ErpVistaPiezasRegularizacion;
			
            return entity;
		}
        #endregion
    }
}
