/*
 * Fills WinForms ComboBoxes with lookup lists. Each method gets a DataSet from a new DBHelper,
 * sets DisplayMember and ValueMember to the column names, and only then binds the first table as
 * DataSource, so the members are already set when the list attaches. Looking a column up by name
 * returns null if the query lacks it, so .ColumnName then throws. This means a renamed column
 * fails at once instead of binding silently. Street types, countries, provinces and localities
 * also get an appended empty row, which shows as a blank entry at the end of the list with DBNull
 * as its value.
 */
using System.Data;
using System.Windows.Forms;
using TiendaComun;

namespace TiendaComun
{
    public class CMBHelper
    {
        public static void CargarAlmacenes(ComboBox ddlAlmacen)
        {
            DBHelper dbHelper = new DBHelper();

            // Warehouses come from the company database (UsuarioData.Empresa), while the other
            // lists come from the common database.
            DataSet dsAlmacenes = dbHelper.ObtenerAlmacenes();

            ddlAlmacen.DisplayMember = dsAlmacenes.Tables[0].Columns["almacen_nombre"].ColumnName;
            ddlAlmacen.ValueMember = dsAlmacenes.Tables[0].Columns["almacen_codigo"].ColumnName;
            ddlAlmacen.DataSource = dsAlmacenes.Tables[0];
        }

        public static void CargarFormasPago(ComboBox ddlFpago)
        {
            DBHelper dbHelper = new DBHelper();

            // Lists only the payment methods of the current company that are not marked as
            // returns.
            DataSet dsFPago = dbHelper.ObtenerFormasPago();

            ddlFpago.DisplayMember = dsFPago.Tables[0].Columns["fpago_descripcion"].ColumnName;
            ddlFpago.ValueMember = dsFPago.Tables[0].Columns["fpago_id"].ColumnName;
            ddlFpago.DataSource = dsFPago.Tables[0];
        }

        public static void CargarFormasPagoSinVale(ComboBox ddlFpago)
        {
            DBHelper dbHelper = new DBHelper();

            // Same as CargarFormasPago, but vouchers are also left out.
            DataSet dsFPago = dbHelper.ObtenerFormasPagoSinVale();

            ddlFpago.DisplayMember = dsFPago.Tables[0].Columns["fpago_descripcion"].ColumnName;
            ddlFpago.ValueMember = dsFPago.Tables[0].Columns["fpago_id"].ColumnName;
            ddlFpago.DataSource = dsFPago.Tables[0];
        }

        public static void CargarTiposIdentificacion(ComboBox ddlTipos)
        {
            DBHelper dbHelper = new DBHelper();

            DataSet dsTIden = dbHelper.ObtenerTiposIdentificacion();

            ddlTipos.DisplayMember = dsTIden.Tables[0].Columns["tipoIden_nombre"].ColumnName;
            ddlTipos.ValueMember = dsTIden.Tables[0].Columns["tipoIden_id"].ColumnName;
            ddlTipos.DataSource = dsTIden.Tables[0];
        }

        public static void CargarTiposCalle(ComboBox ddlTipos)
        {
            DBHelper dbHelper = new DBHelper();

            DataSet dsCalle = dbHelper.ObtenerTiposCalle();
            // NewRow gives every column DBNull, so choosing this blank entry makes SelectedValue
            // DBNull.
            dsCalle.Tables[0].Rows.Add(dsCalle.Tables[0].NewRow());
            ddlTipos.DisplayMember = dsCalle.Tables[0].Columns["calle_nombre"].ColumnName;
            ddlTipos.ValueMember = dsCalle.Tables[0].Columns["calle_id"].ColumnName;
            ddlTipos.DataSource = dsCalle.Tables[0];
        }
        public static void CargarGrupoIva(ComboBox ddlIva)
        {
            DBHelper dbHelper = new DBHelper();

            DataSet dsIva = dbHelper.ObtenerGrupoIva();

            ddlIva.DisplayMember = dsIva.Tables[0].Columns["grupoiva_nombre"].ColumnName;
            // The value member is the VAT rate column, not an id, so SelectedValue yields the rate
            // itself.
            ddlIva.ValueMember = dsIva.Tables[0].Columns["grupoiva_valor"].ColumnName;
            ddlIva.DataSource = dsIva.Tables[0];
        }

        public static void CargarPaises(ComboBox ddlPais)
        {
            DBHelper dbHelper = new DBHelper();

            DataSet dsPaises = dbHelper.ObtenerPaises();
            // ObtenerPaises sorts by name, but this row is added after loading, so the blank entry
            // sits at the bottom.
            dsPaises.Tables[0].Rows.Add(dsPaises.Tables[0].NewRow());
            ddlPais.DisplayMember = dsPaises.Tables[0].Columns["pais_nombre"].ColumnName;
            ddlPais.ValueMember = dsPaises.Tables[0].Columns["pais_id"].ColumnName;
            ddlPais.DataSource = dsPaises.Tables[0];
        }

        /// <summary>
        /// iPaisId is the pais_id chosen in the country combo. The provinces filled here in turn
        /// supply the provincia_codigo that CargarLocalidades expects.
        /// </summary>
        public static void CargarProvincias(int iPaisId, ComboBox ddlProvincia)
        {
            DBHelper dbHelper = new DBHelper();

            DataSet dsProvincias = dbHelper.ObtenerProvincias(iPaisId);
            dsProvincias.Tables[0].Rows.Add(dsProvincias.Tables[0].NewRow());
            ddlProvincia.DisplayMember = dsProvincias.Tables[0].Columns["provincia_nombre"].ColumnName;
            ddlProvincia.ValueMember = dsProvincias.Tables[0].Columns["provincia_codigo"].ColumnName;
            ddlProvincia.DataSource = dsProvincias.Tables[0];
        }

        public static void CargarLocalidades(string sCodProvincia, ComboBox ddlLocalidad)
        {
            DBHelper dbHelper = new DBHelper();

            // A null province code is sent as an empty string, which gives a list that holds only
            // the blank row unless some locality has an empty province code.
            DataSet dsLocalidades = dbHelper.ObtenerLocalidades(sCodProvincia);
            dsLocalidades.Tables[0].Rows.Add(dsLocalidades.Tables[0].NewRow());
            ddlLocalidad.DisplayMember = dsLocalidades.Tables[0].Columns["localidad_nombre"].ColumnName;
            ddlLocalidad.ValueMember = dsLocalidades.Tables[0].Columns["localidad_codigo"].ColumnName;
            ddlLocalidad.DataSource = dsLocalidades.Tables[0];
        }
    }
}
