/*
 * Concrete entity for one ERP_PARTE_DETALLE_RECOGIDA row, built on the abstract
 * esErpParteDetalleRecogida base. It holds at most one query at a time, either created lazily or
 * passed in. Every query it holds is first wired through InitQuery, so the rows that query loads
 * flow back into this entity.
 */
using System;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	public class ErpParteDetalleRecogida : esErpParteDetalleRecogida
	{
		#region Parents

		#endregion
	
		#region Children Collections

		#endregion
		
		#region Static Quick Access Methods
		#endregion
		
		#region LoadByPrimaryKey
		#endregion

		#region IsSaved

		#endregion
		
		/// <summary>
		/// Returns an empty list, so no related child properties are exposed for hierarchical
		/// binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		#region Pre/Post Saving Related

		/// <summary>
		/// With no related entities there are no keys to copy before or after saving, so these
		/// hooks do nothing.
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

		#region Protected Overrides
		public ErpParteDetalleRecogida()
		{
		}

		public ErpParteDetalleRecogida(DataRow row) : base(row){}

		protected override IMetadata Meta
		{
			get{ return ErpParteDetalleRecogidaMetadata.Meta(); }
		}
		
		override protected esErpParteDetalleRecogidaQuery GetDynamicQuery()
		{
			if(this.query == null)	{this.query = new ErpParteDetalleRecogidaQuery(); this.InitQuery(query);};
			return this.query;
		}

		#endregion		

		[BrowsableAttribute(false)]
		public ErpParteDetalleRecogidaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpParteDetalleRecogidaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
	
		public void QueryReset()
		{
			query = null;
		}

		public bool Load(ErpParteDetalleRecogidaQuery query)
		{
			// The caller's query replaces the held one before it is wired. Later reads of Query
			// then return that query, with its conditions, until QueryReset or another Load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#region Private Methods
		#endregion

		#region Private Members
		private ErpParteDetalleRecogidaQuery query;
		#endregion
}
}
