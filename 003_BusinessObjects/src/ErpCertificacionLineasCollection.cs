using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of certification lines.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCertificacionLineasCollection")]
	public class ErpCertificacionLineasCollection : esErpCertificacionLineasCollection, IEnumerable<ErpCertificacionLineas>
	{
		private ErpCertificacionLineasQuery query;

		public ErpCertificacionLineasCollection()
		{

		}
		

		/// <summary>
		/// Copies the current items into a new list; later changes to the collection are not
		/// reflected.
		/// </summary>
		public static implicit operator List<ErpCertificacionLineas>(ErpCertificacionLineasCollection coll)
		{
			List<ErpCertificacionLineas> list = new List<ErpCertificacionLineas>();
			
			foreach (ErpCertificacionLineas emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

  		/// <summary>
		/// Gets the associated ErpCertificacionLineasMetadata.Meta() instance
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpCertificacionLineasMetadata.Meta();
			}
		}
		
		// This must be here, it is used to initialize each instance's IDynamicQuery
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Created once and reused, so filters added through Query accumulate until QueryReset.
			if(this.query == null)
			{
				this.query = new ErpCertificacionLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query; 
		}
	
		/// <summary>
		/// Called automatically by all constructors from esEntityCollection, this
		/// method creates a new typed entity for use in a DataRow event such as 
		/// OnColumnChanging or OnColumnChanged.
		/// Applies to collection dynamic queries for each row retrieved.
		/// Overriding this method allows for the typed collection to have 
		/// custom m_esEntity-derived objects, which may also override the 
		/// CreateInstance() method for further customization of dynamically 
		/// created collection methods as well.
		/// </summary>
		/// <param name="row">The newly created row.</param>
		/// <returns>A ErpCertificacionLineas object.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCertificacionLineas(row);
		}
	
		/// <summary>
		/// Used internally by esEntityCollection through the CreateInstance() method
		/// by EntitySpaces.DynamicEntityCollections.dll. When dll isn't present this
		/// method does nothing and dynamic collection methods are not available.
		/// </summary>
		/// <returns>A typed ErpCertificacionLineas instance</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpCertificacionLineas();
		}
 	
  
		#region Query Logic
		#region Dynamic Query Properties

		[System.ComponentModel.Browsable(false)]
		public ErpCertificacionLineasQuery Query
		{
			get
			{
				// Same lazy instance as GetDynamicQuery, so filters set here apply to the next
				// load.
				if(this.query == null)
				{
					this.query = new ErpCertificacionLineasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		/// <summary>
		/// Use after myCollection.Load(esQuery) to create a new query. On the
		/// next load, the collection will be filled from the new query specification.
		/// Can only be used if the collection was filled using .Query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		#endregion

		#region Dynamic Query Methods
		/// <summary>
		/// Load entity by query
		/// </summary>
		/// <param name="query">query</param>
		/// <returns>Load success</returns>
		/// <example>
		/// ErpCertificacionLineasQuery query = new ErpCertificacionLineasQuery();
		/// ErpCertificacionLineasCollection collection = new ErpCertificacionLineasCollection();
		/// query.Where(query.CertLineaId == 1);
		/// collection.Load(query);
		/// </example>
		public bool Load(ErpCertificacionLineasQuery query)
		{	
			// Replaces the stored query, so later Query access and QueryReset act on this one.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Add a new entity to the collection. 
		/// </summary>
		/// <returns>the newly added entity</returns>
		/// <example>
		/// ErpCertificacionLineasCollection collection = new ErpCertificacionLineasCollection();
		/// ErpCertificacionLineas entity = collection.AddNew();
		/// collection.Save();
		/// </example>
		public ErpCertificacionLineas AddNew()
		{
			ErpCertificacionLineas entity = base.AddNewEntity() as ErpCertificacionLineas;
			
			return entity;
		}

		public ErpCertificacionLineas FindByPrimaryKey(Int32 certLineaId)
		{
			return base.FindByPrimaryKey(certLineaId) as ErpCertificacionLineas;
		}
		#endregion
		#endregion
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item, yielding null for any item that is
		/// not an ErpCertificacionLineas.
		/// </summary>
		IEnumerator<ErpCertificacionLineas> IEnumerable<ErpCertificacionLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpCertificacionLineas;
		}
	}
}
