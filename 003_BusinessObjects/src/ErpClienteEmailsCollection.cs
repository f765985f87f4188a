/*
 * Typed collection of ErpClienteEmails entities over the generic EntitySpaces collection. It
 * supplies the shared metadata, creates entities for new rows and for rows read from a DataTable,
 * and exposes a lazily built typed query bound to the collection through InitQuery. The typed
 * enumerator and the implicit List conversion let callers walk or copy the contents as
 * ErpClienteEmails.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpClienteEmailsCollection")]
	public class ErpClienteEmailsCollection : esErpClienteEmailsCollection, IEnumerable<ErpClienteEmails>
	{
		public ErpClienteEmailsCollection()
		{
		}

		#region Convenience Implicit Cast To List
		/// <summary>
		/// Copies each entity reference into a new list. Later adds or removals on the collection
		/// do not change the returned list.
		/// </summary>
		public static implicit operator List<ErpClienteEmails>(ErpClienteEmailsCollection coll)
		{
			List<ErpClienteEmails> list = new List<ErpClienteEmails>();
			
			foreach (ErpClienteEmails emp in (IEnumerable<ErpClienteEmails>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
		
		#region MetadataStuff
		
		override protected IMetadata  Meta
		{
			get
			{
				return ErpClienteEmailsMetadata.Meta();
			}	
		}
		#endregion
		
		
		#region Dynamic Query
		
		override protected esDynamicQuery GetDynamicQuery()  
		{
			if (this.query == null)
			{
				this.query = new ErpClienteEmailsQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
		#endregion
		
		#region IEnumerable<ErpClienteEmails> Members

		IEnumerator<ErpClienteEmails> IEnumerable<ErpClienteEmails>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
					
			while (iterator.MoveNext())
			{
				// The as cast yields null for any item that is not an ErpClienteEmails instead of
				// throwing.
				yield return iterator.Current as ErpClienteEmails;
			}
		}

		#endregion
		
		
		
		[BrowsableAttribute(false)]
		public ErpClienteEmailsQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpClienteEmailsQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		} 
		
		public void QueryReset()
		{
		
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any earlier query with the caller's one and binds it here, so the loaded rows
		/// populate this collection.
		/// </summary>
		public bool Load(ErpClienteEmailsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
	
		
		public ErpClienteEmails AddNew()
		{
			ErpClienteEmails entity = base.AddNewEntity() as ErpClienteEmails;
			
			return entity;
		}
		public ErpClienteEmails FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpClienteEmails;
		}
		
		/// <summary>
		/// Used by the base collection when it turns DataTable rows into entities; CreateEntity
		/// below serves AddNew.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpClienteEmails(row);
		}	
		
		override protected esEntity CreateEntity()
		{
			return new ErpClienteEmails();
		}
		
		private ErpClienteEmailsQuery query;
	}
}
