/*
 * Strongly typed collection of ErpTarifas entities over esErpTarifasCollection. The base class
 * creates members through CreateEntityForCollection for each loaded DataRow and through
 * CreateEntity for AddNew. Query and GetDynamicQuery use one shared, lazily built ErpTarifasQuery,
 * so conditions set through Query apply when the base class loads. Load swaps in a caller's query,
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
/// Encapsulates the 'ERP_Tarifas' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTarifasCollection")]
	public class ErpTarifasCollection : esErpTarifasCollection, System.Collections.Generic.IEnumerable<ErpTarifas>
	{
		public ErpTarifasCollection()
		{
		}

		/// <summary>
		/// Copies member references into a new list in enumeration order, so an empty collection
		/// gives an empty list. Adding or removing items in one does not change the other.
		/// </summary>
		public static implicit operator List<ErpTarifas>(ErpTarifasCollection coll)
		{
			List<ErpTarifas> list = new List<ErpTarifas>();
			
			foreach (ErpTarifas emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get{ return ErpTarifasMetadata.Meta(); }
		}
				
		#endregion

		#region Query Logic
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTarifasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		private ErpTarifasQuery query;

		#endregion

		#region Dynamic Query Get Methods
		
		/// <summary>
		/// Loads this collection with the given ErpTarifasQuery instance.
		/// </summary>
		public bool Load(ErpTarifasQuery query)
		{
			// Any conditions set earlier on Query are lost, because the field now holds the
			// caller's query.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		#region ICollectionMethods

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTarifas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTarifas();
		}
				
		#endregion

		#region Strong Type Properties

		[BrowsableAttribute( false )]
		public ErpTarifasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTarifasQuery();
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
		/// Adds a new ErpTarifas instance to the collection
		/// </summary>
		public ErpTarifas AddNew()
		{
			// The as cast gives null instead of throwing if the base returns some other entity
			// type.
			ErpTarifas entity = base.AddNewEntity() as ErpTarifas;
			
			return entity;
		}

#endregion

		#region FindByPrimaryKey

		/// <summary>
		/// Gets a ErpTarifas instance from the collection
		/// by the primary key(s) of ErpTarifas
		/// </summary>
		/// <returns>A ErpTarifas instance, if found.  If not found, null is returned.</returns>
		public ErpTarifas FindByPrimaryKey(int tarifaId)
		{
			// tarifaId is matched only against the members already loaded or added to this
			// collection.
			return base.FindByPrimaryKey(tarifaId) as ErpTarifas;
		}
		
		#endregion
				
		#region IEnumerable<ErpTarifas> Members

		System.Collections.Generic.IEnumerator<ErpTarifas> System.Collections.Generic.IEnumerable<ErpTarifas>.GetEnumerator()
		{
			// Wraps the non-generic enumerator and casts each item with as, so any member of
			// another type comes out as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
				yield return iter.Current as ErpTarifas;
		}

		#endregion
	}
}
