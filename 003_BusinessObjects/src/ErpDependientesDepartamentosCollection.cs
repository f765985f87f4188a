/*
 * Loads ErpDependientesDepartamentos entities in one of two ways: through the shared lazily built
 * query, or through a SQL join listing the departments linked to one dependiente. GetDynamicQuery,
 * Query, QueryReset and Load all use the query field, so a query set by one is used by the others
 * until QueryReset clears it. Loaded rows become entities through CreateEntityForCollection, and
 * are exposed typed by the generic enumerator and the List conversion.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Collections;

namespace BusinessObjects
{
    [Serializable]
    [System.Xml.Serialization.XmlType("ErpDependientesDepartamentosCollection")]
    public class ErpDependientesDepartamentosCollection : esErpDependientesDepartamentosCollection, IEnumerable<ErpDependientesDepartamentos>
    {
        private ErpDependientesDepartamentosQuery query;

        public bool CustomCargarDepartamentos(int dependiente)
        {

             // Joins each link row to ERP_DEPARTAMENTOS where Id_Depart equals dep_depart_dpto_fk,
             // and keeps rows whose dep_depart_res_fk equals dependiente. The number is written
             // into the SQL text with ToString rather than as a parameter. Each row carries
             // dep_depart_id plus the department's Codigo and Nombre. A dependiente with no links
             // loads zero rows.
             string sql = @"select dep_depart_id, Codigo as Codigo,Nombre as Nombre from ERP_DEPENDIENTES_DEPARTAMENTOS inner join ERP_DEPARTAMENTOS on Id_Depart = dep_depart_dpto_fk where dep_depart_res_fk="+dependiente.ToString();
            return base.Load(esQueryType.Text, sql);
        }

		/// <summary>
		/// Copies the items into a new List each call. The list and the collection hold the same
		/// entity objects.
		/// </summary>
		public static implicit operator List<ErpDependientesDepartamentos>(ErpDependientesDepartamentosCollection coll)
		{
			List<ErpDependientesDepartamentos> list = new List<ErpDependientesDepartamentos>();

			foreach (ErpDependientesDepartamentos emp in coll)
				list.Add(emp);	
		
			return list;
		}

		#region IEnumerable<ErpDependientesDepartamentos> Members

		/// <summary>
		/// The as cast turns items of any other type into null rather than throwing.
		/// </summary>
		IEnumerator<ErpDependientesDepartamentos> IEnumerable<ErpDependientesDepartamentos>.GetEnumerator()
		{	
			System.Collections.IEnumerable enu = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enu.GetEnumerator();

			while (iter.MoveNext())
				yield return iter.Current as ErpDependientesDepartamentos;
		}

		#endregion
		
		protected override IMetadata Meta { get { return ErpDependientesDepartamentosMetadata.Meta(); } }

		/// <summary>
		/// Creates and initialises the shared query only when the field is null; otherwise it
		/// returns the existing one.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpDependientesDepartamentosQuery();
			   this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDependientesDepartamentos(row);
		}
			
		protected override esEntity CreateEntity()
		{
			return new ErpDependientesDepartamentos();
		}	

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpDependientesDepartamentosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDependientesDepartamentosQuery();
				   this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds and initialises a fresh query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the shared query and initialises it, and Query then loads through that same
		/// instance.
		/// </summary>
		public bool Load(ErpDependientesDepartamentosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		
		
		#region Constructors

		public ErpDependientesDepartamentosCollection()
		{
		}
		#endregion

		#region Find By Expression
		
		#endregion

		#region Find By Primary Key
		
		public ErpDependientesDepartamentos AddNew()
		{
			ErpDependientesDepartamentos entity = base.AddNewEntity() as ErpDependientesDepartamentos;
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets the ErpDependientesDepartamentos object for the passed in Primary Key
		/// </summary>
		/// <param name="depDepartId">depDepartId</param> 
		/// <returns>ErpDependientesDepartamentos</returns>
		public ErpDependientesDepartamentos FindByPrimaryKey(int depDepartId)
		{
			// Returns null when the base lookup yields nothing of this type.
			return base.FindByPrimaryKey(depDepartId) as ErpDependientesDepartamentos;
		}
		#endregion
	}
}
