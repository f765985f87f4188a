/*
 * Strongly typed collection of ErpTarifasZonas entities over esErpTarifasZonasCollection. The base
 * class creates members through CreateEntityForCollection for every loaded DataRow and through
 * CreateEntity for AddNew. Query and GetDynamicQuery share one lazily built ErpTarifasZonasQuery,
 * so conditions set through Query apply to the base class's load. Load swaps in a caller's query,
 * and QueryReset discards it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;
using System.ComponentModel;


/// <summary>
/// Encapsulates the 'ERP_Tarifas_Zonas' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTarifasZonasCollection")]
	public class ErpTarifasZonasCollection : esErpTarifasZonasCollection, System.Collections.Generic.IEnumerable<ErpTarifasZonas>
	{
		public ErpTarifasZonasCollection()
		{
		}

		/// <summary>
		/// Copies member references into a new list in enumeration order, so an empty collection
		/// gives an empty list. Adding or removing items in one does not change the other.
		/// </summary>
		public static implicit operator List<ErpTarifasZonas>(ErpTarifasZonasCollection coll)
		{
			List<ErpTarifasZonas> list = new List<ErpTarifasZonas>();
			
			foreach (ErpTarifasZonas emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get{ return ErpTarifasZonasMetadata.Meta(); }
		}
				
		#endregion

		#region Query Logic
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTarifasZonasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		private ErpTarifasZonasQuery query;

		#endregion

		#region Dynamic Query Get Methods
		
		/// <summary>
		/// Loads this collection with the given ErpTarifasZonasQuery instance.
		/// </summary>
		public bool Load(ErpTarifasZonasQuery query)
		{
			// Any conditions set earlier on Query are lost, because the shared field now holds the
			// caller's query.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		#region ICollectionMethods

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTarifasZonas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTarifasZonas();
		}
				
		#endregion

		#region Strong Type Properties

		[BrowsableAttribute( false )]
		public ErpTarifasZonasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTarifasZonasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		#endregion

		#region QueryReset / Virutal CreateInstance
	
		public void QueryReset()
		{
			this.query = null;
		}

		#endregion
		
		#region AddNew

		/// <summary>
		/// Adds a new ErpTarifasZonas instance to the collection
		/// </summary>
		public ErpTarifasZonas AddNew()
		{
			// The as cast gives null instead of throwing if the base returns some other entity
			// type.
			ErpTarifasZonas entity = base.AddNewEntity() as ErpTarifasZonas;
			
			return entity;
		}

#endregion

		#region FindByPrimaryKey

		/// <summary>
		/// Gets a ErpTarifasZonas instance from the collection
		/// by the primary key(s) of ErpTarifasZonas
		/// </summary>
		/// <returns>A ErpTarifasZonas instance, if found.  If not found, null is returned.</returns>
		public ErpTarifasZonas FindByPrimaryKey(int tarifaZonaId)
		{
			// tarifaZonaId is matched only against the members already present in this collection.
			return base.FindByPrimaryKey(tarifaZonaId) as ErpTarifasZonas;
		}
		
		#endregion
				
		#region IEnumerable<ErpTarifasZonas> Members

		System.Collections.Generic.IEnumerator<ErpTarifasZonas> System.Collections.Generic.IEnumerable<ErpTarifasZonas>.GetEnumerator()
		{
			// Wraps the non-generic enumerator and casts each item with as, so any member of
			// another type comes out as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
				yield return iter.Current as ErpTarifasZonas;
		}

		#endregion
	}
}
