/*
 * Strongly typed collection of ErpTarea entities over esErpTareaCollection. The base class creates
 * members through CreateEntityForCollection, once for each loaded DataRow, and through
 * CreateEntity for AddNew. Query and GetDynamicQuery share one lazily created ErpTareaQuery, so
 * conditions set through Query apply when the base class loads. Load swaps in a caller's query,
 * and QueryReset discards the current one.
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
/// Encapsulates the 'ERP_Tarea' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTareaCollection")]
	public class ErpTareaCollection : esErpTareaCollection, System.Collections.Generic.IEnumerable<ErpTarea>
	{
		public ErpTareaCollection()
		{
		}

		/// <summary>
		/// Copies the member references into a new list in enumeration order, and an empty
		/// collection gives an empty list. Adding or removing items in one does not change the
		/// other.
		/// </summary>
		public static implicit operator List<ErpTarea>(ErpTareaCollection coll)
		{
			List<ErpTarea> list = new List<ErpTarea>();
			
			foreach (ErpTarea emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get{ return ErpTareaMetadata.Meta(); }
		}
				
		#endregion

		#region Query Logic
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTareaQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		private ErpTareaQuery query;

		#endregion

		#region Dynamic Query Get Methods
		
		/// <summary>
		/// Loads this collection with the given ErpTareaQuery instance.
		/// </summary>
		public bool Load(ErpTareaQuery query)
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
			return new ErpTarea(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTarea();
		}
				
		#endregion

		#region Strong Type Properties

		[BrowsableAttribute( false )]
		public ErpTareaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTareaQuery();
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
		/// Adds a new ErpTarea instance to the collection
		/// </summary>
		public ErpTarea AddNew()
		{
			// The as cast gives null instead of throwing if the base returns some other entity
			// type.
			ErpTarea entity = base.AddNewEntity() as ErpTarea;
			
			return entity;
		}

#endregion

		#region FindByPrimaryKey

		/// <summary>
		/// Gets a ErpTarea instance from the collection
		/// by the primary key(s) of ErpTarea
		/// </summary>
		/// <returns>A ErpTarea instance, if found.  If not found, null is returned.</returns>
		public ErpTarea FindByPrimaryKey(int tareaId)
		{
			// tareaId is matched against the primary key of the members already in the collection.
			return base.FindByPrimaryKey(tareaId) as ErpTarea;
		}
		
		#endregion
				
		#region IEnumerable<ErpTarea> Members

		System.Collections.Generic.IEnumerator<ErpTarea> System.Collections.Generic.IEnumerable<ErpTarea>.GetEnumerator()
		{
			// Wraps the non-generic enumerator and casts each item with as, so any member of
			// another type comes out as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
				yield return iter.Current as ErpTarea;
		}

		#endregion
	}
}
