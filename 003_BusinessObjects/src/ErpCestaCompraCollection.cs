/*
 * Collection of ErpCestaCompra entities on the EntitySpaces base. A single lazily created query
 * backs Query, GetDynamicQuery and Load. Override hooks build one entity per loaded DataRow, and
 * the rows can be read through a typed enumerator or copied into a List.
 */
using System;
			using System.Data;
			using System.Collections;
			using System.Collections.Generic;
			using System.Xml;				
			using System.Xml.Serialization;
			using System.ComponentModel;
			using EntitySpaces.Interfaces;
			using EntitySpaces.Core;
			using BusinessObjects;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCestaCompraCollection")]
	public class ErpCestaCompraCollection : esErpCestaCompraCollection, IEnumerable<ErpCestaCompra>
	{
		/// <summary>
		/// Shared by Query and GetDynamicQuery; it stays null until first access or after
		/// QueryReset.
		/// </summary>
		ErpCestaCompraQuery query = null;
		
				/// <summary>
				/// Produces a separate List of the current items, so later changes to the
				/// collection do not affect it.
				/// </summary>
				public static implicit operator List<ErpCestaCompra>(ErpCestaCompraCollection coll)
		{
			List<ErpCestaCompra> list = new List<ErpCestaCompra>();
		    foreach (ErpCestaCompra emp in coll)
		    {
				list.Add(emp);
		    }
			return list;
		}
		
		#region IEnumerable<ErpCestaCompra> Members
		
		/// <summary>
		/// Non-matching items would be yielded as null because of the as cast.
		/// </summary>
		IEnumerator<ErpCestaCompra> IEnumerable<ErpCestaCompra>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpCestaCompra;
		}

		#endregion
		
		protected override IMetadata Meta 
		{
			get
			{
				return ErpCestaCompraMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpCestaCompraQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		/// <summary>
		/// Invoked per loaded row to wrap that DataRow in an ErpCestaCompra.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{ 
			return new ErpCestaCompra(row);
		}
					
		protected override esEntity CreateEntity()
		{
			return new ErpCestaCompra();
		}
			
			
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpCestaCompraQuery Query
		{
			get
			{
				if (null == query) 
				{
					query = new ErpCestaCompraQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		
		
		/// <summary>
		/// Forgets the query so the next access creates and initialises a new one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Installs the caller's query, initialises it for this collection, then runs it and
		/// returns its result.
		/// </summary>
		public bool Load(ErpCestaCompraQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpCestaCompra AddNew()
		{
			ErpCestaCompra entity = base.AddNewEntity() as ErpCestaCompra;	
			return entity;
		}

		/// <summary>
		/// Integer-keyed lookup; the as cast gives null if the base result is not an
		/// ErpCestaCompra.
		/// </summary>
		public ErpCestaCompra FindByPrimaryKey(Int32 cestaCompraId)
		{
			return base.FindByPrimaryKey(cestaCompraId) as ErpCestaCompra;
		}
		
		
	}
}
