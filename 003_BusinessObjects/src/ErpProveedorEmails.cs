/*
 * Concrete entity for one ERP_PROVEEDOR_EMAILS row. It points the base class at the shared
 * metadata and keeps one lazily built query, which InitQuery wires to this entity so that loading
 * fills this object. The save hooks are empty, so no keys are passed to related objects.
 */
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
	public class ErpProveedorEmails : esErpProveedorEmails
	{
		#region Housekeeping methods
		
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
		
		#endregion

		public ErpProveedorEmails()
		{

		}
	
		public ErpProveedorEmails(DataRow row)
			: base(row)
		{

		}

		protected override IMetadata Meta
		{
			get { return ErpProveedorEmailsMetadata.Meta(); }
		}
		
		protected override esErpProveedorEmailsQuery GetDynamicQuery()
		{
			if(query == null)
			{
				query = new ErpProveedorEmailsQuery();
				InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpProveedorEmailsQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpProveedorEmailsQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// The next Query access builds a new query, dropping any conditions set on the old one.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Adopts the caller's query, rewires its callback and connection to this entity, then
		/// loads it; Query returns this same instance because the field is now set.
		/// </summary>
		public bool Load(ErpProveedorEmailsQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpProveedorEmailsQuery query;
	}
}
