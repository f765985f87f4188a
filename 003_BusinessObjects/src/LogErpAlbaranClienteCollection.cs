/*
 * Holds a typed set of LogErpAlbaranCliente entities on top of the EntitySpaces base collection.
 * One query object is created lazily and shared by the public Query property and the
 * GetDynamicQuery override. Load swaps in a caller's query before running it. The factory
 * overrides build entities either empty or from a DataRow, and typed enumeration casts each stored
 * item.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
	
namespace BusinessObjects
{	
	[Serializable]
	[XmlType ( "LogErpAlbaranClienteCollection" )]
	public class LogErpAlbaranClienteCollection : esLogErpAlbaranClienteCollection, IEnumerable<LogErpAlbaranCliente>
	{
		/// <summary>
		/// Null until first needed or after QueryReset; once created, the same instance is reused
		/// for every later access.
		/// </summary>
		private LogErpAlbaranClienteQuery query;
	
		#region "Constructors"
		public LogErpAlbaranClienteCollection()
			: base()
		{
		}
        #endregion
		#region "Conversion Operators"
		/// <summary>
		/// Builds a new list on each conversion, so later changes to the collection are not
		/// reflected in it.
		/// </summary>
		public static implicit operator List<LogErpAlbaranCliente>( LogErpAlbaranClienteCollection coll )
		{
			List<LogErpAlbaranCliente> list = new List<LogErpAlbaranCliente>();
			
			foreach ( LogErpAlbaranCliente emp in coll )
			{
				list.Add( emp );
			}
			
			return list;
		}

		#endregion
		
		#region "LINQ Support"
		protected override IMetadata Meta
		{
			get
			{
				return LogErpAlbaranClienteMetadata.Meta();
			}
		}
	        
		/// <summary>
		/// Uses the same lazy creation as Query, so the base class and callers work on one query
		/// instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery() 
		{
			if(this.query == null)
			{
				this.query = new LogErpAlbaranClienteQuery();
				this.InitQuery(this.query);
			}
			
			return this.query; 
		}
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{
			return new LogErpAlbaranCliente(row);
		}
		protected override esEntity CreateEntity()
		{
			return new LogErpAlbaranCliente();
		}     
        #endregion
        
		#region "Query Logic"
		[BrowsableAttribute( false )]
		public LogErpAlbaranClienteQuery Query
		{
			get 
			{
				if(this.query == null)
				{
					this.query = new LogErpAlbaranClienteQuery();
					this.InitQuery(this.query);
				}
				
				return this.query; 
			}
		}
       	
		/// <summary>
		/// The next access builds a fresh query, dropping any conditions set on the old one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Stores and initialises the caller's query first, so Query returns that object and its
		/// Load result is returned.
		/// </summary>
		public bool Load( LogErpAlbaranClienteQuery query )
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public LogErpAlbaranCliente AddNew()
		{
			LogErpAlbaranCliente entity = base.AddNewEntity() as LogErpAlbaranCliente;
			
			return entity;
		}

		public LogErpAlbaranCliente FindByPrimaryKey( int id)
		{
			// Returns null when nothing matches or the found item is not a LogErpAlbaranCliente.
			return base.FindByPrimaryKey(id) as LogErpAlbaranCliente;
		}

        #endregion
		
		/// <summary>
		/// Because of the "as" cast, an item of another type yields null instead of throwing.
		/// </summary>
		IEnumerator<LogErpAlbaranCliente> IEnumerable<LogErpAlbaranCliente>.GetEnumerator()
		{
			IEnumerable items = this;
			IEnumerator iterator = items.GetEnumerator();
			while ( iterator.MoveNext() )
				yield return iterator.Current as LogErpAlbaranCliente;
		}
				
	}
}
