/*
 * Entity over the base class esErpClienteProteccion that supplies metadata and keeps one lazily
 * built query in a field, shared by GetDynamicQuery, Query and Load; QueryReset clears it so the
 * next access builds a new one.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpClienteProteccion : esErpClienteProteccion
	{
		private ErpClienteProteccionQuery query;

		public ErpClienteProteccion() 
		{

		}
	
		public ErpClienteProteccion(DataRow row)
			: base(row) 
		{

		}

		protected override IMetadata Meta { get { return ErpClienteProteccionMetadata.Meta(); } }

		protected override esErpClienteProteccionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClienteProteccionQuery();
				// The new query is passed to InitQuery before it is returned or cached for use.
				this.InitQuery(query);
			}
			return this.query;
		}

		#region Query

		[System.ComponentModel.Browsable(false)]
		public ErpClienteProteccionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClienteProteccionQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpClienteProteccionQuery query)
		{
			// The caller's query replaces the cached one, so Query returns it instead of building
			// a new one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
	}
}
