/*
 * Wraps one database view for EntitySpaces with three classes: a collection that loads and holds
 * rows, an entity for a single row, and a query used to filter either one. The collection and the
 * entity each keep a private query field that GetDynamicQuery and the Query property create lazily
 * and share. Criteria set through Query are therefore the ones GetDynamicQuery hands back, until
 * QueryReset clears the field. Load(query) swaps in a query the caller built before loading, and
 * the collection turns each loaded DataRow into an entity through CreateEntityForCollection.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaCestaPresupuestoCollection")]
	public class ErpVistaCestaPresupuestoCollection : esErpVistaCestaPresupuestoCollection, System.Collections.Generic.IEnumerable<ErpVistaCestaPresupuesto>
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load; it is null until first use and again after
		/// QueryReset.
		/// </summary>
		private ErpVistaCestaPresupuestoQuery query;
    
        public ErpVistaCestaPresupuestoCollection()
        {
        }
        
        /// <summary>
        /// Copies the current items into a new List, so items added to the collection later do not
        /// appear in the list; a null collection throws NullReferenceException in the foreach.
        /// </summary>
        public static implicit operator List<ErpVistaCestaPresupuesto>(ErpVistaCestaPresupuestoCollection coll)
        {
            List<ErpVistaCestaPresupuesto> list = new List<ErpVistaCestaPresupuesto>();
            foreach (ErpVistaCestaPresupuesto emp in coll)
            {
                list.Add(emp);
            }
            return list;
        }

		protected override IMetadata Meta
		{
			get{return ErpVistaCestaPresupuestoMetadata.Meta();}
		}

        /// <summary>
        /// Creates the query on the first call and passes it to InitQuery once; later calls return
        /// the same object, so criteria added through Query are included here too.
        /// </summary>
        override protected esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaCestaPresupuestoQuery();
                this.InitQuery(query);
            }
            return this.query;
        }
        
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpVistaCestaPresupuesto(row);
        }
        
        override protected esEntity CreateEntity()
        {
            return new ErpVistaCestaPresupuesto();
        }
        
        /// <summary>
        /// Every parameterless call loads with esSqlAccessType.DynamicSQL.
        /// </summary>
        public override bool LoadAll()
        {
            return LoadAll(esSqlAccessType.DynamicSQL);
        }
		
        #region Query Logic
		[BrowsableAttribute( false )]
        public ErpVistaCestaPresupuestoQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpVistaCestaPresupuestoQuery();
                    InitQuery(this.query);
                }
                return this.query;
            }
        }
		
		/// <summary>
		/// Drops the stored query, so the next access to Query or GetDynamicQuery builds a fresh
		/// one without earlier criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any stored query with the caller's; because the field is then no longer null,
		/// Query returns that same object, and its Load result is returned.
		/// </summary>
		public bool Load(ErpVistaCestaPresupuestoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
        #endregion
			
		
		
		public ErpVistaCestaPresupuesto AddNew()
		{
			// The as cast yields null instead of throwing if the base returns another entity type.
			ErpVistaCestaPresupuesto entity = base.AddNewEntity() as ErpVistaCestaPresupuesto;
			return entity;
		}

        /// <summary>
        /// Walks the non-generic enumerator and casts each item with as, so an item of another type
        /// comes out as null.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaCestaPresupuesto> System.Collections.Generic.IEnumerable<ErpVistaCestaPresupuesto>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
                yield return iterator.Current as ErpVistaCestaPresupuesto;
        }
	}
	
	[Serializable]
	public class ErpVistaCestaPresupuesto : esErpVistaCestaPresupuesto
	{
		/// <summary>
		/// Per-entity query, separate from any collection's query and built lazily in the same way.
		/// </summary>
		private ErpVistaCestaPresupuestoQuery query;

		public ErpVistaCestaPresupuesto()
		{
		}
	
		public ErpVistaCestaPresupuesto(DataRow row) : base(row)
		{
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get{return ErpVistaCestaPresupuestoMetadata.Meta();}
		}
		
		protected override esErpVistaCestaPresupuestoQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaCestaPresupuestoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaCestaPresupuestoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaCestaPresupuestoQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpVistaCestaPresupuestoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	}	

	[Serializable]
	public class ErpVistaCestaPresupuestoQuery : esErpVistaCestaPresupuestoQuery
	{
		public ErpVistaCestaPresupuestoQuery():base()
		{
		}
		
		/// <summary>
		/// Sets es.JoinAlias so this query's columns can be referenced under that alias when it is
		/// joined with other queries.
		/// </summary>
		public ErpVistaCestaPresupuestoQuery(string joinAlias):base()
		{
            this.es.JoinAlias = joinAlias;
		}
		
	}
	
	
}
