/*
 * Typed collection of ErpAgendaEstados entities over the EntitySpaces esErpAgendaEstadosCollection
 * base. A lazily cached ErpAgendaEstadosQuery, hooked up through InitQuery, loads rows into the
 * collection. CreateEntityForCollection turns a DataRow into an entity. Typed wrappers cast base
 * results with as. An implicit List conversion and a generic enumerator let LINQ and foreach see
 * ErpAgendaEstados items.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAgendaEstadosCollection")]
	public class ErpAgendaEstadosCollection : esErpAgendaEstadosCollection, IEnumerable<ErpAgendaEstados>
	{    
		public ErpAgendaEstadosCollection()
		{

		}

		#region LINQ
		/// <summary>
        /// Enable LINQ queries against a collection
        /// </summary>
        public static implicit operator List<ErpAgendaEstados>(ErpAgendaEstadosCollection coll)
        {
            // Adds each entity reference to a new list, so later additions to or removals from the
            // collection do not show in it, while the entity objects themselves are shared.
            List<ErpAgendaEstados> list = new List<ErpAgendaEstados>();
            
            foreach (ErpAgendaEstados emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }
		
		#endregion
		
		#region Housekeeping
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpAgendaEstadosMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgendaEstadosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Creates a new type of: esErpAgendaEstados mapped to ERP_AGENDA_ESTADOS.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAgendaEstados(row);
		}	
		
		/// <summary>
		/// Creates a new type of: esErpAgendaEstados mapped to ERP_AGENDA_ESTADOS.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpAgendaEstados();
		}			
		
		#endregion
        
		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpAgendaEstadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAgendaEstadosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

        public void QueryReset()
        {
            this.query = null;
        }

		/// <summary>
		/// Replaces the cached query and hooks it to this collection before loading, so the
		/// returned rows fill this collection rather than a separate one.
		/// </summary>
		public bool Load(ErpAgendaEstadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}

		#endregion
        
		public ErpAgendaEstados AddNew()
		{
			ErpAgendaEstados entity = base.AddNewEntity() as ErpAgendaEstados;
			
			return entity;
		}
		

        /// <summary>
        /// The as cast yields null when the base lookup returns null or an entity of another type.
        /// </summary>
        public ErpAgendaEstados FindByPrimaryKey(int id)
        {
            return base.FindByPrimaryKey(id) as ErpAgendaEstados;
        }

        #region IEnumerable<ErpAgendaEstados> Members

        IEnumerator<ErpAgendaEstados> IEnumerable<ErpAgendaEstados>.GetEnumerator()
        {
            // Walks the base's non-generic enumerator; the as cast yields null for any item that
            // is not an ErpAgendaEstados instead of throwing InvalidCastException.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpAgendaEstados;    
            }            
        }

        #endregion

        private ErpAgendaEstadosQuery query;
	}
}
