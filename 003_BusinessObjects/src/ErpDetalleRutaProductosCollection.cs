/*
 * Holds many ERP_DETALLE_RUTA_PRODUCTOS rows as typed ErpDetalleRutaProductos entities. The base
 * collection calls CreateEntityForCollection for each loaded DataRow and CreateEntity for new
 * rows. AddNew, FindByPrimaryKey and the generic enumerator cast the base results back to the
 * typed entity. Query, GetDynamicQuery and Load share one cached query field, as the single entity
 * does.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDetalleRutaProductosCollection")]
	public class ErpDetalleRutaProductosCollection : esErpDetalleRutaProductosCollection, IEnumerable<ErpDetalleRutaProductos>
	{
		private ErpDetalleRutaProductosQuery query;
		public ErpDetalleRutaProductosCollection() { }
		
		/// <summary>
		/// Copies the entity references into a new list; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpDetalleRutaProductos>(ErpDetalleRutaProductosCollection coll)
		{
			List<ErpDetalleRutaProductos> list = new List<ErpDetalleRutaProductos>();
			
			foreach (ErpDetalleRutaProductos emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}

		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpDetalleRutaProductosMetadata.Meta(); }
		}
		
		
		
		
		protected override esDynamicQuery GetDynamicQuery() 
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleRutaProductosQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}

		/// <summary>
		/// Wraps each row loaded by a query as a typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDetalleRutaProductos(row);
		}

		/// <summary>
		/// Used by the base when a new empty entity is added.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpDetalleRutaProductos();
		}
		
		
		
		[BrowsableAttribute(false)]
		public ErpDetalleRutaProductosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDetalleRutaProductosQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpDetalleRutaProductosQuery query)
		{
			this.query = query;
			
			InitQuery(this.query);
			return this.Query.Load();
		}

		public new ErpDetalleRutaProductos AddNew()
		{
			return this.AddNewEntity() as ErpDetalleRutaProductos;
		}
		
		/// <summary>
		/// The as cast yields null instead of throwing when the base result is not this entity
		/// type.
		/// </summary>
		public new ErpDetalleRutaProductos FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpDetalleRutaProductos;
		}
		#region IEnumerable<ErpDetalleRutaProductos> Members

		/// <summary>
		/// Walks the non-generic enumerator lazily and casts each item with as, so an item of
		/// another type appears as null.
		/// </summary>
		IEnumerator<ErpDetalleRutaProductos> IEnumerable<ErpDetalleRutaProductos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
				
			while(iterator.MoveNext())
            {
				yield return iterator.Current as ErpDetalleRutaProductos;
			}
		}

		#endregion
	}
}
