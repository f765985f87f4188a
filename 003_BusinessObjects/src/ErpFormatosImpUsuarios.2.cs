/*
 * Concrete entity for one row of the ERP_FORMATOS_IMP_USUARIOS table, built on the generated
 * esErpFormatosImpUsuarios base. It supplies the metadata singleton and one lazily built query.
 * The Query property, GetDynamicQuery and Load all share that query, so every dynamic load of this
 * entity goes through a single cached query that InitQuery has bound to this instance. QueryReset
 * drops the cache so that the next access starts a fresh query.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


	
namespace BusinessObjects
{
	[Serializable]
	public class ErpFormatosImpUsuarios : esErpFormatosImpUsuarios
	{
		#region Custom Override Methods

		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so no hierarchical properties are reported for this entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		#endregion
						
		#region Apply Pre/Post saving methods
	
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

		public ErpFormatosImpUsuarios()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow. The collection uses this constructor for each loaded row
		/// through CreateEntityForCollection.
		/// </summary>
		public ErpFormatosImpUsuarios(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get 
			{
				return ErpFormatosImpUsuariosMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load, so LoadByPrimaryKeyDynamic filters the same
		/// instance a caller sees through Query.
		/// </summary>
		private ErpFormatosImpUsuariosQuery query;
		
		override protected esErpFormatosImpUsuariosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFormatosImpUsuariosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Accessor for the dynamic query used to load this entity.
		/// </summary>
		[BrowsableAttribute( false )]
		public ErpFormatosImpUsuariosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFormatosImpUsuariosQuery();
					InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// After this call the next use of Query or GetDynamicQuery builds a new query and hooks it
		/// up again.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	
		
		/// <summary>
		/// Loads the entity using the given query.
		/// </summary>
		public bool Load(ErpFormatosImpUsuariosQuery query)
		{
			// The caller's query replaces the cached one. InitQuery then points its load callback
			// at this entity and copies this entity's connection onto it, so the loaded rows
			// populate this instance.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();		
		}
	}
}
