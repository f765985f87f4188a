using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;

using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	public class ErpPermisosUsuario : esErpPermisosUsuario
	{
		#region Query Logic		
		private ErpPermisosUsuarioQuery query;

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}
		
		#region ApplyPreSaveKeys

		protected override void ApplyPreSaveKeys()
		{
		}

		#endregion

		#region ApplyPostSaveKeys

		protected override void ApplyPostSaveKeys()
		{
		}

		#endregion

		#region ApplyPostOneSaveKeys

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion

		#endregion
		
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		public ErpPermisosUsuario()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpPermisosUsuario"/> class.
		/// </summary>
		public ErpPermisosUsuario(DataRow row) : base(row) {}

					
		#region Dynamic Query Methods
		/// <summary>
		/// Gets the Metadata. This is used compose the dynamic query.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpPermisosUsuarioMetadata.Meta(); }
		}
				
		/// <summary>
		/// Gets an instance of ErpPermisosUsuarioQuery. This is used to compose the dynamic query.
		/// </summary>
		protected override esErpPermisosUsuarioQuery GetDynamicQuery()
		{
			if ( this.query == null )
			{
				this.query = new ErpPermisosUsuarioQuery();
				this.InitQuery( query );	
			}
			  return this.query;
		} 
		#endregion

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpPermisosUsuarioQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPermisosUsuarioQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the internal query object with a new one
		/// </summary>
		/// <returns>void</returns>
		public void QueryReset()
		{
			this.query = null;
		}
				
		/// <summary>
		/// Creates and does the fill with the collection dynamic query object that contains the parameters the user
		/// supplied when they called this method.
		/// </summary>
		/// <param name="query">A query object with parameter settings already specified</param>
		/// <returns>bool</returns>
		public bool Load(ErpPermisosUsuarioQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
