/*
 * Entity for a payroll due-date row, with a lazy link to its payroll and a custom sum query.
 * CustomCargarIntereses loads into this entity a single aggregate row. The payroll link is fetched
 * by NominaFk on first read and registered as pre-save. ApplyPreSaveKeys copies the payroll's
 * IdNomina back into the key before saving. One cached query is shared by Query, GetDynamicQuery
 * and Load until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVencimientosNomina : esErpVencimientosNomina
	{
        /// <summary>
        /// Sums the interest of paid instalments whose due date falls in the given year and whose
        /// loan header has depart_interes equal to dep; for example, mes 3 limits the sum to March,
        /// while mes 0 covers the whole year.
        /// </summary>
        public bool CustomCargarIntereses(int dep,string ejecicio,int mes)
        {
            esParameters parms = new esParameters();
            // The year is bound as the @ejercicio parameter, while dep and mes are ints written
            // directly into the text.
            parms.Add("ejercicio", ejecicio);
            // isnull turns an empty sum into 0, so a period with no paid instalments still yields
            // one row with suma equal to 0.
            string query = "select isnull(sum(prest_imp_interes),0) as suma from erp_vencimientos_nomina ";
            query=query + "inner join ERP_PRESTAMOS_CAB p on p.id = prest_prestamo_fk where pagado = 1 and year(fecha_vencimiento) = @ejercicio and depart_interes   is not  null ";
            query = query + " and depart_interes = " + dep.ToString()+" ";
            if (mes != 0)
                query = query + " and month(fecha_vencimiento) ="+mes.ToString();
            // The result is one row with a single column, suma, rather than a full due-date
            // record.
            return this.Load(esQueryType.Text, query, parms);
        }
		#region UpToErpNominaByNominaFk - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpNomina UpToErpNominaByNominaFk
		{
			get
			{
				// Nothing is loaded while NominaFk is null, so the getter returns null in that
				// case.
				if(this._UpToErpNominaByNominaFk == null
					&& NominaFk != null					)
				{
					this._UpToErpNominaByNominaFk = new ErpNomina();
					this._UpToErpNominaByNominaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpNominaByNominaFk", this._UpToErpNominaByNominaFk);
					// This relation matches on the payroll's IdNomina column, not on an Id column.
					this._UpToErpNominaByNominaFk.Query.Where(this._UpToErpNominaByNominaFk.Query.IdNomina == this.NominaFk);
					this._UpToErpNominaByNominaFk.Query.Load();
				}
				
				return this._UpToErpNominaByNominaFk;
			}
			
			set
			{
				// The old registration is removed first so a replaced payroll is no longer tied to
				// this row's save.
				this.RemovePreSave("UpToErpNominaByNominaFk");
				

				if(value == null)
				{
					this.NominaFk = null;
					this._UpToErpNominaByNominaFk = null;
				}
				else
				{
					// The key comes from IdNomina; for a new payroll without one yet, it stays
					// null until ApplyPreSaveKeys runs.
					this.NominaFk = value.IdNomina;
					this._UpToErpNominaByNominaFk = value;
					this.SetPreSave("UpToErpNominaByNominaFk", this._UpToErpNominaByNominaFk);
				}
				
			}
		}
		#endregion
		
		// Hierarchical properties
		
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{		
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();			
			return props;
		}

		
		#region Pre/Post Save Handling
	
		override protected void ApplyPreSaveKeys()
		{
			// Deleted rows are skipped; otherwise the key is refreshed from the cached payroll's
			// IdNomina.
			if(!this.es.IsDeleted && this._UpToErpNominaByNominaFk != null)
			{
				NominaFk = this._UpToErpNominaByNominaFk.IdNomina;
			}
		}

		override protected void ApplyPostSaveKeys()
		{
		}


		override protected void ApplyPostOneSaveKeys()
		{
		}

		#endregion
		
		

		public ErpVencimientosNomina()
		{
		}

		public ErpVencimientosNomina(DataRow row) : base(row)
		{
		}		

		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpVencimientosNominaMetadata.Meta(); }
		}

		override protected esErpVencimientosNominaQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVencimientosNominaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVencimientosNominaQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVencimientosNominaQuery();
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
		/// Replaces the cached query with the caller's, initializes it and loads through it.
		/// </summary>
		public bool Load(ErpVencimientosNominaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		

		#endregion

		private ErpVencimientosNominaQuery query;
	}
}
