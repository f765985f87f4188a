/*
 * A typed collection of ErpNotificaciones entities built on the EntitySpaces collection base. It
 * keeps a lazily built, cached query and overrides the factory methods so rows become
 * ErpNotificaciones objects. It wraps AddNew and FindByPrimaryKey to return the concrete type. It
 * adds a generic enumerator and an implicit conversion to List<ErpNotificaciones>.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpNotificacionesCollection")]
	public class ErpNotificacionesCollection : esErpNotificacionesCollection, IEnumerable<ErpNotificaciones>
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load. It is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpNotificacionesQuery query;

		public ErpNotificacionesCollection()
		{
	
		}

		/// <summary>
		/// Copies every item into a new list, so later additions or removals in the collection do
		/// not show in it. A null collection makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpNotificaciones>(ErpNotificacionesCollection coll)
		{
			List<ErpNotificaciones> list = new List<ErpNotificaciones>();
			
            foreach (ErpNotificaciones emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Linq Load Methods
		
		protected override IMetadata Meta
		{
			get { return ErpNotificacionesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Builds and initializes the query once, then returns the cached instance on every later
		/// call.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == this.query)
			{
				this.query = new ErpNotificacionesQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion


		#region Query Logic
		
		/// <summary>
		/// These factory overrides fix the concrete entity type to ErpNotificaciones, built either
		/// from a DataRow or empty.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpNotificaciones(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpNotificaciones();
		}		
		#endregion
		
		#region Properties
		
		[System.ComponentModel.Browsable(false)]
		public ErpNotificacionesQuery Query
		{
			get
			{	
				if(null == this.query)
				{
					this.query = new ErpNotificacionesQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpNotificacionesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		/// <summary>
		/// The as cast yields null if the base returns an entity of another type.
		/// </summary>
		public ErpNotificaciones AddNew()
		{
			ErpNotificaciones entity = base.AddNewEntity() as ErpNotificaciones;
			
			return entity;
		}

		/// <summary>
		/// Returns null when the base result is null or is not an ErpNotificaciones.
		/// </summary>
		public ErpNotificaciones FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpNotificaciones;
		}
		
		#region IEnumerable<ErpNotificaciones> Members

        /// <summary>
        /// The explicit cast selects the base's non-generic enumerator, so this method does not
        /// recurse into itself. Each item is converted with as, so a foreign item is yielded as
        /// null instead of throwing.
        /// </summary>
        IEnumerator<ErpNotificaciones> IEnumerable<ErpNotificaciones>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
			    yield return iterator.Current as ErpNotificaciones;
			}
		}

		#endregion

		
		#region DynamicQuery
		#endregion

		#region Static Quick Access Methods
		#endregion
	}
}
