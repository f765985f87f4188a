/*
 * Typed collection of CrmNegocios entities. Besides the usual lazily created shared query and
 * typed enumeration, it has two loads from hand-written SQL text. Both select every CRM_NEGOCIOS
 * column plus lookup names from CRM_COMO_CONOCIO, CRM_TIPOS_NEGOCIOS and CRM_ESTADOS through left
 * joins, so rows without a matching lookup still appear with null names. Both also add a
 * Nombrecliente chosen by tipo_cliente. The parameterless overload adds a Presupuestos column
 * built from ERP_PRESUPUESTO, and the int overload filters to one client code of type 'R'.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmNegociosCollection")]
	public class CrmNegociosCollection : esCrmNegociosCollection, System.Collections.Generic.IEnumerable<CrmNegocios>
	{
		public bool CustomCargarNegocios()
		{
			// When exactly one ERP_PRESUPUESTO row links to the row, the column is its
			// Serie-Num-Ejercicio text; for example, serie B, number 3, ejercicio 1 gives B-3-1.
			// Any other count goes through FOR XML PATH, which joins every match, each preceded by
			// ' | '. STUFF then removes the first character of that joined string.
			string presupuesto = @"(case when (( select count(*) from ERP_PRESUPUESTO where presupuesto_id_negocio_fk = CRM_NEGOCIOS.id)  = 1) 
                        then (select (presupuesto_Serie +'-'+ CAST(presupuesto_Num AS nvarchar(50)) +'-'+ CAST(presupuesto_Ejercicio AS nvarchar(10))) from  ERP_PRESUPUESTO 
                        where presupuesto_id_negocio_fk = CRM_NEGOCIOS.id)   
                        else STUFF((SELECT   
						CAST(' | ' AS varchar(MAX)) + presupuesto_Serie +'-'+ CAST(presupuesto_Num AS nvarchar(50)) +'-'+ CAST(presupuesto_Ejercicio AS nvarchar(10))
                        from  ERP_PRESUPUESTO 
                        where presupuesto_id_negocio_fk = CRM_NEGOCIOS.id  
                        FOR XML PATH('')), 1, 1, '') end) as Presupuestos ";
			// Nombrecliente reads CLIENTE_RAZONSOCIAL from ERP_CLIENTE when tipo_cliente is 'R',
			// and NOMBRE from CRM_CLIENTE otherwise, both matched on COD_CLIENTE. Each of these
			// scalar subqueries must match at most one row, or SQL Server raises an error.
			string query = "select " + presupuesto + ", CRM_NEGOCIOS.*,c.nombre as Comonosconocio,t.nombre as Tiponegocio,e.descripcion as Estadonom, case when tipo_cliente = 'R' THEN (SELECT CLIENTE_RAZONSOCIAL FROM ERP_CLIENTE WHERE CLIENTE_CODIGO = COD_CLIENTE) ELSE (SELECT NOMBRE FROM CRM_CLIENTE WHERE ID = COD_CLIENTE) END as Nombrecliente from CRM_NEGOCIOS left join CRM_COMO_CONOCIO c on c.id = como_conocio_fk left join CRM_TIPOS_NEGOCIOS t on t.id = tipo_negocio_fk left join CRM_ESTADOS e on e.Codigo = estado";

			// Runs the text as a raw query, and the bool is whatever the base Load reports.
			return base.Load(esQueryType.Text, query);
		}
		/// <summary>
		/// Same select without the Presupuestos column, limited to tipo_cliente 'R' and the given
		/// code. codigo is appended as its decimal text, so 42 gives Cod_cliente = 42.
		/// </summary>
		public bool CustomCargarNegocios(int codigo)
		{
			string query = "select  CRM_NEGOCIOS.*,c.nombre as Comonosconocio,t.nombre as Tiponegocio,e.descripcion as Estadonom, case when tipo_cliente = 'R' THEN (SELECT CLIENTE_RAZONSOCIAL FROM ERP_CLIENTE WHERE CLIENTE_CODIGO = COD_CLIENTE) ELSE (SELECT NOMBRE FROM CRM_CLIENTE WHERE ID = COD_CLIENTE) END as Nombrecliente from CRM_NEGOCIOS left join CRM_COMO_CONOCIO c on c.id = como_conocio_fk left join CRM_TIPOS_NEGOCIOS t on t.id = tipo_negocio_fk left join CRM_ESTADOS e on e.Codigo = estado where tipo_cliente ='R' and Cod_cliente = " + codigo.ToString();

			return base.Load(esQueryType.Text, query);
		}

		public CrmNegociosCollection()
		{
		}

		/// <summary>
		/// Copies each entity into a new list by enumeration; a null collection makes the foreach
		/// throw NullReferenceException.
		/// </summary>
		public static implicit operator List<CrmNegocios>(CrmNegociosCollection coll)
		{
			List<CrmNegocios> list = new List<CrmNegocios>();
			
			foreach (CrmNegocios emp in coll)	
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return CrmNegociosMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmNegociosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmNegocios(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CrmNegocios();
		}
				
		[Browsable(false)]
		public CrmNegociosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmNegociosQuery();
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
		/// Storing the caller's query before InitQuery makes Query on the return line run it rather
		/// than a lazily created one.
		/// </summary>
		public bool Load(CrmNegociosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return Query.Load();
		}
		
		public CrmNegocios AddNew()
		{
			CrmNegocios entity = base.AddNewEntity() as CrmNegocios;
			
			return entity;		
		}
		
		/// <summary>
		/// Single int key; the as cast gives null when the base returns nothing of this type.
		/// </summary>
		public CrmNegocios FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as CrmNegocios;
		}
		

		#region IEnumerable<CrmNegocios> Members

		System.Collections.Generic.IEnumerator<CrmNegocios> System.Collections.Generic.IEnumerable<CrmNegocios>.GetEnumerator()
		{
			// Uses the non-generic enumerator to reach the base rows rather than this method,
			// yielding null for any element that is not a CrmNegocios.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as CrmNegocios;
		}

		#endregion
		
		private CrmNegociosQuery query;
	}
}
