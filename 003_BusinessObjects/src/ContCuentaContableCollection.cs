/*
 * Collection of ContCuentaContable entities, filled either by the framework through its cached
 * query or from a DataSet through cargarObjetos. cargarObjetos builds each entity with the
 * lower-case-column constructor, which also gathers counterpart numbers through the
 * root_vat_accounts relation. The framework path creates entities through
 * CreateEntityForCollection and CreateEntity. Typed enumeration and the implicit List conversion
 * wrap the base non-generic enumerator. Query, GetDynamicQuery and Load share one cached query.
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
	[XmlType("ContCuentaContableCollection")]
	public class ContCuentaContableCollection : esContCuentaContableCollection, System.Collections.Generic.IEnumerable<ContCuentaContable>
	{
        private ContCuentaContableQuery query;

        /// <summary>
        /// Reads only the first table, and no tables means nothing is added. Rows are appended, so
        /// a second call duplicates them. Any row that fails the entity constructor's parsing
        /// throws, and the rows before it stay added.
        /// </summary>
        public void cargarObjetos(DataSet datos)
        {


            if (datos.Tables.Count > 0)
            {
                foreach (DataRow ds in datos.Tables[0].Rows)
                {
                    ContCuentaContable cuenta = new ContCuentaContable(ds, null);
                    this.Add(cuenta);
                }
            }
        }

        public ContCuentaContableCollection()
        {
        }

        /// <summary>
        /// Copies the entities into a new, independent list in enumeration order. Items of another
        /// type appear as null.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ContCuentaContable>(ContCuentaContableCollection coll)
        {
            List<ContCuentaContable> list = new List<ContCuentaContable>();

            foreach (ContCuentaContable emp in coll)
                list.Add(emp);

            return list;
        }
		
        protected override IMetadata Meta {
            get { return ContCuentaContableMetadata.Meta(); }
        }
		
		
        #region Dynamic Query
        /// <summary>
        /// Returns the same lazily created, initialised query that the Query property exposes.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery() {
            if (this.query == null) {
                this.query = new ContCuentaContableQuery();
                this.InitQuery(query);
            }

            return this.query;
        }
        #endregion

        /// <summary>
        /// Uses the base row constructor, so cuentasContrapartida is not filled for entities
        /// created on this path.
        /// </summary>
        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContCuentaContable(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ContCuentaContable();
        }

		
		#region Query Logic
        [BrowsableAttribute(false)]
        public ContCuentaContableQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContCuentaContableQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset() {
            this.query = null;
        }


        /// <summary>
        /// The given query becomes the cached one, is initialised, and is loaded through Query.
        /// </summary>
        public bool Load(ContCuentaContableQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

		#endregion
		

		#region IEnumerable<ContCuentaContable> Members

        /// <summary>
        /// Explicit implementation over the non-generic enumerator. The as cast yields null for any
        /// item that is not a ContCuentaContable.
        /// </summary>
        IEnumerator<ContCuentaContable> System.Collections.Generic.IEnumerable<ContCuentaContable>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ContCuentaContable;
        }

		#endregion
		
        public ContCuentaContable AddNew()
        {
            // The as cast returns null rather than throwing if AddNewEntity creates another type.
            ContCuentaContable entity = base.AddNewEntity() as ContCuentaContable;

            return entity;
        }

		//########################################################
		//  - Método FindByPrimaryKey
		//########################################################
        public ContCuentaContable FindByPrimaryKey(int id)
        {
            // A base key-search result of another type becomes null through the as cast.
            return base.FindByPrimaryKey(id) as ContCuentaContable;
        }

		
    }
}
