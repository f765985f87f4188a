/*
 * Typed EntitySpaces collection of ErpDependientes rows, with two custom loaders that build raw
 * SQL over ERP_DEPENDIENTES joined to ERP_OBR_MAESTRO_EMPLEADOS on Codigo. Both loaders append
 * optional conditions to a base statement and pass the name filter as the @filtro parameter. They
 * fill the collection through the base Load with esQueryType.SQL and return its result. The rest
 * follows the generated pattern: a lazily created query shared by Query, GetDynamicQuery and Load,
 * and typed wrappers that cast base results with as.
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
	[System.Xml.Serialization.XmlType("ErpDependientesCollection")]
	public class ErpDependientesCollection : esErpDependientesCollection, IEnumerable<ErpDependientes>
	{
				public bool CustomCargarCajero(string filtro, bool todos)
		{
			string sql = @"
 select ERP_DEPENDIENTES.* from ERP_DEPENDIENTES inner join ERP_OBR_MAESTRO_EMPLEADOS
on ERP_DEPENDIENTES.Codigo = ERP_OBR_MAESTRO_EMPLEADOS.Codigo 
  where  isnull(Es_cajero,0) = 1 
 ";

			// The base statement already opens the WHERE clause, so every extra condition is
			// joined with and.
			if (!todos)
			{
				sql = sql + " and fecha_baja_contrato is null ";
			}

			esParameters parms = new esParameters();

			if ((filtro != null) && (filtro.Trim() != ""))
			{
				sql = sql + " and ERP_DEPENDIENTES.Nombre LIKE '%' + @filtro + '%' ";
				parms.Add("filtro", filtro);
			}

			// The parameters are passed even when empty, and the result of the base Load is
			// returned as is.
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql, parms);
		}

		/// <summary>
		/// Uses the same join without the cashier condition. Because this base statement has no
		/// WHERE, later conditions must know whether one has already been written.
		/// </summary>
		public bool CustomCargarDependiente(string filtro, bool todos)
		{
			string sql = @"
 select ERP_DEPENDIENTES.* from ERP_DEPENDIENTES inner join ERP_OBR_MAESTRO_EMPLEADOS
on ERP_DEPENDIENTES.Codigo = ERP_OBR_MAESTRO_EMPLEADOS.Codigo
 ";
			if (!todos)
			{
				sql = sql + " where fecha_baja_contrato is null ";
			}


			esParameters parms = new esParameters();

			if ((filtro != null) && (filtro.Trim() != ""))
			{
				if(!todos)
					sql = sql + " and ERP_DEPENDIENTES.Nombre LIKE '%' + @filtro + '%' ";
				else
					sql = sql + " where ERP_DEPENDIENTES.Nombre LIKE '%' + @filtro + '%' ";
				parms.Add("filtro", filtro);
			}

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql, parms);
		}
		
		private ErpDependientesQuery query;
		public ErpDependientesCollection()
		{

		}
		
		public static implicit operator List<ErpDependientes>(ErpDependientesCollection coll)
		{
			List<ErpDependientes> list = new List<ErpDependientes>();
			
			foreach (ErpDependientes emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get {
					return ErpDependientesMetadata.Meta();
			}
		}
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpDependientesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDependientes(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpDependientes();
		}
		
		[Browsable(false)]
		public ErpDependientesQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpDependientesQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpDependientesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		public ErpDependientes AddNew()
		{
			ErpDependientes entity = base.AddNewEntity() as ErpDependientes;			
			return entity;
		}

		public ErpDependientes FindByPrimaryKey(int idDependiente)
		{
			return base.FindByPrimaryKey(idDependiente) as ErpDependientes;
		}

		#region IEnumerable<ErpDependientes> Members

		IEnumerator<ErpDependientes> IEnumerable<ErpDependientes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpDependientes;
			}
		}

		#endregion
	}
}
