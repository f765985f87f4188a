/*
 * Wraps one row of the ErpVistaProductoRapida view as an entity, keeping one lazily built query
 * object that the Query property, GetDynamicQuery and Load all share; QueryReset drops it, so the
 * next access builds and initializes a new one.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaProductoRapida : esErpVistaProductoRapida
	{
		private ErpVistaProductoRapidaQuery query;

		public ErpVistaProductoRapida()
		{

		}
	
		public ErpVistaProductoRapida(DataRow row)
			: base(row)
		{

		}

		#region Custom Methods
		
		#endregion
	
		// override Meta and GetDynamicQuery so that many methods like es.Query can access the down casted types

		#region Override - for Polymorphic deep loading and saving support

		override protected IMetadata Meta
		{
			get { return ErpVistaProductoRapidaMetadata.Meta();}
		}

		override protected esErpVistaProductoRapidaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaProductoRapidaQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}

		#endregion

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaProductoRapidaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaProductoRapidaQuery();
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
		/// Adopts the caller's query as the cached one and initializes it for this entity before
		/// loading, so later Query reads return that same object.
		/// </summary>
		public bool Load( ErpVistaProductoRapidaQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			
			return this.Query.Load();
		}
			#endregion		
    }
}
