/*
 * Loads, enumerates and creates ErpVencimientosServiciosAux entities on top of the EntitySpaces
 * collection base. Rows arrive either from fixed SQL text filtered by a user id or from an
 * ErpVencimientosServiciosAuxQuery passed to Load. Both query paths share the lazily built query
 * field. GetDynamicQuery, Query and Load(query) read or replace that field, and QueryReset clears
 * it so that the next access builds a new one.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates a collection of ErpVencimientosServiciosAux objects.
	/// </summary>
	[Serializable]
	[XmlType("ErpVencimientosServiciosAuxCollection")]
	public class ErpVencimientosServiciosAuxCollection : esErpVencimientosServiciosAuxCollection, IEnumerable<ErpVencimientosServiciosAux>
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query, Load(query) and QueryReset; null until first needed or
		/// after a reset.
		/// </summary>
		private ErpVencimientosServiciosAuxQuery query;

		/// <summary>
		/// Return a ErpVencimientosServiciosAuxCollection filled with the results of a CustomCargarVencimientosAux query
		/// </summary>
		public bool CustomCargarVencimientosAux(int usuario)
		{
			// Joins the auxiliary due-date rows to services, clients and the service master with
			// inner joins, and to works, phases and delegations with left joins, so those columns
			// may be null. Numserie falls back to the service description when num_serie is null.
			// Rows are ordered by id; for example, usuario 7 gives a query ending in "idUsuario =
			// 7 order by ...".
			string strSQL = "select dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX.id as Id,dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX.fecha_vencimiento,ERP_VENCIMIENTOS_SERVICIOS_AUX.servicioClt_fk,dbo.ERP_CLIENTE.cliente_nombre as Cltnombre,ERP_MAESTRO_SERVICIOS.descripcion as Servicio,dbo.ERP_OBRAS.obra_nombre AS Obra,dbo.ERP_OBRAS_FASE.obraFase_descripcion as Apartado,ERP_VENCIMIENTOS_SERVICIOS_AUX.periodo_inicial ,ERP_VENCIMIENTOS_SERVICIOS_AUX.periodo_final,CAST(dbo.ERP_CLIENTE.cliente_codigo AS int) as Cliente,dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX.precio_cuota as Precio ,dbo.ERP_SERVICIOS.cantidad as Cantidad,dbo.ERP_SERVICIOS.descuento as Descuento,ERP_DELEGACIONES.nombre as Delegacion,ERP_DELEGACIONES.delegacion as Coddelega,case when erp_servicios.num_serie is null then erp_servicios.descripcion else erp_servicios.num_serie end  as Numserie  From dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX Inner Join dbo.ERP_SERVICIOS on dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX.servicioClt_fk=dbo.ERP_SERVICIOS.id Inner Join dbo.ERP_CLIENTE on dbo.ERP_SERVICIOS.cliente_fk=dbo.ERP_CLIENTE.cliente_id Left Join dbo.ERP_OBRAS on dbo.ERP_SERVICIOS.obra_fk=dbo.ERP_OBRAS.obra_id Left Join dbo.ERP_Delegaciones on dbo.ERP_SERVICIOS.delega_fk=dbo.ERP_Delegaciones.id Left Join dbo.ERP_OBRAS_FASE on dbo.ERP_SERVICIOS.fase_fk=dbo.ERP_OBRAS_FASE.obraFase_id Inner Join dbo.ERP_MAESTRO_SERVICIOS  on dbo.ERP_SERVICIOS.servicio_fk=dbo.ERP_MAESTRO_SERVICIOS.id where dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX.idUsuario = " + usuario + " order by dbo.ERP_VENCIMIENTOS_SERVICIOS_AUX.id";
			// esQueryType.Text makes the base Load run the string as plain SQL text.
			return this.Load(EntitySpaces.Interfaces.esQueryType.Text, strSQL);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ErpVencimientosServiciosAuxCollection"/> class.
		/// </summary>
		public ErpVencimientosServiciosAuxCollection()
		{
		}

		/// <summary>
		/// Converts the <see cref="ErpVencimientosServiciosAuxCollection"/> to a List of <see cref="ErpVencimientosServiciosAux"/>.
		/// </summary>
		public static implicit operator List<ErpVencimientosServiciosAux>(ErpVencimientosServiciosAuxCollection coll)
		{
			List<ErpVencimientosServiciosAux> list = new List<ErpVencimientosServiciosAux>();

			// The cast picks the explicit typed enumerator below rather than the base non-generic
			// one.
			foreach (ErpVencimientosServiciosAux emp in (IEnumerable<ErpVencimientosServiciosAux>)coll)
			{
				list.Add(emp);
			}

			return list;
		}
		#region IEnumerable<ErpVencimientosServiciosAux> Members

		IEnumerator<ErpVencimientosServiciosAux> IEnumerable<ErpVencimientosServiciosAux>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// The "as" cast yields null for any item of another type instead of throwing, so
				// the sequence can contain nulls.
				yield return iterator.Current as ErpVencimientosServiciosAux;
			}
		}

		#endregion

		protected override IMetadata Meta
		{
			get
			{
				// Column and table mapping for this collection comes from
				// ErpVencimientosServiciosAuxMetadata.
				return ErpVencimientosServiciosAuxMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			// The query is created and bound through InitQuery only once. Later calls reuse the
			// same instance, so criteria set through Query carry over.
			if (this.query == null)
			{
				this.query = new ErpVencimientosServiciosAuxQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVencimientosServiciosAux(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVencimientosServiciosAux();
		}

		#region Query Logic
		/// <summary>
		/// Hidden from property browsers and designers.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpVencimientosServiciosAuxQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVencimientosServiciosAuxQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}

        /// <summary>
        /// Resets the internal Query used by this collection; recreated the next time it's needed.
        /// </summary>
        public void QueryReset()
        {
            // Only drops the reference. GetDynamicQuery or Query then builds and initialises a new
            // query on next use.
            query = null;
        }

      
  		/// <summary>
		/// Loads this collection using a querystring.
		/// </summary>
		public bool Load(ErpVencimientosServiciosAuxQuery query)
		{
      // The given query replaces any earlier one and is bound to this collection before loading.
      // Because the field is now non-null, Query returns this same instance and its results fill
      // this collection.
      this.query = query;
      this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		#region UpToBusinessObjectSPCollection - DEMO
		/// <summary>
		/// Creates a new instance of <see cref="BusinessObjects.ErpVencimientosServiciosAux"/>
		/// </summary>
		/// <returns>The new Entity instance.</returns>
		public ErpVencimientosServiciosAux AddNew()
		{
			// Narrowed with "as", so an entity of another type comes back as null.
			ErpVencimientosServiciosAux entity = this.AddNewEntity() as ErpVencimientosServiciosAux;

			return entity;
		}
		
		/// <summary>
		/// Find By Primary Key
		/// </summary> 
		/// <returns>ErpVencimientosServiciosAux</returns>
		public ErpVencimientosServiciosAux FindByPrimaryKey(System.Int32 id)
		{
			// Delegates to the base lookup by id and narrows the result with "as".
			return base.FindByPrimaryKey(id) as ErpVencimientosServiciosAux;
		}
		
		#endregion
				
	}
}
