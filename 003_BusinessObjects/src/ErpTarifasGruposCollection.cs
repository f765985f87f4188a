/*
 * Strongly typed collection of ErpTarifasGrupos entities over esErpTarifasGruposCollection. The
 * base class creates members with CreateEntityForCollection for each loaded DataRow and with
 * CreateEntity for AddNew. One lazily built ErpTarifasGruposQuery is shared by Query and
 * GetDynamicQuery, so conditions set through Query apply to the base class's load. Load installs a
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
/// Encapsulates the 'ERP_Tarifas_Grupos' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTarifasGruposCollection")]
	public class ErpTarifasGruposCollection : esErpTarifasGruposCollection, System.Collections.Generic.IEnumerable<ErpTarifasGrupos>
	{
		public ErpTarifasGruposCollection()
		{
		}

		/// <summary>
		/// Copies member references into a new list in enumeration order, so an empty collection
		/// gives an empty list. Adding or removing items in one does not change the other.
		/// </summary>
		public static implicit operator List<ErpTarifasGrupos>(ErpTarifasGruposCollection coll)
		{
			List<ErpTarifasGrupos> list = new List<ErpTarifasGrupos>();
			
			foreach (ErpTarifasGrupos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get{ return ErpTarifasGruposMetadata.Meta(); }
		}
				
		#endregion

		#region Query Logic
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTarifasGruposQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		private ErpTarifasGruposQuery query;

		#endregion

		#region Dynamic Query Get Methods
		
		/// <summary>
		/// Loads this collection with the given ErpTarifasGruposQuery instance.
		/// </summary>
		public bool Load(ErpTarifasGruposQuery query)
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
			return new ErpTarifasGrupos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTarifasGrupos();
		}
				
		#endregion

		#region Strong Type Properties

		[BrowsableAttribute( false )]
		public ErpTarifasGruposQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTarifasGruposQuery();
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
		/// Adds a new ErpTarifasGrupos instance to the collection
		/// </summary>
		public ErpTarifasGrupos AddNew()
		{
			// The as cast returns null rather than throwing if the base creates a different entity
			// type.
			ErpTarifasGrupos entity = base.AddNewEntity() as ErpTarifasGrupos;
			
			return entity;
		}

#endregion

		#region FindByPrimaryKey

		/// <summary>
		/// Gets a ErpTarifasGrupos instance from the collection
		/// by the primary key(s) of ErpTarifasGrupos
		/// </summary>
		/// <returns>A ErpTarifasGrupos instance, if found.  If not found, null is returned.</returns>
		public ErpTarifasGrupos FindByPrimaryKey(int tarifaGrupoId)
		{
			// tarifaGrupoId is compared only with the members already held by this collection.
			return base.FindByPrimaryKey(tarifaGrupoId) as ErpTarifasGrupos;
		}
		
		#endregion
				
		#region IEnumerable<ErpTarifasGrupos> Members

		System.Collections.Generic.IEnumerator<ErpTarifasGrupos> System.Collections.Generic.IEnumerable<ErpTarifasGrupos>.GetEnumerator()
		{
			// Wraps the non-generic enumerator and casts each item with as, so any member of
			// another type is yielded as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while(iter.MoveNext())
				yield return iter.Current as ErpTarifasGrupos;
		}

		#endregion
	}
}
