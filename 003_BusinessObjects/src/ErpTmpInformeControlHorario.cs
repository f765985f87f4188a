/*
 * Represents one row of ErpTmpInformeControlHorario data and adds a lazily created typed query to
 * the abstract base entity. Both GetDynamicQuery, which the base's LoadByPrimaryKey uses, and the
 * public Query property return the same cached query object. QueryReset clears it, and Load(query)
 * swaps in a query the caller built. InitQuery wires whichever query is in use to this entity, so
 * loaded rows fill this object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public class ErpTmpInformeControlHorario : esErpTmpInformeControlHorario
	{
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and Load; it is null until first use or
		/// after QueryReset.
		/// </summary>
		private ErpTmpInformeControlHorarioQuery query;

		override protected System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> GetHierarchicalProperties()
		{
		    // An empty list means no hierarchical properties are exposed for this entity.
		    System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor> props = new System.Collections.Generic.List<EntitySpaces.Core.esPropertyDescriptor>();
		    return props;
		}

		override protected void ApplyPreSaveKeys()
		{
		}

		override protected void ApplyPostSaveKeys()
		{
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}

		public ErpTmpInformeControlHorario()
		{
		}

    	public ErpTmpInformeControlHorario(DataRow row) : base(row)
    	{
    	}

		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpInformeControlHorarioMetadata.Meta();
			}
		}

		override protected esErpTmpInformeControlHorarioQuery GetDynamicQuery()
		{
		    if(this.query == null) 
            {
				this.query = new ErpTmpInformeControlHorarioQuery();
                // InitQuery sets the query's load callback to this entity and gives it the
                // entity's connection; without it, loaded rows would not populate this object.
                this.InitQuery(this.query);
            }
            return this.query;
		}

        /// <summary>
        /// Typed Query property.
        /// </summary>
        /// <value>A <c>typed</c> <see cref="BusinessObjects.ErpTmpInformeControlHorarioQuery"/> that can be used to perform a Dynamic
        /// Query on ErpTmpInformeControlHorario.</value>
        [BrowsableAttribute(false)]
        public ErpTmpInformeControlHorarioQuery Query
        {
            get
            {
                if(this.query == null) 
                {
					this.query = new ErpTmpInformeControlHorarioQuery();
					this.InitQuery(this.query);
				}
                return this.query;
            }
        }
		
		public void QueryReset()
		{
		    // The next access to Query or GetDynamicQuery then builds a new query object.
		    this.query = null;
		}

		public bool Load(ErpTmpInformeControlHorarioQuery query)
		{
		    // Replaces any cached query; InitQuery overwrites the passed query's callback and
		    // connection with this entity's.
		    this.query = query;
		    this.InitQuery(this.query);
		    return this.Query.Load();
		}
	}
}
