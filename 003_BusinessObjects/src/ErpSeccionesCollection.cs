namespace BusinessObjects
{
    using System;
    using System.Data;
    using System.Data.Common;
    using System.Xml;
    using System.Collections.Generic;
    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;

    /// <summary>
    /// An Collection which represents instances of the 'ErpSecciones' object, which in turn
    /// represents records in the 'ERP_SECCIONES' table.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType("ErpSeccionesCollection")]
    public class ErpSeccionesCollection : esErpSeccionesCollection, IEnumerable<ErpSecciones>
    {
        private ErpSeccionesQuery query;

		public ErpSeccionesCollection()
        {
        }

        /// <summary>
        /// Copies the entities into a new list; changes to the list do not reach the collection.
        /// </summary>
        public static implicit operator List<ErpSecciones>(ErpSeccionesCollection coll)
        {
            List<ErpSecciones> list = new List<ErpSecciones>();

            foreach (ErpSecciones emp in coll)
                list.Add(emp);

            return list;
        }

        // EntitySpaces Metadata.
        protected override IMetadata Meta
        {
            get { return ErpSeccionesMetadata.Meta(); }
        }

        // esEntityCollection Method, must override it.
        protected override esDynamicQuery GetDynamicQuery()
        {
            // The query is created once and reused, so conditions accumulate until QueryReset.
            if (this.query == null)
            {
                query = new ErpSeccionesQuery();
                this.InitQuery(query);
            }

            return query;
        }

        // This is a custom method provided by EntitySpaces for the code generated sub classes
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
        {
            return new ErpSecciones(row);
        }

        // This is a custom Factory method which generates new ErpSecciones
        // Entity objects. It is used internally by the Collection class. 
        // It assumes that you will want the Entity to be attached to the 
        // same esConnection.
        protected override esEntity CreateEntity()
        {
            return new ErpSecciones();
        }

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpSeccionesQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    query = new ErpSeccionesQuery();
                    InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Drops the cached query so the next access starts without conditions.
        /// </summary>
        public void QueryReset()
        {
            query = null;
        }

        public bool Load(ErpSeccionesQuery query)
        {
            this.query = query;
            InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion


        /// <summary>
        /// 	Creates a new ErpSecciones object and returns it.
        /// </summary>
        public new ErpSecciones AddNew()
        {
            ErpSecciones entity = base.AddNewEntity() as ErpSecciones;

            return entity;
        }

        /// <summary>
        /// Returns null when no loaded section has this id.
        /// </summary>
        public ErpSecciones FindByPrimaryKey(int seccionId)
        {
            return base.FindByPrimaryKey(seccionId) as ErpSecciones;
        }


        #region IEnumerable<ErpSecciones> Members

        IEnumerator<ErpSecciones> IEnumerable<ErpSecciones>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            foreach (ErpSecciones entity in enumer)
                yield return entity;
        }

        #endregion
    }



	/// <summary>
	/// Encapsulates the 'ERP_SECCIONES' table
	/// </summary>

	[Serializable]
	public class ErpSeccionesQuery : esErpSeccionesQuery
	{
		public ErpSeccionesQuery()
		{
		}
		
		public ErpSeccionesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
