/*
 * Defines the collection of ERP_OBR_CARGOS_MATERIALES rows and its query class. Custom loaders
 * build raw SQL strings from obra, apartado, parte or codigo values and fill the collection
 * through Load with esQueryType.SQL. The joined loaders return every material charge column plus
 * columns from erp_partes_aviso, ERP_CLASIFICACION_CARGOS, ERP_ALB_PROV_LINEAS,
 * erp_albaran_proveedor and ERP_OBR_MAESTRO_EMPLEADOS. Each row read becomes an
 * ErpObrCargosMateriales through CreateEntityForCollection. Query, GetDynamicQuery and Load share
 * one cached query object.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using System.Data.Common;
using System.Collections.Generic;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpObrCargosMaterialesCollection")]
	public class ErpObrCargosMaterialesCollection : esErpObrCargosMaterialesCollection, IEnumerable<ErpObrCargosMateriales>
	{
		/// <summary>
		/// Cached query shared by Query, GetDynamicQuery and Load; QueryReset sets it back to null.
		/// </summary>
		private ErpObrCargosMaterialesQuery query;

		/// <summary>
		/// Loads the distinct parte_id values of charges for obra that have Facturar = 1 and
		/// Facturado not equal to 1. A null parte_id is reported as -1, so charges without one form
		/// a single row. Facturado!=1 is not true for a NULL Facturado in SQL, so those rows are
		/// left out too.
		/// </summary>
		public bool CustomCargarPartesMateriales(int obra, int apartado)
		{
			string strSQL = "";
			strSQL = "select distinct case when parte_id is null then -1 else parte_id end as parte_id from ERP_OBR_CARGOS_MATERIALES";
			// An apartado of -1 drops the Fase filter and covers the whole obra.
			if(apartado!=-1)
			{
				strSQL += " where  Obra = " + obra.ToString() + " and Fase = " + apartado.ToString() + " and Facturado!=1 and Facturar = 1";
			}
			else
				strSQL += " where  Obra = " + obra.ToString() + " and Facturado!=1 and Facturar = 1";
			strSQL += " order by parte_id";
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);

		}
		
		public bool CustomCargarMateriales(int obra, int apartado)
		{
			string strSQL = "";
			// The left joins keep every charge even when no joined row exists. A charge referenced
			// by several ERP_ALB_PROV_LINEAS rows appears once per such row. Albaran joins the
			// serie, number and ejercicio as Serie-Num/Ejercicio (for example, A, 15 and E1 give
			// A-15/E1), and is empty when no albaran is linked.
			strSQL = "select m.*,p.parte_id as Numparte, p.parte_numserie as Numserie,c.Codigo as Codclas, c.Descripcion as Nomclas,A.AlbProveedor_FactProveedor as Factura, CASE WHEN AlbProveedor_Id IS NOT NULL THEN A.AlbProveedor_Serie +'-'+ CAST( AlbProveedor_Num AS NVARCHAR(50))+'/'+ AlbProveedor_Ejercicio else '' end AS Albaran, AlbProveedor_NumAlbProveedor as Numalb, reg.codigo as Codreg, reg.nombre as Nomreg from ERP_OBR_CARGOS_MATERIALES m left join erp_partes_aviso p on p.parte_id = m.parte_id left join ERP_CLASIFICACION_CARGOS c on m.ClasificaCargofk = c.id left join ERP_ALB_PROV_LINEAS AL on AL.APLinea_cargo_fk = m.Id Left join erp_albaran_proveedor A on A.AlbProveedor_Id = AL.APLinea_AlbProveedor_fk left join ERP_OBR_MAESTRO_EMPLEADOS reg on reg.id = m.empleado_fk ";
			// An apartado of -1 loads every Fase of the obra.
			if(apartado!=-1)
			{
				strSQL += " where  Obra = " + obra.ToString() +" and Fase = " + apartado.ToString();
			}
			else
				strSQL += " where  Obra = " + obra.ToString();

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);		
		}
		/// <summary>
		/// Loads the charges of one parte with the same joined columns as CustomCargarMateriales,
		/// plus the Devcosto and Devcostomedio percentages.
		/// </summary>
		public bool CustomCargarMaterialesParte(int parte, bool tipoganancia)
		{
			string strSQL = "";
			string calculo = "";
			// tipoganancia picks the margin base: true divides the profit by cost, false by sale
			// value. With Precio 12, Precio_costo 10 and Cantidad 3, profit is 36 - 30 = 6, so
			// Devcosto is 6 / 30 * 100 = 20 for true and 6 / 36 * 100 ≈ 16.67 for false. A zero or
			// null divisor yields 0.00 instead of a division by zero.
			if (tipoganancia)
			{
				calculo=" case when isnull(Precio_costo * cantidad,0) = 0 then 0.00 else (((Precio * Cantidad) - (Precio_costo * Cantidad)) / (Precio_costo * Cantidad) ) * 100 end as Devcosto, case when isnull(precio_costo_medio * cantidad,0) = 0 then 0.00 else (((Precio * Cantidad) - (precio_costo_medio * Cantidad)) / (precio_costo_medio * Cantidad) ) * 100 end as Devcostomedio, ";
			}
			else
			{
				// Devcostomedio repeats the same formula with precio_costo_medio in place of
				// Precio_costo.
				calculo=" case when isnull(Precio * cantidad,0) = 0 then 0.00 else (((Precio * Cantidad) - (Precio_costo * Cantidad)) / (Precio * Cantidad) ) * 100 end as Devcosto, case when isnull(precio * cantidad,0) = 0 then 0.00 else (((Precio * Cantidad) - (precio_costo_medio * Cantidad)) / (precio * Cantidad) ) * 100 end as Devcostomedio, ";
			}
			// calculo ends with a comma so it slots between m.* and the columns that follow.
			strSQL = "select m.*, "+ calculo + "   p.parte_id as Numparte, p.parte_numserie as Numserie,c.Codigo as Codclas, c.Descripcion as Nomclas,A.AlbProveedor_FactProveedor as Factura, CASE WHEN AlbProveedor_Id IS NOT NULL THEN A.AlbProveedor_Serie +'-'+ CAST( AlbProveedor_Num AS NVARCHAR(50))+'/'+ AlbProveedor_Ejercicio else '' end AS Albaran, AlbProveedor_NumAlbProveedor as Numalb, reg.codigo as Codreg, reg.nombre as Nomreg from ERP_OBR_CARGOS_MATERIALES m left join erp_partes_aviso p on p.parte_id = m.parte_id left join ERP_CLASIFICACION_CARGOS c on m.ClasificaCargofk = c.id left join ERP_ALB_PROV_LINEAS AL on AL.APLinea_cargo_fk = m.Id Left join erp_albaran_proveedor A on A.AlbProveedor_Id = AL.APLinea_AlbProveedor_fk left join ERP_OBR_MAESTRO_EMPLEADOS reg on reg.id = m.empleado_fk ";
			strSQL += " where  m.parte_id = " + parte.ToString();

			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);		
		}
		/// <summary>
		/// Loads the lines of obra with fabricado = 0 whose Codigo_Art equals codigo, with the
		/// parte and the presupuesto document joined in. A null codigo is treated as empty, and
		/// single quotes are doubled so the value stays one SQL string literal.
		/// </summary>
		public bool CustomCargarLineasEnFabricacion(int obra, string codigo)
		{
			string strSQL = "";
			strSQL = "select id as Id, Codigo_Art as Codigo, Descripcion,Cantidad,erp_partes_aviso.parte_id as Parteid,parte_numserie as Numserie,presupuesto_Serie + '-' + cast(presupuesto_Num as nvarchar(50)) + '/' + presupuesto_Ejercicio as Documento from erp_obr_cargos_materiales left join erp_partes_aviso on erp_obr_cargos_materiales.parte_id = erp_partes_aviso.parte_id left join erp_presupuesto_lineas on preslinea_id = presup_linea_fk left join erp_presupuesto on presupuesto_id = PresLinea_presupuesto_fk where obra =" + obra.ToString() + " and fabricado = 0 and Codigo_Art='" + (codigo ?? "").Replace("'", "''") + "'" ;
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);		
		}
		/// <summary>
		/// Works like CustomCargarLineasEnFabricacion, but across every parte that shares parte_'s
		/// PartePresupFk, plus parte_ itself, and with no obra filter.
		/// </summary>
		public bool CustomCargarLineasEnFabricacionParte(int parte_, string codigo)
		{
			string strSQL = "";
			string strSQL2 = "";
			ErpPartesAviso ps = new ErpPartesAviso();
			ps.LoadByPrimaryKey(parte_);

			ErpPartesAvisoCollection pc = new ErpPartesAvisoCollection();
			// A parte with no PartePresupFk, or one that was not found, searches with 0. That
			// matches other partes whose value is 0, but not those where it is NULL.
			pc.Query.Where(pc.Query.PartePresupFk == ps.PartePresupFk.GetValueOrDefault());

			List<int> Ids = new List<int>();	
			if (pc.Query.Load())
			{
				foreach (ErpPartesAviso p in pc)
				{
					Ids.Add(p.ParteId.GetValueOrDefault());
				}
			}
			// Makes sure parte_ is in the list, so Ids is never empty and the OR builder below can
			// index Ids[0] safely.
			if (!Ids.Contains(parte_))
			{
				Ids.Add(parte_);
			}

			strSQL2 = " where fabricado = 0 and Codigo_Art='" + (codigo ?? "").Replace("'", "''") + "' ";

			if (Ids.Count == 1)
			{
				strSQL2 = strSQL2 + " and erp_obr_cargos_materiales.parte_id = "+ Ids[0].ToString() + " ";
			}
			else
			{
				int i = 0;
				// The parentheses keep the OR list together. Without them AND binds tighter, and
				// every id after the first would match regardless of fabricado and Codigo_Art. For
				// example, Ids [5, 8] give and ( ...parte_id = 5 or ...parte_id = 8 ).
				strSQL2 = strSQL2 + " and ( ";
				for (i = 0; i < Ids.Count - 1; i++)
				{
					strSQL2 = strSQL2 + "erp_obr_cargos_materiales.parte_id = " + Ids[i].ToString() + " or ";
				}
				strSQL2 = strSQL2 + "erp_obr_cargos_materiales.parte_id = " + Ids[i].ToString() + " ) ";
			}
			strSQL = "select id as Id, Codigo_Art as Codigo, Descripcion,Cantidad,erp_partes_aviso.parte_id as Parteid,parte_numserie as Numserie,presupuesto_Serie + '-' + cast(presupuesto_Num as nvarchar(50)) + '/' + presupuesto_Ejercicio as Documento from erp_obr_cargos_materiales left join erp_partes_aviso on erp_obr_cargos_materiales.parte_id = erp_partes_aviso.parte_id  left join erp_presupuesto_lineas on preslinea_id = presup_linea_fk left join erp_presupuesto on presupuesto_id = PresLinea_presupuesto_fk " + strSQL2;
			return this.Load(EntitySpaces.Interfaces.esQueryType.SQL, strSQL);		
		}

		public ErpObrCargosMaterialesCollection()
		{

		}

		#region BusinessObjects References

		/// <summary>
		/// Copies the collection's entities into a new List. The list holds the same entity
		/// objects, but adding or removing items in it does not change the collection.
		/// </summary>
		public static implicit operator List<ErpObrCargosMateriales>(ErpObrCargosMaterialesCollection coll)
		{
			List<ErpObrCargosMateriales> list = new List<ErpObrCargosMateriales>();
			
			foreach (ErpObrCargosMateriales emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion

		protected override IMetadata Meta
		{
			get
			{
				return ErpObrCargosMaterialesMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// Hands the base class the cached query, creating and initialising it on first use.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpObrCargosMaterialesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region DynamicQuery Methods
		
		/// <summary>
		/// Called by the base collection for each DataRow it loads, turning the row into an entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpObrCargosMateriales(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpObrCargosMateriales();
		}
		
		#endregion
		
		[BrowsableAttribute(false)]
		public ErpObrCargosMaterialesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpObrCargosMaterialesQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the cached query so the next Query read starts from a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts a caller-built query as the cached one, initialises it and runs it; it stays
		/// cached afterwards.
		/// </summary>
		public bool Load(ErpObrCargosMaterialesQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		
		public ErpObrCargosMateriales AddNew()
		{
            ErpObrCargosMateriales entity = base.AddNewEntity() as ErpObrCargosMateriales;
        
            return entity;
		}
		
		/// <summary>
		/// Casts the base result with as, so a null from the base stays null.
		/// </summary>
		public ErpObrCargosMateriales FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpObrCargosMateriales;
		}
		
		#region IEnumerable<ErpObrCargosMateriales>Members
		
		/// <summary>
		/// Wraps the non-generic enumerator. Because of the as cast, an item of another type comes
		/// out as null rather than throwing.
		/// </summary>
		System.Collections.Generic.IEnumerator<BusinessObjects.ErpObrCargosMateriales> System.Collections.Generic.IEnumerable<BusinessObjects.ErpObrCargosMateriales>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this as System.Collections.IEnumerable;
               
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
               
			while (iter.MoveNext())
			{
				yield return iter.Current as ErpObrCargosMateriales; 
			}
		}
		
		#endregion
		

	}



	[Serializable]
	public class ErpObrCargosMaterialesQuery : esErpObrCargosMaterialesQuery
	{
		public ErpObrCargosMaterialesQuery()
		{

		}		

		/// <summary>
		/// Sets the alias this query's table takes when it is joined into another query.
		/// </summary>
		public ErpObrCargosMaterialesQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
