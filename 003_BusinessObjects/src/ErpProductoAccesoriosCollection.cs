/*
 * Typed collection of accessory entities built on the EntitySpaces collection base. It makes one
 * entity per data row, caches one query bound to itself, and offers typed add, key lookup and
 * enumeration. Loading goes through a query wired by InitQuery, so the loaded table fills this
 * collection. An implicit conversion copies the items out into a plain List.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProductoAccesoriosCollection")]
	public partial class ErpProductoAccesoriosCollection : esErpProductoAccesoriosCollection, IEnumerable<ErpProductoAccesorios>
	{
		public ErpProductoAccesoriosCollection()
		{
		}

		/// <summary>
		/// Builds a new List holding the same entity objects. Adding or removing list items leaves
		/// the collection unchanged, but edits to an entity show in both.
		/// </summary>
		public static implicit operator List<ErpProductoAccesorios>(ErpProductoAccesoriosCollection coll)
		{
			List<ErpProductoAccesorios> list = new List<ErpProductoAccesorios>();
			
			// The cast selects the typed enumerator below instead of the base untyped one.
			foreach (ErpProductoAccesorios emp in (IEnumerable<ErpProductoAccesorios>)coll)
				list.Add(emp);	
					
			return list;
		}
		 	
		#region Query Logic		
		protected override IMetadata Meta
        {
            get
            {
				return ErpProductoAccesoriosMetadata.Meta();
            }
        } 
        
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpProductoAccesoriosQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }
		
		/// <summary>
		/// Builds an entity bound to the given DataRow rather than to a new row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoAccesorios(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpProductoAccesorios();
		}			
		#endregion		
		
		#region Query Logic
		/// <summary>
		/// Cached query shared by Query, Load and GetDynamicQuery. It is null until first use or
		/// after QueryReset.
		/// </summary>
		private ErpProductoAccesoriosQuery query;
				
		[System.ComponentModel.Browsable(false)]
		public ErpProductoAccesoriosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoAccesoriosQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Swaps in the caller's query and wires it to this collection before loading, so the rows
		/// it returns fill this collection.
		/// </summary>
		public bool Load(ErpProductoAccesoriosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion

		public ErpProductoAccesorios AddNew()
		{
			// The as cast yields null if the base returns anything other than this entity type.
			ErpProductoAccesorios entity = base.AddNewEntity() as ErpProductoAccesorios;
			return entity;
		}

		/// <summary>
		/// The as cast turns any result that is not this entity type, including null, into null.
		/// </summary>
		public ErpProductoAccesorios FindByPrimaryKey(System.Int32 prodAccesorioId)
		{
			return base.FindByPrimaryKey(prodAccesorioId) as ErpProductoAccesorios;
		}

		#region IEnumerable<ErpProductoAccesorios> Members

		/// <summary>
		/// Walks the base non-generic enumerator and casts each item. Going through IEnumerable
		/// calls the untyped GetEnumerator, so this method does not call itself.
		/// </summary>
		IEnumerator<ErpProductoAccesorios> IEnumerable<ErpProductoAccesorios>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;

            IEnumerator iterator = enumer.GetEnumerator();
			
            while (iterator.MoveNext())
            {
				// An item of another type comes out as null instead of throwing.
				yield return iterator.Current as ErpProductoAccesorios;
			}
           
		}

		#endregion	
	}
}
