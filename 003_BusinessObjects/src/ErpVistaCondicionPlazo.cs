/*
 * Concrete single-record entity over ErpVistaCondicionPlazo rows. It supplies the metadata and
 * keeps one cached query that GetDynamicQuery, Query, QueryReset and Load all share. InitQuery
 * wires that query to this entity, so a load fills this object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

using Newtonsoft.Json;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaCondicionPlazo : esErpVistaCondicionPlazo
	{
		public ErpVistaCondicionPlazo()
		{
		}

		public ErpVistaCondicionPlazo(DataRow row) : base(row)
		{
		}

		#region Protected Members
		
		override protected IMetadata Meta
		{
			get { return ErpVistaCondicionPlazoMetadata.Meta(); }
		}

        override protected esErpVistaCondicionPlazoQuery GetDynamicQuery()
        {
            // The query is built once and then reused. InitQuery points its load callback at this
            // entity and gives it the entity's connection.
            if (this.query == null)
            {
                this.query = new ErpVistaCondicionPlazoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
		
		#endregion

		#region Query Logic

        [BrowsableAttribute(false)]
        public ErpVistaCondicionPlazoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaCondicionPlazoQuery();
                    this.InitQuery(this.query);
                }

                return query;
            }
        }

        /// <summary>
        /// The next Query access builds a fresh query, so any conditions set on the old one are
        /// lost.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The argument replaces any cached query and must not be null, because InitQuery reads its
        /// members. Query then returns that same object and runs its load.
        /// </summary>
        public bool Load(ErpVistaCondicionPlazoQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
		#endregion

		private ErpVistaCondicionPlazoQuery query;
	}
}
