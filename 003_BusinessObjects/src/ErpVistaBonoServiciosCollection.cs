/*
 * Collection types for ErpVistaBonoServicios rows. The abstract base wires queries to the
 * collection and narrows the base collection's members to the entity type. The concrete class adds
 * the shared query, entity factories, typed enumeration and a List conversion. A query's loaded
 * table reaches OnQueryLoaded, which fills the collection from it. The concrete class keeps one
 * lazily created query that Query, GetDynamicQuery and Load reuse until QueryReset clears it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaBonoServiciosCollection : esEntityCollection
	{
		public esErpVistaBonoServiciosCollection()
		{

		}	
		
		protected override string GetCollectionName()
		{
			return "ErpVistaBonoServiciosCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaBonoServiciosQuery query)
		{
			// The query reports its result table to this collection and runs on the collection's
			// own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when the loaded table gave at least one row; an empty result gives false rather
			// than throwing.
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			// Wires a query that the base class hands over, after casting it to this query type.
			this.InitQuery(query as esErpVistaBonoServiciosQuery);
		}
		#endregion
				

		virtual public ErpVistaBonoServicios DetachEntity(ErpVistaBonoServicios entity)
		{
			return base.DetachEntity(entity) as ErpVistaBonoServicios;
		}
		
		virtual public ErpVistaBonoServicios AttachEntity(ErpVistaBonoServicios entity)
		{
			return base.AttachEntity(entity) as ErpVistaBonoServicios;
		}
		
		virtual public void Combine(ErpVistaBonoServiciosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaBonoServicios this[int index]
		{
			get
			{
				return base[index] as ErpVistaBonoServicios;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaBonoServicios);
		}
	}

	[Serializable]
	[XmlType("ErpVistaBonoServiciosCollection")]
	public class ErpVistaBonoServiciosCollection : esErpVistaBonoServiciosCollection, IEnumerable<ErpVistaBonoServicios>, IEnumerable
	{
		public ErpVistaBonoServiciosCollection()
		{
		}

		/// <summary>
		/// Copies the current entities into a new List; the entities are the same objects, so edits
		/// made through the list show in the collection.
		/// </summary>
		public static implicit operator List<ErpVistaBonoServicios>(ErpVistaBonoServiciosCollection coll)
		{
			List<ErpVistaBonoServicios> list = new List<ErpVistaBonoServicios>();
			
			foreach (ErpVistaBonoServicios entity in (IEnumerable<ErpVistaBonoServicios>)coll)
			{
				list.Add(entity);
			}
			
			return list;
		}
		
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaBonoServiciosMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaBonoServiciosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps an existing row from the loaded table rather than creating a new one.
			return new ErpVistaBonoServicios(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaBonoServicios();
		}
		
		override public bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaBonoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaBonoServiciosQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaBonoServiciosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaBonoServicios AddNew()
		{
			ErpVistaBonoServicios entity = base.AddNewEntity() as ErpVistaBonoServicios;
			
			return entity;
		}
		
		#region IEnumerable<ErpVistaBonoServicios> Members
		
		IEnumerator<ErpVistaBonoServicios> IEnumerable<ErpVistaBonoServicios>.GetEnumerator()
		{
			// Walks the non-generic enumerator of the base collection and casts each item with as,
			// so any item that is not an ErpVistaBonoServicios comes out as null.
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaBonoServicios;
			}
		}
		
		#endregion
		
		private ErpVistaBonoServiciosQuery query;
	}
}
