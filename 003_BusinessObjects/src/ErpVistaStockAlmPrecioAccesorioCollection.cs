/*
 * Holds a set of ErpVistaStockAlmPrecioAccesorio entities. CreateEntityForCollection builds one
 * entity per DataRow, and CreateEntity and AddNew build blank ones. Loading runs through a single
 * query field that InitQuery binds to the collection; that query is either built lazily by Query
 * and GetDynamicQuery or handed to Load, which replaces it. The typed enumerator and the List
 * conversion both expose the members as ErpVistaStockAlmPrecioAccesorio.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaStockAlmPrecioAccesorioCollection")]
	public class ErpVistaStockAlmPrecioAccesorioCollection : esErpVistaStockAlmPrecioAccesorioCollection, IEnumerable<ErpVistaStockAlmPrecioAccesorio>
	{
		public ErpVistaStockAlmPrecioAccesorioCollection()
		{

		}
		
		/// <summary>
		/// Copies the members into a new list in enumeration order. The list is not linked to the
		/// collection, so later additions or removals do not appear in it.
		/// </summary>
		public static implicit operator List<ErpVistaStockAlmPrecioAccesorio>(ErpVistaStockAlmPrecioAccesorioCollection coll)
		{
			List<ErpVistaStockAlmPrecioAccesorio> list = new List<ErpVistaStockAlmPrecioAccesorio>();
			
			foreach (ErpVistaStockAlmPrecioAccesorio emp in (IEnumerable<ErpVistaStockAlmPrecioAccesorio>)coll)
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistaStockAlmPrecioAccesorioMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaStockAlmPrecioAccesorioQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaStockAlmPrecioAccesorio(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaStockAlmPrecioAccesorio();
		}	
		#region IEnumerable<ErpVistaStockAlmPrecioAccesorio> Members

		IEnumerator<ErpVistaStockAlmPrecioAccesorio> IEnumerable<ErpVistaStockAlmPrecioAccesorio>.GetEnumerator()
		{
			// Walks the base non-generic enumerator. The as cast yields null for any member that
			// is not an ErpVistaStockAlmPrecioAccesorio instead of throwing.
			IEnumerable enumer = this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaStockAlmPrecioAccesorio;
			}
		}
		
		#endregion
		
		override public bool LoadAll()
		{
			// Loads every row using the dynamic SQL access type.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		#region Query Logic		
		[BrowsableAttribute( false )]
		public ErpVistaStockAlmPrecioAccesorioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaStockAlmPrecioAccesorioQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaStockAlmPrecioAccesorioQuery query)
		{
			// Replacing the field before InitQuery makes the Query getter return this same object,
			// so the caller's query is the one that loads.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpVistaStockAlmPrecioAccesorio AddNew()
		{
			// The as cast returns null rather than throwing if the base creates an entity of
			// another type.
			ErpVistaStockAlmPrecioAccesorio entity = base.AddNewEntity() as ErpVistaStockAlmPrecioAccesorio;
			
			return entity;
		}
		
		private ErpVistaStockAlmPrecioAccesorioQuery query;
	}
}
