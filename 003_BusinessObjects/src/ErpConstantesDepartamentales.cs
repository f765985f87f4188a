/*
 * Concrete entity for the constantes departamentales table. It keeps one cached query, built on
 * first use by Query or GetDynamicQuery and wired with InitQuery. Load swaps in a caller-supplied
 * query, and QueryReset discards the cached one. The hierarchy hook returns an empty list and the
 * three save-key hooks do nothing, so no keys are copied before or after a save.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpConstantesDepartamentales : esErpConstantesDepartamentales
	{	
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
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
		#region Default Constructor	
		public ErpConstantesDepartamentales()
		{
		}
		#endregion

		#region Convenience Constructors
		public ErpConstantesDepartamentales(System.Data.DataRow row) : base(row)
		{
		}
		#endregion
			
		protected override IMetadata	Meta
		{
			get	{ return ErpConstantesDepartamentalesMetadata.Meta(); }
		}
		
		protected override esErpConstantesDepartamentalesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConstantesDepartamentalesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpConstantesDepartamentalesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConstantesDepartamentalesQuery();
					this.InitQuery(this.query);
				}
		
				return this.query;
			}
		}
		
		/// <summary>
		/// The next Query or GetDynamicQuery call builds and wires a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		public bool Load(ErpConstantesDepartamentalesQuery query)
		{
			// The supplied query replaces the cached one and is wired to this entity before
			// loading, so Query.Load runs the caller's query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}	
		
		private ErpConstantesDepartamentalesQuery query;
		
	}
}
