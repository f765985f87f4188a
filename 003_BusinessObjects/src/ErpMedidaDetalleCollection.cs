using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMedidaDetalleCollection")]
	public class ErpMedidaDetalleCollection : esErpMedidaDetalleCollection , IEnumerable<ErpMedidaDetalle>
	{
		public ErpMedidaDetalleCollection()
		{

		}
		
		/// <summary>
		/// Copies into a new list; changes to the list do not add or remove collection items.
		/// </summary>
		public static implicit operator List<ErpMedidaDetalle>(ErpMedidaDetalleCollection coll)
		{
			List<ErpMedidaDetalle> list = new List<ErpMedidaDetalle>();
			
			foreach (ErpMedidaDetalle emp in coll) 
				list.Add(emp);
				
			return list;
		}
		
		#region IMetadata Overrides
		protected override IMetadata Meta
		{
			get {return ErpMedidaDetalleMetadata.Meta();}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// The collection keeps its own cached query, separate from any entity's query.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMedidaDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion


		/// <summary>
		/// Creates an object of the same type as the objects in the collection
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpMedidaDetalle(row);
		}
		
		/// <summary>
		/// Creates a new blank object of the same type as the objects in the collection
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpMedidaDetalle();
		}

	/// <summary>
	/// Provides access to the query for the current collection. (Hide the base class' Query property)
	/// </summary>
	[Browsable(false)]
	public new ErpMedidaDetalleQuery Query
	{
		get
		{
			if (this.query == null)
			{
				this.query = new ErpMedidaDetalleQuery();
				InitQuery(query);
			}
			return this.query;
		}
	}
	
	/// <summary>
	/// Loads the Collection upon the specified Query
	/// </summary>
	public bool Load(ErpMedidaDetalleQuery query)
	{
		// The given query replaces the cached one and is bound to this collection before loading.
		this.query = query;
		this.InitQuery(this.query);
		return this.Query.Load();
	}
		
		/// <summary>
		/// Resets the query object for reuse
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}		

		/// <summary>
		/// Adds a new object to the collection.
		/// </summary>
		public new ErpMedidaDetalle AddNew()
		{
			// AddNewEntity builds the row through CreateEntity, so the cast gives an
			// ErpMedidaDetalle.
			ErpMedidaDetalle entity = base.AddNewEntity() as ErpMedidaDetalle;
			
			return entity;
		}
		

		/// <summary>
		/// Finds an object in the collection by its primary key.
		/// </summary>
		public ErpMedidaDetalle FindByPrimaryKey(System.Int32 medidadetalleId)
		{
			// Searches only rows already loaded in the collection; returns null when none matches.
			return base.FindByPrimaryKey(medidadetalleId) as ErpMedidaDetalle;
		}
		

		#region IEnumerable<ErpMedidaDetalle> Members

		/// <summary>
		/// Wraps the untyped enumerator so foreach and LINQ get typed items.
		/// </summary>
		IEnumerator<ErpMedidaDetalle> IEnumerable<ErpMedidaDetalle>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpMedidaDetalle;
			}
		}

		#endregion
		
		private ErpMedidaDetalleQuery query;
	}
}
