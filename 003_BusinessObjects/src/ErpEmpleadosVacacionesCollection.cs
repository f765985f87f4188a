/*
 * Concrete collection of ErpEmpleadosVacaciones. It supplies the metadata instance, creates an
 * entity for each row, and keeps one lazily created query, wired through InitQuery so that loading
 * it fills this collection. Load(query) swaps in a caller's query, and QueryReset drops the cached
 * one so the next Query access starts fresh. Items can be enumerated with their type or copied
 * into a List.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpEmpleadosVacacionesCollection")]
	public class ErpEmpleadosVacacionesCollection : esErpEmpleadosVacacionesCollection, IEnumerable<ErpEmpleadosVacaciones>
	{
		public ErpEmpleadosVacacionesCollection()
		{
		}

		/// <summary>
		/// Copies the current items into a new list, so later changes to the collection do not
		/// appear in it; a null collection makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpEmpleadosVacaciones>(ErpEmpleadosVacacionesCollection coll)
		{
			var list = new List<ErpEmpleadosVacaciones>();
			
			foreach (ErpEmpleadosVacaciones emp in coll)
				list.Add(emp);
				
			return list;
		}
	
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpEmpleadosVacacionesMetadata.Meta();
			}
		}

		/// <summary>
		/// Shares the cached query field with the Query property, so both return the same instance
		/// until QueryReset.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadosVacacionesQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
	
		#region Quick Access methods

		/// <summary>
		/// Wraps an existing DataRow when the collection is populated from a table; CreateEntity
		/// below makes an entity with no row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEmpleadosVacaciones(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpEmpleadosVacaciones();
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpEmpleadosVacacionesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpEmpleadosVacacionesQuery();
					InitQuery(query);
				}	
	
				return query;
			}
		}
		
		#region IEnumerable< ErpEmpleadosVacaciones> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null.
		/// </summary>
		IEnumerator<ErpEmpleadosVacaciones> IEnumerable<ErpEmpleadosVacaciones>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpEmpleadosVacaciones;
            }
		}

		#endregion
		
		private ErpEmpleadosVacacionesQuery query;
		
		#region AddNew Methods
		
        /// <summary>
        /// Adds a new entity to the collection.
        /// </summary>
		public ErpEmpleadosVacaciones AddNew()
		{
			ErpEmpleadosVacaciones entity = base.AddNewEntity() as ErpEmpleadosVacaciones;
			
			return entity;
		}

		#endregion
		#region Quick Query methods
		/// <summary>
		/// Loads a collection of ErpEmpleadosVacaciones from a dynamic query. 
		/// Use this.Query and Load() under most circumstances
		/// </summary>
		/// <param name="query">ErpEmpleadosVacacionesQuery to load from</param>
		/// <returns>bool - true success, false failed</returns>
		public bool Load(ErpEmpleadosVacacionesQuery query)
		{
			// Running InitQuery on the supplied query makes its results fill this collection.
			this.query = query;
			this.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion


		public void QueryReset()
		{
			this.query = null;
		}
		
		
		
		/// <summary>
		/// Searches the current collection for an entity with a primary key equal to the passed in value.
		/// </summary>
		public ErpEmpleadosVacaciones FindByPrimaryKey(int id)
		{
			// The as cast yields null when the base result is not an ErpEmpleadosVacaciones.
			return base.FindByPrimaryKey(id) as ErpEmpleadosVacaciones;
		}
	}
}
