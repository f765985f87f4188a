/*
 * Entity for one row of the ErpContador table, built either empty or from a DataRow that is passed
 * to the base entity. It owns one lazily created ErpContadorQuery, which GetDynamicQuery, Query
 * and Load share and QueryReset clears.
 */
#region using directives

using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	public class ErpContador : esErpContador
	{
        private ErpContadorQuery query;

        #region Relationship Hierarchical Properties

        /// <summary>
        /// Returns an empty list, so no related collections are exposed as hierarchical properties
        /// of this entity.
        /// </summary>
        protected override List<esPropertyDescriptor> GetHierarchicalProperties()
        {
            List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
            return props;
        }

        #endregion

        /// <summary>
        /// The three key hooks are empty, so saving this entity copies no key values to or from
        /// related objects.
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

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpContador"/> class.
		/// </summary>
		public ErpContador()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpContador"/> class.
		/// </summary>
		/// <param name="row"></param>
		public ErpContador(DataRow row) : base(row)
		{
		}

		override protected IMetadata Meta
		{
			get { return ErpContadorMetadata.Meta(); }
		}
		
		override protected esErpContadorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContadorQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic
        [BrowsableAttribute( false )]
        public ErpContadorQuery Query
        {
			get
            {
				if (this.query == null)
				{
					this.query = new ErpContadorQuery();
					InitQuery(this.query);
				}
				
                return ( ErpContadorQuery )this.query;
            }
        }
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the given one before loading, so later Query reads return
		/// it.
		/// </summary>
		public bool Load(ErpContadorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}
}
