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
	/// Typed collection of certification headers.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCertificacionCollection")]
	public class ErpCertificacionCollection : esErpCertificacionCollection, IEnumerable<ErpCertificacion>
	{
		private ErpCertificacionQuery query;

		public ErpCertificacionCollection()
		{

		}
		

		/// <summary>
		/// Copies the current items into a new list; later changes to the collection are not
		/// reflected.
		/// </summary>
		public static implicit operator List<ErpCertificacion>(ErpCertificacionCollection coll)
		{
			List<ErpCertificacion> list = new List<ErpCertificacion>();
			
			foreach (ErpCertificacion emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

  		/// <summary>
		/// Gets the associated ErpCertificacionMetadata.Meta() instance
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpCertificacionMetadata.Meta();
			}
		}
		
		// This must be here, it is used to initialize each instance's IDynamicQuery
		protected override esDynamicQuery GetDynamicQuery()
		{
			// Created once and reused, so filters added through Query accumulate until QueryReset.
			if(this.query == null)
			{
				this.query = new ErpCertificacionQuery();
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
		/// <returns>A ErpCertificacion object.</returns>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCertificacion(row);
		}
	
		/// <summary>
		/// Used internally by esEntityCollection through the CreateInstance() method
		/// by EntitySpaces.DynamicEntityCollections.dll. When dll isn't present this
		/// method does nothing and dynamic collection methods are not available.
		/// </summary>
		/// <returns>A typed ErpCertificacion instance</returns>
		protected override esEntity CreateEntity()
		{
			return new ErpCertificacion();
		}
 	
  
		#region Query Logic
		#region Dynamic Query Properties

		[System.ComponentModel.Browsable(false)]
		public ErpCertificacionQuery Query
		{
			get
			{
				// Same lazy instance as GetDynamicQuery, so filters set here apply to the next
				// load.
				if(this.query == null)
				{
					this.query = new ErpCertificacionQuery();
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
		/// ErpCertificacionQuery query = new ErpCertificacionQuery();
		/// ErpCertificacionCollection collection = new ErpCertificacionCollection();
		/// query.Where(query.CertId == 1);
		/// collection.Load(query);
		/// </example>
		public bool Load(ErpCertificacionQuery query)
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
		/// ErpCertificacionCollection collection = new ErpCertificacionCollection();
		/// ErpCertificacion entity = collection.AddNew();
		/// collection.Save();
		/// </example>
		public ErpCertificacion AddNew()
		{
			ErpCertificacion entity = base.AddNewEntity() as ErpCertificacion;
			
			return entity;
		}

		public ErpCertificacion FindByPrimaryKey(Int32 certId)
		{
			return base.FindByPrimaryKey(certId) as ErpCertificacion;
		}
		#endregion
		#endregion
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item, yielding null for any item that is
		/// not an ErpCertificacion.
		/// </summary>
		IEnumerator<ErpCertificacion> IEnumerable<ErpCertificacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
				yield return iterator.Current as ErpCertificacion;
		}
	}
}
