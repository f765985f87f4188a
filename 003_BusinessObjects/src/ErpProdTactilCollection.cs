/*
 * Concrete collection of ErpProdTactil entities. It creates ErpProdTactil objects for new and
 * loaded rows. A private query field is shared by Query, GetDynamicQuery and Load. The class also
 * offers typed enumeration and an implicit conversion to List<ErpProdTactil>.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProdTactilCollection")]
	public class ErpProdTactilCollection : esErpProdTactilCollection, IEnumerable<ErpProdTactil>
	{
		public ErpProdTactilCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order. The collection itself
		/// is left unchanged.
		/// </summary>
		public static implicit operator List<ErpProdTactil>(ErpProdTactilCollection coll)
		{
			List<ErpProdTactil> list = new List<ErpProdTactil>();
			
			foreach (ErpProdTactil emp in (IEnumerable<ErpProdTactil>)coll)
				list.Add(emp);
				
			return list;
		}

		#region Housekeeping methods

		protected override IMetadata Meta
		{
			get { return ErpProdTactilMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Returns the same cached query as the Query property, so conditions set through one apply
		/// to loads through the other.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProdTactilQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
				
        #region overides
		/// <summary>
		/// Wraps a given DataRow in an entity. CreateEntity below makes an entity without passing a
		/// row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProdTactil(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpProdTactil();
		}		
		#endregion
									
		[BrowsableAttribute( false )]
		public ErpProdTactilQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProdTactilQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the underlying query
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

        /// <summary>
        /// Load the collection based upon the <see cref="EntitySpaces.DynamicQuery.esDynamicQuery"/> object.
        /// </summary>
        /// <returns>Returns True if successful.</returns>
		public bool Load(ErpProdTactilQuery query)
		{
			// Setting the field first makes Query return the passed query instead of building a
			// new one.
			this.query = query;			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#region Private Members

		private ErpProdTactilQuery query;
		#endregion
		
		#region Array Access
		new public ErpProdTactil AddNew()
		{
            // The as cast yields null, instead of throwing, if the base returns something other
            // than an ErpProdTactil.
            ErpProdTactil entity = base.AddNewEntity() as ErpProdTactil;

			return entity;
		}

		new public ErpProdTactil FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpProdTactil;
		}

        #endregion

        #region IEnumerable<ErpProdTactil> Members

        /// <summary>
        /// Walks the non-generic enumerator and casts each item with as, so an item of another type
        /// comes out as null rather than throwing.
        /// </summary>
        IEnumerator<ErpProdTactil> IEnumerable<ErpProdTactil>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpProdTactil;
            }
        } 
        #endregion

    }
}
