using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Collection of ErpRemesaProveedor rows with its own cached query, shared across loads until
	/// QueryReset.
	/// </summary>
	[Serializable]
	[XmlType("ErpRemesaProveedorCollection")]
	public class ErpRemesaProveedorCollection : esErpRemesaProveedorCollection, IEnumerable<ErpRemesaProveedor>
	{
		private ErpRemesaProveedorQuery query;

		public ErpRemesaProveedorCollection()
		{
	
		}
		
		/// <summary>
		/// Copies the entities into a new list, so adding to or removing from the list does not
		/// change the collection.
		/// </summary>
		public static implicit operator List<ErpRemesaProveedor>(ErpRemesaProveedorCollection coll)
		{
			List<ErpRemesaProveedor> list = new List<ErpRemesaProveedor>();
			
			foreach (ErpRemesaProveedor emp in (IEnumerable<ErpRemesaProveedor>)coll)
				list.Add(emp);
				 
			return list;
		}
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpRemesaProveedorMetadata.Meta();
			}
		}
		#endregion		
		
		#region Dynamic Query Engine Support
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpRemesaProveedorQuery();
				InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
		
		#region Casting Support

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpRemesaProveedor(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpRemesaProveedor();
		}
		#endregion

		#region IEnumerable<ErpRemesaProveedor> Members

		IEnumerator<ErpRemesaProveedor> IEnumerable<ErpRemesaProveedor>.GetEnumerator()
		{
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                // The as cast yields null for any element that is not an ErpRemesaProveedor.
                yield return iterator.Current as ErpRemesaProveedor;
            }
			
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpRemesaProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpRemesaProveedorQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
        /// Call QueryReset when you wish to reset the underlying query for the current business object.
        /// This method should be called when you wish to reuse the business object and get different results.
        /// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
			
        /// <summary>
        /// Allows you to load the contents of the current object from
        /// the passed in Query. Particularly useful for loading from 
        /// Stored Procedures.
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
		public bool Load(ErpRemesaProveedorQuery query)
		{
			// Replaces the cached query and hooks it to this collection before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
				
		/// <summary>
		/// 	Creates a new <see cref="ErpRemesaProveedor"/> object.
		/// </summary>
		public ErpRemesaProveedor AddNew()
		{
			ErpRemesaProveedor entity = base.AddNewEntity() as ErpRemesaProveedor;
			
			return entity;
		}		
		
		/// <summary>
		/// 	Returns the <see cref="ErpRemesaProveedor"/> object found by the primary key
		/// 	if it exists in the collection, otherwise, returns <c>null</c>.
		/// </summary>
		public ErpRemesaProveedor FindByPrimaryKey(int idRemesaProveedor)
		{
			// Searches only the rows already loaded; it never queries the database.
			return base.FindByPrimaryKey(idRemesaProveedor) as ErpRemesaProveedor;
		}
	}
}
