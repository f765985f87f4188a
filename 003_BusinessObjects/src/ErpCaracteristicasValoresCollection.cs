/*
 * Collection of ErpCaracteristicasValores records, loaded through the same cached-query pattern as
 * the single entity. The base collection calls CreateEntityForCollection for each loaded DataRow
 * and CreateEntity for AddNew, which is how its elements come to be typed as
 * ErpCaracteristicasValores. A lazily built query in _dynamicQuery is shared by GetDynamicQuery,
 * Query and Load, and InitQuery sends the table it loads into this collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpCaracteristicasValoresCollection")]
	public class ErpCaracteristicasValoresCollection : esErpCaracteristicasValoresCollection, IEnumerable<ErpCaracteristicasValores>
	{
		/// <summary>
		/// Null until first use; QueryReset sets it back to null and Load overwrites it.
		/// </summary>
		private ErpCaracteristicasValoresQuery _dynamicQuery;

		public ErpCaracteristicasValoresCollection()
		{

		}

		/// <summary>
		/// Copies the current elements into a new List in enumeration order. The list holds the
		/// same entity objects, but adding or removing items later does not change it. The typed
		/// foreach throws InvalidCastException on an element of another type.
		/// </summary>
		public static implicit operator List<ErpCaracteristicasValores>(ErpCaracteristicasValoresCollection coll)
		{
			List<ErpCaracteristicasValores> list = new List<ErpCaracteristicasValores>();
			foreach (ErpCaracteristicasValores emp in coll)
				list.Add(emp);
			return list;
		}
			
		#region Delegates

		#endregion
		
		#region Events

		#endregion
		
		#region Query Logic
        
        protected override IMetadata Meta
        {
            get { return ErpCaracteristicasValoresMetadata.Meta(); }
        } 
        
        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this._dynamicQuery == null)
            {
                this._dynamicQuery = new ErpCaracteristicasValoresQuery();
                // InitQuery must run before the query loads, or its rows would not reach this
                // collection.
                this.InitQuery(this._dynamicQuery);
            }
            
            return this._dynamicQuery;
        }
        
        /// <summary>
        /// Called for each loaded DataRow; the new entity is built around that row.
        /// </summary>
        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpCaracteristicasValores(row);
        }

        protected override EntitySpaces.Core.esEntity CreateEntity()
        {
            // Used when the base collection adds a blank element, as AddNew does.
            return new ErpCaracteristicasValores();
        }


		#endregion
		

		[BrowsableAttribute( false )]
		public ErpCaracteristicasValoresQuery Query
		{
			get
			{
				if (this._dynamicQuery == null)
				{
					this._dynamicQuery = new ErpCaracteristicasValoresQuery();
					this.InitQuery(this._dynamicQuery);
				}			
	
				return this._dynamicQuery; 
			}
		}
		
		#region Methods
		public void QueryReset()
		{
			// The next Query access builds a query with no earlier conditions.
			this._dynamicQuery = null;
		}
	
		public bool Load(ErpCaracteristicasValoresQuery query)
		{
			// Replaces the cached query and hooks it to this collection before loading. Query then
			// returns this same instance, so Load(q) returns what q.Load() reports. A null query
			// makes InitQuery throw.
			this._dynamicQuery = query;
			this.InitQuery(this._dynamicQuery);
			return Query.Load();
		}
		#endregion
				
		
		#region IEnumerable<ErpCaracteristicasValores> Members

		/// <summary>
		/// Adapts the non-generic enumerator. The as cast turns any element of another type into
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpCaracteristicasValores> IEnumerable<ErpCaracteristicasValores>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpCaracteristicasValores;
			}
		}

		#endregion
		
		#region Collection Related Methods
		/// <summary>
		/// Adds a new ErpCaracteristicasValores to the collection.
		/// </summary>
		/// <returns>ErpCaracteristicasValores</returns>
		public ErpCaracteristicasValores AddNew()
		{
			// AddNewEntity builds the element through CreateEntity, so the cast succeeds for
			// elements made here.
			ErpCaracteristicasValores entity = base.AddNewEntity() as ErpCaracteristicasValores;
			
			return entity;
		}
				
		/// <summary>
		/// Both key parts are required, characteristic first and then value, matching ordinals 0
		/// and 1 in the metadata. For example, (3, 7) matches id_caracteristica 3 with id_valor 7,
		/// and the as cast yields null if nothing of this type comes back.
		/// </summary>
		public ErpCaracteristicasValores FindByPrimaryKey(System.Int32 idCaracteristica, System.Int32 idValor)
		{
			return base.FindByPrimaryKey(idCaracteristica, idValor) as ErpCaracteristicasValores;
		}
						
		#endregion
		
		#region IEnumerable Members

		#endregion		
	}
}
