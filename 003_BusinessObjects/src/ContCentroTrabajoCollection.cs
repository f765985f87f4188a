/*
 * Collection of ContCentroTrabajo entities. It is filled either by the framework through its
 * lazily built query, or from a DataSet through cargarObjetos, which builds each entity with the
 * id/name/code constructor. The framework creates entities through CreateEntityForCollection and
 * CreateEntity. The typed enumerator and the implicit List conversion both walk the base
 * non-generic enumeration and cast each item. Query, GetDynamicQuery and Load share one cached
 * query field, which QueryReset clears.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
    [Serializable]
	[XmlType("ContCentroTrabajoCollection")]
	public class ContCentroTrabajoCollection : esContCentroTrabajoCollection, System.Collections.Generic.IEnumerable<ContCentroTrabajo>
	{
        private ContCentroTrabajoQuery query;

        /// <summary>
        /// Reads only the first table, and a DataSet with no tables leaves the collection
        /// unchanged. Rows are appended after any entities already present, so calling it twice
        /// adds each row twice.
        /// </summary>
        public void cargarObjetos(DataSet datos)
        {


            if (datos.Tables.Count > 0)
            {
                foreach (DataRow ds in datos.Tables[0].Rows)
                {
                    ContCentroTrabajo ctrabajo = new ContCentroTrabajo(ds, null);
                    this.Add(ctrabajo);
                }
            }
        }

        public ContCentroTrabajoCollection()
        {
        }

        /// <summary>
        /// Copies references into a new list in enumeration order. Entities added to the collection
        /// afterwards do not appear in the list, and items of another type come through as null.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ContCentroTrabajo>(ContCentroTrabajoCollection coll)
        {
            List<ContCentroTrabajo> list = new List<ContCentroTrabajo>();

            foreach (ContCentroTrabajo emp in coll)
                list.Add(emp);

            return list;
        }
		
        protected override IMetadata Meta {
            get { return ContCentroTrabajoMetadata.Meta(); }
        }
		
		
        #region Dynamic Query
        /// <summary>
        /// Lazily creates and initialises the same cached query that the Query property returns.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery() {
            if (this.query == null) {
                this.query = new ContCentroTrabajoQuery();
                this.InitQuery(query);
            }

            return this.query;
        }
        #endregion

        /// <summary>
        /// Hands the row to the base row constructor, unlike cargarObjetos, which reads the id,
        /// name and code columns itself.
        /// </summary>
        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContCentroTrabajo(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ContCentroTrabajo();
        }

		
		#region Query Logic
        [BrowsableAttribute(false)]
        public ContCentroTrabajoQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContCentroTrabajoQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset() {
            this.query = null;
        }


        /// <summary>
        /// Same handoff as in the entity: the given query replaces the cached one, is initialised,
        /// and is then loaded through Query.
        /// </summary>
        public bool Load(ContCentroTrabajoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

		#endregion
		

		#region IEnumerable<ContCentroTrabajo> Members

        /// <summary>
        /// Explicit implementation so that a typed foreach works. It walks the base non-generic
        /// enumerator and casts with as, which yields null for any item of another type.
        /// </summary>
        IEnumerator<ContCentroTrabajo> System.Collections.Generic.IEnumerable<ContCentroTrabajo>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ContCentroTrabajo;
        }

		#endregion
		
        /// <summary>
        /// The as cast returns null instead of throwing if AddNewEntity produces something that is
        /// not a ContCentroTrabajo.
        /// </summary>
        public ContCentroTrabajo AddNew()
        {
            ContCentroTrabajo entity = base.AddNewEntity() as ContCentroTrabajo;

            return entity;
        }

		//########################################################
		//  - Método FindByPrimaryKey
		//########################################################
        public ContCentroTrabajo FindByPrimaryKey(int id)
        {
            // The as cast turns any result of the base key search that is not a ContCentroTrabajo
            // into null.
            return base.FindByPrimaryKey(id) as ContCentroTrabajo;
        }

		
    }
}
