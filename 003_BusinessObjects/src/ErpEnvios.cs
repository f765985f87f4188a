/*
 * Concrete entity for one ERP_ENVIOS row, built on esErpEnvios, which supplies the column
 * properties and the load logic. It lazily creates one ErpEnviosQuery and wires it through
 * InitQuery so that query results flow back into this entity. Callers can replace that query or
 * reset it. The key-save hooks do nothing, and no hierarchical properties are exposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpEnvios : esErpEnvios
	{	
		#region Override Methods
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
		
		#endregion Override Methods

		#region Protected Query Methods
		/// <summary>
		/// Shares the query field with Query, so the dynamic primary-key load and the public Query
		/// property build and use the same object.
		/// </summary>
		protected override esErpEnviosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEnviosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
	
		#region Constructors
		
		public ErpEnvios() : base()
		{
		}

		public ErpEnvios(DataRow row) : base(row)
		{
		}		
		#endregion		
		
		#region Predefined Virtuals
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get	{ return ErpEnviosMetadata.Meta(); }
		}
		#endregion Predefined Virtuals
		
		#region Query
		private ErpEnviosQuery query;
		[BrowsableAttribute(false)]
		public ErpEnviosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEnviosQuery();
					this.InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpEnviosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion		
		
	}
}
