using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
				
		
namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosCarpetas : esErpFormatosCarpetas
	{
		private ErpFormatosCarpetasQuery query;
		
		
		#region Custom Methods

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
		/// Initializes a new instance of the <see cref="ErpFormatosCarpetas" /> class.
		/// </summary>
		public ErpFormatosCarpetas()
		{
		}
	
		/// <summary>
		/// Initializes a new instance of the <see cref="ErpFormatosCarpetas" /> class.
		/// </summary>
		/// <param name="row">The underlying data row returned through a <see cref="DataTable" />object.</param>
		public ErpFormatosCarpetas(DataRow row) : base(row)
		{
		}
		#endregion

		#region IMetadata Members
		
		protected override IMetadata Meta
		{
			get { return ErpFormatosCarpetasMetadata.Meta(); }
		}
		#endregion
		#region Query Logic
		
		protected override esErpFormatosCarpetasQuery GetDynamicQuery()
		{
			// The same query object is reused across loads, so conditions added earlier stay on it
			// until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpFormatosCarpetasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// The esDynamicQuery object that defined the query the last time
		/// the entity was loaded.
		/// <para>
		/// A new query is created on first access.
		/// </para>
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpFormatosCarpetasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFormatosCarpetasQuery();
					this.InitQuery(query);
				}
				
				return query;
			}	
		}
		
		/// <summary>
		/// Resets the end-user defined query to null and will set
		/// the query to be used with the default Query logic instead.
		/// </summary>
		public void QueryReset()
		{
			// The next access creates a fresh query with no leftover conditions.
			this.query = null;
		}
		
		/// <summary>
		/// Load from the specified end-user defined, object used to establish
		/// custom filter parameters, sort orders and join conditions.
		/// </summary>
		/// <param name="query">The query to use to load the entity.</param>
		public bool Load(ErpFormatosCarpetasQuery query)
		{
			this.query = query;
			// A caller-supplied query is bound to this entity so the loaded rows populate it and
			// use its connection.
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
