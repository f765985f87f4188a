using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Concrete entity; it provides the metadata and the lazily created query that the abstract
	/// base needs.
	/// </summary>
	[Serializable]
	public class ErpEmpleadosPotenciales : esErpEmpleadosPotenciales
	{	
		ErpEmpleadosPotencialesQuery query;
		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary> 
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}

		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}



		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpEmpleadosPotenciales"/> class.
		/// </summary>
		public ErpEmpleadosPotenciales()
			: base()
		{
		}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpEmpleadosPotenciales"/> class.
		/// </summary>
		public ErpEmpleadosPotenciales(DataRow row)
			: base(row)
		{
		}
	
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpEmpleadosPotencialesMetadata.Meta(); }
		}

		/// <summary>
		/// Creates and wires the query once, then returns the same instance until QueryReset clears
		/// it.
		/// </summary>
		protected override esErpEmpleadosPotencialesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadosPotencialesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpEmpleadosPotencialesQuery Query
			{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadosPotencialesQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the Dynamic Query Instance so that a new query can be loaded if you 
		/// are not using a pre-built ErpEmpleadosPotencialesQuery via the DynamicQuery API.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Load a single row into the entity based on the ErpEmpleadosPotencialesQuery instance
		/// </summary>
		public bool Load(ErpEmpleadosPotencialesQuery query)
		{
			// Replaces any cached query with the one given and binds it to this entity before
			// loading; the replacement stays cached for later Query use.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
	}
}
