/*
 * Holds a set of ErpPiezasRegularizacion entities loaded through a lazily built
 * ErpPiezasRegularizacionQuery, creating one entity per DataRow. It offers typed access for adding
 * entities, primary-key lookup, generic enumeration and conversion to a List.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
 
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPiezasRegularizacionCollection")]
	public partial class ErpPiezasRegularizacionCollection : esErpPiezasRegularizacionCollection, System.Collections.Generic.IEnumerable<ErpPiezasRegularizacion>
	{
		/// <summary>
		/// Built on first use by GetDynamicQuery or Query, replaced by Load, and cleared by
		/// QueryReset, so the next access starts with a fresh query.
		/// </summary>
		private ErpPiezasRegularizacionQuery query;

		public ErpPiezasRegularizacionCollection()
		{

		}

		#region CastToGenericList

		public static implicit operator System.Collections.Generic.List<ErpPiezasRegularizacion>(ErpPiezasRegularizacionCollection coll)
		{
			// Each conversion builds a new list holding the same entity objects; adding to or
			// removing from that list leaves the collection unchanged.
			System.Collections.Generic.List<ErpPiezasRegularizacion> list = new System.Collections.Generic.List<ErpPiezasRegularizacion>();
			
			foreach (ErpPiezasRegularizacion rec in coll)
			{
				list.Add(rec);
			}
			
			return list;
		}
		
		#endregion
		

		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasRegularizacionMetadata.Meta();
			}
		}
	
		#region Query Logic
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPiezasRegularizacionQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPiezasRegularizacion(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPiezasRegularizacion();
		}

		#endregion		
		
		#region Parameters

		[System.ComponentModel.Browsable(false)]
		new public ErpPiezasRegularizacionQuery Query
		{
			get 
			{
				if(this.query == null)
				{
					this.query = new ErpPiezasRegularizacionQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		#endregion

		
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpPiezasRegularizacionQuery query)
		{
			// The caller's query replaces any cached one and is initialised against this
			// collection before loading; the return value is the result of Load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// Adds a new entity to the collection.
		/// 
		/// It this instead of the  EntityCollectionBase AddNew because we need an ErpPiezasRegularizacion
		/// so we can access the ErpPiezasRegularizacion Properties
		/// </summary>
		public ErpPiezasRegularizacion AddNew()
		{
			ErpPiezasRegularizacion entity = base.AddNewEntity() as ErpPiezasRegularizacion;
			return entity;
		}
		
		public ErpPiezasRegularizacion FindByPrimaryKey(Int32 idRegula)
		{
			// The as cast gives null if the base lookup returns nothing or an object of a
			// different type.
			return base.FindByPrimaryKey(idRegula) as ErpPiezasRegularizacion;
		}

		#region IEnumerable<ErpPiezasRegularizacion> Members

		System.Collections.Generic.IEnumerator<ErpPiezasRegularizacion> System.Collections.Generic.IEnumerable<ErpPiezasRegularizacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Items that are not ErpPiezasRegularizacion come out as null rather than
				// throwing.
				yield return iterator.Current as ErpPiezasRegularizacion;
			}
			yield break;
		}
		
		#endregion
	}
}
