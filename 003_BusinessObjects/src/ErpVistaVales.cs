/*
 * Concrete single-row ErpVistaVales entity. It supplies the metadata and keeps one lazily built
 * ErpVistaValesQuery in the query field. GetDynamicQuery and Query both return that field, so
 * filters set through Query are the ones a later load runs. Every query it creates or is given is
 * bound with InitQuery first.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaVales : esErpVistaVales
	{
		public ErpVistaVales()
		{
		}
	
		public ErpVistaVales(DataRow row)
			: base(row)
		{
		}

		override protected IMetadata Meta
		{
			get 
			{ 
				return ErpVistaValesMetadata.Meta();
			}
		}	

		///<summary>
		/// Overrides the entity and returns the Dynamic Query object which is used internally by dynamic query methods.
		///</summary>
		override protected esErpVistaValesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaValesQuery();
				this.InitQuery(query);
			}
			return (esErpVistaValesQuery)this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaValesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaValesQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next Query or GetDynamicQuery access builds a fresh one
		/// with no filters.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpVistaValesQuery query)
		{
			// The passed query replaces the cached one and is rebound to this entity before it
			// runs, so its results fill this object.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpVistaValesQuery query;
	}
}
