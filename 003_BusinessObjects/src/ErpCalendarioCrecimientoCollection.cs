/*
 * Collection and lookup helpers for growth calendars, built on the EntitySpaces collection base.
 * One lazily built ErpCalendarioCrecimientoQuery is shared by Query, GetDynamicQuery and Load, so
 * conditions added through Query are the ones a later Load runs. Two static helpers load one
 * calendar by its code and map between a line's semanarecogida week and its semana week, returning
 * -1 when nothing matches. nuevoCodigo proposes the next calendar code from the highest stored
 * one.
 */
using System;
			using System.Data;
			using System.Collections;
			using System.Collections.Generic;
			using System.Xml;				
			using System.Xml.Serialization;
			using System.ComponentModel;
			using EntitySpaces.Interfaces;
			using EntitySpaces.Core;
			using BusinessObjects;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpCalendarioCrecimientoCollection")]
	public class ErpCalendarioCrecimientoCollection : esErpCalendarioCrecimientoCollection, IEnumerable<ErpCalendarioCrecimiento>
	{
		/// <summary>
		/// Backing field for Query and GetDynamicQuery. It is null until first use or after
		/// QueryReset, and Load(query) replaces it entirely.
		/// </summary>
		ErpCalendarioCrecimientoQuery query = null;
		
		public string nuevoCodigo()
		{
			// Works on a fresh collection, so this instance's own query and rows are left
			// untouched. Only the code column is selected, sorted descending, and the first row is
			// taken as the top code.
			ErpCalendarioCrecimientoCollection coleccion = new ErpCalendarioCrecimientoCollection();
			coleccion.Query.Select(coleccion.Query.CalendariocrecimientoCodigo);
			coleccion.Query.OrderBy(coleccion.Query.CalendariocrecimientoCodigo, esOrderByDirection.Descending);
			if (coleccion.Query.Load())
			{
				// Parses the top code and adds one, so "41" becomes "42". A code that is not an
				// integer makes int.Parse throw. With no rows the method returns "1".
				return (int.Parse(coleccion[0].CalendariocrecimientoCodigo) + 1).ToString();
			}
			else
				return "1";
		}
		
		public static int damesemanaproduccion(string codigocalendario, int semanaventa)
		{
			ErpCalendarioCrecimiento calendario = new ErpCalendarioCrecimiento();
			if (calendario.LoadByPrimaryKey(codigocalendario))
			{
				// The filter applies to the lines reached from the loaded calendar. With
				// semanaventa 12 the expression is calendariocrecimientolinea_semanarecogida = 12.
				calendario.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Filter = "calendariocrecimientolinea_semanarecogida = " + semanaventa.ToString();
				if (calendario.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Count > 0)
				{
					// The first matching line wins. A null production week comes back as 0, not
					// -1.
					return calendario.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaSemana.GetValueOrDefault();
				}
			}
			// -1 covers both an unknown calendar code and a week with no matching line.
			return -1;
		}
		
		/// <summary>
		/// Mirror of damesemanaproduccion. It filters lines on calendariocrecimientolinea_semana
		/// and returns the first match's semanarecogida. It returns 0 if that value is null, or -1
		/// when the calendar or a matching line is missing.
		/// </summary>
		public static int damesemanaventa(string codigocalendario, int semanaproduccion)
		{
			ErpCalendarioCrecimiento calendario = new ErpCalendarioCrecimiento();
			if (calendario.LoadByPrimaryKey(codigocalendario))
			{
				calendario.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Filter = "calendariocrecimientolinea_semana = " + semanaproduccion.ToString();
				if (calendario.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk.Count > 0)
				{
					return calendario.ErpCalendarioCrecimientoLineasCollectionByCalendariocrecimientolineaCalendarioFk[0].CalendariocrecimientolineaSemanarecogida.GetValueOrDefault();
				}
			}			
			return -1;
		}
		
		
		/// <summary>
		/// Copies the current items into a new List in enumeration order. Later additions to the
		/// collection do not appear in the list.
		/// </summary>
		public static implicit operator List<ErpCalendarioCrecimiento>(ErpCalendarioCrecimientoCollection coll)
		{
			List<ErpCalendarioCrecimiento> list = new List<ErpCalendarioCrecimiento>();
		    foreach (ErpCalendarioCrecimiento emp in coll)
		    {
				list.Add(emp);
		    }
			return list;
		}
		
		#region IEnumerable<ErpCalendarioCrecimiento> Members
		
		/// <summary>
		/// Adapts the non-generic enumerator. An item that is not an ErpCalendarioCrecimiento comes
		/// out as null because of the as cast.
		/// </summary>
		IEnumerator<ErpCalendarioCrecimiento> IEnumerable<ErpCalendarioCrecimiento>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpCalendarioCrecimiento;
		}

		#endregion
		
		protected override IMetadata Meta 
		{
			get
			{
				return ErpCalendarioCrecimientoMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Framework hook returning the same lazily created query as the Query property, so both
		/// paths share one instance.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpCalendarioCrecimientoQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{ 
			return new ErpCalendarioCrecimiento(row);
		}
					
		protected override esEntity CreateEntity()
		{
			return new ErpCalendarioCrecimiento();
		}
			
			
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpCalendarioCrecimientoQuery Query
		{
			get
			{
				if (null == query) 
				{
					query = new ErpCalendarioCrecimientoQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		
		
		/// <summary>
		/// Drops the query so the next Query or GetDynamicQuery access builds and initialises a
		/// fresh one without earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Adopts the caller's query as this collection's query, initialises it against this
		/// collection, then runs it. The bool is whatever the query's Load reports.
		/// </summary>
		public bool Load(ErpCalendarioCrecimientoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpCalendarioCrecimiento AddNew()
		{
			ErpCalendarioCrecimiento entity = base.AddNewEntity() as ErpCalendarioCrecimiento;	
			return entity;
		}

		public ErpCalendarioCrecimiento FindByPrimaryKey(String calendariocrecimientoCodigo)
		{
			// The as cast yields null if the base lookup returns nothing of this entity type.
			return base.FindByPrimaryKey(calendariocrecimientoCodigo) as ErpCalendarioCrecimiento;
		}
		
		
	}
}
