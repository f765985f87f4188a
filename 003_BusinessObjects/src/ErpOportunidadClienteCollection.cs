/*
 * Holds a set of ErpOportunidadCliente link rows. It supplies the base collection with metadata, a
 * cached query and factories that build typed entities from rows or from scratch. It adds typed
 * enumeration, conversion to a List and a lookup by the two-part key of opportunity id and client
 * key. ErpOportunidad uses this type for its lazily loaded child collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpOportunidadClienteCollection")]
	public class ErpOportunidadClienteCollection : esErpOportunidadClienteCollection, IEnumerable<ErpOportunidadCliente>
	{
		public ErpOportunidadClienteCollection()
		{
		}
		
		#region Implicit casts
		/// <summary>
		/// Takes a snapshot: the list holds the entities present at conversion time and does not
		/// follow later changes.
		/// </summary>
		public static implicit operator List<ErpOportunidadCliente>(ErpOportunidadClienteCollection coll)
		{
			List<ErpOportunidadCliente> list = new List<ErpOportunidadCliente>();
			
			foreach (ErpOportunidadCliente emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		
		
		#region Protected Interface

		protected override IMetadata Meta
		{
			get { return ErpOportunidadClienteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and initializes the query only once, sharing it with the public Query property.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOportunidadClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called per loaded row to wrap it as an ErpOportunidadCliente.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOportunidadCliente(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpOportunidadCliente();
		}
		#endregion
		

		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpOportunidadClienteQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOportunidadClienteQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// After this call Query returns the caller's query until QueryReset sets it back to null.
		/// </summary>
		public bool Load(ErpOportunidadClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOportunidadClienteQuery query;
		#endregion
		
		
		#region IEnumerable<ErpOportunidadCliente> Members

		/// <summary>
		/// Elements that are not ErpOportunidadCliente come out as null rather than raising a cast
		/// error.
		/// </summary>
		IEnumerator<ErpOportunidadCliente> IEnumerable<ErpOportunidadCliente>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOportunidadCliente;
			}
		}
		#endregion
		
		
		#region Dynamic Properties (and Aggregates and SubQueries)

		/// <summary>
		/// The new entity comes from CreateEntity; the as cast returns null if the base hands back
		/// another type.
		/// </summary>
		public ErpOportunidadCliente AddNew()
		{
			ErpOportunidadCliente entity = base.AddNewEntity() as ErpOportunidadCliente;
			
			return entity;
		}

		/// <summary>
		/// Both parts of the key are needed, in this order: the int opportunity id, then the string
		/// client key.
		/// </summary>
		public ErpOportunidadCliente FindByPrimaryKey(int oportunidadFk, String clienteFk)
		{
			return base.FindByPrimaryKey(oportunidadFk, clienteFk) as ErpOportunidadCliente;
		}
		
		#endregion
	}
}
