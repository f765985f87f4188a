/*
 * Holds a loaded set of TmpSolicitudesMaterial entities and gives them a typed face over the
 * EntitySpaces collection base. Queries are built lazily: both Query and GetDynamicQuery create a
 * TmpSolicitudesMaterialQuery on first use and wire it with InitQuery. Load instead adopts a
 * caller's query and then loads through the same field. As rows arrive, the base calls
 * CreateEntityForCollection for each DataRow. The typed enumerator, AddNew and FindByPrimaryKey
 * cast the base's results back to TmpSolicitudesMaterial.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic ;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("TmpSolicitudesMaterialCollection")]
	public class TmpSolicitudesMaterialCollection : esTmpSolicitudesMaterialCollection, IEnumerable<TmpSolicitudesMaterial>
	{
		/// <summary>
		/// Shared by Query, Load and GetDynamicQuery, so conditions added through one of them are
		/// seen by the others until QueryReset clears it.
		/// </summary>
		private TmpSolicitudesMaterialQuery query;

		public TmpSolicitudesMaterialCollection()
		{
		}
 	
		/// <summary>
		/// Builds a new list that holds the same entity objects in enumeration order; the
		/// collection itself is left unchanged.
		/// </summary>
		public static implicit operator List<TmpSolicitudesMaterial>(TmpSolicitudesMaterialCollection coll)
		{
			List<TmpSolicitudesMaterial> list = new List<TmpSolicitudesMaterial>();
			
			foreach (TmpSolicitudesMaterial emp in coll)
				list.Add(emp);
				
			return list;
		}	
			
		[BrowsableAttribute( false )]
		public TmpSolicitudesMaterialQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new TmpSolicitudesMaterialQuery();
					InitQuery(query);
				}
					
				return query;
			}
		}
		
		public void QueryReset()
		{
			// The next read of Query builds a fresh query, which drops any conditions that were
			// set on the old one.
			query = null;
		}
	
		public bool Load(TmpSolicitudesMaterialQuery query)
		{
			this.query = query;
			
			// Wires the caller's query to this collection's load callback and connection. Query
			// then returns that same object, because the field is no longer null.
			InitQuery(this.query);
			
			return Query.Load();
		}
		
		override protected IMetadata Meta
		{
			get { return TmpSolicitudesMaterialMetadata.Meta(); }
		}	
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new TmpSolicitudesMaterialQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		 }
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new TmpSolicitudesMaterial(row);
		}	
		
		override protected esEntity CreateEntity()
		{
			return new TmpSolicitudesMaterial();
		}					
		
		
		#region IEnumerable<TmpSolicitudesMaterial> Members

		IEnumerator<TmpSolicitudesMaterial> IEnumerable<TmpSolicitudesMaterial>.GetEnumerator()
		{
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
            while(iterator.MoveNext())
            {
                // Items come from the base non-generic enumerator; the as cast yields null for any
                // item that is not a TmpSolicitudesMaterial.
                yield return iterator.Current as TmpSolicitudesMaterial;
            }
		}

		#endregion
		
		
		#region Public Insert Methods

		/// <summary>
		/// Creates a new TmpSolicitudesMaterial object, and returns it.
		/// </summary>
		public TmpSolicitudesMaterial AddNew()
		{
			TmpSolicitudesMaterial entity = base.AddNewEntity() as TmpSolicitudesMaterial;
			
			return entity;		
		}

		
		#endregion

		#region Public Find Methods

		/// <summary>
		/// Finds a TmpSolicitudesMaterial object with a Primary Key.
        /// </summary>
		public TmpSolicitudesMaterial FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as TmpSolicitudesMaterial;
		}

		#endregion	
	}
}
