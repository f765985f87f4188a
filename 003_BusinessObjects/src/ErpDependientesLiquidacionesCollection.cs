/*
 * Provides a typed collection of liquidaciones entities loaded through one cached query. The
 * factory overrides let the base collection build one entity per DataRow. Typed wrappers over
 * AddNew, FindByPrimaryKey, enumeration and list conversion cast the base results to the entity
 * type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpDependientesLiquidacionesCollection")]
	public class ErpDependientesLiquidacionesCollection : esErpDependientesLiquidacionesCollection, IEnumerable<ErpDependientesLiquidaciones>
	{
		/// <summary>
		/// Copies the entities into a new list in enumeration order. Adding to or removing from
		/// that list does not change which entities the collection holds.
		/// </summary>
		public static implicit operator List<ErpDependientesLiquidaciones>(ErpDependientesLiquidacionesCollection coll)
		{
			List<ErpDependientesLiquidaciones> list = new List<ErpDependientesLiquidaciones>();
			
			foreach (ErpDependientesLiquidaciones emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Query Logic	
		override protected IMetadata Meta
		{
			get	{ return ErpDependientesLiquidacionesMetadata.Meta(); }
		}	
		
		private ErpDependientesLiquidacionesQuery query;
		
		/// <summary>
		/// Shares its field with the Query property. The query is created on first use and hooked
		/// to this collection's connection and load callback.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDependientesLiquidacionesQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}	
			
		#endregion		
		
		#region Factory
		/// <summary>
		/// Wraps an existing DataRow, so each loaded row becomes one entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDependientesLiquidaciones(row);
		}
		
		/// <summary>
		/// Builds an entity that has no row yet.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpDependientesLiquidaciones();
		}
		#endregion		
		
		
		#region Properties Collection
		[BrowsableAttribute( false )]
		public ErpDependientesLiquidacionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDependientesLiquidacionesQuery();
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
		/// Replaces the cached query and rewires it, so its results fill this collection.
		/// OnQueryLoaded reports true only when at least one row is present.
		/// </summary>
		public bool Load(ErpDependientesLiquidacionesQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			
			return this.Query.Load();
		}
		#endregion
		
		#region Array Access
		/// <summary>
		/// The as cast yields null if the base returns an object of another type.
		/// </summary>
		new public  ErpDependientesLiquidaciones AddNew()
		{
			ErpDependientesLiquidaciones entity = base.AddNewEntity() as ErpDependientesLiquidaciones;
			
			return entity;		
		}

		/// <summary>
		/// Key lookup on the single key column id_Liquidacion. The as cast yields null when the
		/// base returns nothing or an object of another type.
		/// </summary>
		new public ErpDependientesLiquidaciones FindByPrimaryKey(System.Int32 idLiquidacion)
		{
			return base.FindByPrimaryKey(idLiquidacion) as ErpDependientesLiquidaciones;
		}

		#endregion

		/// <summary>
		/// Walks the non-generic enumerator and casts each item. Items of another type come out as
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpDependientesLiquidaciones> IEnumerable<ErpDependientesLiquidaciones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) 
			{
				yield return iterator.Current as ErpDependientesLiquidaciones;
			}
		}
	}
}
