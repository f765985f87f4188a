/*
 * Typed collection of ErpTarifasHoras entities, plus the concrete ErpTarifasHorasQuery used to
 * filter them. Like the entity, the collection caches one lazily created query that is set up by
 * InitQuery, and Load replaces it with a caller-built one. CreateEntityForCollection and
 * CreateEntity are overridden so that members built from a DataRow, or created with no row, are
 * ErpTarifasHoras. Typed wrappers over enumeration, AddNew and FindByPrimaryKey cast the base
 * results to ErpTarifasHoras.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
    [XmlType("ErpTarifasHorasCollection")]
    public class ErpTarifasHorasCollection : esErpTarifasHorasCollection, IEnumerable<ErpTarifasHoras>
	{
		public ErpTarifasHorasCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpTarifasHoras>(ErpTarifasHorasCollection coll)
		{
			List<ErpTarifasHoras> list = new List<ErpTarifasHoras>();
			
			foreach (ErpTarifasHoras emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Dynamic Query
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (query == null) 
			{
				query = new ErpTarifasHorasQuery();
				InitQuery( query );				
			}

			return query;
		}
		
		#region Query Logic

		ErpTarifasHorasQuery query;

		[BrowsableAttribute( false )]
		public ErpTarifasHorasQuery Query
		{			
			get
			{
				if (query == null) 
				{
					query = new ErpTarifasHorasQuery();
					InitQuery( query );					
				}
				
				return (ErpTarifasHorasQuery)query; 
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		

		public bool Load(ErpTarifasHorasQuery query)
		{
			this.query = query;
			InitQuery( this.query );
			return this.Query.Load();
		}

		#endregion		

		#endregion

		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTarifasHoras(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpTarifasHoras();
		}					
		#region Meta Data

		protected override IMetadata Meta
		{
			get
			{
				return ErpTarifasHorasMetadata.Meta();
			}
		} 		
		

		#endregion
		
        #region IEnumerable<ErpTarifasHoras> Members

        /// <summary>
        /// Wraps the non-generic enumerator of the same collection; the as cast yields null, rather
        /// than throwing, for any item that is not an ErpTarifasHoras.
        /// </summary>
        IEnumerator<ErpTarifasHoras> IEnumerable<ErpTarifasHoras>.GetEnumerator()
        {
            IEnumerable enumer = this;
            
            IEnumerator iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpTarifasHoras;
            }
            
        }
        
        #endregion
        
        #region AddNew Typed
        
        /// <summary>
        /// new hides the base AddNew so callers get the typed entity without a cast of their own.
        /// </summary>
        public new ErpTarifasHoras AddNew()
        {
            return this.AddNewEntity() as ErpTarifasHoras;
        }

        #endregion
        
        #region Find By Primary Key
        
        /// <summary>
        /// The as cast turns a result that is not an ErpTarifasHoras into null instead of throwing.
        /// </summary>
        public ErpTarifasHoras FindByPrimaryKey(System.Int32 id)
        {
                return base.FindByPrimaryKey(id) as ErpTarifasHoras;
        }
        
        #endregion

    }

	/// <summary>
	/// Encapsulates the 'ERP_Tarifas_Horas' table
	/// </summary>

	[Serializable]
	public class ErpTarifasHorasQuery : esErpTarifasHorasQuery
	{
		public ErpTarifasHorasQuery()
		{

		}		
		
		/// <summary>
		/// Stores the alias in es.JoinAlias, for use when this query takes part in a join.
		/// </summary>
		public ErpTarifasHorasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}

	}
}
