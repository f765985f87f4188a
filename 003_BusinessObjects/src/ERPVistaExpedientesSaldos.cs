/*
 * Single-row entity for the ERPVistaExpedientesSaldos view that supplies the metadata and typed
 * query its base class needs. One lazily created query field is shared by GetDynamicQuery, Query
 * and Load, and each path runs InitQuery on it before use. QueryReset drops the field, so the next
 * access builds a fresh query.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ERPVistaExpedientesSaldos : esERPVistaExpedientesSaldos
	{
		public ERPVistaExpedientesSaldos()
		{
		}
	
		public ERPVistaExpedientesSaldos(DataRow row) : base(row)
		{
		}
	
		override protected IMetadata Meta
		{
			get	{ return ERPVistaExpedientesSaldosMetadata.Meta(); }
		}
		
		override protected esERPVistaExpedientesSaldosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ERPVistaExpedientesSaldosQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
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
		

		/// <summary>
		/// Adopts the caller's query instead of the lazy one; a null argument throws inside
		/// InitQuery when it sets the delegate.
		/// </summary>
		public bool Load(ERPVistaExpedientesSaldosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ERPVistaExpedientesSaldosQuery query;		
	}
}
