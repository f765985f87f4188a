/*
 * Concrete entity for one ErpLiquidacionesIva record, adding a cached typed query to the base
 * entity. A single query field serves both GetDynamicQuery, which the dynamic primary-key load
 * uses, and the public Query property. Each of them builds the query and wires it through
 * InitQuery on first use, and QueryReset clears it so the next access starts fresh.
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
	public class ErpLiquidacionesIva : esErpLiquidacionesIva
	{
		/// <summary>
		/// Returns an empty list, so no related child or parent objects are exposed as properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// No keys are copied between related objects before or after a save.
		/// </summary>
		protected override void ApplyPreSaveKeys() { }
		protected override void ApplyPostSaveKeys() { }
		protected override void ApplyPostOneSaveKeys() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpLiquidacionesIva"/> class.
		/// </summary>
		public ErpLiquidacionesIva()
		{
			
		}
		/// <summary>
		///  Initializes a new instance of the <see cref="ErpLiquidacionesIva"/> class.
		/// </summary>
		public ErpLiquidacionesIva(DataRow row) : base(row)
		{
		}
	
		protected override IMetadata Meta
		{
			get { return ErpLiquidacionesIvaMetadata.Meta(); }
		}

        #region Query Logic

        protected override esErpLiquidacionesIvaQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpLiquidacionesIvaQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }
		#endregion

		#region Query Logic

		[BrowsableAttribute( false )]
		public ErpLiquidacionesIvaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpLiquidacionesIvaQuery();
					this.InitQuery(this.query);
				}

				return (ErpLiquidacionesIvaQuery)this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity and its connection,
		/// then loads it; Query returns that same instance.
		/// </summary>
		public bool Load(ErpLiquidacionesIvaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		private ErpLiquidacionesIvaQuery query;
	}
}
