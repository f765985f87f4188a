/*
 * Typed collection of ErpAlertasEmpleados entities. It keeps its own lazily created
 * ErpAlertasEmpleadosQuery, following the same pattern as the single entity. It tells the base
 * collection how to build an entity from a loaded DataRow or from nothing. It also adds typed
 * access on top of the base members: conversion to List, a generic enumerator, AddNew and
 * FindByPrimaryKey.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAlertasEmpleadosCollection")]
	public class ErpAlertasEmpleadosCollection : esErpAlertasEmpleadosCollection, IEnumerable<ErpAlertasEmpleados>
	{		
		#region ConvertToList
		
		/// <summary>
		/// Copies the entities into a new list in enumeration order; an empty collection yields an
		/// empty list.
		/// </summary>
		static public implicit operator List<ErpAlertasEmpleados>(ErpAlertasEmpleadosCollection coll)
		{
			List<ErpAlertasEmpleados> list = new List<ErpAlertasEmpleados>();
			
			foreach (ErpAlertasEmpleados emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
		
		#region Housekeeping methods
		override protected IMetadata Meta
		{
			get
			{
				return ErpAlertasEmpleadosMetadata.Meta();
			}
		}	
		#endregion
		
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAlertasEmpleadosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion	
		
		/// <summary>
		/// The base collection calls this for a loaded row, while CreateEntity builds a blank
		/// entity with no row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAlertasEmpleados(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpAlertasEmpleados();
		}
		
		
		#region Dynamic Query Related
		[BrowsableAttribute(false)]
		public ErpAlertasEmpleadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAlertasEmpleadosQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Adopts the caller's query as the shared one and hooks it to this collection before
		/// loading, so the rows fill this collection.
		/// </summary>
		public bool Load(ErpAlertasEmpleadosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();	
		}
		
		private ErpAlertasEmpleadosQuery query;		
		#endregion
		
		#region IEnumerable<ErpAlertasEmpleados> Members

		IEnumerator<ErpAlertasEmpleados> IEnumerable<ErpAlertasEmpleados>.GetEnumerator()
		{
			// Walks the base non-generic enumerator and casts each item with as, so an item of
			// another type comes out as null instead of throwing.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpAlertasEmpleados;
			}
		}

		#endregion

		/// <summary>
		/// Hides the base AddNew so callers get the typed entity back without casting.
		/// </summary>
		new public ErpAlertasEmpleados AddNew()
		{
			ErpAlertasEmpleados entity = base.AddNewEntity() as ErpAlertasEmpleados;
			
			return entity;
		}

        /// <summary>
		/// Finds the element by primary key.
		/// </summary>
		/// <param name="id">Primary key 'Id'</param>
		public ErpAlertasEmpleados FindByPrimaryKey(int id)
		{
			// The as cast turns any result that is not an ErpAlertasEmpleados, including null,
			// into null.
			return base.FindByPrimaryKey(id) as ErpAlertasEmpleados;
		}
			
	}
}
