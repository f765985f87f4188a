/*
 * Typed collection of ErpPrestamosCab entities. The base collection creates each element through
 * CreateEntity or CreateEntityForCollection, and the members here hand those elements out as
 * ErpPrestamosCab. Query and GetDynamicQuery share one query field that is built on first use;
 * Load can replace it and QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPrestamosCabCollection")]
	public class ErpPrestamosCabCollection : esErpPrestamosCabCollection, IEnumerable<ErpPrestamosCab>
	{
		public ErpPrestamosCabCollection()
		{

		}
		
		/// <summary>
		/// Copies the current elements into a new list, so later changes to the collection do not
		/// show up in the list.
		/// </summary>
		public static implicit operator List<ErpPrestamosCab>(ErpPrestamosCabCollection coll)
		{
			List<ErpPrestamosCab> list = new List<ErpPrestamosCab>();
			
			foreach (ErpPrestamosCab emp in coll)
				list.Add(emp);
				
			return list; 
		}
		
		#region Dynamic Query Engine Related Code

		override protected IMetadata Meta
		{
			get{ return ErpPrestamosCabMetadata.Meta();}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrestamosCabQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		#region Properties

        [System.ComponentModel.Browsable(false)]
		public ErpPrestamosCabQuery Query 
		{ 
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPrestamosCabQuery();
					this.InitQuery(query);
				}
				
				return this.query; 
			}
		}
		
  		#endregion

		#region Fluent Query Capability
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpPrestamosCabQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPrestamosCab(row);			
		}

		override protected esEntity CreateEntity()
		{
			return new ErpPrestamosCab();
		}
		
		#endregion
		
		public ErpPrestamosCab AddNew()
		{
			// The 'as' cast gives null if the base returns an entity of some other type.
			ErpPrestamosCab entity = base.AddNewEntity() as ErpPrestamosCab;
			return entity;
		}

		public ErpPrestamosCab FindByPrimaryKey(System.Int32 id)
		{
			// The 'as' cast gives null both when no entity has this key and when the match is not
			// an ErpPrestamosCab.
			return base.FindByPrimaryKey(id) as ErpPrestamosCab;
		}

		/// <summary>
		/// Wraps the non-generic enumerator so foreach over ErpPrestamosCab works; each item is
		/// cast with 'as', so an element of another type comes out as null.
		/// </summary>
		IEnumerator<ErpPrestamosCab> IEnumerable<ErpPrestamosCab>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpPrestamosCab;
			}
		}
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; null means the next access builds and
		/// initialises a new one.
		/// </summary>
		private ErpPrestamosCabQuery 	query;
	}
}
