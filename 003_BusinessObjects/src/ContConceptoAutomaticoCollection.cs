/*
 * Collection of ContConceptoAutomatico entities, filled either by the framework through its cached
 * query or from a DataSet through cargarObjetos. cargarObjetos builds each entity with the
 * id/concept/number constructor, while the framework path goes through CreateEntityForCollection
 * and CreateEntity. Typed enumeration and the implicit List conversion walk the base non-generic
 * enumerator and cast each item with as. Query, GetDynamicQuery and Load share one query field,
 * which QueryReset clears.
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
	[XmlType("ContConceptoAutomaticoCollection")]
	public class ContConceptoAutomaticoCollection : esContConceptoAutomaticoCollection, System.Collections.Generic.IEnumerable<ContConceptoAutomatico>
	{
        private ContConceptoAutomaticoQuery query;

        /// <summary>
        /// Only the first table is read, and a DataSet without tables adds nothing. New entities go
        /// after the existing ones, so repeated calls add duplicates. A row with a blank id or
        /// number makes the entity constructor throw partway through, leaving the rows before it
        /// added.
        /// </summary>
        public void cargarObjetos(DataSet datos)
        {


            if (datos.Tables.Count > 0)
            {
                foreach (DataRow ds in datos.Tables[0].Rows)
                {
                    ContConceptoAutomatico coaut = new ContConceptoAutomatico(ds, null);
                    this.Add(coaut);
                }
            }
        }

        public ContConceptoAutomaticoCollection()
        {
        }

        /// <summary>
        /// Builds a separate list in enumeration order. Later changes to the collection are not
        /// reflected, and items of another type appear as null.
        /// </summary>
        public static implicit operator System.Collections.Generic.List<ContConceptoAutomatico>(ContConceptoAutomaticoCollection coll)
        {
            List<ContConceptoAutomatico> list = new List<ContConceptoAutomatico>();

            foreach (ContConceptoAutomatico emp in coll)
                list.Add(emp);

            return list;
        }
		
        protected override IMetadata Meta {
            get { return ContConceptoAutomaticoMetadata.Meta(); }
        }
		
		
        #region Dynamic Query
        /// <summary>
        /// Returns the same lazily created, initialised query as the Query property.
        /// </summary>
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery() {
            if (this.query == null) {
                this.query = new ContConceptoAutomaticoQuery();
                this.InitQuery(query);
            }

            return this.query;
        }
        #endregion

        /// <summary>
        /// Passes the row to the base row constructor rather than reading the concept and number
        /// columns as cargarObjetos does.
        /// </summary>
        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContConceptoAutomatico(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            return new ContConceptoAutomatico();
        }

		
		#region Query Logic
        [BrowsableAttribute(false)]
        public ContConceptoAutomaticoQuery Query {
            get {
                if (this.query == null) {
                    this.query = new ContConceptoAutomaticoQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        public void QueryReset() {
            this.query = null;
        }


        /// <summary>
        /// The given query replaces the cached one, is initialised, and is then loaded through
        /// Query, which now returns it.
        /// </summary>
        public bool Load(ContConceptoAutomaticoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }		

		#endregion
		

		#region IEnumerable<ContConceptoAutomatico> Members

        /// <summary>
        /// Explicit implementation that wraps the non-generic enumerator. Each item is cast with
        /// as, so anything that is not a ContConceptoAutomatico is yielded as null.
        /// </summary>
        IEnumerator<ContConceptoAutomatico> System.Collections.Generic.IEnumerable<ContConceptoAutomatico>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
                yield return iterator.Current as ContConceptoAutomatico;
        }

		#endregion
		
        public ContConceptoAutomatico AddNew()
        {
            // The as cast yields null instead of throwing if AddNewEntity creates some other
            // entity type.
            ContConceptoAutomatico entity = base.AddNewEntity() as ContConceptoAutomatico;

            return entity;
        }

		//########################################################
		//  - Método FindByPrimaryKey
		//########################################################
        public ContConceptoAutomatico FindByPrimaryKey(int id)
        {
            // Any result of the base key search that is not a ContConceptoAutomatico comes back as
            // null because of the as cast.
            return base.FindByPrimaryKey(id) as ContConceptoAutomatico;
        }

    }
}
