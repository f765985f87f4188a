/*
 * Concrete single-row entity for ErpVistaDetalleTipoObra; it supplies the metadata singleton to
 * the base class and owns one lazily created query. Every query it creates or receives passes
 * through InitQuery, which makes the base class's OnQueryLoaded fill this entity when the query
 * loads.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaDetalleTipoObra : esErpVistaDetalleTipoObra
	{	
		public ErpVistaDetalleTipoObra()
		{
		}

		public ErpVistaDetalleTipoObra(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaDetalleTipoObraMetadata.Meta();
			}
		}

		protected override esErpVistaDetalleTipoObraQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpVistaDetalleTipoObraQuery();
				this.InitQuery(query);
			}

			return query;
		}
		#region Custom Properties
		
		[BrowsableAttribute( false )]
		public ErpVistaDetalleTipoObraQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistaDetalleTipoObraQuery();
					this.InitQuery(query);

				}

				return query;
			}
		}
		
		public void QueryReset()
		{
			// Clearing the field makes the next Query or GetDynamicQuery access create and wire a
			// fresh query.
			query = null;
		}
		
		/// <summary>
		/// Stores the given query, wires it to this entity and loads it; Query then returns that
		/// same object, so the result lands here.
		/// </summary>
		public bool Load(ErpVistaDetalleTipoObraQuery query)
		{
			this.query = query;		
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		#region Private Members
		private ErpVistaDetalleTipoObraQuery query;
		#endregion
	}
}
