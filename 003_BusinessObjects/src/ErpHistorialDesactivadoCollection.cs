/*
 * Typed collection of deactivation history entries, with a loader for one client's entries.
 * Custom_Carga_desactivado reads each entry's id together with the code and description of its
 * product. The remaining members repeat the shared query pattern and the typed views used by the
 * other collections.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections.Generic; 

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType( "ErpHistorialDesactivadoCollection" )]
	public class ErpHistorialDesactivadoCollection : esErpHistorialDesactivadoCollection, IEnumerable<ErpHistorialDesactivado>
	{
        private ErpHistorialDesactivadoQuery query;

        public bool Custom_Carga_desactivado(int cliente)
        {
            string sql = "";

            // The left join keeps entries whose product is not found, with Codigo and Descripcion
            // null. The rows hold only these three columns. The client id is an int, written into
            // the text as digits.
            sql = "select id_desactivado,producto_codigo as Codigo,producto_descripcion as Descripcion from ERP_HISTORIAL_DESACTIVADO left join erp_producto on producto_id = producto_fk where cliente_fk ="+cliente.ToString();

            return this.Load(esQueryType.Text, sql);
        }

        public ErpHistorialDesactivadoCollection()
        {
        }

        /// <summary>
        /// Each conversion builds a new list holding the same entity objects.
        /// </summary>
        public static implicit operator List<ErpHistorialDesactivado>(ErpHistorialDesactivadoCollection coll)
        {
            List<ErpHistorialDesactivado> list = new List<ErpHistorialDesactivado>();
            foreach (ErpHistorialDesactivado entity in (IEnumerable<ErpHistorialDesactivado>)coll)
            {
                list.Add(entity);
            }
            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpHistorialDesactivadoMetadata.Meta();
            }
        }

        /// <summary>
        /// Lazily creates the shared query, which the Query property also returns.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpHistorialDesactivadoQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpHistorialDesactivado(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpHistorialDesactivado();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpHistorialDesactivadoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpHistorialDesactivadoQuery();
                    this.InitQuery(this.query);
                }
                return this.query;
            }
        }

        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces and initialises the stored query, then loads through it.
        /// </summary>
        public bool Load(ErpHistorialDesactivadoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        public ErpHistorialDesactivado AddNew()
        {
            ErpHistorialDesactivado entity = base.AddNewEntity() as ErpHistorialDesactivado;
            return entity;
        }

        /// <summary>
        /// The int key is boxed for the base lookup; the as cast gives null for any other result
        /// type.
        /// </summary>
        public ErpHistorialDesactivado FindByPrimaryKey(int idDesactivado)
        {
            return base.FindByPrimaryKey((object)idDesactivado) as ErpHistorialDesactivado;
        }

        /// <summary>
        /// Casts untyped items with as, so an item of another type would be yielded as null.
        /// </summary>
        IEnumerator<ErpHistorialDesactivado> IEnumerable<ErpHistorialDesactivado>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpHistorialDesactivado;
            }
        }
    }
}
