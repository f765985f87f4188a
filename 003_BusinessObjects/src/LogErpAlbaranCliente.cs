/*
 * Entity for one row of a log table that owns a lazily loaded collection of child line rows linked
 * by id_logfk. The child collection is built on first access, uses this entity's connection name,
 * is registered as a post-save item under its property name, and is loaded by this Id when Id has
 * a value. After a save, ApplyPostSaveKeys copies Id into each child still marked as added. Query,
 * GetDynamicQuery and Load share one cached query that QueryReset discards.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class LogErpAlbaranCliente : esLogErpAlbaranCliente
	{
		#region LogErpAlbaranClienteLineasCollectionByIdLogfk - Zero To Many

		/// <summary>
		/// Null means not yet built, so clearing it makes the next get build and load the
		/// collection again.
		/// </summary>
		private LogErpAlbaranClienteLineasCollection _LogErpAlbaranClienteLineasCollectionByIdLogfk;

		[XmlIgnore]
		public LogErpAlbaranClienteLineasCollection LogErpAlbaranClienteLineasCollectionByIdLogfk
		{
			get
			{
				if(_LogErpAlbaranClienteLineasCollectionByIdLogfk == null)
				{
					_LogErpAlbaranClienteLineasCollectionByIdLogfk = new LogErpAlbaranClienteLineasCollection();
					// Copying the connection name makes the child load and save use the same
					// connection as this entity.
					_LogErpAlbaranClienteLineasCollectionByIdLogfk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("LogErpAlbaranClienteLineasCollectionByIdLogfk", _LogErpAlbaranClienteLineasCollectionByIdLogfk);

					// For an entity without an Id, nothing is loaded and the collection starts
					// empty; its added rows get the key later in ApplyPostSaveKeys.
					if(this.Id.HasValue)
					{
						_LogErpAlbaranClienteLineasCollectionByIdLogfk.Query.Where(_LogErpAlbaranClienteLineasCollectionByIdLogfk.Query.IdLogfk == this.Id);
						_LogErpAlbaranClienteLineasCollectionByIdLogfk.Query.Load();

						// Auto-hook up the collection's key property
						_LogErpAlbaranClienteLineasCollectionByIdLogfk.fks.Add("id_logfk", this.Id);
					}
				}

				return _LogErpAlbaranClienteLineasCollectionByIdLogfk;
			}
			
			set 
			{ 
				// Only null is accepted: it drops the cached collection and its post-save
				// registration.
				if(value != null) throw new Exception("'value' Must be null"); 
				
				if(_LogErpAlbaranClienteLineasCollectionByIdLogfk != null) 
				{ 
					this.RemovePostSave("LogErpAlbaranClienteLineasCollectionByIdLogfk"); 
					_LogErpAlbaranClienteLineasCollectionByIdLogfk = null;
					
				} 
			} 			
		}

		#endregion
		
		/// <summary>
		/// Collects the associated collections
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "LogErpAlbaranClienteLineasCollectionByIdLogfk", typeof(LogErpAlbaranClienteLineasCollection), new LogErpAlbaranClienteLineas()));
			return props;
		}
		
		/// <summary>
		/// Called by ApplyPreSaveKeys
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Called by ApplyPostSaveKeys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(this._LogErpAlbaranClienteLineasCollectionByIdLogfk != null)
			{
				foreach(LogErpAlbaranClienteLineas obj in this._LogErpAlbaranClienteLineasCollectionByIdLogfk)
				{
					// Only added rows are changed; already stored children keep their IdLogfk.
					if(obj.es.IsAdded)
					{
						obj.IdLogfk = this.Id;
					}
				}
			}
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave. Do not modify or change.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		#region Housekeeping methods
	
		public LogErpAlbaranCliente()
		{
		}

		public LogErpAlbaranCliente(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get
			{
				return LogErpAlbaranClienteMetadata.Meta();
			}
		}
		
		#region Query Logic

		private LogErpAlbaranClienteQuery query;
		
		protected override esLogErpAlbaranClienteQuery GetDynamicQuery()
		{
			// Created once, so Query and GetDynamicQuery return the same instance until
			// QueryReset.
			if (this.query == null)
			{
				this.query = new LogErpAlbaranClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public LogErpAlbaranClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new LogErpAlbaranClienteQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Use after a call to .Query to reset the internal query object
		/// to start over on a new query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(LogErpAlbaranClienteQuery query)
		{
			// Replaces any cached query, so later Query calls return the one passed in.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion		
		
		#endregion
	}
}
