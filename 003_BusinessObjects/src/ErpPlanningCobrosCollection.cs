/*
 * Typed collection of ErpPlanningCobros rows. It supplies the metadata, builds entities from rows
 * or from nothing, and manages a cached query the same way the entity does. It also adds typed
 * wrappers (AddNew, FindByPrimaryKey, generic enumeration, conversion to List) over the untyped
 * base members.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlanningCobrosCollection")]
	public class ErpPlanningCobrosCollection : esErpPlanningCobrosCollection, IEnumerable<ErpPlanningCobros>
	{
		#region Protected
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlanningCobrosMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlanningCobrosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
	
		/// <summary>
		/// Builds a new list holding the same entity references, in enumeration order; later adds
		/// or removals on the collection do not change the list.
		/// </summary>
		public static implicit operator List<ErpPlanningCobros>(ErpPlanningCobrosCollection coll) 
		{
			List<ErpPlanningCobros> list = new List<ErpPlanningCobros>();
			
			foreach (ErpPlanningCobros emp in coll)
				list.Add(emp);
				
			return list;
		}
		

		
		#region Housekeeping methods
		
		/// <summary>
		/// Called by the base class to wrap each loaded DataRow in an entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlanningCobros(row);
		}
		
		/// <summary>
		/// Called by the base class when a new entity is added, for example from AddNew.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpPlanningCobros();
		}
		
		#endregion
		
		#region Query Logic
		
		#endregion
		
		#region Dynamic Query
		
		[BrowsableAttribute(false)]
		public ErpPlanningCobrosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlanningCobrosQuery();
					this.InitQuery(query);
				}
				

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpPlanningCobrosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return Query.Load();
		}
		#endregion
		
		#region Static Quick Access
		#endregion
		
		#region Private Methods
		#endregion
		
		#region Private Fields
		private ErpPlanningCobrosQuery query;
		#endregion
		
		/// <summary>
		/// Casts the base result with as, so a non-ErpPlanningCobros entity would come back as
		/// null.
		/// </summary>
		public new ErpPlanningCobros AddNew()
		{
			ErpPlanningCobros entity = base.AddNewEntity() as ErpPlanningCobros;
			
			return entity;
		}

		/// <summary>
		/// Looks up by planing_cobro_id; the as cast yields null if the base result is null or of
		/// another type.
		/// </summary>
		public new ErpPlanningCobros FindByPrimaryKey(System.Int32 planingCobroId)
		{
			return base.FindByPrimaryKey(planingCobroId) as ErpPlanningCobros;
		}

		/// <summary>
		/// Goes through the non-generic IEnumerable to reach the base enumerator instead of
		/// recursing into this method. Each item is cast with as.
		/// </summary>
		IEnumerator<ErpPlanningCobros> IEnumerable<ErpPlanningCobros>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator baseEnumerator = enumer.GetEnumerator();
			while (baseEnumerator.MoveNext())
			   yield return baseEnumerator.Current as ErpPlanningCobros;
		}

	}
}
