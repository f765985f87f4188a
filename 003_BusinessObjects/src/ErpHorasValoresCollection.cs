/*
 * Loads ErpHorasValores rows for one DEPARTAMENTO_FK and month through custom SQL, adding two
 * display columns, Horarios and Color. It also carries the same typed collection members as the
 * other generated collections.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpHorasValoresCollection")]
	public class ErpHorasValoresCollection : esErpHorasValoresCollection, IEnumerable<ErpHorasValores>
	{
		public bool CustomCargarHorarios( int dep, string ejecicio, int mes)
		{
			string sql;

			sql = "Select HV.*,";
			sql += " OP.ENTRADA + '  ' + OP.SALIDA AS total,";
			// When ENTRADA and SALIDA are both '00:00', Horarios shows the stored hours and
			// minutes instead: for example, HORAS 7 and MINUTOS 5 give "7:05". Otherwise it shows
			// ENTRADA and SALIDA separated by two spaces.
			sql += " CASE WHEN (OP.ENTRADA='00:00' AND OP.SALIDA='00:00') THEN CONVERT(VARCHAR(10),HV.HORAS) +':'+'0'+ CONVERT(VARCHAR(10),HV.MINUTOS) ELSE OP.ENTRADA + '  ' + OP.SALIDA END AS Horarios,";
			// The colour tests run in order: a date outside @MES is 'Gris', a '00:00' to '00:00'
			// row is 'Verde', weekday 7 or 1 is 'rojo', weekday 6 is 'Naranja', and anything else
			// is 'Normal'. Weekday numbers follow the server's DATEFIRST setting; with DATEFIRST 7
			// they mean Saturday, Sunday and Friday.
			sql += " CASE WHEN(DATEPART(month,HV.FECHA)!= @MES) THEN 'Gris' ELSE";
			sql += " CASE WHEN (OP.ENTRADA='00:00' AND OP.SALIDA='00:00') THEN 'Verde' ELSE";
			sql += " CASE WHEN ((DATEPART(DW,HV.FECHA) =7) OR (DATEPART(DW,HV.FECHA) =1)) THEN 'rojo' ELSE";
			sql += " CASE WHEN (DATEPART(dw,HV.FECHA)= 6) THEN 'Naranja' ELSE";
			sql += " 'Normal' END END END END AS Color";
			sql += " FROM ERP_OPERARIO_HORARIOS HV";
			sql += " LEFT JOIN ERP_PLANTILLA_HORARIOS OP ON HV.HORARIO_FK =OP.ID";
			sql += " WHERE OP.DEPARTAMENTO_FK =" + dep + "";
			sql += " AND OP.EJERCICIO = @EJERCICIO";
			sql += " AND(DATEPART(month, HV.FECHA) = " + mes + " )";
			sql += " ORDER BY HV.FECHA ";

			esParameters parms = new esParameters();
			parms.Add("MES", mes);
			parms.Add("EJERCICIO", ejecicio ?? "");

			return base.Load(esQueryType.SQL, sql, parms);
		}


		public ErpHorasValoresCollection()
		{

		}
		
		/// <summary>
		/// Copies the current item references into a new, independent list.
		/// </summary>
		public static implicit operator List<ErpHorasValores>(ErpHorasValoresCollection coll)
		{
			List<ErpHorasValores> list = new List<ErpHorasValores>();
			
			foreach (ErpHorasValores emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region Query Logic
		protected override IMetadata Meta
		{
			get 
			{
				return ErpHorasValoresMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHorasValoresQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		
		/// <summary>
		/// Wraps each row returned by either the custom load or a query load.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpHorasValores(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpHorasValores();
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)] 
		public ErpHorasValoresQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHorasValoresQuery();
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
		/// Stores and initialises the caller's query, then loads through Query, which returns that
		/// same object.
		/// </summary>
		public bool Load(ErpHorasValoresQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpHorasValores AddNew()
		{
			ErpHorasValores entity = base.AddNewEntity() as ErpHorasValores;
			return entity;
		}

		public ErpHorasValores FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpHorasValores;
		}
		/// <summary>
		/// Typed view over the non-generic enumerator; items of another type come out as null.
		/// </summary>
		IEnumerator<ErpHorasValores> IEnumerable<ErpHorasValores>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpHorasValores;
			}
			
			yield break;
		}

		private ErpHorasValoresQuery query;
	}
}
