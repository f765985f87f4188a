/*
 * Defines a typed collection of ErpPlanningFiltro entities that keeps its own query, built on
 * first use and bound through InitQuery. CreateEntity and CreateEntityForCollection let the base
 * collection produce ErpPlanningFiltro objects for new and existing rows. AddNew and
 * FindByPrimaryKey cast what the base returns back to this type. The generic enumerator wraps the
 * non-generic one. The implicit conversion copies the items into a new List, so later additions to
 * the collection do not appear in that list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlanningFiltroCollection")]
	public class ErpPlanningFiltroCollection : esErpPlanningFiltroCollection, IEnumerable<ErpPlanningFiltro>
	{
		public ErpPlanningFiltroCollection()
		{
		}

		/// <summary>
		/// The cast selects the typed enumerator below, and each item reference is copied into a
		/// new list. The list is independent of the collection after the conversion.
		/// </summary>
		public static implicit operator List<ErpPlanningFiltro>(ErpPlanningFiltroCollection coll)
		{
			List<ErpPlanningFiltro> list = new List<ErpPlanningFiltro>();
			
			foreach (ErpPlanningFiltro emp in (IEnumerable<ErpPlanningFiltro>)coll)
				list.Add(emp);
				
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPlanningFiltroMetadata.Meta();
			}
		}

		
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanningFiltroQuery();
				base.InitQuery(query);
			}
			
			return this.query;
		}
		
		/// <summary>
		/// Wraps an existing DataRow in an entity. The parameterless CreateEntity below makes an
		/// entity with no row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlanningFiltro(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpPlanningFiltro();
		}
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlanningFiltroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanningFiltroQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		public bool Load(ErpPlanningFiltroQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		
		
		public ErpPlanningFiltro AddNew()
		{
			// The `as` cast yields null if the base returns any other type. CreateEntity is
			// overridden so that the base produces ErpPlanningFiltro objects.
			ErpPlanningFiltro entity = base.AddNewEntity() as ErpPlanningFiltro;
			
			return entity;
		}

		public ErpPlanningFiltro FindByPrimaryKey(int id)
		{
			// The key is a single int. The `as` cast turns any result that is not an
			// ErpPlanningFiltro into null.
			return base.FindByPrimaryKey(id) as ErpPlanningFiltro;
		}


		#region IEnumerable<ErpPlanningFiltro> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with `as`, so an item of another
		/// type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPlanningFiltro> IEnumerable<ErpPlanningFiltro>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			yield return iterator.Current as ErpPlanningFiltro;
		}

		#endregion

		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load. It is null until first use or after
		/// QueryReset.
		/// </summary>
		private ErpPlanningFiltroQuery query;
	}
}
