/*
 * Collection of ErpLineaembalaje entities with EntitySpaces query plumbing and one static helper
 * that lists selected lines of a document as text. The Query property, GetDynamicQuery, QueryReset
 * and Load share one cached query field, and the factory overrides wrap rows as ErpLineaembalaje.
 */
using System;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpLineaembalajeCollection")]
    public class ErpLineaembalajeCollection : esErpLineaembalajeCollection, IEnumerable<ErpLineaembalaje>
    {
        #region QUERY DYNAMIC

        /// <summary>
        /// Cached query shared by GetDynamicQuery, Query, QueryReset and Load. It stays null until
        /// first needed.
        /// </summary>
        private ErpLineaembalajeQuery query;

        #endregion

        /// <summary>
        /// Loads lines whose LineaembalajeDocSerEjer matches the argument as a LIKE pattern, so %
        /// and _ in it act as wildcards. Lines must also have LineaembalajeTipodoc 1,
        /// LineaembalajeSeleccionado -1 and LineaembalajeCantidad above 0, with all four conditions
        /// joined by &amp;. Lines named Caja with 3 and Palet with 1 give "Caja: 3 // Palet: 1 //
        /// ", including the trailing separator.
        /// </summary>
        public static string detalleEmbalajesToString(string documentoSerieEjercicio)
        {
            string cadena = "";

            ErpLineaembalajeCollection coleccion = new ErpLineaembalajeCollection();
            coleccion.Query.Where(coleccion.Query.LineaembalajeDocSerEjer.Like(documentoSerieEjercicio) &
                                  coleccion.Query.LineaembalajeTipodoc.Equal(1) &
                                  coleccion.Query.LineaembalajeSeleccionado.Equal(-1) &
                                  coleccion.Query.LineaembalajeCantidad.GreaterThan(0));
            // When Load returns false, cadena is returned as initialised.
            if (coleccion.Query.Load())
            {
                foreach (ErpLineaembalaje linea in coleccion)
                    cadena += linea.LineaembalajeNombre + ": " + linea.LineaembalajeCantidad + " // ";
            }   

            return cadena;
        }

        public ErpLineaembalajeCollection() { }
        /// <summary>
        /// Copies entity references into a new List. The entities are shared, but the list
        /// membership is independent.
        /// </summary>
        public static implicit operator List<ErpLineaembalaje>(ErpLineaembalajeCollection coll)
        {
            List<ErpLineaembalaje> list = new List<ErpLineaembalaje>();
            foreach (ErpLineaembalaje emp in coll)
            {
                list.Add(emp); 
            } 
            return list;
        }
        protected override IMetadata Meta
        {
            get { return ErpLineaembalajeMetadata.Meta(); }
        }
        /// <summary>
        /// Returns the instance also exposed by Query. InitQuery is called only when it is first
        /// created.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpLineaembalajeQuery();
                this.InitQuery(query);
            }
            return this.query;
        }

        protected override esEntity CreateEntityForCollection(System.Data.DataRow row)
        {
            return new ErpLineaembalaje(row);
        }
        protected override esEntity CreateEntity()
        {
            return new ErpLineaembalaje();
        }

        [System.ComponentModel.Browsable(false)]
        public ErpLineaembalajeQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpLineaembalajeQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }
        public void QueryReset() { this.query = null; }

        /// <summary>
        /// The field is set before InitQuery and before Query is read, so Query.Load() runs the
        /// supplied query.
        /// </summary>
        public bool Load(ErpLineaembalajeQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return Query.Load();
        }

        #region FROM STRUCT

        /// <summary>
        /// Adds a new ErpLineaembalaje to the collection.
        /// </summary>
        public ErpLineaembalaje AddNew()
        {
            ErpLineaembalaje entity = base.AddNewEntity() as ErpLineaembalaje;

            return entity;
        }

        /// <summary>
        /// Find a single row by the collection's primary key.
        /// </summary>
        public ErpLineaembalaje FindByPrimaryKey(System.Int32 lineaembalajeId)
        {
            // The as cast returns null when the base finds nothing of this type.
            return base.FindByPrimaryKey(lineaembalajeId) as ErpLineaembalaje;
        }
        #endregion
        /// <summary>
        /// Generic view over the base enumerator. An item of another type is yielded as null.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpLineaembalaje> System.Collections.Generic.IEnumerable<ErpLineaembalaje>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();
            while (iter.MoveNext())
                yield return iter.Current as ErpLineaembalaje;
        }
    }
}
