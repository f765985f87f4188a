/*
 * A typed EntitySpaces collection of ErpPlanificacion with no custom SQL. Rows load through the
 * query field, shared by GetDynamicQuery, Query and Load, and CreateEntityForCollection wraps each
 * one. QueryReset clears the field so the next access creates and binds a fresh query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel; 
using System.Xml.Serialization; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlanificacionCollection")]
	public class ErpPlanificacionCollection : esErpPlanificacionCollection, IEnumerable<ErpPlanificacion>
	{
 
        private ErpPlanificacionQuery query;
 
 
		#region IEnumerable<ErpPlanificacion> Members

		/// <summary>
		/// Casts each item from the non-generic enumerator with as, so an item of another type is
		/// yielded as null.
		/// </summary>
		IEnumerator<ErpPlanificacion> IEnumerable<ErpPlanificacion>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;

			IEnumerator iter = enumer.GetEnumerator();

			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPlanificacion;
			}
		}

		#endregion

		/// <summary>
		///  Converts an ErpPlanificacionCollection into a List of ErpPlanificacion.
		/// </summary>
		/// <param name="coll">The ErpPlanificacionCollection to convert.</param>
		/// <returns>A List of ErpPlanificacion.</returns>
		public static implicit operator List<ErpPlanificacion>(ErpPlanificacionCollection coll)
		{
			// The list holds the same entity references in enumeration order; a null coll throws
			// at the foreach.
			List<ErpPlanificacion> list = new List<ErpPlanificacion>();
			foreach (ErpPlanificacion obj in coll)
			{
				list.Add(obj);
			}
			return list;
		}
 
		
		protected override IMetadata Meta
		{
			get { return ErpPlanificacionMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and binds the query once and reuses it until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanificacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region CreateEntityForCollection/CreateEntity
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlanificacion(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPlanificacion();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpPlanificacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanificacionQuery();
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
		/// Replaces the stored query with the given one and binds it, and the Query getter then
		/// loads that object.
		/// </summary>
		public bool Load(ErpPlanificacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		///  Adds a new <c>ErpPlanificacion</c> to this collection.
		/// </summary>
		/// <returns>The new <c>ErpPlanificacion</c> object.</returns>
		public ErpPlanificacion AddNew()
		{
			// Null if the base's new entity is not an ErpPlanificacion.
			ErpPlanificacion entity = base.AddNewEntity() as ErpPlanificacion;
			
			return entity;
		}

		public ErpPlanificacion FindByPrimaryKey(int planificacionId)
		{
			return base.FindByPrimaryKey(planificacionId) as ErpPlanificacion;
		}
	}
}
