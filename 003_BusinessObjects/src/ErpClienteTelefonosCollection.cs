using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;


using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// The XmlType name keeps the serialized element name fixed.
	/// </summary>
	[Serializable]
	[XmlType("ErpClienteTelefonosCollection")]
	public class ErpClienteTelefonosCollection : esErpClienteTelefonosCollection , IEnumerable<ErpClienteTelefonos>
	{
		public ErpClienteTelefonosCollection()
		{

		}

	    /// <summary>
        /// Implicit conversion to List(of ErpClienteTelefonos).
        /// </summary>
        /// <param name="coll">the collection instance</param>
        public static implicit operator List<ErpClienteTelefonos>(ErpClienteTelefonosCollection coll)
        {
            var list = new List<ErpClienteTelefonos>();

            foreach (ErpClienteTelefonos emp in coll)
                list.Add(emp);

            return list;
        }
        
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get {return ErpClienteTelefonosMetadata.Meta();}	
		}
		
		ErpClienteTelefonosQuery query = null;
		
		/// <summary>
		/// The query is created once and reused, so conditions added earlier remain on it.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteTelefonosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Every row loaded into the collection becomes an ErpClienteTelefonos.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpClienteTelefonos(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpClienteTelefonos();
		}
		
		/// <summary>
		/// The collection's query, created on first use.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpClienteTelefonosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteTelefonosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Used internally by the query mechanism.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
			
		/// <summary>
		/// Loads the collection using ErpClienteTelefonosQuery.
		/// </summary>
		public bool Load(ErpClienteTelefonosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion

		#region Create New
		/// <summary>
		/// Creates and returns a new AddNew <b>ErpClienteTelefonos</b> object.
		/// </summary>
		/// <returns>A new <b>ErpClienteTelefonos</b> object.</returns>
		public ErpClienteTelefonos AddNew()
		{
			ErpClienteTelefonos entity = base.AddNewEntity() as ErpClienteTelefonos;
			
			return entity;
		}
		#endregion
		
		#region FindByPrimaryKey
		/// <summary>
		/// Finds a ErpClienteTelefonos by primary key
		/// </summary>
		/// <param name="id"></param>
		/// <returns>A strong typed instance of <b>ErpClienteTelefonos</b></returns>
		public ErpClienteTelefonos FindByPrimaryKey(System.Int32 id)
		{
			// Searches only the rows already loaded into the collection, with no call to the
			// database.
			return base.FindByPrimaryKey(id) as ErpClienteTelefonos;
		}
		#endregion

		

		#region IEnumerable<ErpClienteTelefonos> Members

		/// <summary>
		/// Walks the untyped enumerator and casts each item, giving null for any item of another
		/// type.
		/// </summary>
		IEnumerator<ErpClienteTelefonos> IEnumerable<ErpClienteTelefonos>.GetEnumerator()
		{	
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpClienteTelefonos;
			}
		}

		#endregion
		
	}
}
