/*
 * Entity for one row of VistaFamiliasParaWeb with no custom members or save hooks. One query
 * object, created lazily in the query field, is returned by both GetDynamicQuery and Query.
 * QueryReset clears it, and Load swaps in a query the caller has built and runs it.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class VistaFamiliasParaWeb : esVistaFamiliasParaWeb
	{
		VistaFamiliasParaWebQuery query;

		#region Linq Methods

		public VistaFamiliasParaWeb()
		{
		}

		public VistaFamiliasParaWeb(DataRow row) : base(row)
		{
		}

		protected override IMetadata Meta
		{
			get { return VistaFamiliasParaWebMetadata.Meta(); }
		}

		protected override esVistaFamiliasParaWebQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new VistaFamiliasParaWebQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		#region Static Quick Access Methods
		
        [System.ComponentModel.Browsable(false)]
		public VistaFamiliasParaWebQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new VistaFamiliasParaWebQuery();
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
		/// The caller's query becomes the cached one, so later reads of Query return it with its
		/// conditions.
		/// </summary>
		public bool Load(VistaFamiliasParaWebQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion
	}
}
