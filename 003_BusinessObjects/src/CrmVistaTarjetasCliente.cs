/*
 * Entity for one row of CrmVistaTarjetasCliente data, loaded through a lazily built query shared
 * by Query and GetDynamicQuery. Unlike the other entities here, it overrides none of the save-key
 * hooks or GetHierarchicalProperties.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class CrmVistaTarjetasCliente : esCrmVistaTarjetasCliente
	{
		#region CrmVistaTarjetasClienteQuery dynamic query.
		private CrmVistaTarjetasClienteQuery query;		
		#endregion
		
	
		#region Constructors
		public CrmVistaTarjetasCliente() : base()
		{
		}

		public CrmVistaTarjetasCliente(DataRow row) : base(row)
		{
		}

		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmVistaTarjetasClienteMetadata.Meta(); }
		}

		protected override esCrmVistaTarjetasClienteQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmVistaTarjetasClienteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public CrmVistaTarjetasClienteQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmVistaTarjetasClienteQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Installs the caller's query in the shared field, prepares it with InitQuery and returns
		/// the result of running it.
		/// </summary>
		public bool Load(CrmVistaTarjetasClienteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
	}
}
