/*
 * Wraps loaded employee-master rows as ErpObrMaestroEmpleados entities on top of the EntitySpaces
 * collection base. Rows arrive either through a typed ErpObrMaestroEmpleadosQuery (Query, Load) or
 * through CustomCargarEmpleados, which runs a hand-built SQL join; either way the base class turns
 * each DataRow into an entity via CreateEntityForCollection. The Query property and
 * GetDynamicQuery share one lazily created query field, so conditions added through Query are the
 * ones the framework runs until QueryReset or Load replaces it. Enumeration, the implicit List
 * conversion, AddNew and FindByPrimaryKey only narrow base-class results to the entity type.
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
	/// Encapsulates a collection of ErpObrMaestroEmpleados objects.
	/// </summary>
	[Serializable]
	[XmlType("ErpObrMaestroEmpleadosCollection")]
	public class ErpObrMaestroEmpleadosCollection : esErpObrMaestroEmpleadosCollection, IEnumerable<ErpObrMaestroEmpleados>
	{
		/// <summary>
		/// Returns, in table order, the names of loaded columns that the entity metadata knows;
		/// columns missing from the metadata, such as extra columns added by a text query, are
		/// skipped, and null rather than an empty list comes back when no table has been loaded.
		/// </summary>
		public List<String> GetAllColumns()
		{
			if(this.Table == null) return null;
			List<String> list = new List<String>();
            esColumnMetadataCollection cols = this.es.Meta.Columns;
			foreach(DataColumn dr in this.Table.Columns)
			{ 
                esColumnMetadata col = cols[dr.ColumnName];
                if(col != null)
                {
                    list.Add(dr.ColumnName);
                }
			}
			return list;
		}
        public Boolean CustomCargarEmpleados()
        {
            // Every join is a LEFT JOIN, so each employee row is kept even when its department,
            // work, phase, payment term, payment type or affiliation is missing, and the matching
            // aliased columns are then null. Tables in the shared database are qualified with the
            // name in DBHelperBusiness.bd_comun, spliced in as text, so that value must be a valid
            // database name for the statement to run.
            string strQuery = "select ERP_OBR_MAESTRO_EMPLEADOS.*, erp_departamentos.Codigo as Coddepar,"
                                + "erp_departamentos.nombre as Nomdepar,"
                                + "obra_codCliente as ObraClt,obra_ejercicio as Obraejercicio,obra_numero as Obranumero,"
                                + "obra_nombre as Obranombre,obraFase_descripcion as Apartado,         "
                                + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_codigo as Codpago,"
                                + DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_nombre as Nombrepago,"
                                + DBHelperBusiness.bd_comun + ".dbo.ERP_FORMA_PAGO.fpago_descripcion as Tipomovimiento,"
                                + "ERP_EMPRESA_AFILIACION_SS.numero_afiliacion as Numafiliacion "
                                +"from ERP_OBR_MAESTRO_EMPLEADOS   "
                                + "left join erp_departamentos on departamento_fk = Id_Depart  "
                                + "left join ERP_OBRAS on obra_id = ERP_OBR_MAESTRO_EMPLEADOS.obra_fk  "
                                + "left join ERP_OBRAS_FASE on obraFase_id = ERP_OBR_MAESTRO_EMPLEADOS.apartado_fk  "
                                + "left join " + DBHelperBusiness.bd_comun +".dbo.ERP_CONDICION_PLAZO "
                                + " on " + DBHelperBusiness.bd_comun +".dbo.ERP_CONDICION_PLAZO.condicion_id= formapago_fk  "
                                + "left join " + DBHelperBusiness.bd_comun +".dbo.ERP_FORMA_PAGO "
                                + " on " + DBHelperBusiness.bd_comun +".dbo.ERP_FORMA_PAGO.fpago_id= tipo_movimiento_fk "
                                + "left join ERP_EMPRESA_AFILIACION_SS on id_afiliacion= num_afiliacion_ss_empresa_fk";
               
            // Runs the text as written through the base collection and returns the result of that
            // load; the typed Query is not used.
            return this.Load(esQueryType.Text, strQuery);
        }
        #region IEnumerable<ErpObrMaestroEmpleados> Members
        IEnumerator<ErpObrMaestroEmpleados> IEnumerable<ErpObrMaestroEmpleados>.GetEnumerator()
        {
            // Walks the base non-generic enumerator; the as cast yields null instead of throwing
            // for any item that is not an ErpObrMaestroEmpleados.
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpObrMaestroEmpleados;
            }
        }
        #endregion
        public static implicit operator List<ErpObrMaestroEmpleados>(ErpObrMaestroEmpleadosCollection coll)
		{
			List<ErpObrMaestroEmpleados> list = new List<ErpObrMaestroEmpleados>();
			
			foreach (ErpObrMaestroEmpleados emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
        protected override IMetadata Meta
        {
            get { return BusinessObjects.ErpObrMaestroEmpleadosMetadata.Meta(); }
        }		
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrMaestroEmpleadosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrMaestroEmpleados(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpObrMaestroEmpleados();
		}
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpObrMaestroEmpleadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrMaestroEmpleadosQuery();
					this.InitQuery(query);
				}
		
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpObrMaestroEmpleadosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpObrMaestroEmpleadosQuery query;
		#endregion
				
		
		
		#region Quick Access Methods
		public ErpObrMaestroEmpleados AddNew()
		{
		    ErpObrMaestroEmpleados entity = base.AddNewEntity() as ErpObrMaestroEmpleados;
			return entity;
		}
               
				
		#endregion
		
		#region FindByPrimaryKey
		/// <summary>
		/// Used to load a single entity through a DynamicQuery.
		/// </summary>
		/// <param name="id">Columns.Id</param>
		/// <returns>An instance of ErpObrMaestroEmpleados or null if not found.</returns>
		public ErpObrMaestroEmpleados FindByPrimaryKey(System.Int32 id)
		{
		    return base.FindByPrimaryKey(id) as ErpObrMaestroEmpleados;
		}
	
		#endregion
	}
}
