using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Collection over the ERP_VISTA_ALQUILER view, one ErpVistaAlquiler per row; it only reads
	/// rows, whatever the metadata declares about procedures.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaAlquilerCollection")]
	public class ErpVistaAlquilerCollection : esErpVistaAlquilerCollection, System.Collections.Generic.IEnumerable<ErpVistaAlquiler>
	{
		private ErpVistaAlquilerQuery query;

		public ErpVistaAlquilerCollection()
		{
		}

        /// <summary>
        /// Implicit conversion copies the entity references into a new list; later changes to the
        /// collection do not reach the list.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "0", Justification = "Generated")]
        public static implicit operator System.Collections.Generic.List<ErpVistaAlquiler>(ErpVistaAlquilerCollection coll)
        {
            var list = new System.Collections.Generic.List<ErpVistaAlquiler>();
            // Enumerating a null collection throws here, which is why the argument-check warning
            // is suppressed.
            foreach (ErpVistaAlquiler emp in coll)
                list.Add(emp);
            return list;
        }
		/// <summary>
		/// Gets an instance of the ErpVistaAlquilerMetadata class.
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
			return ErpVistaAlquilerMetadata.Meta();
			}
		}

        /// <summary>
        /// Gets an instance of the ErpVistaAlquilerQuery class, cast 
        /// from esDynamicQuery.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            // The query is made on first use and wired to this collection so its load fills these
            // rows.
            if (this.query == null)
            {
                this.query = new ErpVistaAlquilerQuery();
                this.InitQuery(this.query);
            }

            return this.query;
        }

        /// <summary>
        /// Override from esEntityCollection.CreateEntityForCollection.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaAlquiler(row);
        }

        /// <summary>
        /// Override from esEntityCollection.CreateEntity().
        /// </summary>
        protected override esEntity CreateEntity()
        {
            return new ErpVistaAlquiler();
        }

        /// <summary>
        /// LoadAll, load all rows of the underlying table.
        /// </summary>
        public override bool LoadAll()
        {
            // Forces dynamic SQL, so the LoadAll stored procedure named in the metadata is not
            // used.
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }
	
		#region Housekeeping methods
	
        /// <summary>
        /// Gets the query object
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public ErpVistaAlquilerQuery Query
        {
            get
            {
                // Same lazy creation as GetDynamicQuery; both read and set the one query field.
                if (this.query == null)
                {
                    this.query = new ErpVistaAlquilerQuery();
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
            // Dropping the query means the next access builds a fresh one with no earlier filters.
            this.query = null;
        }
		
        /// <summary>
        /// Loads the collection using the given query.
        /// </summary>
        /// <returns>True if successful, false if it failed</returns>
        public bool Load(ErpVistaAlquilerQuery query)
        {
            // The caller's query replaces the cached one and is hooked to this collection before
            // loading; loading it elsewhere afterwards would fill this collection.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
		#endregion

        /// <returns>The new ErpVistaAlquiler object.</returns>
        public ErpVistaAlquiler AddNew()
        {
            // The cast yields null if the base ever creates an entity of another type.
            ErpVistaAlquiler entity = base.AddNewEntity() as ErpVistaAlquiler;

            return entity;
        }

        #region IEnumerable<ErpVistaAlquiler> Members

        /// <summary>
        /// Typed enumeration wraps the untyped enumerator; items of another type come back as null.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaAlquiler> System.Collections.Generic.IEnumerable<ErpVistaAlquiler>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();
            while (iter.MoveNext()) yield return iter.Current as ErpVistaAlquiler;
        }
        #endregion
    }

}
