/*
 * Loads and keeps per-product, per-month quantity statistics as EntitySpaces objects.
 * CustomCargarVenta fills one entity with a single month's quantity total for an article code and
 * a warehouse code, read from ERP_ALBARAN_CLIENTE_LINEAS joined to ERP_ALBARAN_CLIENTE. It reads
 * either the year of a reference date or the year before. Three parent properties, each loaded on
 * first read, link a row to an ErpDetalleAbc, an ErpMaestroAbc and an ErpProducto, and
 * ApplyPreSaveKeys copies their keys back into the foreign key fields before a save. The
 * collection adds CustomCalculaAlmacenGenerico, which merges all stored rows into one row per
 * product.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	public partial class ErpEstadisticasAbc : esErpEstadisticasAbc
	{
		/// <summary>
		/// Builds raw SQL for one month and loads this entity from it. mes picks the month by code,
		/// from EN for month 1 to DI for month 12. cod and alm go to base.Load after the text, in
		/// the order of its {0} and {1} placeholders. A mes that matches no case leaves custom
		/// empty, and that empty text is still passed to base.Load.
		/// </summary>
		public bool CustomCargarVenta(string mes, string cod, string alm, DateTime fecha)
		{
			string custom = "";
			
			// Every case picks the year the same way. If fecha's month is at or before the
			// requested month, the year before fecha's year is read; otherwise fecha's own year is
			// read. With fecha in month 3, EN and FE read fecha's year, while MA through DI read
			// the year before. Together the twelve cases cover the twelve months that end just
			// before fecha's month.
			switch (mes)
			{
				case "EN":
					// Month 1 reads the previous year only when fecha is itself in month 1.
					if (fecha.Month <= 1)
					{
						// Sums AlbCliLinea_Cantidad over lines whose AlbCliLinea_CodArticulo
						// equals {0} and AlbCliLinea_codalmacen equals {1}, and whose header date
						// falls in month 1 of the chosen year. isnull turns an empty match into 0,
						// and the alias names the single result column estadisticas_enero. fecha
						// is embedded as a quoted ToShortDateString literal; the server's Year()
						// takes the year from it and then subtracts 1.
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_enero FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 1 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						// Same sum for month 1, this time in fecha's own year, because fecha is
						// already past month 1.
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_enero FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 1 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 2, with result column estadisticas_febrero; the previous year is read when
				// fecha is in month 1 or 2.
				case "FE": 
					if (fecha.Month <= 2)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_febrero FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 2 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_febrero FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 2 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 3, with result column estadisticas_marzo; the previous year is read when
				// fecha is in months 1 to 3.
				case "MA": 
					if (fecha.Month <= 3)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_marzo FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 3 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_marzo FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 3 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 4, with result column estadisticas_abril; the previous year is read when
				// fecha is in months 1 to 4.
				case "AB": 
					if (fecha.Month <= 4)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_abril FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 4 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_abril FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 4 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 5, with result column estadisticas_mayo; the previous year is read when
				// fecha is in months 1 to 5.
				case "MY": 
					if (fecha.Month <= 5)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_mayo FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 5 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_mayo FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 5 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 6, with result column estadisticas_junio; the previous year is read when
				// fecha is in months 1 to 6.
				case "JU": 
					if (fecha.Month <= 6)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_junio FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 6 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_junio FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 6 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 7, with result column estadisticas_julio; the previous year is read when
				// fecha is in months 1 to 7.
				case "JL": 
					if (fecha.Month <= 7)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_julio FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 7 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_julio FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 7 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 8, with result column estadisticas_agosto; the previous year is read when
				// fecha is in months 1 to 8.
				case "AG": 
					if (fecha.Month <= 8)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_agosto FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 8 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_agosto FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 8 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 9, with result column estadisticas_septiembre; the previous year is read
				// when fecha is in months 1 to 9.
				case "SE": 
					if (fecha.Month <= 9)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_septiembre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 9 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_septiembre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 9 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 10, with result column estadisticas_octubre; the previous year is read
				// when fecha is in months 1 to 10.
				case "OC": 
					if (fecha.Month <= 10)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_octubre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 10 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_octubre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 10 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 11 matches the code NOV; the other months use two-letter codes.
				case "NOV": 
					if (fecha.Month <= 11)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_noviembre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 11 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_noviembre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 11 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				// Month 12: fecha.Month is never above 12, so this case always takes the first
				// branch and reads the year before fecha's year.
				case "DI": 
					if (fecha.Month <= 12)
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_diciembre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 12 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "') - 1)";
					}
					else
					{
						custom = "SELECT isnull(sum(l.AlbCliLinea_Cantidad), 0) as estadisticas_diciembre FROM ERP_ALBARAN_CLIENTE_LINEAS L left join ERP_ALBARAN_CLIENTE A on L.AlbCliLinea_albaran_fk = A.albaranCliente_Id where l.AlbCliLinea_CodArticulo = {0} and l.AlbCliLinea_codalmacen = {1} and Month(A.albaranCliente_Fecha) = 12 and YEAR(A.albaranCliente_Fecha) = (Year('" + fecha.ToShortDateString() + "'))";
					}
				break;
				
			}
			// Loads this single entity through a direct query, passing cod then alm as the values
			// for {0} and {1}.
			return base.Load(esQueryType.ByDirectQuery3, custom, cod, alm);
			
		}
		#region HierarchicalSave/Load Code
		#region Hierarchical Properties: UpTo
		/// <summary>
		/// Loads the ErpDetalleAbc whose AbcId equals EstadisticasDetalleAbc, on first read and
		/// only while that field is non-null. The result is cached, so a later change to
		/// EstadisticasDetalleAbc alone does not reload it; assigning through the setter does.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpDetalleAbc UpToErpDetalleAbcByEstadisticasDetalleAbc
		{
			get
			{
				if(this._UpToErpDetalleAbcByEstadisticasDetalleAbc == null && EstadisticasDetalleAbc != null)
				{
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc = new BusinessObjects.ErpDetalleAbc();
					// Gives the parent this entity's connection name, so it is read over the same
					// connection.
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc.es.Connection.Name = this.es.Connection.Name;
					// Registers the parent under this property's name as a pre-save object; the
					// setter removes that entry and registers the new value.
					this.SetPreSave("UpToErpDetalleAbcByEstadisticasDetalleAbc", this._UpToErpDetalleAbcByEstadisticasDetalleAbc);
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc.Query.Where(this._UpToErpDetalleAbcByEstadisticasDetalleAbc.Query.AbcId == this.EstadisticasDetalleAbc);
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc.Query.Load();
				}

				return this._UpToErpDetalleAbcByEstadisticasDetalleAbc;
			}
			
			// Null clears both the foreign key and the cached parent. Any other value copies its
			// AbcId into EstadisticasDetalleAbc and is registered again, after the old
			// registration has been removed.
			set
			{
				this.RemovePreSave("UpToErpDetalleAbcByEstadisticasDetalleAbc");
				

				if(value == null)
				{
					this.EstadisticasDetalleAbc = null;
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc = null;
				}
				else
				{
					this.EstadisticasDetalleAbc = value.AbcId;
					this._UpToErpDetalleAbcByEstadisticasDetalleAbc = value;
					this.SetPreSave("UpToErpDetalleAbcByEstadisticasDetalleAbc", this._UpToErpDetalleAbcByEstadisticasDetalleAbc);
				}
				
			}
		}
		
		/// <summary>
		/// Same pattern for ErpMaestroAbc, matched by IdMaestroAbc against EstadisticaAbc.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpMaestroAbc UpToErpMaestroAbcByEstadisticaAbc
		{
			get
			{
				if(this._UpToErpMaestroAbcByEstadisticaAbc == null && EstadisticaAbc != null)
				{
					this._UpToErpMaestroAbcByEstadisticaAbc = new BusinessObjects.ErpMaestroAbc();
					this._UpToErpMaestroAbcByEstadisticaAbc.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMaestroAbcByEstadisticaAbc", this._UpToErpMaestroAbcByEstadisticaAbc);
					this._UpToErpMaestroAbcByEstadisticaAbc.Query.Where(this._UpToErpMaestroAbcByEstadisticaAbc.Query.IdMaestroAbc == this.EstadisticaAbc);
					this._UpToErpMaestroAbcByEstadisticaAbc.Query.Load();
				}

				return this._UpToErpMaestroAbcByEstadisticaAbc;
			}
			
			// Null clears EstadisticaAbc and the cache; a parent supplies IdMaestroAbc and
			// replaces the pre-save entry.
			set
			{
				this.RemovePreSave("UpToErpMaestroAbcByEstadisticaAbc");
				

				if(value == null)
				{
					this.EstadisticaAbc = null;
					this._UpToErpMaestroAbcByEstadisticaAbc = null;
				}
				else
				{
					this.EstadisticaAbc = value.IdMaestroAbc;
					this._UpToErpMaestroAbcByEstadisticaAbc = value;
					this.SetPreSave("UpToErpMaestroAbcByEstadisticaAbc", this._UpToErpMaestroAbcByEstadisticaAbc);
				}
				
			}
		}
		
		/// <summary>
		/// Same pattern for ErpProducto, matched by ProductoId against EstadisticaProdFk.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public BusinessObjects.ErpProducto UpToErpProductoByEstadisticaProdFk
		{
			get
			{
				if(this._UpToErpProductoByEstadisticaProdFk == null && EstadisticaProdFk != null)
				{
					this._UpToErpProductoByEstadisticaProdFk = new BusinessObjects.ErpProducto();
					this._UpToErpProductoByEstadisticaProdFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpProductoByEstadisticaProdFk", this._UpToErpProductoByEstadisticaProdFk);
					this._UpToErpProductoByEstadisticaProdFk.Query.Where(this._UpToErpProductoByEstadisticaProdFk.Query.ProductoId == this.EstadisticaProdFk);
					this._UpToErpProductoByEstadisticaProdFk.Query.Load();
				}

				return this._UpToErpProductoByEstadisticaProdFk;
			}
			
			// Null clears EstadisticaProdFk and the cache; a product supplies ProductoId and
			// replaces the pre-save entry.
			set
			{
				this.RemovePreSave("UpToErpProductoByEstadisticaProdFk");
				

				if(value == null)
				{
					this.EstadisticaProdFk = null;
					this._UpToErpProductoByEstadisticaProdFk = null;
				}
				else
				{
					this.EstadisticaProdFk = value.ProductoId;
					this._UpToErpProductoByEstadisticaProdFk = value;
					this.SetPreSave("UpToErpProductoByEstadisticaProdFk", this._UpToErpProductoByEstadisticaProdFk);
				}
				
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Empty list, so no child collections take part in a hierarchical save or load.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();		
			return props;
		}
		#endregion

		#region Apply ForeignKeys ReplicateParentKeyValues
		
		/// <summary>
		/// Copies each cached parent's current key into the matching foreign key just before
		/// saving, which carries over a key that a parent received only when it was itself saved.
		/// This is skipped for a deleted entity, and for any parent that was never read or set.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpDetalleAbcByEstadisticasDetalleAbc != null)
			{
				this.EstadisticasDetalleAbc = this._UpToErpDetalleAbcByEstadisticasDetalleAbc.AbcId;
			}
			if(!this.es.IsDeleted && this._UpToErpMaestroAbcByEstadisticaAbc != null)
			{
				this.EstadisticaAbc = this._UpToErpMaestroAbcByEstadisticaAbc.IdMaestroAbc;
			}
			if(!this.es.IsDeleted && this._UpToErpProductoByEstadisticaProdFk != null)
			{
				this.EstadisticaProdFk = this._UpToErpProductoByEstadisticaProdFk.ProductoId;
			}
		}
		/// <summary>
		/// Nothing is pushed to children after a save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion	
		
		public ErpEstadisticasAbc()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; CreateEntityForCollection calls this for each loaded row.
		/// </summary>
		public ErpEstadisticasAbc(DataRow row) : base(row)
		{
		}

		#region Query Logic		
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpEstadisticasAbcMetadata.Meta(); }
		}

		/// <summary>
		/// Shares the query field with Query, so conditions set through either one apply to the
		/// same load.
		/// </summary>
		protected override esErpEstadisticasAbcQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEstadisticasAbcQuery();
				
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[BrowsableAttribute( false )]
		public ErpEstadisticasAbcQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadisticasAbcQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query so that the next access builds a fresh one without earlier
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		

		/// <summary>
		/// Installs the caller's query as the cached one, initialises it for this entity and loads
		/// through Query.
		/// </summary>
		public bool Load(ErpEstadisticasAbcQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		

		private ErpEstadisticasAbcQuery query;		
		#endregion
	}



	[Serializable]
	[XmlType("ErpEstadisticasAbcCollection")]
	public partial class ErpEstadisticasAbcCollection : esErpEstadisticasAbcCollection, IEnumerable<ErpEstadisticasAbc>
	{
		/// <summary>
		/// Loads this collection with one row per estadistica_prod_fk over every row of
		/// ERP_ESTADISTICAS_ABC. The twelve monthly columns are summed across that product's rows,
		/// and estadistica_abc, estadistica_operacion, estadisticas_precio and estadisticas_pacto
		/// take their largest value. For example, two rows of one product with estadisticas_enero 4
		/// and 6 become one row with 10.
		/// </summary>
		public bool CustomCalculaAlmacenGenerico()
		{
			string custom  = "";
			custom = "select max(estadistica_abc) as estadistica_abc ,estadistica_prod_fk,max(estadistica_operacion) as estadistica_operacion ,max(estadisticas_precio) as estadisticas_precio,max(estadisticas_pacto) as estadisticas_pacto,sum(estadisticas_enero) as estadisticas_enero,sum(estadisticas_febrero) as estadisticas_febrero, sum(estadisticas_marzo) as estadisticas_marzo,sum(estadisticas_abril) as estadisticas_abril,sum(estadisticas_mayo) as estadisticas_mayo,sum(estadisticas_junio) as estadisticas_junio,sum(estadisticas_julio) as estadisticas_julio, sum(estadisticas_agosto) as estadisticas_agosto, sum(estadisticas_septiembre) as estadisticas_septiembre, sum(estadisticas_octubre) as estadisticas_octubre, sum(estadisticas_noviembre) as estadisticas_noviembre, sum(estadisticas_diciembre) as estadisticas_diciembre   from ERP_ESTADISTICAS_ABC group by estadistica_prod_fk";
			
			// No arguments follow the text, since it has no placeholders.
			return base.Load(esQueryType.ByDirectQuery3, custom);
		}
		#region Query Logic		
		public ErpEstadisticasAbcCollection()
		{
		}
		
		/// <summary>
		/// Copies each member reference into a new List in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpEstadisticasAbc>(ErpEstadisticasAbcCollection coll)
		{
			List<ErpEstadisticasAbc> list = new List<ErpEstadisticasAbc>();
			
			foreach (ErpEstadisticasAbc emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		protected override IMetadata Meta
		{
			get { return BusinessObjects.ErpEstadisticasAbcMetadata.Meta(); }
		}

		
		
		/// <summary>
		/// Shares the query field with Query, creating and initialising it on first use.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEstadisticasAbcQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Called for each loaded DataRow to turn it into a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEstadisticasAbc(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpEstadisticasAbc();
		}

		#endregion
				
				
		#region Dynamic Query Get Methods
		[BrowsableAttribute( false )]
		public ErpEstadisticasAbcQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEstadisticasAbcQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		#endregion
		
		/// <summary>
		/// Drops the cached query; the next Query or GetDynamicQuery call starts from a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		
		/// <summary>
		/// Replaces the cached query with the caller's, initialises it and loads the collection
		/// through it.
		/// </summary>
		public bool Load(ErpEstadisticasAbcQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		
		
		/// <summary>
		/// Adds through the base class; the as cast gives null if the base returns another type.
		/// </summary>
		public ErpEstadisticasAbc AddNew()
		{
			ErpEstadisticasAbc entity = base.AddNewEntity() as ErpEstadisticasAbc;
			
			return entity;
		}

		/// <summary>
		/// Looks up a member by its integer key and returns null when nothing of this type is
		/// found.
		/// </summary>
		public ErpEstadisticasAbc FindByPrimaryKey(int estadisticaId)
		{
			return base.FindByPrimaryKey(estadisticaId) as ErpEstadisticasAbc;
		}


		#region IEnumerable< ErpEstadisticasAbc> Members

		/// <summary>
		/// Wraps the non-generic enumerator; any element that is not an ErpEstadisticasAbc comes
		/// out as null.
		/// </summary>
		IEnumerator<ErpEstadisticasAbc> IEnumerable<ErpEstadisticasAbc>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpEstadisticasAbc;
				
		}
		#endregion
		
		

		private ErpEstadisticasAbcQuery query;
	}
}
