/*
 * Wraps loaded rows as a typed EntitySpaces collection of ErpVistaBono entities. The base class
 * calls CreateEntityForCollection for each DataRow it loads. One ErpVistaBonoQuery is created
 * lazily and shared by GetDynamicQuery, Query and Load until QueryReset clears it. Both
 * enumeration and the List conversion run through the base non-generic enumerator.
 */
namespace BusinessObjects
{
	using System;
    using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Data;
	using System.Xml.Serialization;

	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;


	[Serializable]
    [XmlType("ErpVistaBonoCollection")]
    public class ErpVistaBonoCollection : esErpVistaBonoCollection, IEnumerable<ErpVistaBono>
    {
        /// <summary>
        /// Shared by GetDynamicQuery, Query and Load; null means the next access builds and
        /// initializes a fresh query.
        /// </summary>
        private ErpVistaBonoQuery query;
        
        /// <summary>
        /// Default contructor.
        /// </summary>
        public ErpVistaBonoCollection() {}

		/// <summary>
        /// Converts this object to a List of ErpVistaBono.
        /// </summary>
        public static implicit operator List<ErpVistaBono>(ErpVistaBonoCollection coll)
        {
            // The list holds the same entity objects in enumeration order. A null collection
            // throws when foreach asks it for an enumerator.
            var list = new List<ErpVistaBono>();

            foreach (ErpVistaBono emp in coll)
                list.Add(emp);

            return list;
        }

		protected override IMetadata Meta
		{
			get { return ErpVistaBonoMetadata.Meta(); }
		}

        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaBonoQuery();
                this.InitQuery(this.query);
            }
            return this.query;
        }

        protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaBono(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpVistaBono();
        }

        public override bool LoadAll()
        {
            // Passes DynamicSQL explicitly to the base overload.
            return base.LoadAll(esSqlAccessType.DynamicSQL);
        }

        [BrowsableAttribute(false)]
        public ErpVistaBonoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaBonoQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }

		public void QueryReset()
		{
			this.query = null;
		}
	    
		public bool Load(ErpVistaBonoQuery query)
		{
			// Replaces any existing query, so filters set on the previous Query are dropped.
			// InitQuery runs on the supplied query just as on a lazily built one.
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
		}
		
        public ErpVistaBono AddNew()
        {
            // The as cast yields null instead of throwing if the base returns an entity of another
            // type.
            ErpVistaBono entity = base.AddNewEntity() as ErpVistaBono;
        
            return entity;
        }

        #region IEnumerable<ErpVistaBono> Members

        IEnumerator<ErpVistaBono> IEnumerable<ErpVistaBono>.GetEnumerator()
        {
            // Reuses the non-generic enumerator; any item that is not an ErpVistaBono comes out as
            // null.
            System.Collections.IEnumerable enumer = this;
            foreach (object emp in enumer)
                yield return emp as ErpVistaBono;
        }

        #endregion
    }
}
