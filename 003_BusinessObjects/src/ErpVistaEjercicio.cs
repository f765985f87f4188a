/*
 * Entity for one row of ERP_VISTA_EJERCICIO, built on the esErpVistaEjercicio base. It keeps one
 * cached query object. Query and GetDynamicQuery create it on first use and pass it through
 * InitQuery, Load swaps in a caller-built query, and QueryReset drops it so the next access builds
 * a fresh one.
 */
#region Using directives

using System;
using System.ComponentModel;

using System.Data;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaEjercicio : esErpVistaEjercicio
	{
		private ErpVistaEjercicioQuery query;
        	public ErpVistaEjercicio()
        	{
        	}

        	public ErpVistaEjercicio(DataRow row) : base(row)
        	{
		}

		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get {return ErpVistaEjercicioMetadata.Meta();}
		}
		
		protected override esErpVistaEjercicioQuery GetDynamicQuery()
        	{
            		if (this.query == null)
            		{
                		this.query = new ErpVistaEjercicioQuery();
                		this.InitQuery(query);
            		}
            		return this.query;
        	}

		[BrowsableAttribute( false )]
		public ErpVistaEjercicioQuery Query
		{
			get
			{
                		if (this.query == null)
                		{
                    			this.query = new ErpVistaEjercicioQuery();
                    			this.InitQuery(query);
                		}
			
				return this.query;
			}
		}

        	public void QueryReset()
        	{
           		this.query = null;
        	}

		public bool Load(ErpVistaEjercicioQuery query)
		{
			// InitQuery must run on the supplied query before loading, so it gets the same wiring
			// as a lazily created query.
			this.query = query;
            		this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
