/*
 * Reads and writes form and element permissions through the typed PermisosDS dataset, creating a
 * new table adapter on each call. Elements such as forms and the child elements inside them are
 * held in ERP_PERMISOS_FORMULARIOS. Grants are held per user in ERP_PERMISOS_USUARIOS and per
 * group in ERP_PERMISOS_GRUPOS. DamePermiso decides access by finding the form by name, then
 * looking for the element among its children, then asking PermisoEltoUsuario, which uses the
 * user's own grant or else the grant of the user's role group. When there is no grant, DamePermiso
 * falls back to the element's default. Each Actualizar method saves one table inside its own
 * transaction.
 */
using System;
using TiendaDatos;
using TiendaComun;
using PermisosDSTableAdapters = TiendaDatos.PermisosDSTableAdapters;


namespace TiendaNegocio
{
  public class PermisosCN
  {
    /// <summary>
    /// Fill adds the rows to whatever the table already holds, or merges them into it, so callers
    /// that need a fresh list pass an empty dataset.
    /// </summary>
    public static void CargarPermisos(PermisosDS Permisos)
    {
      PermisosDSTableAdapters.PermisosFormulariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      daPermisos.Fill(Permisos.ERP_PERMISOS_FORMULARIOS);
    }

    /// <summary>
    /// Finds elements by their name string. ExisteElemento, DameIDElemento and DamePermiso all use
    /// this overload to locate a form by name.
    /// </summary>
    public static void CargarPermisosElto(PermisosDS Permisos, string Elemento)
    {
      PermisosDSTableAdapters.PermisosFormulariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      daPermisos.FillByElemento(Permisos.ERP_PERMISOS_FORMULARIOS, Elemento);
    }

    /// <summary>
    /// Same lookup as the overload above, but keyed by the numeric permisos_id.
    /// </summary>
    public static void CargarPermisosElto(PermisosDS Permisos, int idElemento)
    {
      PermisosDSTableAdapters.PermisosFormulariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      daPermisos.FillByElementoID(Permisos.ERP_PERMISOS_FORMULARIOS, idElemento);
    }

    /// <summary>
    /// Loads the rows returned by the adapter's FillPadres query into the same elements table that
    /// the other loaders use.
    /// </summary>
    public static void CargarPadres(PermisosDS Permisos)
    {
      PermisosDSTableAdapters.PermisosFormulariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      daPermisos.FillPadres(Permisos.ERP_PERMISOS_FORMULARIOS);
    }

    public static void BorraPermisosInformes()
    {
      PermisosDSTableAdapters.PermisosFormulariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      daPermisos.BorraInformes();
    }

    /// <summary>
    /// Returns permisos_elemento of the first matching row, or an empty string when no element has
    /// that name, so an empty result means the element was not found.
    /// </summary>
    public static string ExisteElemento(string sElemento)
    {
      PermisosDS Permisos = new PermisosDS();
      PermisosCN.CargarPermisosElto(Permisos, sElemento);
      if (Permisos.ERP_PERMISOS_FORMULARIOS.Count == 0)
        return "";
      else
        return (Permisos.ERP_PERMISOS_FORMULARIOS[0]).permisos_elemento;
    }

    /// <summary>
    /// Returns permisos_id of the first row matching the name, or -1 when no row matches.
    /// </summary>
    public static int DameIDElemento(string sElemento)
    {
      PermisosDS Permisos = new PermisosDS();
      PermisosCN.CargarPermisosElto(Permisos, sElemento);
      if (Permisos.ERP_PERMISOS_FORMULARIOS.Count == 0)
        return -1;
      else
        return Permisos.ERP_PERMISOS_FORMULARIOS[0].permisos_id;
    }

    /// <summary>
    /// Same as the name overload, but looks the element up by id; returns an empty string when no
    /// row is found.
    /// </summary>
    public static  string ExisteElemento(int idElemento)
    {
      PermisosDS Permisos = new PermisosDS();
      PermisosCN.CargarPermisosElto(Permisos, idElemento);
      if (Permisos.ERP_PERMISOS_FORMULARIOS.Count == 0)
        return "";
      else
        return (Permisos.ERP_PERMISOS_FORMULARIOS[0]).permisos_elemento;
    }

    /// <summary>
    /// Loads the user-permission rows for one user and element pair; ExistePermisoEltoUsuario
    /// counts the rows this call leaves.
    /// </summary>
    public static void DamePermisoEltoUsuario(PermisosDS perDS, int idUsuario, int idElto)
    {
      PermisosDSTableAdapters.PermisosUsuariosDA daPer = new TiendaDatos.PermisosDSTableAdapters.PermisosUsuariosDA();
      daPer.DamePermisosUsuarioElto(perDS.ERP_PERMISOS_USUARIOS, idUsuario, idElto);
    }

    /// <summary>
    /// The user's own scalar value wins whenever the adapter returns one. Otherwise the user is
    /// loaded and usuario_rol is passed as the group id to PermisoEltoGrupo. Example: with no user
    /// row, role 3, and a stored value of 1 for group 3, the result is 1. The result is -1 when the
    /// user is not found, or when the group has no value either.
    /// </summary>
    public static int PermisoEltoUsuario(int idUsuario, int idElto)
    {

      PermisosDSTableAdapters.PermisosUsuariosDA daPer = new TiendaDatos.PermisosDSTableAdapters.PermisosUsuariosDA();

      if (daPer.PermisoUsuarioElto(idUsuario, idElto) != null)
        return int.Parse(daPer.PermisoUsuarioElto(idUsuario, idElto).ToString());
      else
      {
        UsuarioDS UserDS = new UsuarioDS();
        UsuarioCN.CargarUsuario(UserDS, idUsuario);
        PermisosDSTableAdapters.PermisosGruposDA daPerGrupo = new TiendaDatos.PermisosDSTableAdapters.PermisosGruposDA();
        if (UserDS.ERP_USUARIO.Count>0)
          return int.Parse(PermisoEltoGrupo(UserDS.ERP_USUARIO[0].usuario_rol,idElto).ToString());
        else
          return -1;
      }
    }

    /// <summary>
    /// True when at least one user row exists for the pair, whatever its value. Unlike
    /// PermisoEltoUsuario, the user's role group is not consulted.
    /// </summary>
    public static bool ExistePermisoEltoUsuario(int idUsuario, int idElto)
    {

      PermisosDSTableAdapters.PermisosUsuariosDA daPer = new TiendaDatos.PermisosDSTableAdapters.PermisosUsuariosDA();
      PermisosDS perDS = new PermisosDS();

      DamePermisoEltoUsuario(perDS, idUsuario, idElto);
      if (perDS.ERP_PERMISOS_USUARIOS.Count > 0)
        return true;
      else
      {
        return false;
      }

    }

    /// <summary>
    /// Group counterpart of ExistePermisoEltoUsuario: true when any group row exists for the pair,
    /// whatever its value.
    /// </summary>
    public static bool ExistePermisoEltoGrupo(int idGrupo, int idElto)
    {

      PermisosDSTableAdapters.PermisosGruposDA daPer = new TiendaDatos.PermisosDSTableAdapters.PermisosGruposDA();
      PermisosDS perDS = new PermisosDS();
      DamePermisosEltoGrupo(perDS, idGrupo, idElto);
      if (perDS.ERP_PERMISOS_GRUPOS.Count > 0)
        return true;
      else
      {
        return false;
      }      
    }

    /// <summary>
    /// Returns the group's scalar value parsed as an int, or -1 when the query returns null.
    /// </summary>
    public static int PermisoEltoGrupo(int idGrupo, int idElto)
    {
      PermisosDSTableAdapters.PermisosGruposDA daPer = new TiendaDatos.PermisosDSTableAdapters.PermisosGruposDA();
      if (daPer.PermisoGrupoElto(idGrupo, idElto) != null)
        return int.Parse(daPer.PermisoGrupoElto(idGrupo, idElto).ToString());
      else
        return -1;
    }

    public static void DamePermisosEltoGrupo(PermisosDS perDS, int idGrupo, int idElto)
    {
      PermisosDSTableAdapters.PermisosGruposDA daPer = new TiendaDatos.PermisosDSTableAdapters.PermisosGruposDA();
      daPer.DamePermisosGrupoElto(perDS.ERP_PERMISOS_GRUPOS, idGrupo, idElto);
    }

    /// <summary>
    /// Loads the elements whose parent id is iIDPadre; DamePermiso uses this to list the elements
    /// inside a form.
    /// </summary>
    public static void CargarHijos(PermisosDS perDS, int iIDPadre)
    {
            PermisosDSTableAdapters.PermisosFormulariosDA daFormularios = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      daFormularios.CargarHijos(perDS.ERP_PERMISOS_FORMULARIOS, iIDPadre);            
    }

    /// <summary>
    /// A form that is not found by name is always allowed. For every value returned by
    /// PermisoEltoUsuario, 0 denies and 1 allows. Any other value, such as -1 when there is no
    /// grant, falls back to permisos_defecto_usuario, where 0 denies and anything else allows.
    /// </summary>
    public static bool DamePermiso(string sForm, string sElemento, int idUsuario)
    {
      bool bPermiso = true;
      bool bElegible = false;

      PermisosDS perDS = new PermisosDS();
      PermisosCN.CargarPermisosElto(perDS, sForm);
      if (perDS.ERP_PERMISOS_FORMULARIOS.Count>0)
      {
        PermisosDS perDSHijos = new PermisosDS();
        PermisosCN.CargarHijos(perDSHijos, perDS.ERP_PERMISOS_FORMULARIOS[0].permisos_id);

        if (sElemento != "")
        {
          // Every child whose name equals sElemento is evaluated, and the last match decides the
          // result. bElegible records that at least one child matched.
          foreach (PermisosDS.ERP_PERMISOS_FORMULARIOSRow row in perDSHijos.ERP_PERMISOS_FORMULARIOS)
          {
            // Compruebo hijos!!!
            if (row.permisos_elemento == sElemento)
            {
              bElegible = true;
              int iPerm = PermisosCN.PermisoEltoUsuario(idUsuario, row.permisos_id);
              if (iPerm == 0)
                bPermiso = false;
              else if (iPerm == 1)
                bPermiso = true;
              else
              {
                if (row.permisos_defecto_usuario == 0)
                  bPermiso = false;
                else
                  bPermiso = true;
              }
            }
          }
          // When no child matched but sElemento equals the form's permisos_accion, the form row
          // itself decides. Example: no grant gives -1, and a default of 1 then allows. If a child
          // did match, its result stands, and an element name matching neither a child nor the
          // action is allowed.
          if (sElemento == perDS.ERP_PERMISOS_FORMULARIOS[0].permisos_accion && !bElegible)
          {
            int iPerm = PermisosCN.PermisoEltoUsuario(idUsuario, perDS.ERP_PERMISOS_FORMULARIOS[0].permisos_id);
            if (iPerm == 0)
              bPermiso = false;
            else if (iPerm == 1)
              bPermiso = true;
            else
            {
              if (perDS.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_usuario == 0)
                bPermiso = false;
              else
                bPermiso = true;
            }
          }
          else
          {            
            // No se ha elegido nada, se deja como está el formulario
            if (!bElegible)
              bPermiso = true;
          }
        }
        else
        {
          // Comprueba el formulario individualmente
          int iPerm = PermisosCN.PermisoEltoUsuario(idUsuario, perDS.ERP_PERMISOS_FORMULARIOS[0].permisos_id);
          if (iPerm == 0)
            bPermiso = false;
          else if (iPerm == 1)
            bPermiso = true;
          else
          {
            if (perDS.ERP_PERMISOS_FORMULARIOS[0].permisos_defecto_usuario == 0)
              bPermiso = false;
            else
              bPermiso = true;
          }
        }
      }
      else
        bPermiso = true;
      return bPermiso;
    }
    /// <summary>
    /// Loads every grant of one user, for example to edit them and then save them with
    /// ActualizarPermisosUsuarios.
    /// </summary>
    public static void CargarPermisosUsuario(PermisosDS Permisos, int idUsuario)
    {
      PermisosDSTableAdapters.PermisosUsuariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosUsuariosDA();
      daPermisos.FillByIDUsuario(Permisos.ERP_PERMISOS_USUARIOS, idUsuario);
    }

    /// <summary>
    /// Loads every grant of one group, which ActualizarPermisosGrupo can later save.
    /// </summary>
    public static void CargarPermisosGrupo(PermisosDS Permisos, int idGrupo)
    {
      PermisosDSTableAdapters.PermisosGruposDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosGruposDA();
      daPermisos.FillByIDGrupo(Permisos.ERP_PERMISOS_GRUPOS, idGrupo);
    }
    
    
    /// <summary>
    /// Saves all pending changes of the elements table in one transaction on a new ConfigSQL.Comun
    /// connection. The adapter is handed the transaction before Update runs. On any error the
    /// exception is rethrown only when Funciones.ProcesaExcepcionCNegocio returns true; otherwise
    /// the call returns normally with the changes rolled back.
    /// </summary>
    public static void ActualizarPermisosEltos(PermisosDS Permisos)
    {
      PermisosDSTableAdapters.PermisosFormulariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosFormulariosDA();
      System.Data.SqlClient.SqlTransaction tr = null;
      System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Comun);
      try
      {
        cn.Open();
        tr = cn.BeginTransaction();
        daPermisos._estableceTransaccionAdapter(tr);
        daPermisos.Update(Permisos.ERP_PERMISOS_FORMULARIOS);
        tr.Commit();
      }
      catch (Exception ex)
      {
        // tr is still null when Open or BeginTransaction failed, and then there is nothing to roll
        // back.
        if (tr != null) tr.Rollback();
        if (Funciones.ProcesaExcepcionCNegocio(ex))
          throw;
      }
    }

    /// <summary>
    /// Same save pattern as ActualizarPermisosEltos, applied to the user grants table.
    /// </summary>
    public static void ActualizarPermisosUsuarios(PermisosDS Permisos)
    {
      PermisosDSTableAdapters.PermisosUsuariosDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosUsuariosDA();
      System.Data.SqlClient.SqlTransaction tr = null;
      System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Comun);
      try
      {
        cn.Open();
        tr = cn.BeginTransaction();
        daPermisos._estableceTransaccionAdapter(tr);
        daPermisos.Update(Permisos.ERP_PERMISOS_USUARIOS);
        tr.Commit();
      }
      catch (Exception ex)
      {
        if (tr != null) tr.Rollback();
        if (Funciones.ProcesaExcepcionCNegocio(ex))
          throw;
      }
    }

    /// <summary>
    /// Same save pattern again, applied to the group grants table.
    /// </summary>
    public static void ActualizarPermisosGrupo(PermisosDS Permisos)
    {
      PermisosDSTableAdapters.PermisosGruposDA daPermisos = new TiendaDatos.PermisosDSTableAdapters.PermisosGruposDA();
      System.Data.SqlClient.SqlTransaction tr = null;
      System.Data.SqlClient.SqlConnection cn = new System.Data.SqlClient.SqlConnection(ConfigSQL.Comun);
      try
      {
        cn.Open();
        tr = cn.BeginTransaction();
        daPermisos._estableceTransaccionAdapter(tr);
        daPermisos.Update(Permisos.ERP_PERMISOS_GRUPOS);
        tr.Commit();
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
