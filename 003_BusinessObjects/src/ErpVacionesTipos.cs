/*
 * Holds one ERP_VACIONES_TIPOS record on top of the generated base class. Its query is created
 * lazily on first use through GetDynamicQuery or Query, and both paths share one cached field.
 * InitQuery wires that query so its loaded rows fill this entity. Load swaps in a query built by
 * the caller, and QueryReset drops the cached query so the next access builds a new one. The
 * pre-save and post-save key hooks do nothing. Metadata comes from the shared
 * ErpVacionesTiposMetadata instance.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	public class ErpVacionesTipos : esErpVacionesTipos
	{
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#region Static Foreign Key ApplyPreSaveKeys Methods
		
		protected override void ApplyPreSaveKeys()
		{
		}
		
		#endregion
		#region Static Foreign Key ApplyPostSaveKeys Methods
		
		protected override void ApplyPostSaveKeys()
		{
		}
		
		#endregion
		#region Static Foreign Key ApplyPostOneSaveKeys Methods

		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
		#region Query Logic

		/// <summary>
		/// The base class's dynamic primary-key load puts its Where on the query returned here,
		/// which is the same cached query the Query property hands out.
		/// </summary>
		protected override esErpVacionesTiposQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVacionesTiposQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region IEnumerable<ErpVacionesTipos> Members

		#endregion

		#region String Properties
		
		[BrowsableAttribute( false )]
		public ErpVacionesTiposQuery Query 
		{ 
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVacionesTiposQuery();
					InitQuery(this.query);
				}

				return this.query; 
			} 
		} 
		#endregion
		

		#region Metadata
		
		protected override IMetadata	Meta
		{
			get { return ErpVacionesTiposMetadata.Meta(); }
		}

		#endregion
		
		#region Query Properties

		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// The passed query replaces the cached one and is wired to this entity before it runs. The
		/// Query getter then returns it unchanged because the field is not null. A null argument
		/// throws inside InitQuery.
		/// </summary>
		public bool Load(ErpVacionesTiposQuery query)
		{
			this.query = query;			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
					
		private ErpVacionesTiposQuery query;		
		
		#region Constructors

		public ErpVacionesTipos()
		{
		
		}
	
		public ErpVacionesTipos(DataRow row) : base(row) 
		{
		
		}

		#endregion
	}
}
