/*
 * Typed EntitySpaces collection of ErpDiasFestivos rows with three raw-SQL loaders over
 * ERP_DIAS_FESTIVOS that look up holidays by date. The date is written into the SQL text as a
 * quoted short date string from the current culture. The locality code goes in as the @localidad
 * parameter. Each loader returns the result of the base Load. The remaining members follow the
 * generated pattern of a lazily created shared query and typed wrappers over the base collection.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDiasFestivosCollection")]
	public class ErpDiasFestivosCollection : esErpDiasFestivosCollection, IEnumerable<ErpDiasFestivos>
	{
		#region Custom Method
		
		
		/// <summary>
		/// Loads holidays falling exactly on fecha that belong either to the given locality or to
		/// cod_localidad -1, rows which are returned whatever locality is asked for. A null
		/// localidad is sent as an empty string rather than as a database null.
		/// </summary>
		public bool CustomCargarFestivo(string localidad, DateTime fecha)
		{
			string sql =
				"select * from ERP_DIAS_FESTIVOS where ( cod_localidad = @localidad" +
				" or cod_localidad = -1 ) and ( '" + fecha.ToShortDateString() + "' = fecha  ) ";

			esParameters parms = new esParameters();
			parms.Add("localidad", localidad ?? "");

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql, parms);
		}
		
		
		/// <summary>
		/// Uses the same exact-date match with no locality condition, so holidays of every locality
		/// are returned and no parameters are needed.
		/// </summary>
		public bool CustomCargarFestivoGeneral(DateTime fecha)
		{
			string sql =
				"select * from ERP_DIAS_FESTIVOS where  ( '" + fecha.ToShortDateString() + "' = fecha  ) ";

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
		}
		
		
		/// <summary>
		/// Works like CustomCargarFestivo but keeps rows whose fecha is on or after the given day,
		/// so it returns that day's holiday and every later one for the locality or for -1.
		/// </summary>
		public bool CustomCargarFestivomayor(string localidad, DateTime fecha)
		{
			string sql =
				"select * from ERP_DIAS_FESTIVOS where ( cod_localidad = @localidad" +
				" or cod_localidad = -1 ) and ( '" + fecha.ToShortDateString() + "' <= fecha  ) ";

			esParameters parms = new esParameters();
			parms.Add("localidad", localidad ?? "");

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql, parms);
		}
		#endregion
		
		private ErpDiasFestivosQuery query;
		public ErpDiasFestivosCollection()
		{

		}
		
		public static implicit operator List<ErpDiasFestivos>(ErpDiasFestivosCollection coll)
		{
			List<ErpDiasFestivos> list = new List<ErpDiasFestivos>();
			
			foreach (ErpDiasFestivos emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get {
					return ErpDiasFestivosMetadata.Meta();
			}
		}
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpDiasFestivosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDiasFestivos(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpDiasFestivos();
		}
		
		[Browsable(false)]
		public ErpDiasFestivosQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpDiasFestivosQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query as the shared one before loading, so the Query property
		/// afterwards returns it.
		/// </summary>
		public bool Load(ErpDiasFestivosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		public ErpDiasFestivos AddNew()
		{
			ErpDiasFestivos entity = base.AddNewEntity() as ErpDiasFestivos;			
			return entity;
		}

		public ErpDiasFestivos FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpDiasFestivos;
		}

		#region IEnumerable<ErpDiasFestivos> Members

		IEnumerator<ErpDiasFestivos> IEnumerable<ErpDiasFestivos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpDiasFestivos;
			}
		}

		#endregion
	}
}
