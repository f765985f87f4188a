using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpConfiguracionInformesFormulario : esErpConfiguracionInformesFormulario
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
	
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
	
			return props;
		}

		/// <summary>
		///	Used internally for retrieving AutoIncrementing keys
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}
	
		/// <summary>
		/// Used internally for retrieving Identity column keys and
		/// for retrieving AutoIncrementing keys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region Constructors

		/// <summary>
		/// Creates an empty ErpConfiguracionInformesFormulario object.
		/// </summary>
		public ErpConfiguracionInformesFormulario()
		{

		}

		/// <summary>
		/// Creates a ErpConfiguracionInformesFormulario object using the passed in DataRow.
		/// </summary>
		/// <param name="row">DataRow</param>
		public ErpConfiguracionInformesFormulario(DataRow row) : base(row)
		{

		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Created lazily and kept across loads, so its conditions pile up until QueryReset clears
		/// it.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpConfiguracionInformesFormularioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfiguracionInformesFormularioQuery();
					this.InitQuery(query);
				}
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the query object to get fresh data on the next load.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		/// <summary>
		/// Loads a collection of ErpConfiguracionInformesFormulario objects from the database using 
		/// an instance of a <see cref="ErpConfiguracionInformesFormularioQuery"/> object
		/// </summary>
		/// <param name="query">an instance of a <see cref="ErpConfiguracionInformesFormularioQuery"/> object</param>
		/// <returns>Returns true if the queryItem is successfully loaded, false if the the record is not found.</returns>
		public bool Load(ErpConfiguracionInformesFormularioQuery query)
		{
			// The passed query replaces the cached one and is wired to this entity's loader and
			// connection before it runs.
			this.query = query;
			this.InitQuery(this.query);
			// If our OnQueryLoaded returned true, then we loaded data.
			return this.Query.Load();
		}
		
		
		
		/// <summary>
		/// Overrides the base null so that LoadByPrimaryKey with dynamic SQL has a query to filter
		/// on.
		/// </summary>
		protected override esErpConfiguracionInformesFormularioQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiguracionInformesFormularioQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		private ErpConfiguracionInformesFormularioQuery query;
		#endregion
		
		#region MetaData

		protected override IMetadata Meta
		{
			get
			{
				return ErpConfiguracionInformesFormularioMetadata.Meta();
			}
		}
		#endregion
	}
}
