/*
 * Concrete collection of ErpPiezasSolicitud entities: the framework calls
 * CreateEntityForCollection for each loaded row and CreateEntity for AddNew, and the query is
 * created lazily in one field shared by GetDynamicQuery and Query. It can be enumerated as
 * ErpPiezasSolicitud and converted implicitly to a List.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPiezasSolicitudCollection")]
	public class ErpPiezasSolicitudCollection : esErpPiezasSolicitudCollection, IEnumerable<ErpPiezasSolicitud>
	{
		public ErpPiezasSolicitudCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// yields an empty list, and adding to or removing from the list leaves the collection
		/// unchanged.
		/// </summary>
		public static implicit operator List<ErpPiezasSolicitud>(ErpPiezasSolicitudCollection coll)
		{
			List<ErpPiezasSolicitud> list = new List<ErpPiezasSolicitud>();
			
			foreach (ErpPiezasSolicitud emp in (IEnumerable<ErpPiezasSolicitud>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}

		#region Query Logic
			
        protected override IMetadata Meta
        {
			get
			{
                return ErpPiezasSolicitudMetadata.Meta();
			}
        }
        
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPiezasSolicitudQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPiezasSolicitud(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPiezasSolicitud();
		}

		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpPiezasSolicitudQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPiezasSolicitudQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the stored query so the next Query access builds a fresh one without earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpPiezasSolicitudQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpPiezasSolicitudQuery query;
  
		#endregion
		
		#region FindByPrimaryKey
		
		/// <summary>
		/// Adds a new entity to the collection
		/// </summary>
		/// <returns>ErpPiezasSolicitud</returns>
		public ErpPiezasSolicitud AddNew()
		{
			ErpPiezasSolicitud entity = base.AddNewEntity() as ErpPiezasSolicitud;
			
			return entity;
		}
			
		
		/// <summary>
		/// Finds an entity in the collection
		/// by primary key
		/// </summary>
		/// <param name="solicitudId"></param>
		/// <returns>ErpPiezasSolicitud</returns>
		public ErpPiezasSolicitud FindByPrimaryKey(System.Int32 solicitudId)
		{
			return base.FindByPrimaryKey(solicitudId) as ErpPiezasSolicitud;
		}
		#endregion
		
		#region IEnumerable<ErpPiezasSolicitud> Members

		/// <summary>
		/// Adapts the non-generic enumerator lazily; the as cast yields null for any item that is
		/// not an ErpPiezasSolicitud instead of throwing.
		/// </summary>
		IEnumerator<ErpPiezasSolicitud> IEnumerable<ErpPiezasSolicitud>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPiezasSolicitud;
			}
		}

		#endregion
	}
}
