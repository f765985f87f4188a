/*
 * Holds a set of issued-invoice log entities loaded by one query, creating a
 * LogErpFacturasEmitidas per data row. It gives typed adding, lookup and enumeration over the
 * untyped base collection. Query, GetDynamicQuery and Load share one cached query field, which
 * QueryReset clears.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;
using System.Xml.Serialization;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("LogErpFacturasEmitidasCollection")]
	public class LogErpFacturasEmitidasCollection : esLogErpFacturasEmitidasCollection, IEnumerable<LogErpFacturasEmitidas>
	{
		public LogErpFacturasEmitidasCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order, so adding to or
		/// removing from the list leaves the collection's membership unchanged.
		/// </summary>
		public static implicit operator List<LogErpFacturasEmitidas>(LogErpFacturasEmitidasCollection coll)
		{
			List<LogErpFacturasEmitidas> list = new List<LogErpFacturasEmitidas>();
			
			foreach (LogErpFacturasEmitidas emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta {
            get { return LogErpFacturasEmitidasMetadata.Meta(); }
        }

	
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new LogErpFacturasEmitidasQuery();
				base.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{return new LogErpFacturasEmitidas(row);}
		
		protected override esEntity CreateEntity()
		{
			return new LogErpFacturasEmitidas();
		}
		
		#endregion
		
		[BrowsableAttribute( false )]
		public LogErpFacturasEmitidasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new LogErpFacturasEmitidasQuery();
					base.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(LogErpFacturasEmitidasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		public LogErpFacturasEmitidas AddNew()
		{
			LogErpFacturasEmitidas entity = base.AddNewEntity() as LogErpFacturasEmitidas;
			
			return entity;
		}

		/// <summary>
		/// The as cast yields null whenever the base lookup returns nothing of this type, so
		/// callers must check the result.
		/// </summary>
		public LogErpFacturasEmitidas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as LogErpFacturasEmitidas;
		}

		
		#region IEnumerable<LogErpFacturasEmitidas> Members

		/// <summary>
		/// Enumerates through the non-generic interface so the base enumerator supplies the items.
		/// Each item is cast with as, giving null for any item of another type.
		/// </summary>
		IEnumerator<LogErpFacturasEmitidas> IEnumerable<LogErpFacturasEmitidas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			foreach (object entity in enumer)
				yield return entity as LogErpFacturasEmitidas;

			yield break;
		}

		#endregion
		
		private LogErpFacturasEmitidasQuery query;

    }
}
