/*
 * Concrete entity for one row of ERP_ALERTAS_EMPLEADOS, built on esErpAlertasEmpleados and tied to
 * ErpAlertasEmpleadosMetadata. One private query field is shared by GetDynamicQuery, Query and
 * Load. The base class's primary-key load and caller-built queries therefore run through the same
 * object. Each one is first passed to InitQuery so that its results are delivered into this
 * entity.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpAlertasEmpleados : esErpAlertasEmpleados
	{
		#region EntityProperties
		#region EntityPropertyMap
		/// <summary>
		/// Returns an empty list, so the entity exposes no hierarchical properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}
		#endregion
		
		#region Save, PostSave
		/// <summary>
		/// All three key hooks are empty, so no key values are copied before or after a save.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		#endregion
		
		public ErpAlertasEmpleados()
		{
		}

		public ErpAlertasEmpleados(DataRow row) : base(row)
		{
		}
				
		#region IMetadata, Query Logic
		protected override IMetadata Meta
		{
			get { return ErpAlertasEmpleadosMetadata.Meta(); }
		}		

		#region DynamicQuery
		override protected esErpAlertasEmpleadosQuery GetDynamicQuery()
		{
			// The query is created only once and then reused with whatever state it holds, until
			// QueryReset clears the field.
			if (this.query == null)
			{
				this.query = new ErpAlertasEmpleadosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpAlertasEmpleadosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAlertasEmpleadosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpAlertasEmpleadosQuery query)
		{
			// The caller's query replaces the shared one and is hooked to this entity before
			// Query.Load runs, so its rows load into this entity.
			this.query = query;
			this.InitQuery(query);

			return this.Query.Load();				
		}
		
		private ErpAlertasEmpleadosQuery query;		
		#endregion	
	}
}
