/*
 * Collection of ErpOperadorPermisos entities built by the EntitySpaces collection base, with each
 * loaded DataRow wrapped by CreateEntityForCollection. Loading goes through one lazily created
 * ErpOperadorPermisosQuery held in the query field and shared by Query and GetDynamicQuery;
 * Load(query) swaps in a caller's query, and QueryReset discards it so the next access starts
 * blank. The remaining members cast base results to ErpOperadorPermisos, and FindByPrimaryKey
 * looks up by the string Codigo.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects{
	/// <summary>
	/// Encapsulates a collection of ErpOperadorPermisos objects.
	/// </summary>
	[Serializable]
	[XmlType("ErpOperadorPermisosCollection")]
	public class ErpOperadorPermisosCollection : esErpOperadorPermisosCollection, IEnumerable<ErpOperadorPermisos>
	{
		#region IEnumerable<ErpOperadorPermisos> Members
		IEnumerator<ErpOperadorPermisos> IEnumerable<ErpOperadorPermisos>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                // Uses the base non-generic enumerator; items that are not ErpOperadorPermisos
                // come out as null rather than throwing.
                yield return iterator.Current as ErpOperadorPermisos;
            }
        }
        #endregion
        /// <summary>
        /// Copies the entity references into a new list, so adding or removing list items leaves
        /// the collection unchanged; a null collection throws in the foreach.
        /// </summary>
        public static implicit operator List<ErpOperadorPermisos>(ErpOperadorPermisosCollection coll)
		{
			List<ErpOperadorPermisos> list = new List<ErpOperadorPermisos>();
			
			foreach (ErpOperadorPermisos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
        protected override IMetadata Meta
        {
            get { return BusinessObjects.ErpOperadorPermisosMetadata.Meta(); }
        }		
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOperadorPermisosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOperadorPermisos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpOperadorPermisos();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpOperadorPermisosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpOperadorPermisosQuery();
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
		/// The load runs through Query, which returns the caller's query because the field was just
		/// set.
		/// </summary>
		public bool Load(ErpOperadorPermisosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpOperadorPermisosQuery query;
		#endregion
				
		
		
		#region Quick Access Methods
		public ErpOperadorPermisos AddNew()
		{
		    ErpOperadorPermisos entity = base.AddNewEntity() as ErpOperadorPermisos;
			return entity;
		}
               
				
		#endregion
		
		#region FindByPrimaryKey
		/// <summary>
		/// Used to load a single entity through a DynamicQuery.
		/// </summary>
		/// <param name="codigo">Columns.Codigo</param>
		/// <returns>An instance of ErpOperadorPermisos or null if not found.</returns>
		public ErpOperadorPermisos FindByPrimaryKey(System.String codigo)
		{
		    return base.FindByPrimaryKey(codigo) as ErpOperadorPermisos;
		}
	
		#endregion
	}
}
