using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
namespace BusinessObjects
{
	[Serializable]
	public class ErpMenuInicioCab : esErpMenuInicioCab
	{			

		private ErpMenuInicioCabQuery query;
		
		
		

		/// <summary>
		/// No child collections are exposed for this table.
		/// </summary>
		protected override List< esPropertyDescriptor> GetHierarchicalProperties()
		{
			List< esPropertyDescriptor> props = new List< esPropertyDescriptor>();


			return props;
		}
		
		/// <summary>
		/// The save hooks are empty because this entity has no related entities whose keys it must
		/// copy.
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


		#region Rowset Constructors

		/// <summary>
		/// Initializes a new instance of the ErpMenuInicioCab class.
		/// </summary>
		public ErpMenuInicioCab() : base() { }
			
				
		/// <summary>
		/// Initializes a new instance of the ErpMenuInicioCab class.
		/// </summary>
		public ErpMenuInicioCab(DataRow row) : base(row) {}
		#endregion

		#region IMetadata Overrides
		/// <summary>
		/// Returns the Meta object for ErpMenuInicioCab
		/// </summary>
		protected override IMetadata Meta
		{
			get {return ErpMenuInicioCabMetadata.Meta();}
		}
		#endregion

		#region Query Logic
		/// <summary>
		/// Creates and binds the query on first use; QueryReset clears it.
		/// </summary>
		protected override esErpMenuInicioCabQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpMenuInicioCabQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Provides access to the query for the current entity. (Hide the base class' Query property)
		/// </summary>
		[Browsable(false)]
		public new ErpMenuInicioCabQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpMenuInicioCabQuery();
					InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the query object for reuse
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Loads the Entity based upon the specified Query
		/// </summary>
		public bool Load(ErpMenuInicioCabQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
	}
}
