/*
 * Typed collection of ErpVistaDetalleRutaProductos rows. The base collection calls
 * CreateEntityForCollection for each loaded DataRow, and the lazily built query is wired through
 * InitQuery so that loading it fills this collection. Typed enumeration and an implicit conversion
 * to List expose the rows as the concrete entity type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaDetalleRutaProductosCollection")]
	public class ErpVistaDetalleRutaProductosCollection : esErpVistaDetalleRutaProductosCollection, IEnumerable<ErpVistaDetalleRutaProductos>
	{
		public ErpVistaDetalleRutaProductosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; an empty collection
		/// yields an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaDetalleRutaProductos>(ErpVistaDetalleRutaProductosCollection coll)
		{
			List<ErpVistaDetalleRutaProductos> list = new List<ErpVistaDetalleRutaProductos>();
			
			foreach (ErpVistaDetalleRutaProductos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		override protected IMetadata Meta
		{
			get { return ErpVistaDetalleRutaProductosMetadata.Meta(); }
		}

		#region Query Logic
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaDetalleRutaProductosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called by the base collection for each DataRow it loads, so every element is the
		/// concrete entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaDetalleRutaProductos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaDetalleRutaProductos();
		}
		
		/// <summary>
		/// Loads through dynamic SQL built from the metadata rather than through the spLoadAll
		/// procedure.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaDetalleRutaProductosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaDetalleRutaProductosQuery();
					this.InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		/// <summary>
		/// Loads a collection of ErpVistaDetalleRutaProductos objects from a ErpVistaDetalleRutaProductosQuery.
		/// </summary>
		/// <returns>Returns true on success, false on failure or if no rows loaded.</returns>
		public bool Load(ErpVistaDetalleRutaProductosQuery query)
		{
			// Replaces the cached query and wires it to this collection before loading, so the
			// results fill this collection.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new blank ErpVistaDetalleRutaProductos entity to the end of the Entities collection.
		/// </summary>
		/// <returns>Returns the new ErpVistaDetalleRutaProductos.</returns>
		new public ErpVistaDetalleRutaProductos AddNew()
		{
			// The as cast returns null if the base creates an entity of another type.
			ErpVistaDetalleRutaProductos entity = base.AddNewEntity() as ErpVistaDetalleRutaProductos;
			
			return entity;
		}


		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an element of another
		/// type comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpVistaDetalleRutaProductos> IEnumerable<ErpVistaDetalleRutaProductos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			foreach (var item in enumer)	{ yield return item as ErpVistaDetalleRutaProductos; }	
		}

		private ErpVistaDetalleRutaProductosQuery query;
	}
}
