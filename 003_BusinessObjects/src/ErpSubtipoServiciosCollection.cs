/*
 * Typed collection of ErpSubtipoServicios rows that offers a custom joined load and typed wrappers
 * around the base collection. CustomCargarGestionSubTipoServicio runs raw SQL that adds each
 * subtype's service type name. Query, Load, AddNew and FindByPrimaryKey cast the base results to
 * ErpSubtipoServicios. The query object is cached and shared by Query, GetDynamicQuery and Load
 * until QueryReset clears it.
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
	[System.Xml.Serialization.XmlType("ErpSubtipoServiciosCollection")]
	public class ErpSubtipoServiciosCollection : esErpSubtipoServiciosCollection, IEnumerable<ErpSubtipoServicios>
	{
        public bool CustomCargarGestionSubTipoServicio()
        {
            // The inner join drops subtypes whose tipo_servicio_fk is null or has no matching
            // service type, and the type's name comes back as an extra column aliased Servicio.
            string query = "select dbo.ERP_SUBTIPO_SERVICIOS.id as Id,";
            query = query + "dbo.ERP_SUBTIPO_SERVICIOS.codigo as Codigo,";
            query = query + "dbo.ERP_SUBTIPO_SERVICIOS.nombre as Nombre,";
            query = query + "dbo.ERP_SUBTIPO_SERVICIOS.descripcion as Descripcion,";
            query = query + "dbo.ERP_SUBTIPO_SERVICIOS.tipo_servicio_fk,";
            query = query + "dbo.ERP_SUBTIPO_SERVICIOS.es_cef_plus,";
            query = query + "dbo.ERP_TIPO_SERVICIOS.nombre as Servicio ";
            query = query + "From dbo.ERP_SUBTIPO_SERVICIOS Inner Join dbo.ERP_TIPO_SERVICIOS on ";
            query = query + "dbo.ERP_SUBTIPO_SERVICIOS.tipo_servicio_fk=dbo.ERP_TIPO_SERVICIOS.id";

            // Passes on the bool from Load unchanged.
            if (this.Load(esQueryType.Text, query))
                return true;
            else
                return false;
        }
		public ErpSubtipoServiciosCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new list, so adding to or removing from one
		/// afterwards does not change the other.
		/// </summary>
		public static implicit operator List<ErpSubtipoServicios>(ErpSubtipoServiciosCollection coll)
		{
		  List<ErpSubtipoServicios> list = new List<ErpSubtipoServicios>();
		  foreach (ErpSubtipoServicios emp in coll)
		    list.Add(emp);
		  return list;
		}
		
		#region IMetadata & Query Logic
		
		protected override IMetadata Meta
		{
			get { return ErpSubtipoServiciosMetadata.Meta(); }
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpSubtipoServiciosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called by the base class to wrap each loaded DataRow in a typed entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpSubtipoServicios(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpSubtipoServicios();
		}		
		
		[System.ComponentModel.Browsable(false)]
		public ErpSubtipoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpSubtipoServiciosQuery();
					this.InitQuery(this.query);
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
		public bool Load(ErpSubtipoServiciosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpSubtipoServicios AddNew()
		{
			ErpSubtipoServicios entity = (ErpSubtipoServicios)this.AddNewEntity();			
			
			return entity;
		}

		/// <summary>
		/// Boxes the int key to call the base lookup, then casts the result.
		/// </summary>
		public ErpSubtipoServicios FindByPrimaryKey(int id)
		{
			return (ErpSubtipoServicios)this.FindByPrimaryKey((object)id);
		}
		
		#endregion
		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item, so a typed foreach over this
		/// collection yields ErpSubtipoServicios.
		/// </summary>
		IEnumerator<ErpSubtipoServicios> IEnumerable<ErpSubtipoServicios>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
					
			foreach(var item in enumer)
			{
				yield return (ErpSubtipoServicios)item;
			}
		}

		private ErpSubtipoServiciosQuery query;
	}
}
