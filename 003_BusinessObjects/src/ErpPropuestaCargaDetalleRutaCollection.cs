/*
 * Typed EntitySpaces collection of ErpPropuestaCargaDetalleRuta entities. It adds a helper that
 * lists the loaded table's columns known to the metadata, and a raw-SQL loader that joins
 * ERP_PROPUESTA_CARGA_DETALLE_RUTA rows to their ERP_PROPUESTA_CARGA_DETALLE_CARGA rows. The
 * remaining members follow the generated pattern of a lazily created query shared by Query,
 * GetDynamicQuery and Load, entity factories used by the base, and typed wrappers that cast with
 * as.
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
	[System.Xml.Serialization.XmlType("ErpPropuestaCargaDetalleRutaCollection")]
	public class ErpPropuestaCargaDetalleRutaCollection : esErpPropuestaCargaDetalleRutaCollection, IEnumerable<ErpPropuestaCargaDetalleRuta>
	{
		#region Custom Property

		/// <summary>
		/// Returns null until a table exists. After that it returns, in table order, the names of
		/// the table's columns that also appear in the entity metadata, so columns added by a
		/// custom SQL load that the metadata does not describe are left out.
		/// </summary>
		public List<string> GetAllColumns()
		{
			if (this.Table == null) return null;

			List<string> allColumns = new List<string>();

			EntitySpaces.Interfaces.esColumnMetadataCollection columns = es.Meta.Columns;

			foreach (DataColumn dc in Table.Columns)
			{
				// Only columns whose metadata lookup gives a non-null entry are kept.
				esColumnMetadata col = columns[dc.ColumnName];
				if (col != null)
				{
					allColumns.Add(dc.ColumnName);
				}
			}

			return allColumns;
		}

		#endregion
		
		#region Custom Method
		
		
		/// <summary>
		/// Selects seven columns for every load-detail row whose id_det_propuesta points at a
		/// route-detail row with id_cabecera_fk equal to the argument; the argument is therefore
		/// compared with id_cabecera_fk, not with DR.id. The comma join with its condition in WHERE
		/// acts as an inner join, so detail rows without matching load rows are not returned.
		/// </summary>
		public bool custompropuestaproduccioncondetalle(int detalle_ruta)
		{
			string sql = "";

			sql = @"Select cod_cliente,nombre_cliente,orden,telefono,cod_articulo,desc_arti,cantidad 
from ERP_PROPUESTA_CARGA_DETALLE_RUTA DR,ERP_PROPUESTA_CARGA_DETALLE_CARGA DC 
where DC.id_det_propuesta=DR.id and DR.id_cabecera_fk=" + detalle_ruta.ToString();

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, sql);
		}
		#endregion
		
		private ErpPropuestaCargaDetalleRutaQuery query;
		public ErpPropuestaCargaDetalleRutaCollection()
		{

		}
		
		public static implicit operator List<ErpPropuestaCargaDetalleRuta>(ErpPropuestaCargaDetalleRutaCollection coll)
		{
			List<ErpPropuestaCargaDetalleRuta> list = new List<ErpPropuestaCargaDetalleRuta>();
			
			foreach (ErpPropuestaCargaDetalleRuta emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		override protected IMetadata Meta
		{
			get {
					return ErpPropuestaCargaDetalleRutaMetadata.Meta();
			}
		}
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (query == null) {
				query = new ErpPropuestaCargaDetalleRutaQuery();
				this.InitQuery(query);
			}
			return query;
		}
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPropuestaCargaDetalleRuta(row);
		}
		override protected esEntity CreateEntity()
		{
			return new ErpPropuestaCargaDetalleRuta();
		}
		
		[Browsable(false)]
		public ErpPropuestaCargaDetalleRutaQuery Query
		{
			get
			{
				if (query == null) {
					query = new ErpPropuestaCargaDetalleRutaQuery();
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
		/// Adopts the caller's query as the shared one and initialises it, so the Query getter
		/// loads that same object.
		/// </summary>
		public bool Load(ErpPropuestaCargaDetalleRutaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		public ErpPropuestaCargaDetalleRuta AddNew()
		{
			ErpPropuestaCargaDetalleRuta entity = base.AddNewEntity() as ErpPropuestaCargaDetalleRuta;			
			return entity;
		}

		public ErpPropuestaCargaDetalleRuta FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpPropuestaCargaDetalleRuta;
		}

		#region IEnumerable<ErpPropuestaCargaDetalleRuta> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as.
		/// </summary>
		IEnumerator<ErpPropuestaCargaDetalleRuta> IEnumerable<ErpPropuestaCargaDetalleRuta>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext()) {
				yield return iterator.Current as ErpPropuestaCargaDetalleRuta;
			}
		}

		#endregion
	}
}
