/*
 * Holds a list of ERP_TIPO_OBRA_DETALLE entities. A query's result table fills the collection
 * through OnQueryLoaded, and each row becomes an ErpTipoObraDetalle through
 * CreateEntityForCollection. The abstract base wires queries and gives typed wrappers over the
 * untyped collection members. The concrete class owns one lazily created query, adds typed AddNew
 * and lookup, and enables List conversion and foreach.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoObraDetalleCollection : esEntityCollection
	{
		public esErpTipoObraDetalleCollection()
		{

		}	
	
		#region Query Logic
		protected void InitQuery(esErpTipoObraDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;	
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success when at least one row was loaded; an empty result returns false but
			// still leaves a populated, empty collection.
			return (this.RowCount > 0) ? true : false;
		}		

		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through the as cast before it reaches
			// InitQuery.
			this.InitQuery(query as esErpTipoObraDetalleQuery);
		}
		#endregion

        #region GetEntityType
        override public Type GetEntityType()
        {
            return typeof(ErpTipoObraDetalle);
        }
        #endregion
		
		virtual public ErpTipoObraDetalle DetachEntity(ErpTipoObraDetalle entity)
		{
			return base.DetachEntity(entity) as ErpTipoObraDetalle;
		}
		
		virtual public ErpTipoObraDetalle AttachEntity(ErpTipoObraDetalle entity)
		{
			return base.AttachEntity(entity) as ErpTipoObraDetalle;
		}
		
		virtual public void Combine(ErpTipoObraDetalleCollection collection)
		{
			base.Combine(collection);
		}

        new public ErpTipoObraDetalle this[int index]
        {
            get { return base[index] as ErpTipoObraDetalle; }
        }

		override protected string GetCollectionName()
		{	
			return "ErpTipoObraDetalleCollection";		
		}
	}

	[Serializable]
	[XmlType("ErpTipoObraDetalleCollection")]
	public partial class ErpTipoObraDetalleCollection : esErpTipoObraDetalleCollection, IEnumerable<ErpTipoObraDetalle>
	{
		public ErpTipoObraDetalleCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new List; later changes to the list do not add or
		/// remove items in the collection.
		/// </summary>
		public static implicit operator List<ErpTipoObraDetalle>(ErpTipoObraDetalleCollection coll)
		{
			List<ErpTipoObraDetalle> list = new List<ErpTipoObraDetalle>();

			foreach (ErpTipoObraDetalle emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoObraDetalleMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoObraDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps an existing row from the loaded table, while CreateEntity below is used for new,
		/// empty entities.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoObraDetalle(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpTipoObraDetalle();
		}
		#endregion

		[BrowsableAttribute(false)]
		public ErpTipoObraDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoObraDetalleQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the held query with the caller's one and hooks it to this collection, so its
		/// rows populate this collection.
		/// </summary>
		public bool Load(ErpTipoObraDetalleQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpTipoObraDetalle AddNew()
		{
			ErpTipoObraDetalle entity = base.AddNewEntity() as ErpTipoObraDetalle;

			return entity;
		}

		/// <summary>
		/// Searches the rows already loaded in memory by detalle_id; it runs no database query.
		/// </summary>
		public ErpTipoObraDetalle FindByPrimaryKey(System.Int32 detalleId)
		{
			return base.FindByPrimaryKey(detalleId) as ErpTipoObraDetalle;
		}

		#region IEnumerable<ErpTipoObraDetalle> Members

		IEnumerator<ErpTipoObraDetalle> IEnumerable<ErpTipoObraDetalle>.GetEnumerator()
		{
			// Wraps the base non-generic enumerator and casts each item with as, so an item of
			// another type is yielded as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTipoObraDetalle;
			}
		}

		#endregion

		private ErpTipoObraDetalleQuery query;
	}
}
