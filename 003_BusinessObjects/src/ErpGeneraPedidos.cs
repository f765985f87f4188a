using System;
using System.Data;
using System.Collections.Generic;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Entity for one row of the order-suggestion table; it has no child relations, so the
	/// hierarchical save hooks below do nothing.
	/// </summary>
	[Serializable]
	public class ErpGeneraPedidos : esErpGeneraPedidos
	{
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// An empty list means no related child properties are saved along with this entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave for one to many relationships.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// for the parent during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#region OnDeserialized

		public ErpGeneraPedidos()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, as done when a collection builds its entities from loaded
		/// rows.
		/// </summary>
		public ErpGeneraPedidos(DataRow row)
			: base(row)
		{
		}

		#endregion

		#region Object Dependencies
		/// <summary>
		/// Created lazily and kept until QueryReset clears it, so repeated calls build on the same
		/// query.
		/// </summary>
		ErpGeneraPedidosQuery query;
		#endregion

		#region Required Methods

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpGeneraPedidosMetadata.Meta(); }
		}

		/// <summary>
		/// Same lazy creation as the Query property, so the base class and callers share one query
		/// object.
		/// </summary>
		protected override esErpGeneraPedidosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpGeneraPedidosQuery();
				this.InitQuery(query);
			}

		    return this.query;
		}

		#endregion

        [System.ComponentModel.Browsable(false)]
        public ErpGeneraPedidosQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpGeneraPedidosQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }

        /// <summary>
        /// Dropping the query makes the next access start from a fresh, unfiltered query.
        /// </summary>
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// Replaces any existing query with the one passed in and binds it to this entity before
        /// loading; the result is whatever the query's Load returns.
        /// </summary>
        public bool Load(ErpGeneraPedidosQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load( );
        }
	}
}
