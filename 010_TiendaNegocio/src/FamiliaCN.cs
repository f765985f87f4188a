/*
 * Provides static business operations over the family table ERP_FAMILIA, which forms a tree where
 * each row can point to its parent through familia_principal_fk. Two data paths are used:
 * FamiliaDA table adapters fill a caller-supplied or local FamiliaDS, and EntitySpaces ErpFamilia
 * queries walk the tree level by level. Adapter calls sit inside try blocks that pass any
 * exception to Funciones.ProcesaExcepcionCNegocio, which decides whether to rethrow. The Existe,
 * ToString and id helpers build on CargarFamilia by code and return "Sin Familia" or -1 when no
 * row comes back. Saving validates added and modified rows before the adapter writes them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TiendaDatos;
using System.Data;
using TiendaDatos.FamiliaDSTableAdapters;
using TiendaComun;
using BusinessObjects;
using EntitySpaces.Interfaces;

namespace TiendaNegocio
{
    public class FamiliaCN
    {
        /// <summary>
        /// Format for a family with no parent: just its name.
        /// </summary>
        static string sFormatoFamiliaPpal = "{0}";
        /// <summary>
        /// Format for a subfamily: its own name, then the parent's name in brackets, e.g.
        /// "Tornillos , (Ferreteria)".
        /// </summary>
        static string sFormatoSubFamilia = "{0} , ({1})";

        /// <summary>
        /// Fills the caller's ERP_FAMILIA with every family. When KeyData.Soy_Syvavo is set and
        /// famnombre.cfg exists, FillByNombreFamilia is used; otherwise the plain Fill is used.
        /// </summary>
        public static void ObtenerTodasFamilias(FamiliaDS familia)
        {
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                if (KeyData.Soy_Syvavo && KeyData.Existe_cfg("famnombre.cfg"))
                    oFamiliaDA.FillByNombreFamilia(familia.ERP_FAMILIA);
                else
                    oFamiliaDA.Fill(familia.ERP_FAMILIA);
            }
            catch (Exception ex)
            {
                // If the handler returns false, the exception is swallowed and the table keeps
                // whatever was loaded before the failure.
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        public static void ObtenerFamiliasFiltro(FamiliaDS familia, string sFiltro)
        {
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                // Wraps the text in % so the pattern matches it anywhere in the searched value;
                // "tor" becomes "%tor%".
                sFiltro = "%" + sFiltro + "%";
                oFamiliaDA.FillByBusqRapida(familia.ERP_FAMILIA, sFiltro);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        public static void CargarFamilia(FamiliaDS familia, int iFamiliaId)
        {
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                oFamiliaDA.FillById(familia.ERP_FAMILIA, iFamiliaId);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// Lookup by code. Most helpers below use this overload and test whether at least one row
        /// came back.
        /// </summary>
        public static void CargarFamilia(FamiliaDS familia, string sCodFamilia)
        {

            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                oFamiliaDA.FillByCodigo(familia.ERP_FAMILIA, sCodFamilia);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        public static void ObtenerTodasFamiliasPrincipales(FamiliaDS familia)
        {
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                oFamiliaDA.FillFamiliasPrincipales(familia.ERP_FAMILIA);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        /// <summary>
        /// Fills the table through the adapter's FillSubFamilias query, using iFamiliaPadre as the
        /// parent id.
        /// </summary>
        public static void CargarSubFamilias(FamiliaDS familia, int iFamiliaPadre)
        {
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                oFamiliaDA.FillSubFamilias(familia.ERP_FAMILIA, iFamiliaPadre);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }

        }

        /// <summary>
        /// comprueba si una familia está en un rango de familias
        /// </summary>
        public static bool FamiliaEnRango(string sCodFamilia, string sCodFamIni, string sCodFamFin)
        {
            // The result is true only if the family or one of its ancestors is a sibling under the
            // start family's parent whose code lies between the start and end codes. A null or
            // blank start code, or an unknown family, start code or end code, gives false. For
            // example, family "0102" under "01" with range "01".."03": "01" has no parent, so
            // top-level codes "01".."03" are listed, the ancestor "01" is among them, and the
            // result is true.
            bool bEsta = false;

            if (sCodFamIni != null && sCodFamIni.Trim() != "")
            {
                ErpFamilia myFamilia = new ErpFamilia();
                myFamilia.Query.Where(myFamilia.Query.FamiliaCodigo.Equal(sCodFamilia));
                if (myFamilia.Query.Load())
                {
                    //Lista de Ids de los padres 
                    List<int> ListPadres = TiendaNegocio.FamiliaCN.Devuelve_Ancestros(myFamilia.FamiliaId.Value);
                    // Adds the family itself so that a family lying directly inside the range also
                    // matches.
                    ListPadres.Add(myFamilia.FamiliaId.Value);

                    // -1 tells Devuelve_Hijos_Por_Rangos to search top-level families, which is
                    // used when the start family has no parent.
                    int padre_ini = -1;

                    ErpFamilia fam1 = new ErpFamilia();
                    fam1.Query.Where(fam1.Query.FamiliaCodigo.Equal(sCodFamIni));

                    ErpFamilia fam2 = new ErpFamilia();
                    fam2.Query.Where(fam2.Query.FamiliaCodigo.Equal(sCodFamFin));
                    if (fam1.Query.Load() && fam2.Query.Load())
                    {
                        if (fam1.FamiliaPrincipalFk.HasValue)
                        {
                            //conseguimos la familia padre de la inicial
                            padre_ini = fam1.FamiliaPrincipalFk.Value;
                        }

                        // The range is searched only at the start family's level; the end family's
                        // parent is not checked.
                        List<int> ListaHijos = TiendaNegocio.FamiliaCN.Devuelve_Hijos_Por_Rangos(padre_ini, fam1.FamiliaId.GetValueOrDefault(), fam2.FamiliaId.GetValueOrDefault());

                        // Does not stop at the first hit; any single match is enough to set the
                        // result.
                        for (int i = 0; i < ListPadres.Count; i++)
                        {
                            if (ListaHijos.Contains(ListPadres[i]))
                            {
                                bEsta = true;
                            }
                        }
                    }
                }
            }
            return bEsta;
        }

        public static void ActualizarDatos(FamiliaDS familia)
        {
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                // Validation runs before Update, so one bad row throws ErrorAccionDatos and
                // nothing is written. That error then goes through the same handler as adapter
                // errors.
                ValidarDatosEntrada(familia);

                oFamiliaDA.Update(familia.ERP_FAMILIA);
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
            }
        }

        private static void ValidarDatosEntrada(FamiliaDS familias)
        {
            foreach (FamiliaDS.ERP_FAMILIARow familia in familias.ERP_FAMILIA)
            {
                // Only added and modified rows are checked; unchanged and deleted rows are
                // skipped.
                if (familia.RowState == DataRowState.Added ||
                    familia.RowState == DataRowState.Modified)
                {

                    if (familia.Isfamilia_codigoNull())
                    {
                        throw new ErrorAccionDatos("El código de la familia no puede ser nulo");
                    }
                    // Whitespace-only codes are rejected with the same message as null codes.
                    if (familia.familia_codigo.Trim() == "")
                    {
                        throw new ErrorAccionDatos("El código de la familia no puede ser nulo");
                    }

                    // Top-level families have no parent and cannot form a cycle, so the check is
                    // skipped for them.
                    if (!familia.Isfamilia_principal_fkNull())
                    {
                        if (EsCiclo(familia.familia_principal_fk, familia.familia_id) == true)
                        {
                            throw new ErrorAccionDatos("No se permiten familias ciclicas");
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Walks up from the proposed parent, one database load per level, and returns true if the
		/// chain reaches iFamiliaInferiorId. For example, giving family 5 the parent 7 when 7's
		/// parent is 5 runs EsCiclo(7,5), loads 7, then calls EsCiclo(5,5), which returns true. A
		/// parent id of 0 ends the walk as "no parent".
		/// </summary>
		private static bool EsCiclo(int iFamilliaSuperiorId, int iFamiliaInferiorId)
		{
			bool bEsCiclo = false;

			if (iFamilliaSuperiorId != 0)
			{
				//Es ciclo si iFamilliaSuperiorId == iFamilliaInferiorId
				if (iFamilliaSuperiorId == iFamiliaInferiorId)
				{
					bEsCiclo = true;
				}
				else
				{
					// A fresh dataset is used, so the caller's rows are not changed. The parents
					// are read from stored data, not from pending edits.
					FamiliaDS familia = new FamiliaDS();
					CargarFamilia(familia, iFamilliaSuperiorId);
					if (familia.ERP_FAMILIA.Count > 0)
					{
						if (!familia.ERP_FAMILIA[0].Isfamilia_principal_fkNull())
						{
							if (EsCiclo(familia.ERP_FAMILIA[0].familia_principal_fk, iFamiliaInferiorId) == true)
							{
								bEsCiclo = true;
							}
						}
					}
				}
			}

			return bEsCiclo;
		}


        /// <summary>
        /// Returns true if the adapter's ExisteFamiliaPrincipal query returns any row, and puts
        /// that row's name in sDescFamilia. If an exception is swallowed, the flag reached so far
        /// is returned and sDescFamilia may still be "".
        /// </summary>
        public static bool ExisteCodigoPadre(string sCodigoFamilia, out string sDescFamilia)
        {
            bool bEncontrado = false;
            FamiliaDS familia = new FamiliaDS();
            sDescFamilia = "";
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();
                oFamiliaDA.ExisteFamiliaPrincipal(familia.ERP_FAMILIA, sCodigoFamilia);
                if (familia.ERP_FAMILIA.Count > 0)
                    bEncontrado = true;
                else
                    bEncontrado = false;

                if (bEncontrado) sDescFamilia = familia.ERP_FAMILIA[0].familia_nombre;
                else sDescFamilia = "Sin Familia";

                return bEncontrado;
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return bEncontrado;
            }

        }

        public static bool ExisteSubfamilia(string sCodPadre, string sCodSubfam, out string sDescFamilia)
        {
            bool bEncontrado = false;
            FamiliaDS familia = new FamiliaDS();
            sDescFamilia = "";
            try
            {
                FamiliaDA oFamiliaDA = new FamiliaDA();

                int? iPadreId;
                FamiliaDS familia_padre = new FamiliaDS();
                // Resolves the parent code to its id first. If the parent is unknown, -1 is passed
                // to the subfamily query instead.
                CargarFamilia(familia_padre, sCodPadre);
                if (familia_padre.ERP_FAMILIA.Count > 0)
                    iPadreId = familia_padre.ERP_FAMILIA[0].familia_id;
                else
                    iPadreId = -1;

                oFamiliaDA.ExisteSubfamilia(familia.ERP_FAMILIA, iPadreId, sCodSubfam);
                if (familia.ERP_FAMILIA.Count > 0)
                    bEncontrado = true;
                else
                    bEncontrado = false;

                if (bEncontrado) sDescFamilia = familia.ERP_FAMILIA[0].familia_nombre;
                else sDescFamilia = "Sin Familia";

                return bEncontrado;
            }
            catch (Exception ex)
            {
                if (Funciones.ProcesaExcepcionCNegocio(ex))
                    throw;
                return bEncontrado;
            }
        }

        /// <summary>
        /// Has no own try block: CargarFamilia handles errors, so a swallowed failure looks the
        /// same as "not found".
        /// </summary>
        public static bool ExisteCodigo(string sCodigoFamilia, out string sDescFamilia)
        {
            bool bEncontrado;
            FamiliaDS familia = new FamiliaDS();
            sDescFamilia = "";
            CargarFamilia(familia, sCodigoFamilia);
            if (familia.ERP_FAMILIA.Count > 0)
                bEncontrado = true;
            else
                bEncontrado = false;

            if (bEncontrado) sDescFamilia = familia.ERP_FAMILIA[0].familia_nombre;
            else sDescFamilia = "Sin Familia";

            return bEncontrado;
        }

        /// <summary>
        /// Overload for callers that do not need the description.
        /// </summary>
        public static bool ExisteCodigo(string sCodigoFamilia)
        {
            string s;
            return ExisteCodigo(sCodigoFamilia, out  s);
        }

        /// <summary>
        /// Returns the formatted family name, the "sub , (parent)" form for subfamilies, or "Sin
        /// Familia" if the code is unknown.
        /// </summary>
        public static string FamiliaToString(string sCodigoFamilia)
        {
            bool bEncontrado;
            FamiliaDS familia = new FamiliaDS();
            CargarFamilia(familia, sCodigoFamilia);
            if (familia.ERP_FAMILIA.Count > 0)
                bEncontrado = true;
            else
                bEncontrado = false;

            if (bEncontrado)
            {
                if (familia.ERP_FAMILIA[0].Isfamilia_principal_fkNull())
                    return String.Format(sFormatoFamiliaPpal, familia.ERP_FAMILIA[0].familia_nombre);
                else
                {
                    // Hay que cargar el nombre de la ppal
                    string sNombreSubFamilia = familia.ERP_FAMILIA[0].familia_nombre;

                    // The subfamily name is kept in a local first, because the parent is then
                    // loaded into the same dataset and its first row is read as the parent.
                    CargarFamilia(familia, familia.ERP_FAMILIA[0].familia_principal_fk);

                    return String.Format(sFormatoSubFamilia, sNombreSubFamilia, familia.ERP_FAMILIA[0].familia_nombre);
                }
            }
            else
                return "Sin Familia";
        }

        /// <summary>
        /// A new code is accepted if no family uses it, or if the family using it is iFamiliaId
        /// itself. For example, family 12 keeping code "A1" gives true; family 13 taking "A1" from
        /// 12 gives false.
        /// </summary>
        public static bool CodigoCorrecto(int iFamiliaId, string sCodNuevo)
        {
            FamiliaDS familia = new FamiliaDS();
            CargarFamilia(familia, sCodNuevo);
            if (familia.ERP_FAMILIA.Count == 0)
            {
                return true;
            }
            else
            {
                if (familia.ERP_FAMILIA[0].familia_id == iFamiliaId)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Returns the id for a code, or -1 if no family has that code.
        /// </summary>
        public static int dev_familia_id(string codigofamilia)
        {
            int codigo = -1;
            FamiliaDS familia = new FamiliaDS();
            CargarFamilia(familia, codigofamilia);
            if (familia.ERP_FAMILIA.Count > 0)
            {
                codigo = familia.ERP_FAMILIA[0].familia_id;
            }
            return codigo;
        }

        /// <summary>
        /// calcular Antepasados (Ids de familias)         
        /// </summary>
        public static List<int> Devuelve_Ancestros(int familia)
        {
            // Builds the list from the nearest parent up to the root; the family itself is not
            // included. For a chain 30 → 20 → 10, Devuelve_Ancestros(30) gives [20, 10].
            List<int> lista = new List<int>();
            Devuelve_Ancestros_recursivo(familia, ref lista);
            return lista;
        }

        /// <summary>
        /// Adds each parent id to the shared list and recurses one primary-key load per level,
        /// stopping at the first family without a parent.
        /// </summary>
        public static void Devuelve_Ancestros_recursivo(int familia, ref List<int> lista)
        {
            ErpFamilia fam = new ErpFamilia();
            fam.LoadByPrimaryKey(familia);
            if (!fam.FamiliaPrincipalFk.HasValue)
            {
                return;
            }
            else
            {
                lista.Add(fam.FamiliaPrincipalFk.Value);
                Devuelve_Ancestros_recursivo(fam.FamiliaPrincipalFk.Value, ref lista);
            }
        }

        /// <summary>
        /// toda la descendencia de un determinado padre entre dos rangos de familias
        /// </summary>
        public static List<int> Devuelve_Hijos_Por_Rangos(int padre, int hijo_ini, int hijo_final)
        {
            // The bounds are the codes of the families with ids hijo_ini and hijo_final. Codes are
            // compared as text, so the range "1".."3" also includes "10".
            List<int> lista = new List<int>();

            ErpFamilia familia_ini = new ErpFamilia();
            ErpFamilia familia_fin = new ErpFamilia();

            familia_ini.LoadByPrimaryKey(hijo_ini);
            familia_fin.LoadByPrimaryKey(hijo_final);

            ErpFamiliaCollection coleccion = new ErpFamiliaCollection();

            // -1 selects families with a null parent; any other value must equal
            // FamiliaPrincipalFk.
            if (padre == -1)
            {
                coleccion.Query.Where(coleccion.Query.FamiliaPrincipalFk.IsNull() & coleccion.Query.FamiliaCodigo.GreaterThanOrEqual(familia_ini.FamiliaCodigo) & coleccion.Query.FamiliaCodigo.LessThanOrEqual(familia_fin.FamiliaCodigo));
            }
            else
                coleccion.Query.Where(coleccion.Query.FamiliaPrincipalFk.Equal(padre) & coleccion.Query.FamiliaCodigo.GreaterThanOrEqual(familia_ini.FamiliaCodigo) & coleccion.Query.FamiliaCodigo.LessThanOrEqual(familia_fin.FamiliaCodigo));


            // If the query returns no rows, an empty list is returned.
            if (coleccion.Query.Load())
            {
                foreach (ErpFamilia fam in coleccion)
                {
                    lista.Add(fam.FamiliaId.Value);
                }
            }

            return lista;
        }

        /// <summary>
        /// Depth-first walk: each child's code is appended before its own descendants. The starting
        /// family is not added, and the caller's list is appended to without removing duplicates.
        /// </summary>
        public static void Devuelve_todos_los_Hijos(int familia, ref List<string> lista)
        {
            ErpFamiliaCollection coleccion = new ErpFamiliaCollection();
            coleccion.Query.Where(coleccion.Query.FamiliaPrincipalFk.Equal(familia));
            if (coleccion.Query.Load())
            {
                foreach (ErpFamilia fam in coleccion)
                {
                    lista.Add(fam.FamiliaCodigo);
                    Devuelve_todos_los_Hijos(fam.FamiliaId.GetValueOrDefault(), ref lista);
                }
            }
        }

        public static void Devuelve_todos_los_Hijos_tactil(int familia, ref List<string> lista)
        {
            ErpFamiliaCollection coleccion = new ErpFamiliaCollection();
            coleccion.Query.Where(coleccion.Query.FamiliaPrincipalFk.Equal(familia));
            // Children are visited in FamiliaOrdenTactil order, with ties broken by code, so the
            // list follows that order level by level.
            coleccion.Query.OrderBy(coleccion.Query.FamiliaOrdenTactil.Ascending, coleccion.Query.FamiliaCodigo.Ascending);
            if (coleccion.Query.Load())
            {
                foreach (ErpFamilia fam in coleccion)
                {
                    // A null FamiliaTactil counts as shown. A family marked false is skipped
                    // together with its whole subtree.
                    if (!fam.FamiliaTactil.HasValue || fam.FamiliaTactil.GetValueOrDefault() == true)
                    {
                        lista.Add(fam.FamiliaCodigo);
                        Devuelve_todos_los_Hijos_tactil(fam.FamiliaId.GetValueOrDefault(), ref lista);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the name for a code, or "" if no family has that code.
        /// </summary>
        public static string Dev_nombre_familia(string cod)
        {
            string nombre = "";

            ErpFamilia f = new ErpFamilia();
            f.Query.Where(f.Query.FamiliaCodigo.Equal(cod));
            if (f.Query.Load())
            {
                nombre = f.FamiliaNombre;
            }

            return nombre;
        }



    }
}
