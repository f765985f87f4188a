/*
 * Collection of ErpProductoSerie entities with hand-written SQL loaders that select
 * ERP_PRODUCTO_SERIE rows by warehouse code, product code, prodSerie_estado and caller-supplied
 * selections. Most loaders build text SQL, pass the warehouse and product codes as parameters, and
 * left join erp_aux1 to erp_aux3 by id to add code and description columns. They then hand the
 * text to the base Load with esQueryType.Text. Several append a UNION branch so that listed rows
 * come back alongside the state-filtered ones. The rest mirrors the entity class: a lazily created
 * shared query, row factories, typed enumeration and a list conversion.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProductoSerieCollection")]	
	public class ErpProductoSerieCollection : esErpProductoSerieCollection, IEnumerable<ErpProductoSerie>
	{

		#region Custom
		/// <summary>
		/// Loads the rows with the given prodSerie_id values, joined to ERP_ALMACEN and
		/// ERP_PRODUCTO for NombreAlmacen and ProductoDescripcion; the inner joins drop rows with
		/// no matching warehouse or product. The ids are written into the text as OR terms, so [5,
		/// 8, 9] yields prodSerie_id terms for 5, 8 and 9 joined by or. ids must hold at least one
		/// value: with none, the loop does not run and ids[0] throws.
		/// </summary>
		public bool CustomCargarGeneradorInformesExistencias(List<int> ids)
		{
			string where;
			if (ids.Count==1)
			{
				where=" where dbo.ERP_PRODUCTO_SERIE.prodSerie_id = " + ids[0].ToString() + " ";
			}
			else
			{
				// After the loop i equals Count - 1, so the last id is appended without a trailing
				// or.
				int i = 0;
				where=" where ";
				for (i = 0; i < ids.Count-1; i++)
				{
					where = where + "dbo.ERP_PRODUCTO_SERIE.prodSerie_id= " +ids[i].ToString() + " or ";
				}
				where=where+ "dbo.ERP_PRODUCTO_SERIE.prodSerie_id = "+ids[i] + " ";
			}

			string query;
			query = "";

			query = "select ERP_PRODUCTO_SERIE.prodSerie_id,ERP_PRODUCTO_SERIE.prodSerie_CodProducto,ERP_PRODUCTO_SERIE.prodSerie_NumSerie,ERP_PRODUCTO_SERIE.prodSerie_estado,ERP_PRODUCTO_SERIE.prodSerie_codAlmacen,ERP_PRODUCTO_SERIE.prodSerie_FechaEntrada,erp_almacen.almacen_nombre as NombreAlmacen,erp_producto.producto_descripcion as ProductoDescripcion ";
			// The where text starts with a space, which keeps it apart from producto_codigo.
			query = query + "From  dbo.ERP_PRODUCTO_SERIE Inner Join dbo.ERP_ALMACEN on dbo.ERP_PRODUCTO_SERIE.prodSerie_codAlmacen=dbo.ERP_Almacen.almacen_codigo Inner Join ERP_PRODUCTO  on dbo.ERP_PRODUCTO_SERIE.prodSerie_CodProducto=dbo.ERP_PRODUCTO.producto_codigo"+where;


			return this.Load(esQueryType.Text, query);
		}

		/// <summary>
		/// Loads rows with prodSerie_estado=1 in warehouse alm for product codart. It keeps only
		/// rows with no erp_servicios entry for the same serial number under the product's
		/// erp_maestro_servicios rows: the left join leaves erp_servicios.id null when nothing
		/// matched.
		/// </summary>
		public bool CustomCargarDisponibles(string alm,string codart)
		{
			esParameters parms = new esParameters();
			parms.Add("alm", alm);
			parms.Add("codart", codart);

			string query;
			query = "select  Erp_Producto_Serie.*,erp_maestro_servicios.*,erp_servicios.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia,producto_descripcion as Productodes from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_maestro_servicios on erp_producto.producto_id = erp_maestro_servicios.producto_fk  left join erp_servicios on  erp_servicios.servicio_fk = erp_maestro_servicios.id and erp_servicios.num_serie = erp_producto_serie.prodSerie_NumSerie  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id   where prodSerie_estado=1 and erp_servicios.id is null and prodSerie_codAlmacen=@alm and prodSerie_codProducto=@codart";

			return this.Load(esQueryType.Text, query, parms);
		}

		/// <summary>
		/// Returns prodSerie_estado=1 rows for alm and codart. When lista is non-empty, it UNIONs
		/// in rows of the same warehouse and product whose prodSerie_NumSerie is listed, whatever
		/// their state. UNION removes duplicate rows, so a listed row that is also in state 1
		/// appears once.
		/// </summary>
		public bool CustomCargarDisponiblesSeleccion(string alm, string codart,List<string> lista)
		{
			esParameters parms = new esParameters();
			parms.Add("alm", alm);
			parms.Add("codart", codart);

			string query;
			query = "select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id   where prodSerie_estado=1 and prodSerie_codAlmacen=@alm and prodSerie_codProducto=@codart";

			// With an empty list only the first select runs.
			if (lista.Count > 0)
			{
				query = query + " UNION select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id  ";
				string where = " where prodSerie_codAlmacen = @alm and prodSerie_codProducto=@codart and ";
				if (lista.Count == 1)
				{
					parms.Add("serie0", lista[0]);
					query = query + where + " prodSerie_NumSerie = @serie0";
				}
				else
				{
					// Each serial gets its own parameter named by position. Example: lista [A, B]
					// adds serie0 = A and serie1 = B and appends the bracketed terms
					// prodSerie_NumSerie = @serie0 or prodSerie_NumSerie = @serie1; the loop
					// leaves i at the last index for the final term.
					int i = 0;
					string a = "";
					for (i = 0; i < lista.Count - 1; i++)
					{
						parms.Add("serie" + i, lista[i]);
						a = a + "prodSerie_NumSerie = @serie" + i + " or ";
					}
					parms.Add("serie" + i, lista[i]);
					a = a + "prodSerie_NumSerie = @serie" + i + " ";
					query = query + where + " ( " + a + " ) ";
				}
			}

			return this.Load(esQueryType.Text, query, parms);
		}
		/// <summary>
		/// Like CustomCargarDisponiblesSeleccion, but lista holds prodSerie_id integers written
		/// into the text. If tipo is not 4, it returns state 1 rows for alm and codart plus a UNION
		/// of the listed ids; that UNION branch has no warehouse or product filter. If tipo is 4,
		/// it returns only the listed ids, with no other filter and no parameters. In that case
		/// lista must not be empty, since lista[0] would throw.
		/// </summary>
		public bool CustomCargarSeleccionSeries(string alm, string codart, List<int> lista,int tipo)
		{
			esParameters parms = new esParameters();

			string query;
			query="";
			if (tipo!=4)
			{
				parms.Add("alm", alm);
				parms.Add("codart", codart);

				query = "select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id   where prodSerie_estado=1 and prodSerie_codAlmacen=@alm and prodSerie_codProducto=@codart";

				if (lista.Count > 0)
				{
					query = query + " UNION select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id  ";
					string where = " where  ";
					if (lista.Count == 1)
					{
						query = query + where + " prodSerie_id = " + lista[0].ToString() + " ";
					}
					else
					{
						int i = 0;
						string a = "";
						for (i = 0; i < lista.Count - 1; i++)
						{
							a = a + " prodSerie_id = " + lista[i].ToString() + " or ";
						}
						a = a + "prodSerie_id = " + lista[i].ToString() + " ";
						query = query + where + " ( " + a + " ) ";
					}
				}
			}
			else
			{
				query = "select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id  ";
				string where = " where  ";
				if (lista.Count == 1)
				{
					query = query + where + " prodSerie_id = " + lista[0].ToString() + " ";
				}
				else
				{
					int i = 0;
					string a = "";
					for (i = 0; i < lista.Count - 1; i++)
					{
						a = a + " prodSerie_id = " + lista[i].ToString() + " or ";
					}
					a = a + "prodSerie_id = " + lista[i].ToString() + " ";
					query = query + where + " ( " + a + " ) ";
				}
			}

			return this.Load(esQueryType.Text, query, parms);
		}

		/// <summary>
		/// Counterpart for prodSerie_estado=0: it returns state 0 rows for alm and codart, plus a
		/// UNION of rows in the same warehouse and product with a listed serial number.
		/// </summary>
		public bool CustomCargarNoDisponiblesSeleccion(string alm, string codart, List<string> lista)
		{
			esParameters parms = new esParameters();
			parms.Add("alm", alm);
			parms.Add("codart", codart);

			string query;
			// The trailing space after @codart is needed because the UNION text below is appended
			// without a leading space.
			query = "select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id   where prodSerie_estado=0 and prodSerie_codAlmacen=@alm and prodSerie_codProducto=@codart ";

			if (lista.Count > 0)
			{
				query = query + "UNION select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id  ";
				string where = " where prodSerie_codAlmacen = @alm and prodSerie_codProducto=@codart and ";
				if (lista.Count == 1)
				{
					parms.Add("serie0", lista[0]);
					query = query + where + " prodSerie_NumSerie = @serie0";
				}
				else
				{
					int i = 0;
					string a = "";
					for (i = 0; i < lista.Count - 1; i++)
					{
						parms.Add("serie" + i, lista[i]);
						a = a + "prodSerie_NumSerie = @serie" + i + " or ";
					}
					parms.Add("serie" + i, lista[i]);
					a = a + "prodSerie_NumSerie = @serie" + i + " ";
					query = query + where + " ( " + a + " ) ";
				}
			}

			return this.Load(esQueryType.Text, query, parms);
		}

		/// <summary>
		/// Loads all columns of the rows for alm and codart whose prodSerie_NumSerie is in lista,
		/// highest prodserie_id first, with no state filter and no joins. lista needs at least one
		/// entry: with none, the else branch reads lista[0] and throws.
		/// </summary>
		public bool CustomCargarProductoSeries(string alm, string codart, List<string> lista)
		{
			esParameters parms = new esParameters();
			parms.Add("alm", alm);
			parms.Add("codart", codart);

			string where = " where  prodSerie_codAlmacen = @alm and prodSerie_codProducto=@codart and ";
			string lista_series="";
			if (lista.Count == 1)
			{
				parms.Add("serie0", lista[0]);
				lista_series = where + " prodSerie_NumSerie = @serie0";
			}
			else
			{
				int i = 0;
				for (i = 0; i < lista.Count - 1; i++)
				{
					parms.Add("serie" + i, lista[i]);
					lista_series = lista_series + "prodSerie_NumSerie = @serie" + i + " or ";
				}
				parms.Add("serie" + i, lista[i]);
				lista_series = lista_series + "prodSerie_NumSerie = @serie" + i + " ";
				// The brackets keep the OR terms together, so they cannot override the warehouse
				// and product conditions joined by and.
				lista_series = where + " ( " + lista_series + " )";
			}

			string query;
			query = "select * from Erp_Producto_Serie  " + lista_series + " order by prodserie_id desc";

			return this.Load(esQueryType.Text, query, parms);
		}

		public bool CustomCargarSeries(string codart="",string codalm="N",bool disponible=false)
		{
			// Both parameters are always added, even when the chosen where clause does not use
			// them.
			esParameters parms = new esParameters();
			parms.Add("codart", codart);
			parms.Add("codalm", codalm);

			string where = " ";

			if (codart == "")
			{
				if (disponible==true)
				{
					where = " WHERE prodSerie_codAlmacen = @codalm and prodSerie_estado=1";
				}
				else
				{
					if (codalm != "N") where = " WHERE prodSerie_codAlmacen = @codalm";
				}
				
			}
			else
			{
				where = "where  prodSerie_codProducto=@codart ";
				// When codalm is N and disponible is false, no branch matches and only the product
				// filter remains.
				if (codalm != "N" & disponible == true)
				{
					where = where +" AND prodSerie_codAlmacen = @codalm AND prodSerie_estado=1";
				}
				else if (codalm == "N" & disponible == true)
				{
					where = where + " AND prodSerie_estado=1";
				}
				else if (codalm != "N" && disponible == false)
				{
					where = where + " AND prodSerie_codAlmacen = @codalm";
				}
			}

			string query;
			// The inner join to erp_producto supplies Productodes and drops rows without a
			// matching product code.
			query = "select Erp_Producto_Serie.*,erp_aux1.codigo as Codagente,erp_aux1.descripcion as Nomagente,erp_aux2.codigo as Codfabricante,erp_aux2.descripcion as Nomfabricante,erp_aux3.codigo as Codeficacia,erp_aux3.descripcion as Nomeficacia,producto_descripcion as Productodes  from Erp_Producto_Serie inner join  erp_producto on erp_producto_serie.prodSerie_CodProducto = erp_producto.producto_codigo  left join erp_aux1 on  Erp_Producto_Serie.ProdSerie_Agente =erp_aux1.id  left join erp_aux2 on  Erp_Producto_Serie.ProdSerie_Fabricante = erp_aux2.id   left join erp_aux3 on  Erp_Producto_Serie.ProdSerie_Eficacia = erp_aux3.id  " + where;


			return this.Load(esQueryType.Text, query, parms);
		}
		#endregion

		#region Metadata

		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoSerieMetadata.Meta();
			}
		}
		#endregion

		#region Query Logic

		/// <summary>
		/// Shares the query field with Query; it is built and initialized on first use.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoSerieQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps a loaded DataRow in an ErpProductoSerie.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoSerie(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpProductoSerie();
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpProductoSerieQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoSerieQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the query so the next Query access builds a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Installs the caller's query, initializes it for this collection and loads through Query,
		/// which now returns that same object.
		/// </summary>
		public bool Load(ErpProductoSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// The as cast yields null if the base returns another entity type.
		/// </summary>
		public ErpProductoSerie AddNew()
		{
			ErpProductoSerie entity = base.AddNewEntity() as ErpProductoSerie;
			return entity;
		}

		/// <summary>
		/// Returns null when the base result is not an ErpProductoSerie, including when it is null.
		/// </summary>
		public ErpProductoSerie FindByPrimaryKey(int prodSerieId)
		{
			return base.FindByPrimaryKey(prodSerieId) as ErpProductoSerie;
		}
		
		#region Constructors

		public ErpProductoSerieCollection()
		{

		}
		#endregion
		
		#region Clone Methods
		#endregion		

		#region Cast
		/// <summary>
		/// Builds a new List by enumerating the collection in order; the collection itself is left
		/// as it is.
		/// </summary>
		public static implicit operator List<ErpProductoSerie>(ErpProductoSerieCollection coll)
		{
			List<ErpProductoSerie> list = new List<ErpProductoSerie>();
			
			foreach (ErpProductoSerie obj in coll)
			{
				list.Add(obj);
			}
			
			return list;
		}

		#endregion

		#region IEnumerator<ErpProductoSerie>

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpProductoSerie> IEnumerable<ErpProductoSerie>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpProductoSerie;
			}
		}

		#endregion

		/// <summary>
		/// Lazily created and shared by GetDynamicQuery, Query and Load until QueryReset clears it.
		/// </summary>
		private ErpProductoSerieQuery query;

	}
}
