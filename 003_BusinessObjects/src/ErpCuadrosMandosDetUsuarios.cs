/*
 * Concrete entity for one row of the ERP_CUADROS_MANDOS_DET_USUARIOS table, built on the abstract
 * esErpCuadrosMandosDetUsuarios base, which holds the column properties and the load logic. A
 * single lazily built query object lives in a private field. GetDynamicQuery, the public Query
 * property and Load all share it, and each runs it through InitQuery so that loaded rows flow back
 * into this entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpCuadrosMandosDetUsuarios : esErpCuadrosMandosDetUsuarios
	{
		#region GetHierarchicalProperties
		
		/// <summary>
		/// Returns an empty list, so this entity adds no hierarchical properties to its column
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			return props;
		}
		
		#endregion
	
		#region OnApplyPostSave
		
		/// <summary>
		/// All three key hooks are empty, so this type adds no key handling before or after a save.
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
		
		#region Constructors
		
		public ErpCuadrosMandosDetUsuarios()
		{

		}
		
		public ErpCuadrosMandosDetUsuarios(DataRow row) : base(row) { }
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// The base class's dynamic primary-key load calls this. It returns the same cached object
		/// as the Query property, so any Where added by that load stays on the query until
		/// QueryReset.
		/// </summary>
		protected override esErpCuadrosMandosDetUsuariosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				query = new ErpCuadrosMandosDetUsuariosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		#endregion
		
		#region Custom Attribute Hookup	
	
		protected override IMetadata Meta
		{
			get { return ErpCuadrosMandosDetUsuariosMetadata.Meta(); }
		}
		
		#endregion	
		
		#region Query Logic
		
		[Browsable(false)]
		public ErpCuadrosMandosDetUsuariosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosDetUsuariosQuery();
					base.InitQuery(query);
				}
			
				return this.query;
			}
		}

		/// <summary>
		/// Dropping the cached query makes the next access build a fresh one with no earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and points its load callback and connection
		/// at this entity before loading, so the rows land here and not in whatever the query was
		/// wired to before.
		/// </summary>
		public bool Load(ErpCuadrosMandosDetUsuariosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();	
		}

		private ErpCuadrosMandosDetUsuariosQuery query;

		#endregion
	}
}
