/*
 * Typed collection of ErpFabricacionDesgloseDetalle rows. The EntitySpaces base calls
 * CreateEntityForCollection for each loaded DataRow and CreateEntity for new rows, so items are
 * built as this entity type. Queries use the same lazily created, resettable pattern as the
 * entity. Typed enumeration and an implicit conversion to List let generic code consume the
 * collection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpFabricacionDesgloseDetalleCollection")]
	public class ErpFabricacionDesgloseDetalleCollection : esErpFabricacionDesgloseDetalleCollection, IEnumerable<ErpFabricacionDesgloseDetalle>
	{
		public ErpFabricacionDesgloseDetalleCollection() {}

		/// <summary>
		/// Copies the current items into a new list; later changes to the collection do not show up
		/// in it.
		/// </summary>
		public static implicit operator List<ErpFabricacionDesgloseDetalle>(ErpFabricacionDesgloseDetalleCollection coll)
		{
			List<ErpFabricacionDesgloseDetalle> list = new List<ErpFabricacionDesgloseDetalle>();
			
			foreach (ErpFabricacionDesgloseDetalle emp in (IEnumerable<ErpFabricacionDesgloseDetalle>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Meta Data
		
		protected override IMetadata Meta
		{
			get { return ErpFabricacionDesgloseDetalleMetadata.Meta(); }
		}	
		
		#endregion
		
		#region Query Logic	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFabricacionDesgloseDetalleQuery();
				InitQuery(query);
			}
			return this.query;
		}
	
		// This is used by the base class
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFabricacionDesgloseDetalle(row);
		}

		// This is used by the base class
		protected override esEntity CreateEntity()
		{
			return new ErpFabricacionDesgloseDetalle();
		}
		
		[BrowsableAttribute( false )]
		public ErpFabricacionDesgloseDetalleQuery Query
		{
			get 
			{ 
				if (this.query == null)
				{
					this.query = new ErpFabricacionDesgloseDetalleQuery();
					InitQuery(query);
				}

				return this.query; 
			}
		}

		/// <summary>
		/// The next Query access builds a fresh query with no conditions from the earlier one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpFabricacionDesgloseDetalleQuery query)
		{
			this.query = query;
			InitQuery(this.query);	
			return Query.Load();
		}
		
		public ErpFabricacionDesgloseDetalle AddNew()
		{
			ErpFabricacionDesgloseDetalle entity = base.AddNewEntity() as ErpFabricacionDesgloseDetalle;
			return entity;
		}

		/// <summary>
		/// Delegates to the base lookup and casts the result; when nothing matches, a null result
		/// stays null.
		/// </summary>
		public ErpFabricacionDesgloseDetalle FindByPrimaryKey(int fabricacionDetalleId)
		{
			return base.FindByPrimaryKey(fabricacionDetalleId) as ErpFabricacionDesgloseDetalle;
		}
		
		#endregion
		
	
		#region IEnumerable<ErpFabricacionDesgloseDetalle> Members
		
		System.Collections.Generic.IEnumerator<ErpFabricacionDesgloseDetalle> System.Collections.Generic.IEnumerable<ErpFabricacionDesgloseDetalle>.GetEnumerator()
		{
			// Walks the base's non-generic enumerator and casts each item with as, so any item of
			// another type would be yielded as null.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

        	System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
	        {
				yield return iterator.Current as ErpFabricacionDesgloseDetalle;
			}
    	}		

		#endregion 
		
		private ErpFabricacionDesgloseDetalleQuery query;		
	}
}
