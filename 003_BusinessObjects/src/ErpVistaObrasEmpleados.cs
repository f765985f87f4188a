/*
 * Concrete entity for one row of the ERP_VISTA_OBRAS_EMPLEADOS mapping, which adds ownership of
 * its query object to the generated base class. GetDynamicQuery or Query creates the query lazily
 * and wires it with InitQuery, so a load fills this entity. Load swaps in a query built by the
 * caller. QueryReset drops the held query so the next access builds a fresh one.
 */
using System;
using System.Data;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaObrasEmpleados : esErpVistaObrasEmpleados
	{
		#region Protected - ORM Plumbing
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaObrasEmpleadosMetadata.Meta();
			}
		}
		
		override protected esErpVistaObrasEmpleadosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaObrasEmpleadosQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpVistaObrasEmpleadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaObrasEmpleadosQuery();
					InitQuery(this.query);
				}
	
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaObrasEmpleadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
	
		#region Constructors
		
		public ErpVistaObrasEmpleados() : base()
		{
		}

		public ErpVistaObrasEmpleados(DataRow row) : base(row)
		{
		}
		
		#endregion
		
		#region Private Members

		private ErpVistaObrasEmpleadosQuery query;
		#endregion
	}
}
