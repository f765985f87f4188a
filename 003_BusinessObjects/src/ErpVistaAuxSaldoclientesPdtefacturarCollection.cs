/*
 * Concrete collection of ErpVistaAuxSaldoclientesPdtefacturar entities. It owns one lazily created
 * query object, shared by GetDynamicQuery, Query and Load. Each new or replaced query is passed to
 * InitQuery in the base class, which routes the query's loaded table back into this collection.
 * CreateEntityForCollection and CreateEntity make the base class produce items of the concrete
 * type. The typed enumerator and the implicit List conversion then expose those items without
 * casts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaAuxSaldoclientesPdtefacturarCollection")]
	public class ErpVistaAuxSaldoclientesPdtefacturarCollection : esErpVistaAuxSaldoclientesPdtefacturarCollection, System.Collections.Generic.IEnumerable<ErpVistaAuxSaldoclientesPdtefacturar>
	{
		/// <summary>
		/// The query used for loading. It is null until first needed, and null again after
		/// QueryReset.
		/// </summary>
		private ErpVistaAuxSaldoclientesPdtefacturarQuery query;

		public ErpVistaAuxSaldoclientesPdtefacturarCollection()
		{
		}

        /// <summary>
        /// Copies the current item references into a new List, so later additions or removals in
        /// the collection do not change the list. coll must not be null, since the foreach over it
        /// is not guarded.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Generated")]
        public static implicit operator System.Collections.Generic.List<ErpVistaAuxSaldoclientesPdtefacturar>(ErpVistaAuxSaldoclientesPdtefacturarCollection coll)
        {
            var list = new System.Collections.Generic.List<ErpVistaAuxSaldoclientesPdtefacturar>();
            foreach (ErpVistaAuxSaldoclientesPdtefacturar emp in coll)
                list.Add(emp);
            return list;
        }
		/// <summary>
		/// Gets an instance of the ErpVistaAuxSaldoclientesPdtefacturarMetadata class.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
			return ErpVistaAuxSaldoclientesPdtefacturarMetadata.Meta();
			}
		}

        /// <summary>
        /// Gets an instance of the ErpVistaAuxSaldoclientesPdtefacturarQuery class, cast 
        /// from esDynamicQuery.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            // Uses the same lazy creation as the Query property, so both return one shared,
            // already hooked instance until QueryReset clears it.
            if (this.query == null)
            {
                this.query = new ErpVistaAuxSaldoclientesPdtefacturarQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }

        /// <summary>
        /// Override from esEntityCollection.CreateEntityForCollection.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaAuxSaldoclientesPdtefacturar(row);
        }

        /// <summary>
        /// Override from esEntityCollection.CreateEntity().
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpVistaAuxSaldoclientesPdtefacturar();
        }

        /// <summary>
        /// LoadAll, load all rows of the underlying table.
        /// </summary>
        public override bool LoadAll()
        {
            // Always loads through esSqlAccessType.DynamicSQL.
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }
	
		#region Housekeeping methods
	
        /// <summary>
        /// Gets the query object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpVistaAuxSaldoclientesPdtefacturarQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaAuxSaldoclientesPdtefacturarQuery();
                    this.InitQuery(query);
                }
                return this.query;
            }
        }
        /// <summary>
        /// QueryReset Method call this function, reset the query object, allow requery.
        /// </summary>
        public void QueryReset()
        {
            // The next access to Query or GetDynamicQuery creates and hooks a fresh query,
            // dropping any conditions set on the old one.
            this.query = null;
        }
		
        /// <summary>
        /// Loads the collection using the given query.
        /// </summary>
        /// <returns>True if successful, false if it failed</returns>
        public bool Load(ErpVistaAuxSaldoclientesPdtefacturarQuery query)
        {
            // The given query replaces the stored one and is hooked to this collection before
            // loading, so its results fill this collection. Query then returns that same instance
            // because the field is no longer null. A null argument makes InitQuery throw. The
            // result comes from OnQueryLoaded: true when at least one row was loaded.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
		#endregion

        /// <returns>The new ErpVistaAuxSaldoclientesPdtefacturar object.</returns>
        public ErpVistaAuxSaldoclientesPdtefacturar AddNew()
        {
            // The as cast gives null if the base returns another entity type; CreateEntity in this
            // class supplies the concrete type.
            ErpVistaAuxSaldoclientesPdtefacturar entity = base.AddNewEntity() as ErpVistaAuxSaldoclientesPdtefacturar;

            return entity;
        }

        #region IEnumerable<ErpVistaAuxSaldoclientesPdtefacturar> Members

        /// <summary>
        /// Wraps the non-generic enumerator so foreach works over the concrete type. An item of any
        /// other type comes through as null rather than throwing.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaAuxSaldoclientesPdtefacturar> System.Collections.Generic.IEnumerable<ErpVistaAuxSaldoclientesPdtefacturar>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();
            while (iter.MoveNext()) yield return iter.Current as ErpVistaAuxSaldoclientesPdtefacturar;
        }
        #endregion
    }

}
