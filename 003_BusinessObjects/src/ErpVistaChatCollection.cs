/*
 * Concrete collection of chat-view entities: it wraps loaded rows in ErpVistaChat objects and
 * keeps one lazily created query that Query, GetDynamicQuery and Load share. That query is wired
 * to this collection's connection and load callback before any load. It also offers typed
 * enumeration and a copy into a List.
 */
using System;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Collections;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaChatCollection")]
	public class ErpVistaChatCollection : esErpVistaChatCollection, IEnumerable<ErpVistaChat>
	{
		public ErpVistaChatCollection()
		{
		}
		
		/// <summary>
		/// Copies the current entity references into a new list in enumeration order, so entities
		/// added to or removed from the collection later do not change the list.
		/// </summary>
		public static implicit operator List<ErpVistaChat>(ErpVistaChatCollection coll)
		{
			List<ErpVistaChat> list = new List<ErpVistaChat>();
			
			foreach (ErpVistaChat emp in (IEnumerable<ErpVistaChat>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaChatMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaChatQuery();
				InitQuery(this.query);
			}

			return this.query;
		}		
		
		// This is called from our base classes (esErpVistaChatCollection and its children).
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaChat(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaChat();
		}
		
		public override bool LoadAll() 
		{
			// Loads every row through the stored-procedure access type; the esDefault metadata map
			// names proc_ERP_VISTA_CHATLoadAll as its spLoadAll.
			return base.LoadAll( esSqlAccessType.StoredProcedure );
		}
		
		#region IEnumerable<ErpVistaChat> Members
		
		IEnumerator<ErpVistaChat> IEnumerable<ErpVistaChat>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			
			foreach (object obj in enumer)
			{
				// Any item that is not an ErpVistaChat comes out as null because of the as cast.
				yield return obj as ErpVistaChat;
			}
		}
		
		#endregion
		
		#region Dynamic Query Accessor
		[BrowsableAttribute( false )]
		public ErpVistaChatQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaChatQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpVistaChatQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpVistaChat AddNew()
		{
			ErpVistaChat entity = base.AddNewEntity() as ErpVistaChat;
			
			return entity;
		}
				
		#region Protected/Private Properties
		private ErpVistaChatQuery query;
		#endregion	
	}
}
