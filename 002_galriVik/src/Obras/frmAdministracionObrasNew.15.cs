/*
 * Gives a works-administration form its lookup button and its field checks. One click handler
 * opens a selection dialog for whichever field has focus and writes the chosen code into it.
 * Separate Validating handlers turn a typed code into its description or reject it. Both work on
 * the same form controls, so a code picked by the button is checked again by that field's
 * Validating handler when focus leaves it. The address selectors form a chain: the province list
 * is filtered by the country box and the locality list by the province box, so those must be
 * filled in that order. A region of helpers checks Spanish NIF and CIF identifiers using mod-23
 * and digit-sum control calculations.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Management;

using System.Linq;


using exUltraWinGrid = Infragistics.Win.UltraWinGrid.ExcelExport;

using TiendaNegocio;
using TiendaDatos;
using TiendaComun;
using TiendaNegocioAlmacen;

using BusinessObjects;

using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Card;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraReports.UserDesigner;

using galriVik.Genericas;
using galriVik.Ofertas;

using ControlFormulario;


using System.Runtime.Remoting.Messaging;
using Org.BouncyCastle.Crypto.Signers;
using ZXing.QrCode.Internal;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        /// <summary>
        /// One search button serves every lookup field. It finds the target field from the form's
        /// ActiveControl rather than from the sender, so it relies on that field still holding
        /// focus when the button is pressed. The first switch compares the uppercased control name
        /// and the second compares the parent's name as written. Both switches run on every click,
        /// so a field that reached a case in each would open two selection dialogs.
        /// </summary>
        private void bBuscar_Click(object sender, EventArgs e)
        {
            // Any exception from a selector, a parse or a data load falls to the catch below,
            // which always reports it as a bad filter format, whatever the real cause.
            try
            {
                // ToUpper makes this match case-insensitive, which is why every case label is in
                // capitals; e.g. a control named edtgastocod reaches "EDTGASTOCOD".
                switch (ActiveControl.Name.ToUpper())
                {                  
                    case "TCODTIPOIDENTIFICACION":
                        // The chosen code replaces the text here. The description is filled in
                        // later by tCodTipoIdentificacion_Validating, not by this case.
                        tCodTipoIdentificacion.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoIdentificacion, false, false);                        
                        break;
                    case "CLIENTE_GRUPO_FKTEXTBOX":
                        cliente_grupo_fkTextBox.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.GrupoCliente, false, false);
                        // The group name label is refreshed at once from the chosen code, so it
                        // matches without waiting for validation.
                        lblGrupoCliNombre.Text = TiendaNegocio.GrupoClienteCN.GrupoClienteToString(cliente_grupo_fkTextBox.Text);
                        break;
                    case "TCODTIPOCALLEENV":
                        tCodTipoCalleEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoCalle, false, false);
                        break;
                    case "TCODTIPOCALLEFACT":
                        tCodTipoCalleFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.TipoCalle, false, false);
                        break;
                    case "TCODPAISENV":
                        tCodPaisEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                        break;
                    case "TCODPAISFACT":
                        tCodPaisFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Pais);
                        break;
                    case "TCODPROVENV":
                        // The province list is narrowed to the shipping country. If tCodPaisEnv is
                        // empty or not numeric, int.Parse throws and the catch shows the format
                        // message instead of opening the dialog.
                        tCodProvEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(tCodPaisEnv.Text));
                        break;
                    case "TCODPROVFACT":
                        // Same as the shipping case, but keyed on the billing country box.
                        tCodProvFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Provincia, int.Parse(tCodPaisFact.Text));
                        break;
                    case "TCODLOCENV":
                        // Localities are narrowed by the numeric shipping province code, so a
                        // province must be chosen first; e.g. an empty tCodProvEnv gives the
                        // format message.
                        tCodLocEnv.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(tCodProvEnv.Text));
                        break;
                    case "TCODLOCFACT":
                        tCodLocFact.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Localidad, int.Parse(tCodProvFact.Text));
                        break;                    
                    case "CLIENTE_CODIGOTEXTBOX":
                        // Client lookup uses its own helper rather than the generic code selector.
                        // The result replaces the client code that the bank cases below depend on.
                        Cliente_codigoTextBox.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                        break;

                    // Employee, distributor, machinery and expense lookups pass true, false to the
                    // selector, while the warehouse passes false, false. The second switch repeats
                    // these cases under the editors' own names.
                    case "EDTMANOOBRAEMP":
                        edtmanoobraemp.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
                        break;

                    case "EDTTERCEROCOD":
                        edttercerocod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Distribuidores, true, false);
                        break;

                    case "EDTMAQUINARIACOD":
                        edtmaquinariacod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Maquinarias, true, false);
                        break;

                    case "EDTGASTOCOD":
                        edtgastocod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Gastos, true, false);
                        break;

                    case "EDTALMACENMATERIAL":
                        edtalmacenMaterial.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                        break;

                    case "EDTCODARTMATERIAL":
                        // Article search passes empty strings, the family/subfamily tariff mode
                        // and both flags false to the helper.
                        edtCodArtMaterial.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.FAMILIA_SUBFAMILIA, "", false, false);
                        break;                   

                    // The four bank-account cases run the same steps, so a lookup from any one of
                    // the four boxes fills all four. Each finds the client by the trimmed code,
                    // lists that client's banks by its id, then loads the chosen bank row by
                    // primary key.
                    case "CLIBANCOCODIGOTEXTBOX":
                        // With no client code nothing happens, since the bank list belongs to a
                        // client.
                        if (Cliente_codigoTextBox.Text.Trim() != "")
                        {
                            ErpCliente cliente = new ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                            cliente.Query.Load();
                            // The selector receives the client id as text and returns the bank row
                            // key as text. This code treats an empty string as nothing chosen.
                            string codigobanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cliente.ClienteId.Value), false, false, false);
                            if (codigobanco != "")
                            {
                                ErpClienteBanco banco = new ErpClienteBanco();
                                // The returned key must be an integer; int.Parse on anything else
                                // throws into the catch.
                                banco.LoadByPrimaryKey(int.Parse(codigobanco));
                                clibancoCodigoTextBox.Text = banco.BancoclienteCodigo;
                                clibancoOficinaTextBox.Text = banco.BancoClienteOficina;
                                clibancoDCTextBox.Text = banco.BancoClienteDC;
                                clibancoCuentaTextBox.Text = banco.BancoClienteCuenta;
                            }
                        }

                        break;
                    case "CLIBANCOOFICINATEXTBOX":

                        if (Cliente_codigoTextBox.Text.Trim() != "")
                        {
                            ErpCliente cliente = new ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                            cliente.Query.Load();
                            string codigobanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cliente.ClienteId.Value), false, false, false);
                            if (codigobanco != "")
                            {
                                ErpClienteBanco banco = new ErpClienteBanco();
                                banco.LoadByPrimaryKey(int.Parse(codigobanco));
                                clibancoCodigoTextBox.Text = banco.BancoclienteCodigo;
                                clibancoOficinaTextBox.Text = banco.BancoClienteOficina;
                                clibancoDCTextBox.Text = banco.BancoClienteDC;
                                clibancoCuentaTextBox.Text = banco.BancoClienteCuenta;
                            }
                        }
                        break;

                    case "CLIBANCODCTEXTBOX":

                        if (Cliente_codigoTextBox.Text.Trim() != "")
                        {
                            ErpCliente cliente = new ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                            cliente.Query.Load();
                            string codigobanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cliente.ClienteId.Value), false, false, false);
                            if (codigobanco != "")
                            {
                                ErpClienteBanco banco = new ErpClienteBanco();
                                banco.LoadByPrimaryKey(int.Parse(codigobanco));
                                clibancoCodigoTextBox.Text = banco.BancoclienteCodigo;
                                clibancoOficinaTextBox.Text = banco.BancoClienteOficina;
                                clibancoDCTextBox.Text = banco.BancoClienteDC;
                                clibancoCuentaTextBox.Text = banco.BancoClienteCuenta;
                            }
                        }
                        break;
                    case "CLIBANCOCUENTATEXTBOX":

                        if (Cliente_codigoTextBox.Text.Trim() != "")
                        {
                            ErpCliente cliente = new ErpCliente();
                            cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(Cliente_codigoTextBox.Text.Trim()));
                            cliente.Query.Load();
                            string codigobanco = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.BancosCliente, Convert.ToString(cliente.ClienteId.Value), false, false, false);
                            if (codigobanco != "")
                            {
                                ErpClienteBanco banco = new ErpClienteBanco();
                                banco.LoadByPrimaryKey(int.Parse(codigobanco));
                                clibancoCodigoTextBox.Text = banco.BancoclienteCodigo;
                                clibancoOficinaTextBox.Text = banco.BancoClienteOficina;
                                clibancoDCTextBox.Text = banco.BancoClienteDC;
                                clibancoCuentaTextBox.Text = banco.BancoClienteCuenta;
                            }
                        }
                        break;
                }


                // Second dispatch, by the name of the focused control's parent, matched
                // case-sensitively. It covers fields where the focused control sits inside the
                // named editor.
                switch (ActiveControl.Parent.Name)
                {
                    case "Cliente_codigoTextBox":
                        Cliente_codigoTextBox.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_cliente();
                        break;

                    case "edtCodArtMaterial":
                        edtCodArtMaterial.Text = galriVik.Genericas.Funciones_Estandar.Selecciona_Articulo("", TiendaNegocio.TarifasCN.ModoTarifa.FAMILIA_SUBFAMILIA, "", false, false);
                        break;
                    case "editcodfpago":
                        string codFormaPago = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.CondicionesPago);
                        // Unlike most cases, an empty selector result leaves the current payment
                        // code as it was. Most other cases assign the selector's result
                        // unconditionally.
                        if (codFormaPago != "")
                        {
                            editcodfpago.Text = codFormaPago;
                        }
                        break;
                    case "edtalmacenMaterial":
                        edtalmacenMaterial.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Almacen, false, false);
                        // Calls the validating handler directly with a fresh CancelEventArgs so
                        // its refresh runs straight away. Whatever the handler sets on Cancel is
                        // ignored here.
                        edtalmacenMaterial_Validating(sender, new System.ComponentModel.CancelEventArgs() );
                        break;

                    case "edtmanoobraemp":
                        edtmanoobraemp.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Empleados, true, false);
                        break;

                    case "edtmaquinariacod":
                        edtmaquinariacod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Maquinarias, true, false);
                        break;

                    case "edtgastocod":
                        edtgastocod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Gastos, true, false);
                        break;

                    case "edttercerocod":
                        edttercerocod.Text = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Distribuidores, true, false);
                        break;

                    case "editcodtec":
                        // Technicians and salespeople both come from the Dependientes list. As
                        // with payment terms, an empty result keeps the old value.
                        string tecnicoCod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
                        if (tecnicoCod != "")
                        {
                            editcodtec.Text = tecnicoCod;
                        }
                        break;
                    case "edtcodcomer":
                        string comercialCod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(galriVik.Genericas.VentanasSeleccion.Dependientes);
                        if (comercialCod != "")
                        {
                            edtcodcomer.Text = comercialCod;
                        }
                        break;

                    case "edtnumobra":
                        {
                            // Works are listed per client, so without a client code this lookup
                            // does nothing.
                            if (Cliente_codigoTextBox.Text.Trim() != "")
                            {
                                FacturasProv.frmSeleccionaObra nuevoForm = new FacturasProv.frmSeleccionaObra();
                                nuevoForm.clt = Cliente_codigoTextBox.Text.Trim();
                                // Modal dialog. Its selection is read after Dispose, and this code
                                // treats -1 as no works chosen.
                                nuevoForm.ShowDialog();
                                nuevoForm.Dispose();
                                if (nuevoForm.seleccionado != -1)
                                {
                                    int codObra = nuevoForm.seleccionado;
                                    ErpObras obra = new ErpObras();
                                    // seleccionado is the works primary key, but the box shows the
                                    // works number loaded from that row, not the key; e.g. key 57
                                    // can display a different ObraNumero.
                                    obra.LoadByPrimaryKey(codObra);
                                    edtnumobra.Text = obra.ObraNumero.Value.ToString();
                                }
                            }
                        }
                        break;
                       
                }
            }
            catch
            {
                // Every failure inside the try shows this same message, including a missing
                // focused control or a failed database load.
                mbox.msgbox("El valor indicado en el filtro de búsqueda no tiene el formato correcto", false);
            }
        }

        /// <summary>
        /// Empty text leaves the description as it was. Otherwise the code must be numeric, since
        /// int.Parse throws on other text and nothing here catches it.
        /// </summary>
        private void tCodTipoIdentificacion_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoIdentificacion.Text != "")
            {
                string valor = "";
                TipoIdentificacionCN.ExisteCodigo(int.Parse(tCodTipoIdentificacion.Text), out valor);
                // ExisteCodigo reports an unknown code by leaving the description empty. Here that
                // cancels validation so focus stays in the field.
                if (valor != "")
                { tDescTipoIdent.Text = valor; }
                else
                {
                    MessageBox.Show("El código de identificación no exite"); e.Cancel = true;
                    tCodTipoIdentificacion.Focus();
                }
            }
        }

        /// <summary>
        /// Empty body, so this field accepts any text; none of the identification helpers below is
        /// called from it.
        /// </summary>
        private void Cliente_identificacionFiscalTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {    
        }


        #region Funciones para el control de la identificacion

        /// <summary>
        /// Checks a NIF of eight digits plus one letter. The first eight characters are read as a
        /// number, the remainder mod 23 picks the expected letter, and everything from the ninth
        /// character on must equal that letter exactly. E.g. for "12345678Z", 12345678 mod 23 is
        /// 14, case 14 gives "Z", so it returns true. "12345678z" fails because the comparison is
        /// case-sensitive.
        /// </summary>
        private bool Calcular_NIF(string dni)
        {
            int i;
            string strValor = "";

            try
            {
                // Text shorter than eight characters, or with non-numeric content in them, throws
                // here and the catch returns false.
                i = (int)(decimal.Parse(dni.Substring(0, 8)) % 23);
                switch (i)
                {
                    case 0:
                        strValor = "T";
                        break;
                    case 1:
                        strValor = "R";
                        break;
                    case 2:
                        strValor = "W";
                        break;
                    case 3:
                        strValor = "A";
                        break;
                    case 4:
                        strValor = "G";
                        break;
                    case 5:
                        strValor = "M";
                        break;
                    case 6:
                        strValor = "Y";
                        break;
                    case 7:
                        strValor = "F";
                        break;
                    case 8:
                        strValor = "P";
                        break;
                    case 9:
                        strValor = "D";
                        break;
                    case 10:
                        strValor = "X";
                        break;
                    case 11:
                        strValor = "B";
                        break;
                    case 12:
                        strValor = "N";
                        break;
                    case 13:
                        strValor = "J";
                        break;
                    case 14:
                        strValor = "Z";
                        break;
                    case 15:
                        strValor = "S";
                        break;
                    case 16:
                        strValor = "Q";
                        break;
                    case 17:
                        strValor = "V";
                        break;
                    case 18:
                        strValor = "H";
                        break;
                    case 19:
                        strValor = "L";
                        break;
                    case 20:
                        strValor = "C";
                        break;
                    case 21:
                        strValor = "K";
                        break;
                    case 22:
                        strValor = "E";
                        break;
                }

                // Substring(8) takes the whole tail, so any extra characters after the letter make
                // the check fail.
                if (dni.Substring(8) == strValor)
                    return true;
                else return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Checks a CIF control digit using the characters at index 1 to 8; the leading character
        /// at index 0 is not read. Positions 1, 3, 5 and 7 go through CIF_Matriz and positions 2, 4
        /// and 6 are added as they are. The control is 10 minus the last digit of the sum. E.g. for
        /// "A58818501", mapped 5,8,8,0 give 1+7+7+0 = 15 and plain 8,1,5 give 14, a total of 29.
        /// Then 10 - 9 = 1, which matches the final '1'.
        /// </summary>
        private bool ValidaCIF(string F)
        {
            try
            {
                // Entry d holds the digit sum of 2*d; e.g. 7 -> 14 -> 5, and 5 -> 10 -> 1.
                int[] CIF_Matriz = { 0, 2, 4, 6, 8, 1, 3, 5, 7, 9 };
                int SumaTotal = 0;
                // i takes 2, 4 and 6, pairing odd position i-1 with even position i.
                for (int i = 2; i <= 6; i += 2)
                {
                    SumaTotal += CIF_Matriz[int.Parse(F.Substring(i - 1, 1))];
                    SumaTotal += int.Parse(F.Substring(i, 1));
                }
                SumaTotal += CIF_Matriz[int.Parse(F.Substring(7, 1))];
                // A sum ending in 0 gives 10 here, the one result handled separately below.
                SumaTotal = 10 - (SumaTotal % 10);
                // For any other result the last character must be that digit; a letter there makes
                // int.Parse throw, which the catch turns into false.
                if (SumaTotal == 10)
                {
                    // When the computed control is 10, only 'J' or '0' is accepted in the last
                    // position.
                    if (F.Substring(8, 1) != "J" & F.Substring(8, 1) != "0") return false;
                }
                else if (int.Parse(F.Substring(8, 1)) != SumaTotal) return false;
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the NIF letter for the first eight digits, using the same mod-23 order as
        /// Calcular_NIF but held in a string; e.g. "12345678" gives index 14, 'Z'. There is no try,
        /// so short or non-numeric input throws to the caller.
        /// </summary>
        private char Devuelve_Letra_Cif(string dni)
        {
            int i;
            string strValor = "";
            i = (int)(decimal.Parse(dni.Substring(0, 8)) % 23);
            string a = "TRWAGMYFPDXBNJZSQVHLCKE";
            // For non-negative input i is already between 0 and 22, so the extra % 23 leaves it
            // unchanged.
            strValor = a[i % 23].ToString();
            return strValor[0];
        }

        #endregion
        /// <summary>
        /// Street-type code for the shipping address. Numeric text is looked up and its description
        /// shown, and empty text leaves the description unchanged. An unknown code shows a message
        /// and requests focus but does not set e.Cancel.
        /// </summary>
        private void tCodTipoCalleEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoCalleEnv.Text != "")
            {
                string valor = "";
                TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleEnv.Text), out valor);
                if (valor != "")
                { tDescTipoCalleEnv.Text = valor; }
                else
                {
                    MessageBox.Show("El código de tipo de vía no existe"); 
                    tCodTipoCalleEnv.Focus();
                }
            }
        }

        /// <summary>
        /// Billing counterpart of tCodTipoCalleEnv_Validating, with the same rules.
        /// </summary>
        private void tCodTipoCalleFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodTipoCalleFact.Text != "")
            {
                string valor = "";
                TipoCalleCN.ExisteCodigo(int.Parse(tCodTipoCalleFact.Text), out valor);
                if (valor != "")
                { tDescTipoCalleFact.Text = valor; }
                else
                {
                    MessageBox.Show("El código de tipo de vía no existe"); 
                    tCodTipoCalleFact.Focus();
                }
            }
        }

        /// <summary>
        /// Shipping country code, the value the province selector in bBuscar_Click reads. Empty
        /// text resets the description to the prompt "Seleccionar", and an unknown code cancels
        /// validation.
        /// </summary>
        private void tCodPaisEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodPaisEnv.Text != "")
            {
                string valor = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisEnv.Text), out valor);
                if (valor != "")
                { tDescPaisEnv.Text = valor; }
                else
                {
                    MessageBox.Show("El código de pais no existe");
                    e.Cancel = true;
                    tCodPaisEnv.Focus();
                }
            }
            else
            {
                tDescPaisEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Billing country, looked up the same way as shipping. An unknown code only shows the
        /// message and requests focus; e.Cancel is not set.
        /// </summary>
        private void tCodPaisFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodPaisFact.Text != "")
            {
                string valor = "";
                PaisCN.ExisteCodigo(int.Parse(tCodPaisFact.Text), out valor);
                if (valor != "")
                { tDescPaisFact.Text = valor; }
                else
                {
                    MessageBox.Show("El código de pais no existe"); 
                    tCodPaisFact.Focus();
                }
            }
            else
            {
                tDescPaisFact.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Empty, so characters the mask rejects are dropped with no message.
        /// </summary>
        private void tCodProvEnv_MaskInputRejected(object sender, MaskInputRejectedEventArgs e)
        {

        }

        /// <summary>
        /// Shipping province. The code is passed as text with no int.Parse, unlike the selector in
        /// bBuscar_Click, which parses the country box. An unknown code cancels validation, and
        /// empty text shows the prompt.
        /// </summary>
        private void tCodProvEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodProvEnv.Text != "")
            {
                string valor = "";
                ProvinciaCN.ExisteCodigo(tCodProvEnv.Text, out valor);
                if (valor != "")
                { tDescProvEnv.Text = valor; }
                else
                {
                    MessageBox.Show("El código de provincia no existe");
                    e.Cancel = true;
                    tCodProvEnv.Focus();
                }
            }
            else
            {
                tDescProvEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Billing province follows the same rules as shipping, but an unknown code does not set
        /// e.Cancel.
        /// </summary>
        private void tCodProvFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodProvFact.Text != "")
            {
                string valor = "";
                ProvinciaCN.ExisteCodigo(tCodProvFact.Text, out valor);
                if (valor != "")
                { tDescProvFact.Text = valor; }
                else
                {
                    MessageBox.Show("El código de provincia no existe"); 
                    tCodProvFact.Focus();
                }
            }
            else
            {
                tDescProvFact.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Shipping locality, looked up by text. An unknown code cancels validation, and empty text
        /// shows the prompt.
        /// </summary>
        private void tCodLocEnv_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodLocEnv.Text != "")
            {
                string valor = "";
                LocalidadCN.ExisteCodigo(tCodLocEnv.Text, out valor);
                if (valor != "")
                { tDescLocEnv.Text = valor; }
                else
                {
                    MessageBox.Show("El código de localidad no existe");
                    e.Cancel = true;
                    tCodLocEnv.Focus();
                }
            }
            else
            {
                tDescLocEnv.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Billing locality. An unknown code shows the message without setting e.Cancel.
        /// </summary>
        private void tCodLocFact_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (tCodLocFact.Text != "")
            {
                string valor = "";
                LocalidadCN.ExisteCodigo(tCodLocFact.Text, out valor);
                if (valor != "")
                { tDescLocFact.Text = valor; }
                else
                {
                    MessageBox.Show("El código de localidad no existe");
                    tCodLocFact.Focus();
                }
            }
            else
            {
                tDescLocFact.Text = "Seleccionar";
            }
        }

        /// <summary>
        /// Client group. The code is passed as text and the returned name is shown in
        /// lblGrupoCliNombre, the same label bBuscar_Click fills after a group selection.
        /// </summary>
        private void cliente_grupo_fkTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (cliente_grupo_fkTextBox.Text != "")
            {
                string nombreGrupo = "";
                GrupoClienteCN.ExisteCodigo(cliente_grupo_fkTextBox.Text, out nombreGrupo);
                // An unknown group is recognised by the name "Sin Grupo" coming back, not by an
                // empty string as in the other lookups. e.Cancel is not set.
                if (nombreGrupo != "Sin Grupo")
                { lblGrupoCliNombre.Text = nombreGrupo; }
                else
                {
                    MessageBox.Show("El grupo  no existe");
                    cliente_grupo_fkTextBox.Focus();
                }
            }
            else
            {
                lblGrupoCliNombre.Text = "Seleccionar";
            }
        }
    }
}
