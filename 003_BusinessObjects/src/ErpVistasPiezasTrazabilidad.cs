/*
 * Entity that holds a single row of the ERP_VISTAS_PIEZAS_TRAZABILIDAD source. Query, Load and
 * GetDynamicQuery all use one lazily built query object, and base.InitQuery hooks it to this
 * entity's connection and load callback, so a load fills this entity.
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
	public class ErpVistasPiezasTrazabilidad : esErpVistasPiezasTrazabilidad
	{
		/// <summary>
		/// Shared by Query, Load and GetDynamicQuery; it is null until first use and again after
		/// QueryReset.
		/// </summary>
		private ErpVistasPiezasTrazabilidadQuery query;

		#region ObjectQuery Logic
		[BrowsableAttribute( false )]
		public ErpVistasPiezasTrazabilidadQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistasPiezasTrazabilidadQuery();
					base.InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Replaces the shared query with the caller's and hooks it to this entity before loading,
		/// so later reads of Query return this same instance.
		/// </summary>
		public bool Load(ErpVistasPiezasTrazabilidadQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}		
		
		#endregion

		
		protected override IMetadata Meta
		{
			get
			{
				return ErpVistasPiezasTrazabilidadMetadata.Meta();
			}
		}
		
		
		#region Dynamic Query Methods
		
		protected override esErpVistasPiezasTrazabilidadQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpVistasPiezasTrazabilidadQuery();
				base.InitQuery(query);
			}
			
			return query;
		}
				
		#endregion

		public ErpVistasPiezasTrazabilidad()
		{
		}

		public ErpVistasPiezasTrazabilidad(DataRow row)
			: base(row)
		{

		}
	}
}
