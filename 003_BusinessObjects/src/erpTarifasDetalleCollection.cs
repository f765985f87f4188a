/*
 * Strongly typed collection of ErpTarifasDetalle entities over esErpTarifasDetalleCollection. The
 * base class creates members with CreateEntityForCollection for each loaded DataRow and with
 * CreateEntity for AddNew. A single lazily built ErpTarifasDetalleQuery is shared by Query and
 * GetDynamicQuery, so conditions set through Query reach the base class's load. Load installs a
 * caller's query, and QueryReset drops the current one.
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
/// Encapsulates the 'ERP_Tarifas_detalle' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTarifasDetalleCollection")]
	public class ErpTarifasDetalleCollection : esErpTarifasDetalleCollection, System.Collections.Generic.IEnumerable<ErpTarifasDetalle>
	{
		public ErpTarifasDetalleCollection()
		{
		}

		/// <summary>
		/// Copies member references into a new list in enumeration order, so an empty collection
		/// gives an empty list. Adding or removing items in one does not change the other.
		/// </summary>
		public static implicit operator List<ErpTarifasDetalle>(ErpTarifasDetalleCollection coll)
		{
			List<ErpTarifasDetalle> list = new List<ErpTarifasDetalle>();
			
			foreach (ErpTarifasDetalle emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get{ return ErpTarifasDetalleMetadata.Meta(); }
		}
				
		#endregion

		#region Query Logic
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTarifasDetalleQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		private ErpTarifasDetalleQuery query;

		#endregion

		#region Dynamic Query Get Methods
		
		/// <summary>
		/// Loads this collection with the given ErpTarifasDetalleQuery instance.
		/// </summary>
		public bool Load(ErpTarifasDetalleQuery query)
		{
			// The caller's query takes over the shared field, so conditions set earlier on Query
			// are discarded.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		#endregion

		#region ICollectionMethods

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTarifasDetalle(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTarifasDetalle();
		}
				
		#endregion

		#region Strong Type Properties

		[BrowsableAttribute( false )]
		public ErpTarifasDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTarifasDetalleQuery();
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
		/// Adds a new ErpTarifasDetalle instance to the collection
		/// </summary>
		public ErpTarifasDetalle AddNew()
		{
			// The as cast returns null rather than throwing if the base creates a different entity
			// type.
			ErpTarifasDetalle entity = base.AddNewEntity() as ErpTarifasDetalle;
			
			return entity;
		}

#endregion

		#region FindByPrimaryKey

		/// <summary>
		/// Gets a ErpTarifasDetalle instance from the collection
		/// by the primary key(s) of ErpTarifasDetalle
		/// </summary>
		/// <returns>A ErpTarifasDetalle instance, if found.  If not found, null is returned.</returns>
		public ErpTarifasDetalle FindByPrimaryKey(int tarifadetId)
		{
			// tarifadetId is compared only with the members this collection already holds.
			return base.FindByPrimaryKey(tarifadetId) as ErpTarifasDetalle;
		}
		
		#endregion
				
		#region IEnumerable<ErpTarifasDetalle> Members

		System.Collections.Generic.IEnumerator<ErpTarifasDetalle> System.Collections.Generic.IEnumerable<ErpTarifasDetalle>.GetEnumerator()
		{
			// Wraps the non-generic enumerator and casts each item with as, so any member of
			// another type is yielded as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
				yield return iter.Current as ErpTarifasDetalle;
		}

		#endregion
	}
}
