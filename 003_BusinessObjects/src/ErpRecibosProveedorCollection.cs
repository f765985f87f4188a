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
    /// An Collection which represents instances of the 'ErpRecibosProveedor' object, which in turn
    /// represents records in the 'ERP_RECIBOS_PROVEEDORES' table.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType("ErpRecibosProveedorCollection")]
    public class ErpRecibosProveedorCollection : esErpRecibosProveedorCollection, IEnumerable<ErpRecibosProveedor>
    {
        private ErpRecibosProveedorQuery query;

		public ErpRecibosProveedorCollection()
        {
        }

        /// <summary>
        /// Copies the entities into a new list; changes to the list do not reach the collection.
        /// </summary>
        public static implicit operator List<ErpRecibosProveedor>(ErpRecibosProveedorCollection coll)
        {
            List<ErpRecibosProveedor> list = new List<ErpRecibosProveedor>();

            foreach (ErpRecibosProveedor emp in coll)
                list.Add(emp);

            return list;
        }

        // EntitySpaces Metadata.
        protected override IMetadata Meta
        {
            get { return ErpRecibosProveedorMetadata.Meta(); }
        }

        // esEntityCollection Method, must override it.
        protected override esDynamicQuery GetDynamicQuery()
        {
            // The query is created once and reused, so conditions accumulate until QueryReset.
            if (this.query == null)
            {
                query = new ErpRecibosProveedorQuery();
                this.InitQuery(query);
            }

            return query;
        }

        // This is a custom method provided by EntitySpaces for the code generated sub classes
        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
        {
            return new ErpRecibosProveedor(row);
        }

        // This is a custom Factory method which generates new ErpRecibosProveedor
        // Entity objects. It is used internally by the Collection class. 
        // It assumes that you will want the Entity to be attached to the 
        // same esConnection.
        protected override esEntity CreateEntity()
        {
            return new ErpRecibosProveedor();
        }

        #region Query Logic
        [System.ComponentModel.Browsable(false)]
        public ErpRecibosProveedorQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    query = new ErpRecibosProveedorQuery();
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

        public bool Load(ErpRecibosProveedorQuery query)
        {
            this.query = query;
            InitQuery(this.query);
            return this.Query.Load();
        }

        #endregion


        /// <summary>
        /// 	Creates a new ErpRecibosProveedor object and returns it.
        /// </summary>
        public new ErpRecibosProveedor AddNew()
        {
            ErpRecibosProveedor entity = base.AddNewEntity() as ErpRecibosProveedor;

            return entity;
        }

        /// <summary>
        /// Both parts of the key, id and invoice, must match; otherwise null is returned.
        /// </summary>
        public ErpRecibosProveedor FindByPrimaryKey(int reciboProvId, string reciboProvFactura)
        {
            return base.FindByPrimaryKey(reciboProvId, reciboProvFactura) as ErpRecibosProveedor;
        }


        #region IEnumerable<ErpRecibosProveedor> Members

        IEnumerator<ErpRecibosProveedor> IEnumerable<ErpRecibosProveedor>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            foreach (ErpRecibosProveedor entity in enumer)
                yield return entity;
        }

        #endregion
    }



	/// <summary>
	/// Encapsulates the 'ERP_RECIBOS_PROVEEDORES' table
	/// </summary>

	[Serializable]
	public class ErpRecibosProveedorQuery : esErpRecibosProveedorQuery
	{
		public ErpRecibosProveedorQuery()
		{
		}
		
		public ErpRecibosProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
