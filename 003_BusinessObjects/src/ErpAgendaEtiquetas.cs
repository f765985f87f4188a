/*
 * Entity for one ERP_AGENDA_ETIQUETAS row that fills in the hooks its abstract base leaves open:
 * the shared metadata instance, no hierarchical properties, empty save-key hooks and a lazily
 * built query. GetDynamicQuery, Query and Load share one cached query field and wire it through
 * InitQuery before use. QueryReset drops the cached query, so the next access builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


/// <summary>
/// Encapsulates the 'ERP_AGENDA_ETIQUETAS' table
/// </summary>

namespace BusinessObjects
{
	[Serializable]
	public class ErpAgendaEtiquetas : esErpAgendaEtiquetas
	{
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so this entity exposes no hierarchical properties.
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

		public ErpAgendaEtiquetas()
		{
		}

		public ErpAgendaEtiquetas(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpAgendaEtiquetasMetadata.Meta(); }
		}

		override protected esErpAgendaEtiquetasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAgendaEtiquetasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpAgendaEtiquetasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpAgendaEtiquetasQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpAgendaEtiquetasQuery query)
		{
			// Replaces any cached query, so the Query getter below returns this instance instead
			// of building another.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpAgendaEtiquetasQuery query;

		#endregion
	}
}
