/*
 * Concrete collection of ErpPlantillasMail: it caches and wires the query that loads it, builds
 * entities from rows or from scratch, looks items up by key, and offers typed enumeration and
 * conversion to a List.
 */
using System;
using System.Data;
using System.Collections;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlantillasMailCollection")]
	public partial class ErpPlantillasMailCollection : esErpPlantillasMailCollection, IEnumerable<ErpPlantillasMail>
	{
		public ErpPlantillasMailCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list, so later additions to or removals from the
		/// collection do not show up in the list.
		/// </summary>
		public static implicit operator List<ErpPlantillasMail>(ErpPlantillasMailCollection coll)
		{
			List<ErpPlantillasMail> list = new List<ErpPlantillasMail>();
			
			foreach (ErpPlantillasMail emp in coll)
				list.Add(emp);
				
			return list;
		}

		#region Metadata
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlantillasMailMetadata.Meta();
			}
		}	
		#endregion

		#region Query Logic

		private ErpPlantillasMailQuery query;
		
		/// <summary>
		/// Builds the query once and wires it with InitQuery, so the load callback fills this
		/// collection; Query returns the same cached object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpPlantillasMailQuery();
				InitQuery(query);
            }

			return query;
        }


      
		#endregion
		/// <summary>
		/// Used internally by the entity's dynamic addition, retrieval
		///  and manipulation of related entities.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpPlantillasMailQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpPlantillasMailQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Adopts a query built by the caller and wires it to this collection before loading.
		/// </summary>
		public bool Load(ErpPlantillasMailQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}		
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Used for rows loaded from the database and wraps the given DataRow; CreateEntity
			// below builds an empty entity instead.
			return new ErpPlantillasMail(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpPlantillasMail();
		}
		

		
		new public ErpPlantillasMail AddNew()
		{
			ErpPlantillasMail entity = base.AddNewEntity() as ErpPlantillasMail;
			
			return entity;
		}

      
		
		public ErpPlantillasMail FindByPrimaryKey(System.Int32 idPlantilla)
		{
			// Delegates to the base lookup on IdPlantilla; the as cast turns any result that is
			// not an ErpPlantillasMail into null.
			return base.FindByPrimaryKey(idPlantilla) as ErpPlantillasMail;
		}
		
		#region IEnumerable<ErpPlantillasMail> Members

		/// <summary>
		/// Walks the untyped enumerator and casts each item with as, so a typed foreach needs no
		/// explicit casts.
		/// </summary>
		IEnumerator<ErpPlantillasMail> IEnumerable<ErpPlantillasMail>.GetEnumerator()
		{
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
            	yield return iterator.Current as ErpPlantillasMail;
			}
        }

		#endregion
	}
}
