/*
 * Typed collection of VistaFamiliasParaWeb whose LoadAll goes through stored procedure access
 * instead of the default. The factory overrides make each loaded row a VistaFamiliasParaWeb, so
 * the typed enumerator and AddNew can cast items with as. One lazily created query object is
 * shared by GetDynamicQuery, Query, QueryReset and Load, and an implicit conversion copies the
 * items into a List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("VistaFamiliasParaWebCollection")]
    public class VistaFamiliasParaWebCollection : esVistaFamiliasParaWebCollection, IEnumerable<VistaFamiliasParaWeb>
    {
        VistaFamiliasParaWebQuery query;

        /// <summary>
        /// Creates a separate list holding the same entity objects.
        /// </summary>
        public static implicit operator List<VistaFamiliasParaWeb>(VistaFamiliasParaWebCollection coll)
        {
            List<VistaFamiliasParaWeb> list = new List<VistaFamiliasParaWeb>();

            foreach (VistaFamiliasParaWeb emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }

        #region Linq Methods

        public VistaFamiliasParaWebCollection()
        {

        }


        #endregion

        #region Overrides

        protected override IMetadata Meta
        {
            get {  return VistaFamiliasParaWebMetadata.Meta(); }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new VistaFamiliasParaWebQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        /// <summary>
        /// Each loaded DataRow is wrapped as a VistaFamiliasParaWeb.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new VistaFamiliasParaWeb(row);
        }

        protected override esEntity CreateEntity()
        {
            return new VistaFamiliasParaWeb();
        }

        #endregion

        /// <summary>
        /// Overrides the parameterless LoadAll so that callers of it use
        /// esSqlAccessType.StoredProcedure.
        /// </summary>
        public override bool LoadAll()
        {
            return base.LoadAll(esSqlAccessType.StoredProcedure);
        }

        #region Static Quick Access Methods

        [System.ComponentModel.Browsable(false)]
        public VistaFamiliasParaWebQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new VistaFamiliasParaWebQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        public bool Load(VistaFamiliasParaWebQuery query)
        {
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }

        #endregion

        /// <summary>
        /// Returns null instead of throwing if the base creates an entity of another type.
        /// </summary>
        public VistaFamiliasParaWeb AddNew()
        {
            VistaFamiliasParaWeb entity = base.AddNewEntity() as VistaFamiliasParaWeb;

            return entity;
        }

        #region IEnumerable<VistaFamiliasParaWeb> Members

        /// <summary>
        /// Wraps the base non-generic enumerator; items that are not VistaFamiliasParaWeb come out
        /// as null.
        /// </summary>
        IEnumerator<VistaFamiliasParaWeb> IEnumerable<VistaFamiliasParaWeb>.GetEnumerator()
        {

            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
            System.Collections.IEnumerator iterator = enumer.GetEnumerator() as System.Collections.IEnumerator;

            while (iterator.MoveNext())
            {
                yield return iterator.Current as VistaFamiliasParaWeb;
            }
        }

        #endregion

    }
}
