/*
 * Typed collection of format folders with one hand-written loader. CustomCargarCarpetas_e_informes
 * joins folders to printed formats and keeps only formats of type Generador. The other members are
 * the shared, lazily built query and typed views over the loaded entities.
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
	[System.Xml.Serialization.XmlType( "ErpFormatosCarpetasCollection" )]
	public class ErpFormatosCarpetasCollection : esErpFormatosCarpetasCollection, IEnumerable<ErpFormatosCarpetas>
	{
        private ErpFormatosCarpetasQuery query;

        public bool CustomCargarCarpetas_e_informes()
        {
            // The comma-separated FROM with F.Id_Carpeta = C.Id is an inner join. Folders with no
            // Generador format are left out, and a folder appears once for each matching format.
            // Select * returns the columns of both tables, so the loaded entities also carry the
            // format columns.
            string sql = "Select * from ERP_FORMATOS_CARPETAS as C,ERP_FORMATOS_IMPRESOS as F Where F.Id_Carpeta=C.Id And F.Tipo_Formato='Generador'";
            return this.Load(esQueryType.Text, sql);
        }

        public ErpFormatosCarpetasCollection()
        {
        }

        /// <summary>
        /// Each conversion builds a new list holding the same entity objects.
        /// </summary>
        public static implicit operator List<ErpFormatosCarpetas>(ErpFormatosCarpetasCollection coll)
        {
            List<ErpFormatosCarpetas> list = new List<ErpFormatosCarpetas>();
            foreach (ErpFormatosCarpetas entity in (IEnumerable<ErpFormatosCarpetas>)coll)
            {
                list.Add(entity);
            }
            return list;
        }

        protected override IMetadata Meta
        {
            get
            {
                return ErpFormatosCarpetasMetadata.Meta();
            }
        }

        /// <summary>
        /// Creates and initialises the shared query on first use; the Query property returns the
        /// same instance.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpFormatosCarpetasQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpFormatosCarpetas(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpFormatosCarpetas();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpFormatosCarpetasQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpFormatosCarpetasQuery();
                    this.InitQuery(this.query);
                }
                return this.query;
            }
        }

        /// <summary>
        /// Forgets the stored query, so the next access builds a new one.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces the stored query, initialises it and loads through it.
        /// </summary>
        public bool Load(ErpFormatosCarpetasQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        public ErpFormatosCarpetas AddNew()
        {
            ErpFormatosCarpetas entity = base.AddNewEntity() as ErpFormatosCarpetas;
            return entity;
        }

        public ErpFormatosCarpetas FindByPrimaryKey(int id)
        {
            return base.FindByPrimaryKey((object)id) as ErpFormatosCarpetas;
        }

        /// <summary>
        /// Casts each untyped item with as, so an item of another type would be yielded as null.
        /// </summary>
        IEnumerator<ErpFormatosCarpetas> IEnumerable<ErpFormatosCarpetas>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpFormatosCarpetas;
            }
        }
    }
}
