/*
 * Typed collection of LogErpFacturasEmitidasLineas entities on top of
 * esLogErpFacturasEmitidasLineasCollection. One query object, kept in the query field, is created
 * lazily by either GetDynamicQuery or Query and reused until QueryReset sets it back to null. Load
 * puts a caller-built query into that field and loads through it. AddNew, FindByPrimaryKey and
 * typed enumeration cast the base collection's entities with as.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("LogErpFacturasEmitidasLineasCollection")]
	public class LogErpFacturasEmitidasLineasCollection : esLogErpFacturasEmitidasLineasCollection, IEnumerable<LogErpFacturasEmitidasLineas>
	{
		private LogErpFacturasEmitidasLineasQuery query;

		public LogErpFacturasEmitidasLineasCollection()
		{

		}
		
		/// <summary>
		/// Copies element references in enumeration order into a new list, so adding to or removing
		/// from the list leaves the collection unchanged; a null collection throws at the foreach.
		/// </summary>
		public static implicit operator List<LogErpFacturasEmitidasLineas>(LogErpFacturasEmitidasLineasCollection coll)
		{
			List<LogErpFacturasEmitidasLineas> list = new List<LogErpFacturasEmitidasLineas>();
			
			foreach (LogErpFacturasEmitidasLineas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return LogErpFacturasEmitidasLineasMetadata.Meta();
			}
		}	
		
		
		#region Query Logic
		/// <summary>
		/// Same lazy creation as Query, so both hand out one shared instance.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new LogErpFacturasEmitidasLineasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new LogErpFacturasEmitidasLineas(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new LogErpFacturasEmitidasLineas();
		}
		
		#endregion
		
		
		#region Properties
		
        [System.ComponentModel.Browsable(false)]		
		public LogErpFacturasEmitidasLineasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new LogErpFacturasEmitidasLineasQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces any earlier query, so conditions set through Query before this call are
		/// dropped.
		/// </summary>
		public bool Load(LogErpFacturasEmitidasLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}	
		
		#endregion
		

		#region IEnumerable<LogErpFacturasEmitidasLineas> Members

		IEnumerator<LogErpFacturasEmitidasLineas> IEnumerable<LogErpFacturasEmitidasLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
			{
				// An item of another type comes out as null rather than throwing.
				yield return iterator.Current as LogErpFacturasEmitidasLineas;
			}
		}

		#endregion

		#region Find
		
		public LogErpFacturasEmitidasLineas AddNew()
		{
			LogErpFacturasEmitidasLineas entity = base.AddNewEntity() as LogErpFacturasEmitidasLineas;
			
			return entity;
		}
		
		public LogErpFacturasEmitidasLineas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as LogErpFacturasEmitidasLineas;
		}
		
		#endregion
	}
}
