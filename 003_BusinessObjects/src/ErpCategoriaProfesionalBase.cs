/*
 * Provides the concrete collection and entity types, supplying the query plumbing that the
 * abstract bases leave open. Each type keeps one cached ErpCategoriaProfesionalQuery in a private
 * field, and both the public Query property and the overridden GetDynamicQuery hand it out,
 * creating it and hooking it through InitQuery on first use. Load(query) swaps that cache for a
 * caller's query, and QueryReset drops it so the next access starts fresh. Both types return the
 * shared metadata singleton from Meta.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CATEGORIA_PROFESIONAL' table
	/// </summary>

	[Serializable]
	[XmlType("ErpCategoriaProfesionalCollection")]
	public class ErpCategoriaProfesionalCollection : esErpCategoriaProfesionalCollection, IEnumerable< ErpCategoriaProfesional>
	{
		#region ErpCategoriaProfesionalCollection Members

		public ErpCategoriaProfesionalCollection()
		{
		}

		/// <summary>
		/// Copies the elements into a new list in enumeration order; an empty collection gives an
		/// empty list, and adding to or removing from the collection later does not change the
		/// list.
		/// </summary>
		public static implicit operator List<ErpCategoriaProfesional>(ErpCategoriaProfesionalCollection coll)
		{
			List<ErpCategoriaProfesional> list = new List<ErpCategoriaProfesional>();
			
			foreach (ErpCategoriaProfesional rec in coll)
			{
				list.Add(rec);				
			}
			return list;
		}
		#endregion

		#region Overrides

		override protected IMetadata Meta
		{
			get
			{
				return ErpCategoriaProfesionalMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the query field with Query, so the dynamic query the base uses and the one a
		/// caller edits through Query are the same object.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			    this.query = new ErpCategoriaProfesionalQuery();
			    this.InitQuery(this.query);
			}
			return this.query;
		}
		
        /// <summary>
        /// Wraps each row in the typed entity, which lets the indexer and enumerator casts succeed.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpCategoriaProfesional(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpCategoriaProfesional();
        }
		#endregion

        #region Public Query Related Members
        [BrowsableAttribute(false)]
        public ErpCategoriaProfesionalQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCategoriaProfesionalQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }
        public void QueryReset()
        {
            this.query = null;
        }

        /// <summary>
        /// The caller's query replaces the cached one and is hooked to this collection before
        /// loading, so its results fill this collection.
        /// </summary>
        public bool Load(ErpCategoriaProfesionalQuery query)
        {
            this.query  = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
        public ErpCategoriaProfesional AddNew()
        {
            ErpCategoriaProfesional entity = base.AddNewEntity() as ErpCategoriaProfesional;
            return entity;
        }

        /// <summary>
        /// The as cast returns null when the base finds no entity or finds one of another type.
        /// </summary>
        public ErpCategoriaProfesional FindByPrimaryKey(Int32 id)
        {
            return base.FindByPrimaryKey(id) as ErpCategoriaProfesional;
        }
        #endregion
        
        /// <summary>
        /// Adapts the non-generic enumerator; items that are not ErpCategoriaProfesional come out
        /// as null.
        /// </summary>
        IEnumerator<ErpCategoriaProfesional> IEnumerable<ErpCategoriaProfesional>.GetEnumerator()
        {
            IEnumerable enumer = this;
            IEnumerator iterator = enumer.GetEnumerator();
            
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpCategoriaProfesional;
            }
        }

        private ErpCategoriaProfesionalQuery query;
	}


	/// <summary>
	/// Encapsulates the 'ERP_CATEGORIA_PROFESIONAL' table
	/// </summary>
	[Serializable]
	public class ErpCategoriaProfesional : esErpCategoriaProfesional
	{	

		#region ErpCategoriaProfesionalQuery
        #region Private Query
        /// <summary>
        /// Cached query shared by Query and GetDynamicQuery, so the Where added by LoadByPrimaryKey
        /// goes onto the same object that Query returns.
        /// </summary>
        private ErpCategoriaProfesionalQuery query;
        #endregion
		#endregion
		
        #region Public Query Related Members
        [BrowsableAttribute(false)]
        public ErpCategoriaProfesionalQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpCategoriaProfesionalQuery();
                    this.InitQuery(query);
                }

                return this.query;
            }
        }
        public void QueryReset()
        {
            this.query = null;
        }

        public bool Load(ErpCategoriaProfesionalQuery query)
        {
            this.query  = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
        #endregion

		public ErpCategoriaProfesional()
		{
		}

		public ErpCategoriaProfesional(DataRow row)
			: base(row)
		{
		}

		#region Overrides
		/// <summary>
		/// Returns an empty list, so this entity exposes no hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
		
			return props;
		}

		/// <summary>
		/// Empty: this entity copies no keys before or after a save.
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
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpCategoriaProfesionalMetadata.Meta();
			}
		}
		
		
		
		/// <summary>
		/// Lazily creates and hooks the query that the base's LoadByPrimaryKeyDynamic filters and
		/// loads.
		/// </summary>
		protected override esErpCategoriaProfesionalQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			    this.query = new ErpCategoriaProfesionalQuery();
			    this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
	}
}
