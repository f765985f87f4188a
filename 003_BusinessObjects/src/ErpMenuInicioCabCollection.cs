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
	[System.Xml.Serialization.XmlType("ErpMenuInicioCabCollection")]
	public class ErpMenuInicioCabCollection : esErpMenuInicioCabCollection , IEnumerable<ErpMenuInicioCab>
	{
		public ErpMenuInicioCabCollection()
		{

		}
		
		/// <summary>
		/// Builds a separate list; editing it does not change the collection.
		/// </summary>
		public static implicit operator List<ErpMenuInicioCab>(ErpMenuInicioCabCollection coll)
		{
			List<ErpMenuInicioCab> list = new List<ErpMenuInicioCab>();
			
			foreach (ErpMenuInicioCab emp in coll) 
				list.Add(emp);
				
			return list;
		}
		
		#region IMetadata Overrides
		protected override IMetadata Meta
		{
			get {return ErpMenuInicioCabMetadata.Meta();}
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// The query is made once and cached until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMenuInicioCabQuery();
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
			return new ErpMenuInicioCab(row);
		}
		
		/// <summary>
		/// Creates a new blank object of the same type as the objects in the collection
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpMenuInicioCab();
		}

	/// <summary>
	/// Provides access to the query for the current collection. (Hide the base class' Query property)
	/// </summary>
	[Browsable(false)]
	public new ErpMenuInicioCabQuery Query
	{
		get
		{
			if (this.query == null)
			{
				this.query = new ErpMenuInicioCabQuery();
				InitQuery(query);
			}
			return this.query;
		}
	}
	
	/// <summary>
	/// Loads the Collection upon the specified Query
	/// </summary>
	public bool Load(ErpMenuInicioCabQuery query)
	{
		// Replaces the cached query and binds it to this collection's connection before loading.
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
		public new ErpMenuInicioCab AddNew()
		{
			// AddNewEntity uses CreateEntity, so the result is always an ErpMenuInicioCab.
			ErpMenuInicioCab entity = base.AddNewEntity() as ErpMenuInicioCab;
			
			return entity;
		}
		

		/// <summary>
		/// Finds an object in the collection by its primary key.
		/// </summary>
		public ErpMenuInicioCab FindByPrimaryKey(System.Int32 id)
		{
			// Looks only among loaded rows; null if the id is not there.
			return base.FindByPrimaryKey(id) as ErpMenuInicioCab;
		}
		

		#region IEnumerable<ErpMenuInicioCab> Members

		/// <summary>
		/// Adapts the untyped enumerator to give typed items.
		/// </summary>
		IEnumerator<ErpMenuInicioCab> IEnumerable<ErpMenuInicioCab>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpMenuInicioCab;
			}
		}

		#endregion
		
		private ErpMenuInicioCabQuery query;
	}
}
