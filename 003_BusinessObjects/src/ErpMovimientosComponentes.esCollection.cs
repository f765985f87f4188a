using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Collection of component lines; also enumerable as typed entities for LINQ and foreach.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpMovimientosComponentesCollection")]
	public class ErpMovimientosComponentesCollection : esErpMovimientosComponentesCollection, IEnumerable<ErpMovimientosComponentes>
	{
		public ErpMovimientosComponentesCollection()
		{

		}
		
		/// <summary>
		/// Copies into a new list; later changes to the list do not affect the collection, and an
		/// empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpMovimientosComponentes>(ErpMovimientosComponentesCollection coll)
		{
			List<ErpMovimientosComponentes> list = new List<ErpMovimientosComponentes>();
			
			foreach (ErpMovimientosComponentes emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
        #region Querying Logic

		protected override IMetadata Meta
		{
			get { return ErpMovimientosComponentesMetadata.Meta(); }
		}


        /// <summary>
        /// Lazily creates and reuses one query, shared with the Query property.
        /// </summary>
        protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpMovimientosComponentesQuery();
				this.InitQuery(query);
            }
			return this.query;
        }
        #endregion

        #region Serialization
        /// <summary>
        /// Creates an entity from a DataRow
        /// </summary>
        /// <param name="row">The DataRow to load from.</param>
        /// <returns>An ErpMovimientosComponentes entity.</returns>
        override protected esEntity CreateEntityForCollection(DataRow row)
        {
            // Wraps a row already loaded from the database.
            return new ErpMovimientosComponentes(row);
        }
        
		override protected esEntity CreateEntity()
		{
			return new ErpMovimientosComponentes();
		}
		#endregion

		private ErpMovimientosComponentesQuery query;
		#region Query - Dynamic Query Accessor Helper
		/// <summary>
		///  Convenience helper to Query Object 
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpMovimientosComponentesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpMovimientosComponentesQuery();
					this.InitQuery(query);
                }
			
				return this.query;
			}
		}
		
		/// <summary>
		/// Resets the Query Object to start a new Dynamic Query 
		/// </summary>
		public void QueryReset()
		{
			// The next Query read starts a new query with no conditions.
			this.query = null;
		}
		
		/// <summary>
		///  Convenience helper to Query Object 
		/// </summary>		
		public bool Load(ErpMovimientosComponentesQuery query)
		{
			// The caller's query replaces any earlier one and is initialised against this
			// collection before it runs.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region AddNew Factory

		///<summary>
		/// Adds a new ErpMovimientosComponentes to the collection (DataTable).
		///</summary>
		///<returns>A ErpMovimientosComponentes instance</returns> 
		public ErpMovimientosComponentes AddNew()
		{
			// Adds a new row to the collection; it is inserted on the next save.
			ErpMovimientosComponentes entity = base.AddNewEntity() as ErpMovimientosComponentes;
			
			return entity;
		}	

		/// <summary>
		/// Loads an entity by primary key from the database.
		/// </summary>
		/// <param name="movimientosComponentesIdLinea">System.Int32 MovimientosComponentesIdLinea</param>
		/// <returns>Entity instance, or null if not found</returns>
		public ErpMovimientosComponentes FindByPrimaryKey(int movimientosComponentesIdLinea)
		{
			// Returns null when no row matches the key.
			return base.FindByPrimaryKey(movimientosComponentesIdLinea) as ErpMovimientosComponentes;
		}		
		#endregion
#region IEnumerable< ErpMovimientosComponentes> Members

		IEnumerator<ErpMovimientosComponentes> IEnumerable<ErpMovimientosComponentes>.GetEnumerator()
		{
			// Goes through the untyped enumerator and casts each item; anything that is not an
			// ErpMovimientosComponentes comes out as null.
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;

			foreach (object entity in enumer)
				yield return entity as ErpMovimientosComponentes;
		}

#endregion
	}



	[Serializable]
	public class ErpMovimientosComponentesQuery : esErpMovimientosComponentesQuery
	{
		public ErpMovimientosComponentesQuery() : base() {  }
		/// <summary>
		/// The alias names this table when it is joined into another query.
		/// </summary>
		public ErpMovimientosComponentesQuery(string joinAlias) { this.es.JoinAlias = joinAlias; }
	}
}
