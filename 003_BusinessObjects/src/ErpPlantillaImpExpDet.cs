/*
 * Concrete entity for one row of ERP_PLANTILLA_IMP_EXP_DET, built on esErpPlantillaImpExpDet,
 * which holds the columns and load logic. It supplies the metadata singleton and one lazily built,
 * cached query. The base's dynamic LoadByPrimaryKey and the Load overload here both run through
 * that query, and its load callback fills this entity.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{	
	/// <summary>
	/// Encapsulates the 'ERP_PLANTILLA_IMP_EXP_DET' table
	/// </summary>
	
	[Serializable]
	public class ErpPlantillaImpExpDet : esErpPlantillaImpExpDet
	{		
		///<summary>
		/// Used internally for retrieving AutoIncrementing keys
		///	during hierarchical PreSave for Add New operations.
		/// </summary>
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// An empty list means hierarchical saves find no child properties to walk for this
			// entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		
		#region ApplyPre, ApplyPost Composite Key Interfaces	
		
		/// <summary>
		/// No keys are copied before or after a save, so these three hooks have empty bodies.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}
		
		override protected void ApplyPostSaveKeys() 
		{
		}

		override protected void ApplyPostOneSaveKeys() 
		{
		}
		#endregion

		/// <summary>
		/// Parameterless contructor.
		/// </summary>
		public ErpPlantillaImpExpDet()
		{
		}

		/// <summary>
		/// Initialize by DataRow. Used when filling an esEntityCollection
		/// </summary>
		public ErpPlantillaImpExpDet(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get{ return ErpPlantillaImpExpDetMetadata.Meta();}
		}

		
		#region Query Logic
		protected override esErpPlantillaImpExpDetQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPlantillaImpExpDetQuery();
				InitQuery(this.query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpPlantillaImpExpDetQuery Query
		{
			get
			{
				if (this.query == null) 
				{
					this.query = new ErpPlantillaImpExpDetQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpPlantillaImpExpDetQuery query)
		{
			// The passed query replaces any cached one. It is wired to this entity's load callback
			// and connection before Load runs, so its results populate this entity.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion

		private ErpPlantillaImpExpDetQuery query;
	}
}
