/*
 * Adds a hand-written SQL load of ErpHojasInstalacion rows joined with ERP_SUBTIPO_SERVICIOS and
 * ERP_CLIENTE. It also carries the standard collection members: typed enumeration, conversion to a
 * List, entity creation from loaded rows, and a lazily built query shared by GetDynamicQuery and
 * Query.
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
	[XmlType("ErpHojasInstalacionCollection")]
	public class ErpHojasInstalacionCollection : esErpHojasInstalacionCollection, IEnumerable<ErpHojasInstalacion>
	{
		/// <summary>
		/// With an empty condition, loads every row that has a matching ERP_SUBTIPO_SERVICIOS and
		/// ERP_CLIENTE row (the inner joins drop the rest), including Domicilio and contrato_fk.
		/// Any other text is appended after WHERE as raw SQL, and that branch leaves those two
		/// columns out. Columns are aliased (Numero, Programa, Fecha and so on), and cliente_codigo
		/// is cast to int. Returns the result of the base load.
		/// </summary>
		public bool CustomCargarHojaInstalacion(string condicion)
		{
			string sql;

			if (condicion == "")
				sql =
						"select" +
						" dbo.ERP_HOJAS_INSTALACION.id as Id" +
						",dbo.ERP_HOJAS_INSTALACION.numero as Numero" +
						",dbo.ERP_SUBTIPO_SERVICIOS.nombre as Programa" +
						",dbo.ERP_HOJAS_INSTALACION.factura as Factura" +
						",dbo.ERP_HOJAS_INSTALACION.cliente_hoja as Clientehoja" +
						",dbo.ERP_HOJAS_INSTALACION.dni as Dni" +
						",CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cltcodigofac" +
						",dbo.ERP_CLIENTE.cliente_nombre as Nomcltfac" +
						",dbo.ERP_HOJAS_INSTALACION.fecha_instalacion as Fecha" +
						",dbo.ERP_HOJAS_INSTALACION.Domicilio" +
						",dbo.ERP_HOJAS_INSTALACION.contrato_fk" +
						" From dbo.ERP_HOJAS_INSTALACION" +
						" Inner Join dbo.ERP_SUBTIPO_SERVICIOS on dbo.ERP_HOJAS_INSTALACION.programa_fk =dbo.ERP_SUBTIPO_SERVICIOS.id" +
						" Inner Join dbo.ERP_CLIENTE on dbo.ERP_HOJAS_INSTALACION.clientefac_fk=dbo.ERP_CLIENTE.cliente_id " 
						;
			else
				sql =
						"select" +
						" dbo.ERP_HOJAS_INSTALACION.id as Id" +
						",dbo.ERP_HOJAS_INSTALACION.numero as Numero" +
						",dbo.ERP_SUBTIPO_SERVICIOS.nombre as Programa" +
						",dbo.ERP_HOJAS_INSTALACION.factura as Factura" +
						",dbo.ERP_HOJAS_INSTALACION.cliente_hoja as Clientehoja" +
						",dbo.ERP_HOJAS_INSTALACION.dni as Dni" +
						",CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cltcodigofac" +
						",dbo.ERP_CLIENTE.cliente_nombre as Nomcltfac" +
						",dbo.ERP_HOJAS_INSTALACION.fecha_instalacion as Fecha" +
						" From dbo.ERP_HOJAS_INSTALACION" +
						" Inner Join dbo.ERP_SUBTIPO_SERVICIOS on dbo.ERP_HOJAS_INSTALACION.programa_fk =dbo.ERP_SUBTIPO_SERVICIOS.id" +
						" Inner Join dbo.ERP_CLIENTE on dbo.ERP_HOJAS_INSTALACION.clientefac_fk=dbo.ERP_CLIENTE.cliente_id " +
						" where " + condicion
						;

			return base.Load(esQueryType.SQL, sql);
		}

		public ErpHojasInstalacionCollection()
		{

		}
		
		/// <summary>
		/// Copies the item references into a new list; adding or removing items in the collection
		/// later does not change it.
		/// </summary>
		public static implicit operator List<ErpHojasInstalacion>(ErpHojasInstalacionCollection coll)
		{
			List<ErpHojasInstalacion> list = new List<ErpHojasInstalacion>();
			
			foreach (ErpHojasInstalacion emp in coll)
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
				return ErpHojasInstalacionMetadata.Meta();
			}
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHojasInstalacionQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		
		/// <summary>
		/// Called for each row a load returns, wrapping that row in an ErpHojasInstalacion.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpHojasInstalacion(row);
		}
		
		/// <summary>
		/// Builds the blank ErpHojasInstalacion the base class uses for new items.
		/// </summary>
		override protected esEntity CreateEntity()
		{
			return new ErpHojasInstalacion();
		}
		#endregion
		
		[System.ComponentModel.Browsable(false)] 
		public ErpHojasInstalacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHojasInstalacionQuery();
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
		/// Works like the entity's Load: the caller's query replaces the stored one before loading.
		/// </summary>
		public bool Load(ErpHojasInstalacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpHojasInstalacion AddNew()
		{
			ErpHojasInstalacion entity = base.AddNewEntity() as ErpHojasInstalacion;
			return entity;
		}

		/// <summary>
		/// A null from the base lookup passes through as null.
		/// </summary>
		public ErpHojasInstalacion FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpHojasInstalacion;
		}
		/// <summary>
		/// Adapts the non-generic enumerator to the typed interface; the as-cast turns any item of
		/// another type into null.
		/// </summary>
		IEnumerator<ErpHojasInstalacion> IEnumerable<ErpHojasInstalacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpHojasInstalacion;
			}
			
			yield break;
		}

		private ErpHojasInstalacionQuery query;
	}
}
