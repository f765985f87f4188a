/*
 * Collection of ERPVistaExpedientesSaldos entities for the same view. The base class builds one
 * entity per DataRow through CreateEntityForCollection, or an empty one through CreateEntity for
 * AddNew. The query lives in a single lazily created field shared by GetDynamicQuery, Query and
 * Load, and each path calls InitQuery before the query is used. Callers can enumerate the
 * collection as typed entities, convert it to a List, add rows or load the whole view through
 * dynamic SQL.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ERPVistaExpedientesSaldosCollection")]
	public class ERPVistaExpedientesSaldosCollection : esERPVistaExpedientesSaldosCollection, IEnumerable<ERPVistaExpedientesSaldos>
	{
		public ERPVistaExpedientesSaldosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; a null collection
		/// throws when the foreach starts.
		/// </summary>
		public static implicit operator List<ERPVistaExpedientesSaldos>(ERPVistaExpedientesSaldosCollection coll)
		{
			List<ERPVistaExpedientesSaldos> list = new List<ERPVistaExpedientesSaldos>();
			
			foreach (ERPVistaExpedientesSaldos emp in (IEnumerable<ERPVistaExpedientesSaldos>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ERPVistaExpedientesSaldosMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ERPVistaExpedientesSaldosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		// Explicit Interface Inheritence for LINQ Support
		
		System.Collections.Generic.IEnumerator<ERPVistaExpedientesSaldos> System.Collections.Generic.IEnumerable<ERPVistaExpedientesSaldos>.GetEnumerator()
		{
		   // Wraps the base class's untyped enumerator; the as-cast turns any element that is not
		   // an ERPVistaExpedientesSaldos into null rather than throwing.
		   System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
		   System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		   while (iterator.MoveNext())
		   {
		      yield return iterator.Current as ERPVistaExpedientesSaldos;
		   }
		}

	    protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ERPVistaExpedientesSaldos(row);
		}

	    protected override esEntity CreateEntity()
		{
			return new ERPVistaExpedientesSaldos();
		}		

		[BrowsableAttribute( false )]
		public ERPVistaExpedientesSaldosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ERPVistaExpedientesSaldosQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ERPVistaExpedientesSaldosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		
		public ERPVistaExpedientesSaldos AddNew()
		{
			// Returns null if the base hands back an entity of another type.
			ERPVistaExpedientesSaldos entity = base.AddNewEntity() as ERPVistaExpedientesSaldos;
			
			return entity;
		}
		
		public override bool LoadAll()
		{
			// Loads every row of the view, always choosing dynamic SQL as the access type.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		private ERPVistaExpedientesSaldosQuery query;
	}
}
