/*
 * Keeps a typed collection of ErpPortapapeles entities bound to a single ErpPortapapelesQuery. The
 * query is built on first use and initialized with InitQuery. GetDynamicQuery and the Query
 * property then reuse it, until Load replaces it or QueryReset clears it. Loaded rows become
 * entities through CreateEntityForCollection. Typed enumeration, the List conversion, AddNew and
 * FindByPrimaryKey all narrow untyped base results with as-casts.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPortapapelesCollection")]
	public class ErpPortapapelesCollection : esErpPortapapelesCollection, IEnumerable<ErpPortapapeles>
	{
        /// <summary>
        /// Shared by GetDynamicQuery, Query and Load; null means no query exists yet.
        /// </summary>
        private ErpPortapapelesQuery query;

		public ErpPortapapelesCollection()
		{

		}

		/// <summary>
		/// Builds a new list on each conversion, so items added to or removed from the collection
		/// afterwards don't change that list.
		/// </summary>
		static public implicit operator List<ErpPortapapeles>(ErpPortapapelesCollection coll)
		{
            List<ErpPortapapeles> list = new List<ErpPortapapeles> ();

            // The cast selects the explicit typed enumerator below rather than the untyped one.
            foreach (ErpPortapapeles emp in (IEnumerable<ErpPortapapeles>)coll) 
			{
                list.Add(emp);
			}
	
	        return list;
		}
		
		#region Virtual Properties
		
        protected override IMetadata Meta
        {
            get
            {
                return BusinessObjects.ErpPortapapelesMetadata.Meta();
            }
        }
        #region Query dinámico
        protected override esDynamicQuery GetDynamicQuery()
        {
            // The first call creates and initializes the query; later calls return that same
            // instance.
            if(query == null)
            {
                query = new ErpPortapapelesQuery();
                this.InitQuery(query);
            }
            return query;
        }
        #endregion

        #region Crea las entidades de la colección
        /// <summary>
        /// Wraps one loaded DataRow as an entity while the collection is being filled.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpPortapapeles(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpPortapapeles();
        }
        #endregion

        #region Query Reset
        [BrowsableAttribute( false )]
        public ErpPortapapelesQuery Query
        {
            get
            {
                if(query == null)
                {
                    query = new ErpPortapapelesQuery();
                    InitQuery( query );
                }

                return query;
            }
        }

        /// <summary>
        /// After this, the next read of Query or GetDynamicQuery builds and initializes a new
        /// query.
        /// </summary>
        public void QueryReset()
        {
            query = null;
        }
        #endregion

		/// <summary>
		/// The parameter hides the field, so the caller's query is stored and initialized first;
		/// Query then returns it because the field is no longer null.
		/// </summary>
		public bool Load(ErpPortapapelesQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Métodos Generados

		public ErpPortapapeles AddNew()
		{
            // The as-cast yields null if the base returns any other entity type.
            ErpPortapapeles entity = base.AddNewEntity() as ErpPortapapeles;
			
			return entity;
		}
		#endregion
		#region IEnumerable<ErpPortapapeles> Members
		IEnumerator<ErpPortapapeles> IEnumerable<ErpPortapapeles>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator ();

		    while (iterator.MoveNext())
		    {
		        // An item that isn't an ErpPortapapeles is yielded as null rather than skipped.
		        yield return iterator.Current as ErpPortapapeles;
		    }
		}
		#endregion

		#region Busqueda Rapida por PK a nivel de Colección

		//Busqueda Rapida por Primary Key a nivel de Colección
        public ErpPortapapeles FindByPrimaryKey(System.Int32 id)
        {
            // Gives null when no match exists or the match isn't an ErpPortapapeles.
            return base.FindByPrimaryKey(id) as ErpPortapapeles;
        }
        #endregion

	}
}
