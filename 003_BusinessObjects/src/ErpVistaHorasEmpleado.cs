using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete single-row entity. The query it caches is used by Load and by the Query accessor.
	/// </summary>
	[Serializable]
	public class ErpVistaHorasEmpleado : esErpVistaHorasEmpleado
	{
		public ErpVistaHorasEmpleado()
		{
		}
	
		public ErpVistaHorasEmpleado(DataRow row)
			: base(row)
		{
		}
	
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaHorasEmpleadoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Builds the query on first use and reuses it afterwards, so conditions set through Query
		/// apply to the next Load.
		/// </summary>
		override protected esErpVistaHorasEmpleadoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaHorasEmpleadoQuery();
                this.InitQuery(query);
			}
			
			return this.query;
		}

		///
		/// <summary>
		/// Access the Data Query used to load this entity.
		///
		/// To use in Dynamic Query mode, it must be called before the Load method.
		/// 
		///	Example: this allows you to set "Distinct", "Top", "Projections" or anything else you want.
		///
		///	default behavior won't allow you to do that.
		/// </summary>
		///
		[BrowsableAttribute( false )]
		public ErpVistaHorasEmpleadoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaHorasEmpleadoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Clears the cached query so the next load starts without the earlier conditions.
		/// </summary>
		public void QueryReset()
		{
            this.query = null;
		}

		/// <summary>
		/// Takes over the given query and points its results at this entity. A query that returns
		/// more than one row throws in OnQueryLoaded.
		/// </summary>
		public bool Load(ErpVistaHorasEmpleadoQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpVistaHorasEmpleadoQuery query;
	}
}
