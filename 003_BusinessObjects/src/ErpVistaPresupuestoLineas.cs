/*
 * Represents one row of the ErpVistaPresupuestoLineas data as an EntitySpaces entity, built empty
 * or from a DataRow. A single private query object serves GetDynamicQuery, Query and Load. It is
 * created on first use and kept, so conditions set through Query stay in force until QueryReset
 * discards them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaPresupuestoLineas : esErpVistaPresupuestoLineas
	{
		public ErpVistaPresupuestoLineas()
		{

		}
	
		public ErpVistaPresupuestoLineas(DataRow row)
			: base(row)
		{
		
		}

		override protected IMetadata Meta
		{
			get { return ErpVistaPresupuestoLineasMetadata.Meta();	}
		}

		#region Dynamic Query
		override protected esErpVistaPresupuestoLineasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaPresupuestoLineasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpVistaPresupuestoLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaPresupuestoLineasQuery();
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
		/// Replaces the cached query with the caller's, initialises it for this entity and runs it.
		/// Query then returns that same object.
		/// </summary>
		public bool Load(ErpVistaPresupuestoLineasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpVistaPresupuestoLineasQuery query;
	}
}
