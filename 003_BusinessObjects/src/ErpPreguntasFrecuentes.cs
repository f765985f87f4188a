/*
 * Entity class for one ErpPreguntasFrecuentes row, linking the entity base to its metadata
 * singleton and to one lazily created query. GetDynamicQuery and Query share the same field, so
 * framework and callers use the same query object until QueryReset clears it.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPreguntasFrecuentes : esErpPreguntasFrecuentes
	{
		#region Constructors
		public ErpPreguntasFrecuentes() : base() { }
		public ErpPreguntasFrecuentes(DataRow row) : base(row) { }
		#endregion

		#region Protected - ORM Plumbing Code
		protected override IMetadata Meta
		{
			get
			{
				return ErpPreguntasFrecuentesMetadata.Meta();
			}
		}

		protected override esErpPreguntasFrecuentesQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new ErpPreguntasFrecuentesQuery();
				InitQuery(query);
			}
			return query;
		}
		#endregion

		#region Query Logic
		private ErpPreguntasFrecuentesQuery query;

		[BrowsableAttribute(false)]
		public ErpPreguntasFrecuentesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new ErpPreguntasFrecuentesQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// The parameter shadows the field, hence this.query. It is stored and initialized first so
		/// Query returns it unchanged, and Load runs the caller's filter and reports that query's
		/// result.
		/// </summary>
		public bool Load(ErpPreguntasFrecuentesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion
	}
}
