/*
 * Holds a loadable list of photo entities. A cached query fills it through the base collection,
 * and CreateEntityForCollection turns each loaded DataRow into an ErpSesionParteFotos. Typed
 * wrappers expose AddNew, FindByPrimaryKey and generic enumeration, and the implicit conversion
 * copies the current items into a new List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpSesionParteFotosCollection")]
	public class ErpSesionParteFotosCollection : esErpSesionParteFotosCollection, IEnumerable<ErpSesionParteFotos>
	{
		private ErpSesionParteFotosQuery _query;

		public ErpSesionParteFotosCollection()
		{

		}
		
		/// <summary>
		/// Copies the items in enumeration order; an empty collection yields an empty list.
		/// </summary>
		public static implicit operator List<ErpSesionParteFotos>(ErpSesionParteFotosCollection coll)
		{
			List<ErpSesionParteFotos> list = new List<ErpSesionParteFotos>();
			
			foreach (ErpSesionParteFotos emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}	
			
		#region Dynamic Query Methods
        override protected IMetadata Meta
        {
			get { return ErpSesionParteFotosMetadata.Meta();}
        }

        override protected esDynamicQuery GetDynamicQuery()
        {
			// Returns the same lazily created query that Query returns. QueryReset drops it, so
			// the next access builds a fresh one.
			if(this._query == null)
			{
				this._query = new ErpSesionParteFotosQuery();
				this.InitQuery(this._query);
			}
			return this._query; 
       }
		#endregion

        /// <summary>
        /// Factory override method that creates an Entity object which is appended
        /// to the collection when it is loaded with data.
        /// </summary>
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpSesionParteFotos(row);
        }

        override protected esEntity CreateEntity()
        {
            return new ErpSesionParteFotos();
        }

        #region Query Logic
		[BrowsableAttribute( false )]
		public ErpSesionParteFotosQuery Query
		{
			get
			{
				if(this._query == null)
				{
					this._query = new ErpSesionParteFotosQuery();
					this.InitQuery(this._query);
				}
				
				return this._query;
			}
		}      
        
		public void QueryReset()
		{
			this._query = null;
		}
		
		public bool Load(ErpSesionParteFotosQuery query)
		{
			// InitQuery attaches this collection's load callback and connection to the given query
			// before it runs.
			this._query = query;
			this.InitQuery(this._query);
			return this.Query.Load();
		}
		#endregion
	
		#region IEnumerable<ErpSesionParteFotos> Members

		/// <summary>
		/// Wraps the non-generic enumerator. The as cast yields null, rather than throwing, for any
		/// item that is not an ErpSesionParteFotos.
		/// </summary>
		IEnumerator<ErpSesionParteFotos> IEnumerable<ErpSesionParteFotos>.GetEnumerator()
		{
			IEnumerable enumer = this;

			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpSesionParteFotos;
		}
		#endregion
		#region AddNew Overloads
		public ErpSesionParteFotos AddNew()
		{
			ErpSesionParteFotos entity = base.AddNewEntity() as ErpSesionParteFotos;
			return entity;
		}
		#endregion
		
		#region FindByPrimaryKey
		/// <summary>
		/// The as cast turns a base result of another type into null.
		/// </summary>
		public ErpSesionParteFotos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpSesionParteFotos;
		}
		#endregion

	}
}
