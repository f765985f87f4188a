/*
 * Holds a set of ErpOportunidad entities and gives the base collection its metadata, a single
 * cached query, and factories for row-backed and new entities. It adds typed enumeration, a List
 * conversion, AddNew and lookup by the int OportunidadId. The child collections of each
 * opportunity are not loaded here; each entity loads its own on first read.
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
	[XmlType("ErpOportunidadCollection")]
	public class ErpOportunidadCollection : esErpOportunidadCollection, IEnumerable<ErpOportunidad>
	{
		public ErpOportunidadCollection()
		{
		}
		
		#region Implicit casts
		/// <summary>
		/// Copies each element into a fresh list; the list does not track later changes to the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpOportunidad>(ErpOportunidadCollection coll)
		{
			List<ErpOportunidad> list = new List<ErpOportunidad>();
			
			foreach (ErpOportunidad emp in coll)
				list.Add(emp);
				
			return list;
		}
		#endregion
		
		
		
		#region Protected Interface

		protected override IMetadata Meta
		{
			get { return ErpOportunidadMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOportunidadQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Each row from a load becomes an ErpOportunidad through this method.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOportunidad(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpOportunidad();
		}
		#endregion
		

		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpOportunidadQuery Query 
		{
			get 
			{
				if (this.query == null) 
				{
					this.query = new ErpOportunidadQuery();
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
		/// The caller's query replaces any cached one, including conditions built earlier through
		/// Query.
		/// </summary>
		public bool Load(ErpOportunidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOportunidadQuery query;
		#endregion
		
		
		#region IEnumerable<ErpOportunidad> Members

		/// <summary>
		/// Adapts the untyped enumerator; the as cast turns a foreign element into null.
		/// </summary>
		IEnumerator<ErpOportunidad> IEnumerable<ErpOportunidad>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOportunidad;
			}
		}
		#endregion
		
		
		#region Dynamic Properties (and Aggregates and SubQueries)

		public ErpOportunidad AddNew()
		{
			ErpOportunidad entity = base.AddNewEntity() as ErpOportunidad;
			
			return entity;
		}

		/// <summary>
		/// Lookup by the single int key; a result of another type becomes null through the as cast.
		/// </summary>
		public ErpOportunidad FindByPrimaryKey(int oportunidadId)
		{
			return base.FindByPrimaryKey(oportunidadId) as ErpOportunidad;
		}
		
		#endregion
	}
}
