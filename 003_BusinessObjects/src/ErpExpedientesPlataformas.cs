using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesPlataformas : esErpExpedientesPlataformas
	{
		public ErpExpedientesPlataformas()
		{
		}

		public ErpExpedientesPlataformas(DataRow row)
			: base(row)
		{
		}

		
		#region Protected Overrides Methods
		
		/// <summary>
		/// Entity, query and collection all share this one metadata instance.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpExpedientesPlataformasMetadata.Meta(); }
		}
		
		#endregion

		#region Dynamic Query

		private ErpExpedientesPlataformasQuery query;

		/// <summary>
		/// The query is built once and reused, so Where conditions pile up across calls until
		/// QueryReset.
		/// </summary>
		protected override esErpExpedientesPlataformasQuery GetDynamicQuery()
		{
			if ( this.query == null )
			{
				this.query = new ErpExpedientesPlataformasQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable( false )]
		public ErpExpedientesPlataformasQuery Query
		{
			get
			{
				if ( this.query == null )
				{
					this.query = new ErpExpedientesPlataformasQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query so the next use starts with no conditions.
		/// </summary>
		public void QueryReset()
		{
			if ( this.query != null )
			{
				this.query = null;
			}
		}

		/// <summary>
		/// Loads an entity from the database using the given query. 
		/// </summary>
		/// <returns>Returns true if success otherwise false if gives no results.</returns>
		public bool Load(ErpExpedientesPlataformasQuery query)
		{
			// Replaces the cached query with the caller's own and binds it to this entity's
			// connection and loader.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		#region Helper Methods

		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// The list stays empty, so no child objects are exposed for hierarchical binding.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();


			return props;
		}

		/// <summary>
		/// Called just before saving any changes in the object.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{

		}

		/// <summary>
		/// Called just after saving a new record.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{

		}

		/// <summary>
		/// Called just after calling Update with each record in a collection.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{

		}

		#endregion

	}
}
