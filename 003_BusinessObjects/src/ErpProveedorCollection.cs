/*
 * Typed collection of supplier entities, plus helpers that look suppliers up by code and build
 * lists for screens. Each static helper builds a throwaway collection, filters it through the
 * dynamic Query and loads it. The Custom* methods instead load hand-written SQL text into this
 * collection, so rows can carry extra columns beyond the entity metadata; GetAllColumns filters
 * these out. nuevocodigoContableProveedor proposes the next free accounting code for a prefix and
 * checks each candidate with compruebaCodigoNoExiste. The rest is the same typed plumbing as the
 * other collections.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProveedorCollection")]
	public class ErpProveedorCollection : esErpProveedorCollection, IEnumerable<ErpProveedor>, IEnumerable
	{
		/// <summary>
		/// carga en un string el nombre del proveedor a partir de su código para poder mostrarlo en un textbox.
		/// </summary>
		public static string dameNombre(string _codproveedor)
		{

			// Like is called with no wildcard added, so the code is matched as given, and any % or
			// _ inside it acts as a pattern. With several matches the first loaded row wins, since
			// no ordering is set.
			ErpProveedorCollection cproveedor = new ErpProveedorCollection();
			cproveedor.Query.Where(cproveedor.Query.ProveedorCodigo.Like(_codproveedor));
			cproveedor.Query.Load();

			if (cproveedor.Count > 0)
			{
				return cproveedor[0].ProveedorNombre;
			}
			else
				return "PROVEEDOR NO VÁLIDO";
		}

		/// <summary>
		/// devuelve el id del proveedor a partir de su código, o -1 si no existe.
		/// </summary>
		public static int dameIDProveedor(string _codproveedor)
		{

			ErpProveedorCollection cproveedor = new ErpProveedorCollection();
			cproveedor.Query.Where(cproveedor.Query.ProveedorCodigo.Like(_codproveedor));
			cproveedor.Query.Load();

			if (cproveedor.Count > 0)
			{
				// A matching row whose ProveedorId is null also returns -1, the same as no match.
				return cproveedor[0].ProveedorId.GetValueOrDefault(-1);
			}
			else
				return -1;
		}


        public bool CustomCargarProveedoresOrdenados()
        {
            // Loads only proveedor_codigo, skipping code '0', in numeric order. The int cast makes
            // SQL Server raise an error if any remaining code is not numeric.
            string textoSQL = "select proveedor_codigo from erp_proveedor where proveedor_codigo<>'0' order by cast( proveedor_codigo as int )";
            return this.Load(esQueryType.Text, textoSQL);
		}

		/// <summary>
		/// Loads every supplier with department, payment condition, locality, country and province
		/// names, the balance view columns, and a Totalejercicio amount for one fiscal year.
		/// </summary>
		public bool CustomCargarProveedores(string ejercicio="",bool solo_activos=false)
		{
			// A null or empty year defaults to the current one. A non-numeric year also falls back
			// to it, and the parsed int is written back, so only digits reach the SQL text; for
			// example "abc" becomes the current year.
			if(ejercicio==null || ejercicio=="") 
			{
				ejercicio = DateTime.Now.Year.ToString();
			}
			int anio;
			if(!int.TryParse(ejercicio, out anio))
			{
				anio = DateTime.Now.Year;
			}
			ejercicio = anio.ToString();
			// Correlated subquery: sums AlbProveedor_Importe over this supplier's
			// ERP_ALBARAN_PROVEEDOR rows for the year with AlbProveedor_statusFacturado = 0.
			string subalb= "( SELECT     SUM(AlbProveedor_Importe) AS Importe " +
							" FROM dbo.ERP_ALBARAN_PROVEEDOR " +
							" WHERE(AlbProveedor_statusFacturado = 0 and AlbProveedor_Ejercicio = "+ejercicio+" and " +
							" erp_proveedor.proveedor_codigo = AlbProveedor_CodProveedor ) ) ";
            // Correlated subquery: sums total_cobrar over this supplier's ERP_FACTURAS_PROVEEDOR
            // rows for the year.
            string subfacs = " ( SELECT     SUM(total_cobrar) AS Importe FROM dbo.ERP_FACTURAS_PROVEEDOR where proveedor = erp_proveedor.proveedor_codigo and Ejercicio =  " + ejercicio + " ) ";

			// Each sum is wrapped in isnull so a supplier with no rows adds 0 instead of making
			// the total NULL; for example 150 from the first sum and no invoices gives 150. The
			// lookup tables live in the database named by DBHelperBusiness.bd_comun, so that name
			// prefixes each of those joins.
			string textoSQL = "select *,ERP_DEPARTAMENTOS.Nombre as NombreDepartamento, ERP_DEPARTAMENTOS.Codigo as CodigoDepartamento, " +
                " condicion_nombre as Fpago," +
                "localidad_nombre as Localidad,pais_nombre as Pais,provincia_nombre as Provincia, ( isnull(" + subalb + ",0) ) + ( isnull(" + subfacs + ",0) ) as Totalejercicio from erp_proveedor " +
                " LEFT Join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA  on " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_PROVINCIA.PROVINCIA_CODIGO=proveedor_provincia " +
                " LEFT Join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD  on " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_LOCALIDAD.LOCALIDAD_CODIGO=proveedor_localidad " +
                " LEFT Join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS  on " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_PAIS.PAIS_ID=proveedor_pais " +
                " LEFT Join ERP_DEPARTAMENTOS on ERP_DEPARTAMENTOS.Id_Depart=proveedor_depar_fk " +
                " LEFT Join " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO  on " + BusinessObjects.DBHelperBusiness.bd_comun + ".dbo.ERP_CONDICION_PLAZO.condicion_id=proveedor_condPago_fk " +
                " Left join ERP_VISTA_SALDOPROVEEDORES v on v.proveedor_codigo =  erp_proveedor.proveedor_codigo ";                
			// Active means proveedor_activo is 1 or not set. This is appended after the joins as
			// the query's only WHERE clause.
			if(solo_activos)
				textoSQL+= " where erp_proveedor.proveedor_activo = 1  or erp_proveedor.proveedor_activo is null ";

			return this.Load(esQueryType.Text, textoSQL);
		}
        public bool CustomCargarTodosProveedoresCodInteger()
        {

            // Puts codigoint, the code cast to int, ahead of all columns and sorts by it, so '10'
            // follows '9'.
            string textoSQL = "select cast(proveedor_codigo as int) as codigoint,* from erp_proveedor order by codigoint";
            return this.Load(esQueryType.Text, textoSQL);
        }

		/// <summary>
		/// Mira si existe un codigo igual a la propuesta y devuelve un nuevo código hasta que encuentra uno disponible
		/// </summary>
		public static string nuevocodigoContableProveedor(string _inicioCodigo, int longitudCodigo, int id)
		{


			// Each candidate is the prefix plus a counter left-padded with zeros to longitudCodigo
			// total characters. The supplier with the given id is excluded, so its own current
			// code does not block it. Example: prefix '400', length 7 and highest code '4000012'
			// give suffix '0012', i = 12, so the first candidate is '4000013'.
			ErpProveedorCollection cproveedor = new ErpProveedorCollection();
			// The trailing % selects every code starting with the prefix. The descending order
			// compares codes as strings.
			cproveedor.Query.Where(cproveedor.Query.ProveedorCodigoContable.Like(_inicioCodigo + "%") & cproveedor.query.ProveedorId.NotEqual(id));
			cproveedor.Query.OrderBy(cproveedor.query.ProveedorCodigoContable.Descending);

			
			string h = "", resto;
			// Load's result decides whether any code with this prefix exists.
			if (cproveedor.Query.Load())
			{
				//leo el último valor de codigo que haya para ver cual es el máximo. El codigo termina en un numero
				h = cproveedor[0].ProveedorCodigoContable.Substring(_inicioCodigo.Length);
				int i;
				if (h.Length > 0)
				{
					if (int.TryParse(h, out i))
					{
						// Increments until compruebaCodigoNoExiste reports the candidate free,
						// which costs one query per attempt.
						do
						{
							i++;
							// This branch avoids a negative pad width, which PadLeft rejects. With
							// prefix '400', length 2 and i = 5, the result is '4005', unpadded.
							if (longitudCodigo < _inicioCodigo.Length)
								resto = _inicioCodigo + i.ToString();
							else
								resto = _inicioCodigo + i.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
						}
						while (!compruebaCodigoNoExiste(resto, id));
						return resto;
					}
					else
					{ //el codigo no termina en un número, lo reseteo a 1
						i = 0;
						do
						{
							i++;
							if (longitudCodigo < _inicioCodigo.Length)
								resto = _inicioCodigo + i.ToString();
							else
								resto = _inicioCodigo + i.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
						}
						while (!compruebaCodigoNoExiste(resto, id));
						return resto;
					}
				}
				else  // no tiene un número al final, seteo a 1
				{
					i = 0;
					do
					{
						i++;
						if (longitudCodigo < _inicioCodigo.Length)
							resto = _inicioCodigo + i.ToString();
						else
							resto = _inicioCodigo + i.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
					}
					while (!compruebaCodigoNoExiste(resto, id));
					return resto;
				}
			}
			else  //no hay ninguno del mismo tipo, incializo
			{
				int i = 0;
				do
				{
					i++;
					if (longitudCodigo < _inicioCodigo.Length)
						resto = _inicioCodigo + i.ToString();
					else
						resto = _inicioCodigo + i.ToString().PadLeft(longitudCodigo - _inicioCodigo.Length, '0');
				}
				while (!compruebaCodigoNoExiste(resto, id));
				return resto;
			}
		}


		/// <summary>
		/// Comprueba si el código propuesto existe ya en tabla. 
		/// </summary>
		/// <param name="codigopropuesto">Lo que genera la pantalla a partir de aquí</param>
		/// <param name="id">Proveedor que se excluye de la comprobación</param>
		public static bool compruebaCodigoNoExiste(string codigopropuesto, int id)
		{


			// Returns true when no supplier other than id has exactly this accounting code, taking
			// a false Load as meaning no rows were found.
			ErpProveedorCollection cproveedor = new ErpProveedorCollection();
			cproveedor.Query.Where(cproveedor.Query.ProveedorCodigoContable.Equal(codigopropuesto) & cproveedor.query.ProveedorId.NotEqual(id));
			if (!cproveedor.query.Load())
				return true;

			return false;
		}


        /// <summary>
        /// Keeps only the DataTable columns that exist in the entity metadata, dropping extras such
        /// as the aliases from the Custom* SQL. Returns null when no table is present.
        /// </summary>
        public List<string> GetAllColumns()
        {
            if (this.Table == null) return null;
            var list = new List<string>();
            var columns = this.es.Meta.Columns;
            foreach (DataColumn dc in this.Table.Columns)
            {
                esColumnMetadata col = columns[dc.ColumnName];

                if (col != null)
                {
                    list.Add(dc.ColumnName);
                }
            }

            return list;
        }

        public bool nuevo_codigo_proveedor()
        {

            // Loads just the row with the numerically largest proveedor_codigo. The method returns
            // whether the load ran; the code itself is left in this collection's first row.
            string textoSQL = "select top 1 proveedor_codigo from ERP_PROVEEDOR order by cast( proveedor_codigo as int ) desc";
            return this.Load(esQueryType.Text, textoSQL);
		}

		public ErpProveedorCollection()
		{
			
		}
		
		/// <summary>
		/// Copies the entities held at this moment into a new, independent list.
		/// </summary>
		public static implicit operator List<ErpProveedor>(ErpProveedorCollection coll)
		{
			var list = new List<ErpProveedor>();

			foreach(ErpProveedor emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedorMetadata.Meta();
			}
		}

		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}
		
		/// <summary>
		/// Called by the base class for every loaded row, turning it into a typed supplier entity.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProveedor(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProveedor();
		}
		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProveedorQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProveedorQuery();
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
		/// Replaces the cached query with the caller's, binds it to this collection, and runs it.
		/// </summary>
		public bool Load(ErpProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		private ErpProveedorQuery query = null;
		#region IEnumerable<ErpProveedor> Members

		/// <summary>
		/// Casts with as, so an item that is not an ErpProveedor comes out as null.
		/// </summary>
		IEnumerator<ErpProveedor> IEnumerable<ErpProveedor>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable) this;
			var enumerator = enumer.GetEnumerator();
			while(enumerator.MoveNext())
			yield return enumerator.Current as ErpProveedor;
		}

		#endregion
		
		public ErpProveedor AddNew()
		{
			ErpProveedor entity = base.AddNewEntity() as ErpProveedor;
			
			return entity;
		}
		
		/// <summary>
		/// Looks up by ProveedorId. Gives null if the base result is null or of another type.
		/// </summary>
		public ErpProveedor FindByPrimaryKey(System.Int32 proveedorId)
		{
			return base.FindByPrimaryKey(proveedorId) as ErpProveedor;
		}
		
	}
}
