/*
 * Single-row business entity for the ERP_VISTA_CLIENTE_CORREOS view, tying the typed base entity
 * to its metadata singleton and to a query it builds on demand. GetDynamicQuery and Query share
 * one query field, so both hand back the same instance until QueryReset clears it.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaClienteCorreos : esErpVistaClienteCorreos
	{		
	
		public ErpVistaClienteCorreos()
		{
		}
		
		public ErpVistaClienteCorreos(DataRow row)
			: base(row)
		{
		}

		
		protected override IMetadata Meta {	get { return ErpVistaClienteCorreosMetadata.Meta(); } }

		protected override esErpVistaClienteCorreosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaClienteCorreosQuery();
			    this.InitQuery(this.query);
			}

			return this.query;
		}
	
		[System.ComponentModel.Browsable(false)]
		public ErpVistaClienteCorreosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaClienteCorreosQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query makes the next Query access build a fresh one, so filters from an
		/// earlier load are not reused.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// The caller's query replaces the stored one and is hooked to this entity before loading,
		/// so later Query reads return this same query.
		/// </summary>
		public bool Load(ErpVistaClienteCorreosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}    
		
		#region Private Methods, Variables

		private ErpVistaClienteCorreosQuery query;		
		#endregion
	}
}
