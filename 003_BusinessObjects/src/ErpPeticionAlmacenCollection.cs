/*
 * Loads warehouse request rows into a typed collection of ErpPeticionAlmacen in one of two ways:
 * through methods that build raw SQL joined with staff, department, movement-type and warehouse
 * tables, or through the EntitySpaces dynamic query held in the query field.
 * CustomCargarPeticiones assembles a WHERE clause from the caller's role, department and warehouse
 * filters, adds optional state and date-range conditions, then passes the text to Load with
 * esQueryType.ByDirect. The query field is created lazily and shared by GetDynamicQuery, Query and
 * Load, and QueryReset clears it so the next access starts a fresh query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel; 
using System.Xml.Serialization; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPeticionAlmacenCollection")]
	public class ErpPeticionAlmacenCollection : esErpPeticionAlmacenCollection, IEnumerable<ErpPeticionAlmacen>
	{


        /// <summary>
        /// Shared by GetDynamicQuery, Query and Load(ErpPeticionAlmacenQuery); it stays null until
        /// first use and again after QueryReset.
        /// </summary>
        private ErpPeticionAlmacenQuery query;
		/// <summary>
		/// With modo 1, only requests whose peticion_dependiente_fk equals dep are taken. Any other
		/// modo takes requests where dep holds any of the three dependiente roles, or whose
		/// requesting department is in departamentos, or whose origin or destination warehouse is
		/// in almacenes. In that branch departamentos and almacenes must not be null, since their
		/// Count is read. nofinalizados drops state 3, and tipo_fecha 1, 2 or 3 adds an inclusive
		/// date range on one of three date columns.
		/// </summary>
		public bool CustomCargarPeticiones(int modo,int dep,List<int> departamentos, List<string> almacenes, bool nofinalizados, int tipo_fecha, DateTime fecha_ini, DateTime fecha_fin)
		{
			// The left joins keep every request row even when a related staff member, department,
			// movement type or warehouse is missing; the aliased columns then come back null.
			// Documento is filled only once peticion_fecha_genera is set: movement code TR and
			// document number 15 give 'TR - 15 / ' followed by the four-digit year of that date.
			// Otherwise Documento is an empty string.
			string sqlbuild = "select *, d.codigo as Coddepart, E1.Codigo as Codsolicitante,a1.almacen_nombre as Almacennombre,a2.almacen_nombre as Almacennombredestino,a3.almacen_nombre as Almacennombretransitorio,E1.Nombre as Nombresolicitante,E2.Codigo as Codresponsabledepart,E2.Nombre as Nombreresponsabledepart,E3.Codigo as Codresponsablealmacen,E3.Nombre as Nombreresponsablealmacen,E4.Codigo as Codconfirma,E4.Nombre as Nombreconfirma,t.tipo_regularizacion_nombre as Tipomovimiento, tipo_regularizacion_codigo as Tipocodigo, year(peticion_fecha_genera) AS Ejercicio,peticion_num_doc as Numero,case when peticion_fecha_genera is not null then   (tipo_regularizacion_codigo +' - '+cast(peticion_num_doc as nvarchar(50))+' / '+   cast( year(peticion_fecha_genera) as nvarchar(4))) else '' end as Documento " +
                               " from ERP_PETICION_ALMACEN " +
                               " left join ERP_DEPENDIENTES as E1 on E1.Id_Dependiente = peticion_dependiente_fk " +
                               " left join ERP_DEPENDIENTES as E2 on E2.Id_Dependiente = peticion_dependiente_valida_fk " +
                               " left join ERP_DEPENDIENTES as E3 on E3.Id_Dependiente = peticion_dependiente_genera_fk  "+
                               " left join ERP_DEPENDIENTES as E4 on E4.Id_Dependiente = peticion_dependiente_confirma_fk  "+
                               " left join ERP_Departamentos as d on d.id_depart = peticion_departamento_solicitud  "+
                               " left join ERP_TIPO_REGULARIZACION as t on t.tipo_regularizacion_id = peticion_tipo_mov_fk  "+
                               " left join ERP_almacen as a1 on a1.almacen_codigo = peticion_alm_origen  "+
                               " left join ERP_almacen as a2 on a2.almacen_codigo = peticion_alm_destino  "+
                               " left join ERP_almacen as a3 on a3.almacen_codigo = peticion_alm_transitorio  " ;                              
            // Holds only the OR-joined role, department and warehouse conditions, which are
            // wrapped in parentheses afterwards.
            string strquery="";
            if (modo == 1)
            {
                strquery += " peticion_dependiente_fk=" + dep.ToString();
            }
            else
            {
                strquery+= " peticion_dependiente_fk=" + dep.ToString() +
                           " or peticion_dependiente_valida_fk =" + dep.ToString() +
                           " or peticion_dependiente_genera_fk =  " + dep.ToString();
                // An empty list is skipped so no empty IN () is emitted. The loop appends every
                // element except the last with a trailing comma, then adds the last one, so [4, 7,
                // 9] gives 4,7,9.
                if (departamentos.Count > 0)
                {
                    string strdepart="";
                    for (int i = 0; i < departamentos.Count - 1; i++)
                    {
                        strdepart += departamentos[i].ToString() + ",";                         
                    }
                    strdepart +=  departamentos[departamentos.Count-1].ToString() ;
                    strquery += " or peticion_departamento_solicitud in ("+strdepart+") ";
                }
                // Each warehouse code is quoted, with embedded single quotes doubled and a null
                // entry turned into an empty literal: ["A1", "B'2"] gives 'A1','B''2'. The same
                // list is matched against both the origin and the destination warehouse.
                if (almacenes.Count > 0)
                {
                    string strdepart = "";
                    for (int i = 0; i < almacenes.Count - 1; i++)
                    {
                        strdepart += "'" + (almacenes[i] ?? "").Replace("'", "''") + "'" + ",";
                    }
                    strdepart +="'"+(almacenes[almacenes.Count-1] ?? "").Replace("'", "''")+"'";
                    strquery += " or peticion_alm_origen in (" + strdepart + ") or  peticion_alm_destino in (" + strdepart + ") "; 
                }
               
            } 
            // The parentheses keep the OR group together, so the state and date conditions
            // appended with AND restrict every branch of it.
            sqlbuild+=  "where ( " +strquery + " ) ";
            // Excludes requests whose peticion_estado is 3; CustomCargarPeticionesMadera loads
            // exactly those rows.
            if (nofinalizados == true)
            {
                sqlbuild +=  " and peticion_estado <> 3 ";
                
            }

            if (tipo_fecha != 0)
            {
                string fechas="";
                // Each case formats the stored value as a style-103 string and converts it back so
                // the time of day is dropped, then compares it with fecha_ini and fecha_fin
                // written in the current culture's short date pattern. Both bounds are inclusive,
                // and cases 2 and 3 also require their date column to be non-null.
                switch (tipo_fecha)
                {
                        //fecha pedido
                    case 1:
                        fechas = "  " +
                                 "CONVERT(DateTIme, CONVERT(varchar, peticion_fecha_dependiente, 103))>= CONVERT(DateTIme,'" +
                                 fecha_ini.ToShortDateString() + "' ) " +
                                 " and CONVERT(DateTIme, CONVERT(varchar, peticion_fecha_dependiente, 103))<= CONVERT(DateTIme,'" +
                                 fecha_fin.ToShortDateString() + "' ) ";
                        break;
                        //fecha validacion
                    case 2:
                        fechas = " peticion_fecha_valida is not null and " +
                                 "CONVERT(DateTIme, CONVERT(varchar, peticion_fecha_valida, 103))>= CONVERT(DateTIme,'" +
                                 fecha_ini.ToShortDateString() + "' ) " +
                                 " and CONVERT(DateTIme, CONVERT(varchar, peticion_fecha_valida, 103))<= CONVERT(DateTIme,'" +
                                 fecha_fin.ToShortDateString() + "' ) ";
                        break;
                        //fecha confirmacion
                    case 3:
                        fechas = " peticion_fecha_genera is not null and " +
                                 "CONVERT(DateTIme, CONVERT(varchar, peticion_fecha_genera, 103))>= CONVERT(DateTIme,'" +
                                 fecha_ini.ToShortDateString() + "' ) " +
                                 " and CONVERT(DateTIme, CONVERT(varchar, peticion_fecha_genera, 103))<= CONVERT(DateTIme,'" +
                                 fecha_fin.ToShortDateString() + "' ) ";
                        break;
                }
                sqlbuild+=" and "+fechas;
            }
            // Runs the assembled text unchanged through the base collection's direct-SQL load and
            // returns that call's result.
            return this.Load(esQueryType.ByDirect, sqlbuild);
 
		}

        /// <summary>
        /// Uses the same select list and joins as CustomCargarPeticiones, but with no caller
        /// filters: every request whose peticion_estado is 3.
        /// </summary>
        public bool CustomCargarPeticionesMadera()
        {
            string sqlbuild = "select *, d.codigo as Coddepart, E1.Codigo as Codsolicitante,a1.almacen_nombre as Almacennombre,a2.almacen_nombre as Almacennombredestino,a3.almacen_nombre as Almacennombretransitorio,E1.Nombre as Nombresolicitante,E2.Codigo as Codresponsabledepart,E2.Nombre as Nombreresponsabledepart,E3.Codigo as Codresponsablealmacen,E3.Nombre as Nombreresponsablealmacen,E4.Codigo as Codconfirma,E4.Nombre as Nombreconfirma,t.tipo_regularizacion_nombre as Tipomovimiento, tipo_regularizacion_codigo as Tipocodigo, year(peticion_fecha_genera) AS Ejercicio,peticion_num_doc as Numero,case when peticion_fecha_genera is not null then   (tipo_regularizacion_codigo +' - '+cast(peticion_num_doc as nvarchar(50))+' / '+   cast( year(peticion_fecha_genera) as nvarchar(4))) else '' end as Documento " +
                               " from ERP_PETICION_ALMACEN " +
                               " left join ERP_DEPENDIENTES as E1 on E1.Id_Dependiente = peticion_dependiente_fk " +
                               " left join ERP_DEPENDIENTES as E2 on E2.Id_Dependiente = peticion_dependiente_valida_fk " +
                               " left join ERP_DEPENDIENTES as E3 on E3.Id_Dependiente = peticion_dependiente_genera_fk  " +
                               " left join ERP_DEPENDIENTES as E4 on E4.Id_Dependiente = peticion_dependiente_confirma_fk  " +
                               " left join ERP_Departamentos as d on d.id_depart = peticion_departamento_solicitud  " +
                               " left join ERP_TIPO_REGULARIZACION as t on t.tipo_regularizacion_id = peticion_tipo_mov_fk  " +
                               " left join ERP_almacen as a1 on a1.almacen_codigo = peticion_alm_origen  " +
                               " left join ERP_almacen as a2 on a2.almacen_codigo = peticion_alm_destino  " +
                               " left join ERP_almacen as a3 on a3.almacen_codigo = peticion_alm_transitorio  " +
                                "where peticion_estado = 3 ";
            return this.Load(esQueryType.ByDirect, sqlbuild);
        }

		#region IEnumerable<ErpPeticionAlmacen> Members

		/// <summary>
		/// Walks the base collection's non-generic enumerator and casts each item with as, so an
		/// item of another type is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPeticionAlmacen> IEnumerable<ErpPeticionAlmacen>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;

			IEnumerator iter = enumer.GetEnumerator();

			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPeticionAlmacen;
			}
		}

		#endregion

		/// <summary>
		///  Converts an ErpPeticionAlmacenCollection into a List of ErpPeticionAlmacen.
		/// </summary>
		/// <param name="coll">The ErpPeticionAlmacenCollection to convert.</param>
		/// <returns>A List of ErpPeticionAlmacen.</returns>
		public static implicit operator List<ErpPeticionAlmacen>(ErpPeticionAlmacenCollection coll)
		{
			// Builds a new list in enumeration order that holds the same entity references; a null
			// coll throws when foreach starts.
			List<ErpPeticionAlmacen> list = new List<ErpPeticionAlmacen>();
			foreach (ErpPeticionAlmacen obj in coll)
			{
				list.Add(obj);
			}
			return list;
		}
 
		
		protected override IMetadata Meta
		{
			get { return ErpPeticionAlmacenMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates the query on the first call and binds it to this collection with InitQuery;
		/// later calls return that instance until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPeticionAlmacenQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region CreateEntityForCollection/CreateEntity
		/// <summary>
		/// Wraps one loaded DataRow in an ErpPeticionAlmacen entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPeticionAlmacen(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPeticionAlmacen();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpPeticionAlmacenQuery Query
		{
			// Uses the same lazy creation as GetDynamicQuery, so both members hand out one shared
			// instance.
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeticionAlmacenQuery();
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
		/// Replaces any current query with the given one and binds it to this collection, then
		/// loads through the Query getter, which now returns that same object.
		/// </summary>
		public bool Load(ErpPeticionAlmacenQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		///  Adds a new <c>ErpPeticionAlmacen</c> to this collection.
		/// </summary>
		/// <returns>The new <c>ErpPeticionAlmacen</c> object.</returns>
		public ErpPeticionAlmacen AddNew()
		{
			// The as cast gives null if the base creates an entity of another type.
			ErpPeticionAlmacen entity = base.AddNewEntity() as ErpPeticionAlmacen;
			
			return entity;
		}

		public ErpPeticionAlmacen FindByPrimaryKey(int peticionId)
		{
			return base.FindByPrimaryKey(peticionId) as ErpPeticionAlmacen;
		}
	}
}
