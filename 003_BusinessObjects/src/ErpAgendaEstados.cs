/*
 * Concrete entity for one ERP_AGENDA_ESTADOS row. It builds on esErpAgendaEstados and gets its
 * metadata from ErpAgendaEstadosMetadata.Meta(). It keeps one lazily created
 * ErpAgendaEstadosQuery, and every path that creates or receives a query passes it through
 * InitQuery so that loaded rows populate this entity.
 */
#region Using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaEstados : esErpAgendaEstados
	{
         
        /// <summary>
        /// No hierarchical child properties are exposed, so the returned list is always empty.
        /// </summary>
        override protected List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }

		override protected void ApplyPreSaveKeys()
		{
		}
		
		override protected void ApplyPostSaveKeys()
		{
		}
		
		override protected void ApplyPostOneSaveKeys()
		{
		}
		
		
		#region Housekeeping
		
		/// <summary>
		/// Maps to ERP_AGENDA_ESTADOS.
		/// </summary>
		public ErpAgendaEstados()
		{
		}

		public ErpAgendaEstados(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpAgendaEstadosMetadata.Meta();
			}
		}	

		#endregion
				
		#region Query Logic
		
		/// <summary>
		/// Shares the cached query field with Query, so conditions added by LoadByPrimaryKeyDynamic
		/// stay on that same query object until QueryReset clears the field.
		/// </summary>
		protected override esErpAgendaEstadosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgendaEstadosQuery();
				this.InitQuery(query);			
			}
			
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpAgendaEstadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAgendaEstadosQuery();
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
		/// The given query replaces the cached one and is hooked to this entity before loading;
		/// Query then returns it unchanged because the field is no longer null.
		/// </summary>
		public bool Load(ErpAgendaEstadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		
		private ErpAgendaEstadosQuery query;
	}
}
