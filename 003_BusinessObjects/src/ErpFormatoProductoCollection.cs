/*
 * Typed collection of product formats plus a static lookup from format code to description.
 * nombreformato builds one entity, filters its query on the code with LIKE and returns the loaded
 * description. A null code or no loaded row gives an empty string. The other members follow the
 * shared query-field pattern and give typed views over the base collection's entities.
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
	[System.Xml.Serialization.XmlType( "ErpFormatoProductoCollection" )]
	public class ErpFormatoProductoCollection : esErpFormatoProductoCollection, IEnumerable<ErpFormatoProducto>
	{
        private ErpFormatoProductoQuery query;

        /// <summary>
        /// Nos devuelve el nombre de un formato buscandolo por su codigo
        /// </summary>
        public static string nombreformato(string codigoformato)
        {
            // A null code returns "" before any query runs.
            if (codigoformato == null)
                return "";

            ErpFormatoProducto f = new ErpFormatoProducto();
            // LIKE treats % and _ in the code as wildcards; a code without them acts as an
            // equality test.
            f.Query.Where(f.Query.FormatoCodigo.Like(codigoformato));

            if (f.Query.Load())
                return f.FormatoDescripcion;
            else
            {
                return "";
            }
        }

        public ErpFormatoProductoCollection()
        {
        }

        /// <summary>
        /// Each conversion builds a new list holding the same entity objects.
        /// </summary>
        public static implicit operator List<ErpFormatoProducto>(ErpFormatoProductoCollection coll)
        {
            List<ErpFormatoProducto> list = new List<ErpFormatoProducto>();
            foreach (ErpFormatoProducto entity in (IEnumerable<ErpFormatoProducto>)coll)
            {
                list.Add(entity);
            }
            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpFormatoProductoMetadata.Meta();
            }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpFormatoProductoQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpFormatoProducto(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpFormatoProducto();
        }

        /// <summary>
        /// Lazily created; shares the query field with GetDynamicQuery, and QueryReset clears it.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpFormatoProductoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpFormatoProductoQuery();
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
        /// Replaces the stored query, initialises it and loads through it.
        /// </summary>
        public bool Load(ErpFormatoProductoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        public ErpFormatoProducto AddNew()
        {
            ErpFormatoProducto entity = base.AddNewEntity() as ErpFormatoProducto;
            return entity;
        }

        public ErpFormatoProducto FindByPrimaryKey(int formatoId)
        {
            return base.FindByPrimaryKey((object)formatoId) as ErpFormatoProducto;
        }

        /// <summary>
        /// Casts each untyped item with as, so an item of another type would be yielded as null.
        /// </summary>
        IEnumerator<ErpFormatoProducto> IEnumerable<ErpFormatoProducto>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpFormatoProducto;
            }
        }
    }
}
