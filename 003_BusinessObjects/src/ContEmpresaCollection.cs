/*
 * Holds ContEmpresa entities loaded through a ContEmpresaQuery that is built lazily and shared by
 * GetDynamicQuery, Query and Load. The framework creates the entities through the CreateEntity
 * overrides, and the typed members narrow its results to ContEmpresa.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ContEmpresaCollection")]
	public class ContEmpresaCollection : esContEmpresaCollection, IEnumerable<ContEmpresa>
	{
        /// <summary>
        /// Null until GetDynamicQuery or Query first runs, or after QueryReset.
        /// </summary>
        private ContEmpresaQuery query;
		public ContEmpresaCollection()
		{

		}

		/// <summary>
		/// Builds a new List with the same entity references; changing the list leaves the
		/// collection as it was.
		/// </summary>
		public static implicit operator List<BusinessObjects.ContEmpresa>(ContEmpresaCollection coll)
		{
			List<BusinessObjects.ContEmpresa> list = new List<BusinessObjects.ContEmpresa>();
			
			foreach (BusinessObjects.ContEmpresa emp in coll)
				list.Add(emp);
				
			return list;
		}
		
  		#region Protected Properties
  		
		protected override IMetadata Meta
		{
			get { return ContEmpresaMetadata.Meta(); }
		}	
		#endregion
		
		#region Protected Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContEmpresaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        /// <summary>
        /// Uses the DataRow constructor that hands the row to the base entity.
        /// </summary>
        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContEmpresa(row);
        }
        protected override esEntity CreateEntity()
		{
			return new ContEmpresa();
		}
		#endregion
		
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ContEmpresaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContEmpresaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ContEmpresaQuery query)
		{
			// Replacing the field before calling Query makes Query return the passed instance, so
			// conditions on it drive the load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ContEmpresa AddNew()
        {
            ContEmpresa entity = base.AddNewEntity() as ContEmpresa;
			
			return entity;
		}
		#endregion

		#region Find By Primary Key
		public ContEmpresa FindByPrimaryKey(int id)
		{
			// Returns null when the base result is not a ContEmpresa.
			return base.FindByPrimaryKey(id) as ContEmpresa;
		}
		#endregion

		#region IEnumerable<ContEmpresa> Members

		IEnumerator<ContEmpresa> IEnumerable<ContEmpresa>.GetEnumerator()
		{
			System.Collections.IEnumerator e = ((System.Collections.IEnumerable)this).GetEnumerator();
			while (e.MoveNext())
			{
				// Elements that are not ContEmpresa come out as null through the as cast.
				yield return e.Current as ContEmpresa;
			}
		}
		
		#endregion
		
	}
}
