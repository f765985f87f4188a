/*
 * Concrete collection of ERP_PROVEEDOR_EMAILS entities. The base class asks it for metadata, for a
 * query, and for new entities, either empty or built from a DataRow. Callers get typed access, a
 * typed enumerator and a conversion to List. As with the single entity, one query is cached, wired
 * to this collection by InitQuery, and reused until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProveedorEmailsCollection")]
	public class ErpProveedorEmailsCollection : esErpProveedorEmailsCollection, IEnumerable<ErpProveedorEmails>
	{
		public ErpProveedorEmailsCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list through the typed enumerator. An empty
		/// collection gives an empty list, and a null collection throws when the foreach starts.
		/// </summary>
		public static implicit operator List<ErpProveedorEmails>(ErpProveedorEmailsCollection coll)
		{
			List<ErpProveedorEmails> list = new List<ErpProveedorEmails>();
			
			foreach (ErpProveedorEmails emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
        #region Housekeeping methods

		protected override IMetadata Meta                       
        {
            get{return ErpProveedorEmailsMetadata.Meta();}
        }
        
        protected override esDynamicQuery GetDynamicQuery()
        {
			if(query == null)
			{
				query = new ErpProveedorEmailsQuery();
				InitQuery(query);
			}
			return query;
        }
       
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpProveedorEmails(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpProveedorEmails();
        }

		#endregion
		      
		[BrowsableAttribute( false )]
		public ErpProveedorEmailsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpProveedorEmailsQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpProveedorEmailsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#region IEnumerable<ErpProveedorEmails> Members

		/// <summary>
		/// Wraps the base collection's non-generic enumerator; the as cast yields null for any item
		/// that is not an ErpProveedorEmails instead of throwing.
		/// </summary>
		IEnumerator<ErpProveedorEmails> IEnumerable<ErpProveedorEmails>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpProveedorEmails;
			}
		}

		#endregion
		
		private ErpProveedorEmailsQuery query;
				
		/// <summary>
		/// 	Adds a new entity to the ErpProveedorEmailsCollection collection.
		/// </summary>
		/// <returns>Returns a ErpProveedorEmails instance.</returns>
		public ErpProveedorEmails AddNew()
		{
			ErpProveedorEmails entity = this.AddNewEntity() as ErpProveedorEmails;
			
			return entity;
		}
		
		/// <summary>
		/// 	Finds a ErpProveedorEmails based on its primary key.
		/// </summary>
		/// <returns>Returns a ErpProveedorEmails instance.</returns>
		public ErpProveedorEmails FindByPrimaryKey(int id)
		{
			// The key is the single integer Id column, and the as cast returns null when the base
			// lookup yields nothing of this type.
			return base.FindByPrimaryKey(id) as ErpProveedorEmails;
		}
	}
}
