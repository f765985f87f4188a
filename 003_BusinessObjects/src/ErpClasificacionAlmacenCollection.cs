/*
 * Provides a strongly typed collection of ErpClasificacionAlmacen entities over the EntitySpaces
 * base collection. It adds typed enumeration and an implicit conversion to List, and supplies
 * factory overrides so the base class builds this entity type. It also keeps a lazily created
 * query wired through InitQuery, with QueryReset and Load working the same way as on the single
 * entity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpClasificacionAlmacenCollection")]
	public class ErpClasificacionAlmacenCollection : esErpClasificacionAlmacenCollection, IEnumerable<ErpClasificacionAlmacen>
	{
		public ErpClasificacionAlmacenCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list holding the same entity objects the collection yields. An empty
		/// collection gives an empty list, and a null collection throws at the foreach.
		/// </summary>
		public static implicit operator List<ErpClasificacionAlmacen>(ErpClasificacionAlmacenCollection coll)
		{
			List<ErpClasificacionAlmacen> list = new List<ErpClasificacionAlmacen>();
			
			foreach (ErpClasificacionAlmacen emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region IEnumerable<ErpClasificacionAlmacen> Members

		/// <summary>
		/// Adapts the non-generic enumerator. The as cast yields null for any item that is not an
		/// ErpClasificacionAlmacen instead of throwing.
		/// </summary>
		IEnumerator<ErpClasificacionAlmacen> IEnumerable<ErpClasificacionAlmacen>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpClasificacionAlmacen;
			}
		}

		#endregion
		
		protected override IMetadata				Meta				{ get { return ErpClasificacionAlmacenMetadata.Meta(); } }
		protected override esDynamicQuery	GetDynamicQuery()	
		{
			if (this.query == null)
			{
				this.query = new ErpClasificacionAlmacenQuery();
				InitQuery(this.query);
			}
		
			return this.query;
		}			
		
		/// <summary>
		/// Wraps an existing DataRow in a new entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)	
		{ 
			return new ErpClasificacionAlmacen(row);		
		}		

		/// <summary>
		/// Creates an entity with no row.
		/// </summary>
		protected override esEntity CreateEntity()							
		{
			return new ErpClasificacionAlmacen();
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpClasificacionAlmacenQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClasificacionAlmacenQuery();
                    InitQuery(this.query); 
				}
		
				return this.query;
			}
		}
        
        public void QueryReset()
		{
			this.query = null;
		}
        
        /// <summary>
        /// Installs the caller's query, attaches it to this collection's connection and load
        /// callback, then runs it.
        /// </summary>
        public bool Load(ErpClasificacionAlmacenQuery query)
        {
        	this.query = query;
        	InitQuery(this.query);
            return this.Query.Load();
        }
				
		#endregion
		
		#region Fluent Methods
		public ErpClasificacionAlmacen AddNew()
		{
			ErpClasificacionAlmacen entity = base.AddNewEntity() as ErpClasificacionAlmacen;
			return entity;
		}
		/// <summary>
		/// The as cast returns null whenever the base result is not an ErpClasificacionAlmacen.
		/// </summary>
		public ErpClasificacionAlmacen FindByPrimaryKey(System.Int32 clasAlmId)
		{
			return base.FindByPrimaryKey(clasAlmId) as ErpClasificacionAlmacen;
		}
		#endregion
		
		private ErpClasificacionAlmacenQuery query;
	}
}
