/*
 * Collection of ErpExpedientesSaldosPendientes entities with one hand-built SQL load,
 * custom_comprueba_pendientes, alongside the standard query-based load. The query object is
 * created lazily and shared by GetDynamicQuery, Query and Load. QueryReset clears it, so the next
 * access builds a new one. Loaded rows become entities through CreateEntityForCollection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpExpedientesSaldosPendientesCollection")]
	public class ErpExpedientesSaldosPendientesCollection : esErpExpedientesSaldosPendientesCollection, IEnumerable<ErpExpedientesSaldosPendientes>
	{
		private ErpExpedientesSaldosPendientesQuery query;

		public bool custom_comprueba_pendientes()
		{
			// Inner join on IP: each pending row appears once for every
			// ERP_EXPEDIENTES_IPS_PLATAFORMAS row whose dir_ip equals its Ip_plataforma, and rows
			// with no match are left out. The pending row's own id comes back under the name
			// id_exp_fk, and the platform key under id_plataforma.
			string sql = "select ERP_EXPEDIENTES_SALDOS_PENDIENTES.id id_exp_fk,ERP_EXPEDIENTES_IPS_PLATAFORMAS.id_plataforma_fk id_plataforma\r\n" +
			             "                          from ERP_EXPEDIENTES_SALDOS_PENDIENTES, ERP_EXPEDIENTES_IPS_PLATAFORMAS\r\n" +
			             "                          where ERP_EXPEDIENTES_IPS_PLATAFORMAS.dir_ip = ERP_EXPEDIENTES_SALDOS_PENDIENTES.Ip_plataforma";
			// Returns whatever the base text-query Load reports.
			return base.Load(esQueryType.Text, sql);
		}
		public ErpExpedientesSaldosPendientesCollection()
		{		
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order.
		/// </summary>
		public static implicit operator List<BusinessObjects.ErpExpedientesSaldosPendientes>(ErpExpedientesSaldosPendientesCollection coll)
		{
			List<BusinessObjects.ErpExpedientesSaldosPendientes> list = new List<BusinessObjects.ErpExpedientesSaldosPendientes>();
			
			foreach (BusinessObjects.ErpExpedientesSaldosPendientes emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}		

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpExpedientesSaldosPendientesMetadata.Meta(); }
		}	

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesSaldosPendientesQuery();
				this.InitQuery(query);
			}
			return this.query;	
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientesSaldosPendientes(row); 
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpExpedientesSaldosPendientes();
		}
		
		
		#region Parameters

		[System.ComponentModel.Browsable(false)]
		public ErpExpedientesSaldosPendientesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpExpedientesSaldosPendientesQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
        {
			// The next access to Query or GetDynamicQuery builds and initializes a new query.
			this.query = null;
        }
		
		
		public bool Load(ErpExpedientesSaldosPendientesQuery query)
		{
			// Replaces the shared query with the caller's and initializes it for this collection
			// before loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }		
		
		
		
		
		public ErpExpedientesSaldosPendientes AddNew()
		{
			ErpExpedientesSaldosPendientes entity = base.AddNewEntity() as ErpExpedientesSaldosPendientes;
			
			return entity;
		}

		public ErpExpedientesSaldosPendientes FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpExpedientesSaldosPendientes;
		}


		#region IEnumerable<ErpExpedientesSaldosPendientes> Members

		IEnumerator<ErpExpedientesSaldosPendientes> IEnumerable<ErpExpedientesSaldosPendientes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;	
			// Objects that are not ErpExpedientesSaldosPendientes come out as null from the as
			// cast.
			foreach (object obj in enumer)
				yield return obj as ErpExpedientesSaldosPendientes;
		}

		#endregion
	}
}
