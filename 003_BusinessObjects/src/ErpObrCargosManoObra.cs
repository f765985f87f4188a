/*
 * Loads labour-charge rows from ERP_OBR_CARGOS_MANO_OBRA through EntitySpaces. It also runs raw
 * SQL queries that put a single sum into this entity: a sum of Cantidad for a list of ids, or hour
 * totals for one employee by year and optional month, split on the Unidad column. Four lazy
 * parent-reference properties fetch related rows on first read. They register those rows with the
 * pre-save list so that ApplyPreSaveKeys can copy each parent's key back into the matching
 * foreign-key column before saving. The query object is created lazily and shared by
 * GetDynamicQuery, Query and Load(query).
 */
using System;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_OBR_CARGOS_MANO_OBRA' table
	/// </summary>

	[Serializable]
	public class ErpObrCargosManoObra : esErpObrCargosManoObra
	{
		/// <summary>
		/// Shared lazily created query; null until Query, GetDynamicQuery or Load(query) sets it,
		/// and QueryReset clears it.
		/// </summary>
		private ErpObrCargosManoObraQuery query;

		/// <summary>
		/// Turns the year text into the literal put after "year(...) =". Non-numeric text such as
		/// "" or "20x4" gives NULL, and year(Fecha) = NULL matches no rows, so the sum methods
		/// return 0 instead of throwing.
		/// </summary>
		private static string AnioConsulta(string ejecicio)
		{
			int anio;
			if (int.TryParse(ejecicio, out anio))
				return anio.ToString();
			return "NULL";
		}

		/// <summary>
		/// Builds one OR chain of Id equality tests and sums Cantidad over the matching rows into a
		/// column named Suma. For ids {4,7,9} the loop writes the tests for 4 and 7, each followed
		/// by "or", and the last test for 9 uses ids[i] with i left at 2. An empty list skips the
		/// loop and reaches ids[0], which throws ArgumentOutOfRangeException.
		/// </summary>
		public bool CustomSumaCargosAgrupados(System.Collections.Generic.List<int> ids)
        {

            string BuscarIds;
            if (ids.Count == 1)
            {
                BuscarIds = " where ERP_OBR_CARGOS_MANO_OBRA.Id= " + ids[0].ToString() + " ";
            }
            else
            {
                int i = 0;
                BuscarIds = " where ";
                for (i = 0; i < ids.Count - 1 ; i++)
                { 
                    BuscarIds = BuscarIds + "ERP_OBR_CARGOS_MANO_OBRA.Id= " + ids[i].ToString() + " or ";
                }
                BuscarIds = BuscarIds + "ERP_OBR_CARGOS_MANO_OBRA.Id = " + ids[i].ToString() + " ";
            }
            string consulta = "";
            consulta = "select Sum(Cantidad) as Suma FROM ERP_OBR_CARGOS_MANO_OBRA " + BuscarIds;
            
            // With no matching rows, SUM returns NULL, so Suma is null rather than 0.
            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, consulta);
        }
		
		/// <summary>
		/// Sums Cantidad for rows with Unidad 0 for one employee code and year. The CASE maps a
		/// NULL sum (no rows) to 0. A mes of 0 skips the month filter, so the total covers the
		/// whole year.
		/// </summary>
		public bool CustomCargarHorasOrdinarias(int emp, string ejecicio, int mes)
		{

            string CarHorasOrd = "select (case when sum(Cantidad) is not null then sum(Cantidad) else 0 end) as horas " + 
                "from ERP_OBR_CARGOS_MANO_OBRA " +
                " where " +
                "  Unidad = 0 " +
                "and " +
                " Cod_Emp = " + emp.ToString() + " " +
                "and " +
                "year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + AnioConsulta(ejecicio);
            
            if(mes != 0)
            CarHorasOrd = CarHorasOrd + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes.ToString();

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, CarHorasOrd);
        }

        /// <summary>
        /// Like CustomCargarHorasOrdinarias, but adds rows from ERP_TAREA_OBRA_TIEMPO that have no
        /// emp_tarea_partefk. Those rows are matched to the employee through
        /// ERP_OBR_MAESTRO_EMPLEADOS.Codigo and tagged Unidad 0, so the outer filter keeps all of
        /// them. ISNULL turns an empty union into 0.
        /// </summary>
        public bool CustomCargarHorasOrdinariasPlanning(int emp, string ejecicio, int mes)
        {
            string CarHorasOrd = @"
select ISNULL(SUM(Cantidad),0) as horas
from (
    select Cantidad, Unidad
    from ERP_OBR_CARGOS_MANO_OBRA
    where Cod_Emp = " + emp.ToString() + @" 
      and year(Fecha) = " + AnioConsulta(ejecicio);

            // This month filter must be appended before the UNION ALL text so it lands in the
            // first subquery's WHERE clause.
            if (mes != 0)
                CarHorasOrd = CarHorasOrd + " and MONTH(Fecha) = " + mes.ToString();

            // The test on em.Codigo in WHERE drops task-time rows with no matching employee, so
            // the LEFT join keeps only matched rows here.
            CarHorasOrd = CarHorasOrd + @"
    UNION ALL
    select TT.emp_tarea_tiempo as Cantidad, 0 as Unidad
    from ERP_TAREA_OBRA_TIEMPO TT
         
    LEFT join ERP_OBR_MAESTRO_EMPLEADOS em on em.id = TT.emp_tarea_empfk
    where em.Codigo = " + emp.ToString() + @" 
      and TT.emp_tarea_partefk IS NULL
      and year(TT.emp_tarea_fecha) = " + AnioConsulta(ejecicio);

            // The second subquery needs its own month filter on emp_tarea_fecha; without it, task
            // time from the whole year would be added to one month's charges.
            if (mes != 0)
                CarHorasOrd = CarHorasOrd + " and MONTH(TT.emp_tarea_fecha) = " + mes.ToString();

            CarHorasOrd += @"
) as Vista
where Unidad = 0
";
            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, CarHorasOrd);
        }

        /// <summary>
        /// Same shape as the ordinary-hours query but sums rows with Unidad 1.
        /// </summary>
        public bool CustomCargarHorasExtra1(int emp, string ejecicio, int mes)
        {
            
            string CarHorasOrd = "select (case when sum(Cantidad) is not null then sum(Cantidad) else 0 end) as horas " +
                "from ERP_OBR_CARGOS_MANO_OBRA " +
                " where " +
                "  Unidad = 1 " +
                "and " +
                " Cod_Emp = " + emp.ToString() + " " +
                "and " +
                "year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + AnioConsulta(ejecicio);

            if (mes != 0)
                CarHorasOrd = CarHorasOrd + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes.ToString();

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, CarHorasOrd);
        }

        /// <summary>
        /// Same shape again, summing rows with Unidad 2.
        /// </summary>
        public bool CustomCargarHorasExtra2(int emp, string ejecicio, int mes)
        {
            
            string CarHorasOrd = "select (case when sum(Cantidad) is not null then sum(Cantidad) else 0 end) as horas " +
                "from ERP_OBR_CARGOS_MANO_OBRA " +
                " where " +
                "  Unidad = 2 " +
                "and " +
                " Cod_Emp = " + emp.ToString() + " " +
                "and " +
                "year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + AnioConsulta(ejecicio);

            if (mes != 0)
                CarHorasOrd = CarHorasOrd + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes.ToString();

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, CarHorasOrd);
        }

        /// <summary>
        /// Sums every row whose Unidad is none of 0, 1 or 2, so together with the three methods
        /// above each row is counted exactly once.
        /// </summary>
        public bool CustomCargarHorasExtras(int emp, string ejecicio, int mes)
        {
            
            string CarHorasOrd = "select (case when sum(Cantidad) is not null then sum(Cantidad) else 0 end) as horas " +
                "from ERP_OBR_CARGOS_MANO_OBRA " +
                " where " +
                "  (Unidad <> 0 and Unidad <> 1 and Unidad <> 2) " +
                "and " +
                " Cod_Emp = " + emp.ToString() + " " +
                "and " +
                "year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + AnioConsulta(ejecicio);

            if (mes != 0)
                CarHorasOrd = CarHorasOrd + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes.ToString();

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, CarHorasOrd);
        }

        /// <summary>
        /// Unlike CustomCargarHorasExtras, this excludes only Unidad 0, so rows with Unidad 1 and 2
        /// are included too. It reads only ERP_OBR_CARGOS_MANO_OBRA, with no task-time union.
        /// </summary>
        public bool CustomCargarHorasExtrasPlanning(int emp, string ejecicio, int mes)
        {

            string CarHorasOrd = "select (case when sum(Cantidad) is not null then sum(Cantidad) else 0 end) as horas " +
                "from ERP_OBR_CARGOS_MANO_OBRA " +
                " where " +
                "  (Unidad <> 0 ) " +
                "and " +
                " Cod_Emp = " + emp.ToString() + " " +
                "and " +
                "year(ERP_OBR_CARGOS_MANO_OBRA.Fecha) = " + AnioConsulta(ejecicio);

            if (mes != 0)
                CarHorasOrd = CarHorasOrd + " and MONTH(ERP_OBR_CARGOS_MANO_OBRA.Fecha)=" + mes.ToString();

            return this.Load(EntitySpaces.Interfaces.esQueryType.Text, CarHorasOrd);
        }


		///<summary>
		/// Allows you to walk up the hierarchy from a child to his parent object
		///</summary>
		[XmlIgnore]
		public ErpClasificacionCargos UpToErpClasificacionCargosByClasificaCargofk
		{
			get
			{
				// Loads the parent only on the first read and only when ClasificaCargofk has a
				// value. After that, the cached object is returned even if the foreign key changes
				// later.
				if(_UpToErpClasificacionCargosByClasificaCargofk == null && ClasificaCargofk != null)
				{
					_UpToErpClasificacionCargosByClasificaCargofk = new ErpClasificacionCargos();
					// Uses the child's connection name so the parent is read from the same
					// database.
					_UpToErpClasificacionCargosByClasificaCargofk.es.Connection.Name = this.es.Connection.Name;
					// Registers the parent for pre-save handling, which lets ApplyPreSaveKeys copy
					// its Id into ClasificaCargofk.
					this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", _UpToErpClasificacionCargosByClasificaCargofk);
					_UpToErpClasificacionCargosByClasificaCargofk.Query.Where(_UpToErpClasificacionCargosByClasificaCargofk.Query.Id == this.ClasificaCargofk);
					_UpToErpClasificacionCargosByClasificaCargofk.Query.Load();
				}

				return _UpToErpClasificacionCargosByClasificaCargofk;
			}

			set
			{
				// Drops any earlier registration first so a replaced parent is not saved or used
				// for key copying.
				this.RemovePreSave("UpToErpClasificacionCargosByClasificaCargofk");
				

				// Assigning null clears both the foreign key and the cached parent.
				if(value == null)
				{
					this.ClasificaCargofk = null;
					this._UpToErpClasificacionCargosByClasificaCargofk = null;
				}
				else
				{
					this.ClasificaCargofk = value.Id;
					this._UpToErpClasificacionCargosByClasificaCargofk = value;
					this.SetPreSave("UpToErpClasificacionCargosByClasificaCargofk", _UpToErpClasificacionCargosByClasificaCargofk);
				}
				
			}
		}

		///<summary>
		/// Allows you to walk up the hierarchy from a child to his parent object
		///</summary>
		[XmlIgnore]
		public ErpDepartamentos UpToErpDepartamentosByDepartamentoFk
		{
			get
			{
				// Same lazy pattern, matching ErpDepartamentos on IdDepart rather than Id.
				if(_UpToErpDepartamentosByDepartamentoFk == null && DepartamentoFk != null)
				{
					_UpToErpDepartamentosByDepartamentoFk = new ErpDepartamentos();
					_UpToErpDepartamentosByDepartamentoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", _UpToErpDepartamentosByDepartamentoFk);
					_UpToErpDepartamentosByDepartamentoFk.Query.Where(_UpToErpDepartamentosByDepartamentoFk.Query.IdDepart == this.DepartamentoFk);
					_UpToErpDepartamentosByDepartamentoFk.Query.Load();
				}

				return _UpToErpDepartamentosByDepartamentoFk;
			}

			set
			{
				// Drops any earlier registration; null clears DepartamentoFk, and an object sets
				// it from value.IdDepart.
				this.RemovePreSave("UpToErpDepartamentosByDepartamentoFk");
				

				if(value == null)
				{
					this.DepartamentoFk = null;
					this._UpToErpDepartamentosByDepartamentoFk = null;
				}
				else
				{
					this.DepartamentoFk = value.IdDepart;
					this._UpToErpDepartamentosByDepartamentoFk = value;
					this.SetPreSave("UpToErpDepartamentosByDepartamentoFk", _UpToErpDepartamentosByDepartamentoFk);
				}
				
			}
		}

		///<summary>
		/// Allows you to walk up the hierarchy from a child to his parent object
		///</summary>
		[XmlIgnore]
		public ErpObrMaestroEmpleados UpToErpObrMaestroEmpleadosByEmpleadoFk
		{
			get
			{
				// Same lazy pattern for the employee parent, matching Id against EmpleadoFk.
				if(_UpToErpObrMaestroEmpleadosByEmpleadoFk == null && EmpleadoFk != null)
				{
					_UpToErpObrMaestroEmpleadosByEmpleadoFk = new ErpObrMaestroEmpleados();
					_UpToErpObrMaestroEmpleadosByEmpleadoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", _UpToErpObrMaestroEmpleadosByEmpleadoFk);
					_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Where(_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Id == this.EmpleadoFk);
					_UpToErpObrMaestroEmpleadosByEmpleadoFk.Query.Load();
				}

				return _UpToErpObrMaestroEmpleadosByEmpleadoFk;
			}

			set
			{
				// Drops any earlier registration; null clears EmpleadoFk, and an object sets it
				// from value.Id.
				this.RemovePreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk");
				

				if(value == null)
				{
					this.EmpleadoFk = null;
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = null;
				}
				else
				{
					this.EmpleadoFk = value.Id;
					this._UpToErpObrMaestroEmpleadosByEmpleadoFk = value;
					this.SetPreSave("UpToErpObrMaestroEmpleadosByEmpleadoFk", _UpToErpObrMaestroEmpleadosByEmpleadoFk);
				}
				
			}
		}

		///<summary>
		/// Allows you to walk up the hierarchy from a child to his parent object
		///</summary>
		[XmlIgnore]
		public ErpPartesAviso UpToErpPartesAvisoByParteId
		{
			get
			{
				// Same lazy pattern for ErpPartesAviso, whose key column is also named ParteId.
				if(_UpToErpPartesAvisoByParteId == null && ParteId != null)
				{
					_UpToErpPartesAvisoByParteId = new ErpPartesAviso();
					_UpToErpPartesAvisoByParteId.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpPartesAvisoByParteId", _UpToErpPartesAvisoByParteId);
					_UpToErpPartesAvisoByParteId.Query.Where(_UpToErpPartesAvisoByParteId.Query.ParteId == this.ParteId);
					_UpToErpPartesAvisoByParteId.Query.Load();
				}

				return _UpToErpPartesAvisoByParteId;
			}

			set
			{
				// Drops any earlier registration; null clears ParteId, and an object sets it from
				// value.ParteId.
				this.RemovePreSave("UpToErpPartesAvisoByParteId");
				

				if(value == null)
				{
					this.ParteId = null;
					this._UpToErpPartesAvisoByParteId = null;
				}
				else
				{
					this.ParteId = value.ParteId;
					this._UpToErpPartesAvisoByParteId = value;
					this.SetPreSave("UpToErpPartesAvisoByParteId", _UpToErpPartesAvisoByParteId);
				}
				
			}
		}

		#region Housekeeping methods
		
		/// <summary>
		/// Returns an empty list, so no child collections are exposed as hierarchical properties.
		/// </summary>
		protected override System.Collections.Generic.List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			System.Collections.Generic.List<esPropertyDescriptor> props = new System.Collections.Generic.List<esPropertyDescriptor>();
			return props;
		}

		#endregion
		
		#region Private Methods
		
		/// <summary>
		/// Runs before saving and copies each cached parent's current key into its foreign-key
		/// column. This picks up keys that changed after the reference was assigned. Rows marked
		/// deleted are skipped.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpClasificacionCargosByClasificaCargofk != null)
			{
				this.ClasificaCargofk = this._UpToErpClasificacionCargosByClasificaCargofk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpDepartamentosByDepartamentoFk != null)
			{
				this.DepartamentoFk = this._UpToErpDepartamentosByDepartamentoFk.IdDepart;
			}
			if(!this.es.IsDeleted && this._UpToErpObrMaestroEmpleadosByEmpleadoFk != null)
			{
				this.EmpleadoFk = this._UpToErpObrMaestroEmpleadosByEmpleadoFk.Id;
			}
			if(!this.es.IsDeleted && this._UpToErpPartesAvisoByParteId != null)
			{
				this.ParteId = this._UpToErpPartesAvisoByParteId.ParteId;
			}
		}

		/// <summary>
		/// Empty because this entity has no child collections whose keys need updating after a
		/// save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}		
		
		#endregion

		public ErpObrCargosManoObra()
		{
		}
	
		/// <summary>
		/// Builds the entity from an existing DataRow through the base class.
		/// </summary>
		public ErpObrCargosManoObra(DataRow row) : base(row)
		{
		}
		
		protected override IMetadata Meta
		{
			get { return ErpObrCargosManoObraMetadata.Meta(); }
		}
		
		
		/// <summary>
		/// Shares the same lazily created query field as the Query property, so both return one
		/// instance.
		/// </summary>
		protected override esErpObrCargosManoObraQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpObrCargosManoObraQuery();
				InitQuery(this.query);
			}
			
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpObrCargosManoObraQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpObrCargosManoObraQuery();
					InitQuery(this.query);
				}				
						
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query; the next Query access builds and initialises a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the stored query with the caller's one and initialises it. Query then returns
		/// that same object, so its Load runs the caller's conditions.
		/// </summary>
		public bool Load(ErpObrCargosManoObraQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return (Query.Load());
		}
	}
}
