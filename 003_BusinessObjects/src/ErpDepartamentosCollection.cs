/*
 * Loads department rows as ErpDepartamentos entities in one of two ways: through the shared lazily
 * built query, or through fixed SQL that picks salary departments by code prefix. GetDynamicQuery,
 * Query, QueryReset and Load all use the query field, so its state carries over between those
 * calls until QueryReset nulls it. The generic enumerator and the List conversion expose the
 * loaded entities typed.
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
    [System.Xml.Serialization.XmlType("ErpDepartamentosCollection")]
    public class ErpDepartamentosCollection : esErpDepartamentosCollection, IEnumerable<ErpDepartamentos>
    {
        private ErpDepartamentosQuery query;
        /// <summary>
        /// Keeps rows whose codigo starts with the two characters in cod and whose nombre contains
        /// the fixed text of the LIKE pattern. For cod "43", codigo "4301" matches and "4430" does
        /// not. A null cod is sent as an empty string, so the parameter always has a value. The
        /// result of the base Load is returned.
        /// </summary>
        public bool CustomCargarSueldosYSalario(string cod) {
            string sql = "select * from erp_departamentos where " +
                            "  SUBSTRING(codigo,1,2) = @cod and nombre like '%SUELDOS Y SALARIOS%'";
            esParameters parms = new esParameters();
            parms.Add("cod", cod ?? string.Empty);
            return base.Load(esQueryType.Text, sql, parms);
        }
		/// <summary>
		/// Copies the items into a new List, so later changes to either side do not affect the
		/// other's membership.
		/// </summary>
		public static implicit operator List<ErpDepartamentos>(ErpDepartamentosCollection coll)
		{
			List<ErpDepartamentos> list = new List<ErpDepartamentos>();

			foreach (ErpDepartamentos emp in coll)
				list.Add(emp);	
		
			return list;
		}

		#region IEnumerable<ErpDepartamentos> Members

		/// <summary>
		/// The as cast turns items of any other type into null rather than throwing.
		/// </summary>
		IEnumerator<ErpDepartamentos> IEnumerable<ErpDepartamentos>.GetEnumerator()
		{	
			System.Collections.IEnumerable enu = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iter = enu.GetEnumerator();

			while (iter.MoveNext())
				yield return iter.Current as ErpDepartamentos;
		}

		#endregion
		
		protected override IMetadata Meta { get { return ErpDepartamentosMetadata.Meta(); } }

		/// <summary>
		/// Creates and initialises the shared query only when the field is null; otherwise it
		/// returns the existing one.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
			   this.query = new ErpDepartamentosQuery();
			   this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDepartamentos(row);
		}
			
		protected override esEntity CreateEntity()
		{
			return new ErpDepartamentos();
		}	

		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpDepartamentosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDepartamentosQuery();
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
		/// Replaces the shared query, so later Query or GetDynamicQuery calls use the one passed
		/// here until QueryReset.
		/// </summary>
		public bool Load(ErpDepartamentosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		
		
		#region Constructors

		public ErpDepartamentosCollection()
		{
		}
		#endregion

		#region Find By Expression
		
		#endregion

		#region Find By Primary Key
		
		public ErpDepartamentos AddNew()
		{
			ErpDepartamentos entity = base.AddNewEntity() as ErpDepartamentos;
			
			return entity;
		}
		
		/// <summary>
		/// 	Gets the ErpDepartamentos object for the passed in Primary Key
		/// </summary>
		/// <param name="idDepart">idDepart</param> 
		/// <returns>ErpDepartamentos</returns>
		public ErpDepartamentos FindByPrimaryKey(int idDepart)
		{
			// Returns null when the base lookup yields nothing of this type.
			return base.FindByPrimaryKey(idDepart) as ErpDepartamentos;
		}
		#endregion
	}
}
