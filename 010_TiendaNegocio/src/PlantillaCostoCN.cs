/*
 * Loads and saves cost templates through the typed PlantillaCostoDS dataset. The dataset holds
 * template headers, their lines, and line detail keyed by line and a number derived from
 * certactual, plus a read-only view table. Each method creates its own adapters, and the loaders
 * fill tables of a dataset that the caller owns. ActualizarDatos writes all three editable tables
 * back in one transaction on the ConfigSQL.Empresa connection. Errors in CargarPlantilla and
 * ActualizarDatos go through Funciones.ProcesaExcepcionCNegocio, which decides whether they are
 * rethrown.
 */
using System;
using TiendaDatos;
using System.Data.SqlClient;
using TiendaComun;
using System.Data;
using MyGeneration.dOOdads;
using PlantillaCostoDSTableAdapters = TiendaDatos.PlantillaCostoDSTableAdapters;


namespace TiendaNegocio
{
  public class PlantillaCostoCN
  {
    public static void ObtenerTodas(PlantillaCostoDS plantillas)
    {
      PlantillaCostoDSTableAdapters.PlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
      daP.Fill(plantillas.ERP_PLANTILLA_COSTO);
    }

    public static void CargarPlantillasVista(PlantillaCostoDS plantillas)
    {
      PlantillaCostoDSTableAdapters.VistaPlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.VistaPlantillaCostoDA();
      daP.Fill(plantillas.ERP_VISTA_PLANTILLAS_OBRAS);
    }

    /// <summary>
    /// The filter is wrapped in SQL % wildcards, so "abc" becomes "%abc%" and matches the text
    /// anywhere when used as a LIKE pattern.
    /// </summary>
    public static void CargarPlantillasVista(PlantillaCostoDS plantillas,string sFiltro)
    {
      PlantillaCostoDSTableAdapters.VistaPlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.VistaPlantillaCostoDA();
      sFiltro = "%" + sFiltro + "%";
      daP.FillByFiltro(plantillas.ERP_VISTA_PLANTILLAS_OBRAS,sFiltro);
    }
    
    public static void ObtenerTodasObra(PlantillaCostoDS plantillas,int codObra)
    {
      PlantillaCostoDSTableAdapters.PlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
      daP.FillByCodObra(plantillas.ERP_PLANTILLA_COSTO, codObra);
    }

    /// <summary>
    /// True when the adapter's scalar for idpres is above zero; the (int) cast requires the query
    /// to return an integer.
    /// </summary>
    public static bool ExistePresupuesto(int idpres)
    {
      PlantillaCostoDSTableAdapters.PlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
      return (int)daP.ExistePresupuesto(idpres) > 0;
    }

    /// <summary>
    /// The lines table is cleared first because Fill adds rows to those already held, so lines of a
    /// previously loaded template would otherwise stay.
    /// </summary>
    public static void CargarLineas(PlantillaCostoDS plantilla,int idplantilla)
    {
      plantilla.ERP_PLANTILLA_COSTO_LINEAS.Clear();
      PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA daLineas = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA();
      daLineas.FillByPlantillaID(plantilla.ERP_PLANTILLA_COSTO_LINEAS, idplantilla);
    }

    /// <summary>
    /// certactual is formatted with no decimals and parsed back, rounding it to a whole number: 3.6
    /// gives "4" and idcert 4. The detail table is cleared first so that only this line's detail
    /// stays loaded.
    /// </summary>
    public static void CargaDetalle(PlantillaCostoDS plantilla,int idLinea,decimal certactual)
    {
      int idcert = int.Parse(certactual.ToString("N0"));
      plantilla.ERP_PLANTILLA_COSTO_DETALLE.Clear();
      PlantillaCostoDSTableAdapters.PlantillaCostoDetalleDA daLineasDetalle = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDetalleDA();
      daLineasDetalle.FillByLineaCert(plantilla.ERP_PLANTILLA_COSTO_DETALLE, idLinea, idcert);
    }

    /// <summary>
    /// Uses the same rounding as CargaDetalle and returns true when the scalar is above zero. This
    /// adapter call takes the number before the line id.
    /// </summary>
    public static bool TieneDetalle(int idLinea, decimal certactual)
    {
      int idcert = int.Parse(certactual.ToString("N0"));
      PlantillaCostoDSTableAdapters.PlantillaCostoDetalleDA daLineasDetalle = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDetalleDA();
      
      return (int)daLineasDetalle.TieneDetalle(idcert, idLinea) > 0;
    }

    public static void ObtenerPlantillasFiltro(PlantillaCostoDS plantilla, string sFiltro)
    {
      PlantillaCostoDSTableAdapters.PlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
      sFiltro = "%" + sFiltro + "%";
      daP.FillByFiltro(plantilla.ERP_PLANTILLA_COSTO, sFiltro);
    }

    public static void BorraTodasMenosGastos(int idplantilla)
    {
      PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA();
      daP.BorrarTodasMenosGastos(idplantilla);
    }


    /// <summary>
    /// Any exception yields 0, including a null scalar, because unboxing null to int throws.
    /// </summary>
    public static int UltimaPlantillaObra(int idObra)
    {
      PlantillaCostoDSTableAdapters.PlantillaCostoDA daP = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
      try
      {
        return (int)daP.UltimaPlantillaObra(idObra); 
      }
      catch
      {
        return 0;
      }
    }

    /// <summary>
    /// Loads one header and its lines into the caller's dataset. Detail is not loaded here; it
    /// comes from CargaDetalle.
    /// </summary>
    public static void CargarPlantilla(PlantillaCostoDS plantilla, int idplantilla)
    {
      try
      {
        PlantillaCostoDSTableAdapters.PlantillaCostoDA daPlantilla = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
        PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA daLineas = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA();

        daPlantilla.FillByID(plantilla.ERP_PLANTILLA_COSTO, idplantilla);
        daLineas.FillByPlantillaID(plantilla.ERP_PLANTILLA_COSTO_LINEAS, idplantilla);
      }
      catch (Exception ex)
      {
        if (Funciones.ProcesaExcepcionCNegocio(ex))
          throw;
      }
    }

    /// <summary>
    /// Added and modified rows are sent parent first (header, lines, detail), and deleted rows
    /// child first (detail, lines, header). This is the order needed when child rows reference
    /// their parent.
    /// </summary>
    public static void ActualizarDatos(PlantillaCostoDS plantillas)
    {
      bool bOK = false;
      bool bActualizar = false;
      PlantillaCostoDSTableAdapters.PlantillaCostoDA daPlantilla = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDA();
      PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA daLineas = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoLineasDA();
      PlantillaCostoDSTableAdapters.PlantillaCostoDetalleDA daLineasDetalle = new TiendaDatos.PlantillaCostoDSTableAdapters.PlantillaCostoDetalleDA();

      SqlTransaction tr = null;
      SqlConnection cn = new SqlConnection(ConfigSQL.Empresa);
      try
      {
        cn.Open();
        tr = cn.BeginTransaction();
        int idEmp = EmpresaData.Empresa;

        daPlantilla._estableceTransaccionAdapter(tr);
        daLineas._estableceTransaccionAdapter(tr);
        daLineasDetalle._estableceTransaccionAdapter(tr);
        daPlantilla.Update(plantillas.ERP_PLANTILLA_COSTO.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
        daLineas.Update(plantillas.ERP_PLANTILLA_COSTO_LINEAS.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
        daLineasDetalle.Update(plantillas.ERP_PLANTILLA_COSTO_DETALLE.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
        daLineasDetalle.Update(plantillas.ERP_PLANTILLA_COSTO_DETALLE.Select("", "", DataViewRowState.Deleted));
        daLineas.Update(plantillas.ERP_PLANTILLA_COSTO_LINEAS.Select("", "", DataViewRowState.Deleted));
        daPlantilla.Update(plantillas.ERP_PLANTILLA_COSTO.Select("", "", DataViewRowState.Deleted));

        bOK = true;
        tr.Commit();

      }
      catch (DBConcurrencyException ex)
      {
        // Concurrency conflicts raised by Update get the same rollback and forwarding as any other
        // error.
        if (tr != null) tr.Rollback();
        if (Funciones.ProcesaExcepcionCNegocio(ex))
          throw;
      }
      catch (Exception ex)
      {
        if (tr != null) tr.Rollback();
        if (Funciones.ProcesaExcepcionCNegocio(ex))
          throw;
      }
    }
  }
}
