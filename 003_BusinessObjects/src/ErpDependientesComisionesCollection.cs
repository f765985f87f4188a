/*
 * Collection of commission entities built on the EntitySpaces collection base.
 * CreateEntityForCollection turns rows loaded through the cached query into entities, and AddNew
 * creates blank ones through CreateEntity. Typed lookup, typed enumeration and a conversion to
 * List wrap the untyped base members with casts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;

using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDependientesComisionesCollection")]
	public class ErpDependientesComisionesCollection : esErpDependientesComisionesCollection, IEnumerable<ErpDependientesComisiones>
	{	
		#region Query Logic
		public ErpDependientesComisionesCollection()
		{
			#region Standard Constructor

			#endregion
		}
	
		/// <summary>
		/// Copies the items into a new list in enumeration order. Entities added to or removed from
		/// the collection afterwards do not change the list.
		/// </summary>
		public static implicit operator List<ErpDependientesComisiones>(ErpDependientesComisionesCollection coll)
		{
			List<ErpDependientesComisiones> list = new List<ErpDependientesComisiones>();
			
			foreach (ErpDependientesComisiones emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpDependientesComisionesMetadata.Meta();
			}
		}
		
				
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDependientesComisionesQuery();
				this.InitQuery((ErpDependientesComisionesQuery)query);
			}				
			
			return this.query;
		}
		
		
		/// <summary>
		/// Each loaded row is wrapped by the entity's DataRow constructor rather than copied into a
		/// new row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new BusinessObjects.ErpDependientesComisiones(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDependientesComisiones();
		}
		

		
		#region Helper Properties
		[BrowsableAttribute( false )]
		public ErpDependientesComisionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDependientesComisionesQuery();
					InitQuery((ErpDependientesComisionesQuery)query);
				}
				
				return (ErpDependientesComisionesQuery)this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		
		/// <summary>
		/// Same pattern as the entity: the caller's query becomes the cached one before it is wired
		/// and loaded.
		/// </summary>
		public bool Load(ErpDependientesComisionesQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
				
		
		public ErpDependientesComisiones AddNew()
		{
			// The as cast yields null if the base returns an entity of another type.
			ErpDependientesComisiones entity = base.AddNewEntity() as ErpDependientesComisiones;
			
			return entity;
		}	
				
		

		/// <summary>
		/// Delegates to the base lookup and casts the result. Null comes back when nothing is found
		/// or the result is not of this type.
		/// </summary>
		public ErpDependientesComisiones FindByPrimaryKey(int idLiq)
		{
			return base.FindByPrimaryKey(idLiq) as ErpDependientesComisiones;
		}		
		#endregion
		#endregion
		
		/// <summary>
		/// Walks the non-generic enumerator so that foreach over this type yields typed entities.
		/// Any item of another type comes out as null.
		/// </summary>
		IEnumerator<ErpDependientesComisiones> IEnumerable<ErpDependientesComisiones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpDependientesComisiones;
			}		
		}
		
		private ErpDependientesComisionesQuery query;
	}
}
