/*
 * Collection of ErpExpedientesSaldos entities with one hand-built SQL load,
 * custom_saldos_recursos, alongside the standard query-based load. One lazily created query object
 * is shared by GetDynamicQuery, Query and Load until QueryReset clears it. Rows loaded by either
 * path become entities through CreateEntityForCollection. Typed enumeration and the implicit List
 * conversion both walk the base collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpExpedientesSaldosCollection")]
	public class ErpExpedientesSaldosCollection : esErpExpedientesSaldosCollection, IEnumerable<ErpExpedientesSaldos>
	{
		private ErpExpedientesSaldosQuery query;

		public bool custom_saldos_recursos(int id_factura, string id_recursos, DateTime fini, DateTime ffin)
		{
			// The two correlated subqueries take fecha and descripcion (as descripcionexp) from
			// the ERP_EXPEDIENTES row whose id matches each saldo's id_exp_fk.
			string sql = @"Select id,id_recurso_fk,descripcion,importe,id_facPro,precio,cantidad, (Select fecha from ERP_EXPEDIENTES where id=id_exp_fk) as fecha, (Select descripcion from ERP_EXPEDIENTES where id=id_exp_fk) as descripcionexp from ERP_EXPEDIENTES_SALDOS ";
			
			// An id_factura of -1 chooses the resource and date filter; any other value selects
			// rows by id_facPro.
			if (id_factura == -1)
			{
				List<string> ids = new List<string>();
				// Only parts that parse as integers are kept, so "3, x,7" gives 3,7. A null
				// id_recursos is treated as an empty string.
				foreach (string part in (id_recursos ?? "").Split(','))
				{
					int idRecurso;
					if (int.TryParse(part.Trim(), out idRecurso))
						ids.Add(idRecurso.ToString());
				}

				// Wraps the base select in a derived table named Cons, so the outer where can
				// filter on the fecha alias, which the inner select cannot use in its own where.
				sql = "Select id,id_recurso_fk,descripcion,importe,id_facPro,precio,cantidad,fecha as fecha ,descripcionexp as descripcionexp from (" + sql;
				sql = sql + " where (id_facPro=0 or id_facPro is null) And id_recurso_fk in (" + string.Join(",", ids.ToArray()) + ") And tipo_mov=0) as Cons";
				// Dates are written with DateTime.ToString(), in the current culture's format.
				sql = sql +  " where fecha>='" + fini.ToString() + "' And fecha<='" + ffin.ToString() + "'";
			}
			else
			{	
				// E.g. id_factura 12 appends " where id_facPro=12".
				sql = sql + " where id_facPro=" + id_factura.ToString();
			}

			return base.Load(esQueryType.Text, sql);
		}

		public ErpExpedientesSaldosCollection()
		{		
		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order.
		/// </summary>
		public static implicit operator List<BusinessObjects.ErpExpedientesSaldos>(ErpExpedientesSaldosCollection coll)
		{
			List<BusinessObjects.ErpExpedientesSaldos> list = new List<BusinessObjects.ErpExpedientesSaldos>();
			
			foreach (BusinessObjects.ErpExpedientesSaldos emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}		

		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpExpedientesSaldosMetadata.Meta(); }
		}	

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpExpedientesSaldosQuery();
				this.InitQuery(query);
			}
			return this.query;	
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientesSaldos(row); 
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpExpedientesSaldos();
		}
		
		
		#region Parameters

		[System.ComponentModel.Browsable(false)]
		public ErpExpedientesSaldosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpExpedientesSaldosQuery();
					InitQuery(this.query);
				}
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
        {
			this.query = null;
        }
		
		
		public bool Load(ErpExpedientesSaldosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
        }		
		
		
		
		
		public ErpExpedientesSaldos AddNew()
		{
			ErpExpedientesSaldos entity = base.AddNewEntity() as ErpExpedientesSaldos;
			
			return entity;
		}

		public ErpExpedientesSaldos FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpExpedientesSaldos;
		}


		#region IEnumerable<ErpExpedientesSaldos> Members

		IEnumerator<ErpExpedientesSaldos> IEnumerable<ErpExpedientesSaldos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;	
			// Objects that are not ErpExpedientesSaldos come out as null from the as cast.
			foreach (object obj in enumer)
				yield return obj as ErpExpedientesSaldos;
		}

		#endregion
	}
}
