/*
 * Builds and saves a new customer delivery-note header for the notice record whose key is passed
 * in, and returns the new header's id. It loads the notice, then the customer whose code matches
 * the notice's customer code, plus that customer's default bank entry. If the notice has a budget
 * key, it also loads that budget. Billing details come from the customer and shipping details from
 * the notice. Date, series, payment condition and agent come from the caller's dictionary, and
 * every amount, base, rate and guarantee field starts at zero. The note number is requested only
 * after the date, year and series are set, and is assigned before the single save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace TiendaNegocio
{
    public partial class CargoObraCN
    {
        /// <summary>
        /// Reads the keys "Dependiente", "Fpago", "Fecha" and "Serie" from DatosFactura through the
        /// Dictionary indexer, so a caller that omits any of them gets a KeyNotFoundException
        /// before anything is saved.
        /// </summary>
        public static Int32 GeneraCabeceraAlbaranParteSinEnlace(Int32 id_parte, Dictionary<string, string> DatosFactura)
        {


            ErpAlbaranCliente objAlbaranCliente = new ErpAlbaranCliente();
            // AddNew opens a fresh row in the collection, so every assignment below fills that new
            // record rather than an existing one.
            objAlbaranCliente.AddNew();
            objAlbaranCliente.AlbaranClienteStatusFacturado = 0;
            objAlbaranCliente.AlbaranClienteActivo = true;
            objAlbaranCliente.AlbaranClienteTraspasado = false;


            ErpPartesAviso objPartesAviso = new ErpPartesAviso();
            // The notice supplies the customer code, the shipping address and the optional budget
            // key used below.
            objPartesAviso.LoadByPrimaryKey(id_parte);



            ErpCliente objCliente = new ErpCliente();
            // The notice's customer code is converted to a string to match ClienteCodigo, so the
            // customer is looked up by code, not by id.
            objCliente.Query.Where(objCliente.Query.ClienteCodigo.Equal(objPartesAviso.ParteClienteCodigo.ToString()));
            objCliente.Query.Load();
            objAlbaranCliente.AlbaranClienteCliaplicaRE = objCliente.ClienteAplicaRe;
            // GetValueOrDefault stores the default of the property's type when the customer has no
            // operation type.
            objAlbaranCliente.AlbaranclienteTipoOpera = objCliente.ClienteTipoOpera.GetValueOrDefault();
            objAlbaranCliente.AlbaranClienteBaseImp = Convert.ToDecimal(0);
            // A blank or whitespace-only "Dependiente" leaves the agent unset, and any other text
            // must be an integer or int.Parse throws.
            if (DatosFactura["Dependiente"].Trim() != "") objAlbaranCliente.AlbaranClienteAgenteFk = int.Parse(DatosFactura["Dependiente"].Trim());
            ErpClienteBanco BancoCliente = new ErpClienteBanco();
            // Top = 1 limits the query to one row, so the copied bank details come from a single
            // entry even if several are flagged as default.
            BancoCliente.Query.es.Top = 1;
            // The filter needs the customer's id to have a value, because ClienteId.Value is read
            // to build it.
            BancoCliente.Query.Where(BancoCliente.Query.BancoClienteClienteFk.Equal(objCliente.ClienteId.Value) & BancoCliente.Query.BancoClienteDefecto.Equal(true));
            // When Load finds no default bank entry, the four bank fields below are simply not
            // assigned.
            if (BancoCliente.Query.Load())
            {
                objAlbaranCliente.AlbaranClienteClibancoCodigo = BancoCliente.BancoclienteCodigo;
                objAlbaranCliente.AlbaranClienteClibancoCuenta = BancoCliente.BancoClienteCuenta;
                objAlbaranCliente.AlbaranClienteClibancoDC = BancoCliente.BancoClienteDC;
                objAlbaranCliente.AlbaranClienteClibancoOficina = BancoCliente.BancoClienteOficina;
            }
            // Title, reference, tender and expected delivery date are copied only when the notice
            // carries a budget key, and they are left unset otherwise.
            if (objPartesAviso.PartePresupFk.HasValue)
            {
                ErpPresupuesto objPresupuesto = new ErpPresupuesto();
                objPresupuesto.LoadByPrimaryKey(objPartesAviso.PartePresupFk.GetValueOrDefault());
                objAlbaranCliente.AlbaranclienteTitulo=objPresupuesto.PresupuestoTitulo;
                objAlbaranCliente.AlbaranclienteReferencia=objPresupuesto.PresupuestoReferencia;
                objAlbaranCliente.AlbaranclienteLicitacion=objPresupuesto.PresupuestoLicitacion;
                objAlbaranCliente.AlbaranclienteFentrega = objPresupuesto.PresupuestoFprevEntrega;
                 
            };

            // The assignments alternate between shipping fields taken from the notice (street,
            // postcode, locality, province, country, street type, prefix) and billing fields taken
            // from the customer.
            objAlbaranCliente.AlbaranClienteClicalleEnv=objPartesAviso.ParteDireccion;
            objAlbaranCliente.AlbaranClienteClicalleFact=objCliente.ClienteCalleFact;
            objAlbaranCliente.AlbaranClienteClicodPostalEnvio=objPartesAviso.ParteCodpostal;
            objAlbaranCliente.AlbaranClienteClicodPostalFact=objCliente.ClienteCodPostalFact;
            // The payment condition is stored exactly as the caller's "Fpago" string, with no
            // lookup or trimming.
            objAlbaranCliente.AlbaranClienteClicondicionPagoFk=DatosFactura["Fpago"];
            objAlbaranCliente.AlbaranClienteCligrupoFk=objCliente.ClienteGrupoFk;
            objAlbaranCliente.AlbaranClienteCligrupoIva=objCliente.ClienteGrupoIva;
            objAlbaranCliente.AlbaranClienteCliidentificacionFiscal=objCliente.ClienteIdentificacionFiscal;
            objAlbaranCliente.AlbaranClienteClilocalidadEnv=objPartesAviso.ParteCodlocalidad;
            objAlbaranCliente.AlbaranClienteClilocalidadFact=objCliente.ClienteLocalidadFact;
            objAlbaranCliente.AlbaranClienteClinombre = objCliente.ClienteNombre;
            objAlbaranCliente.AlbaranClienteClioLocalidadEnv=objPartesAviso.ParteOtralocalidad;
            objAlbaranCliente.AlbaranClienteClioLocalidadFact=objCliente.ClienteOLocalidadFact;
            objAlbaranCliente.AlbaranClienteClipaisEnvio=objPartesAviso.PartePais;
            objAlbaranCliente.AlbaranClienteClipaisFact=objCliente.ClientePaisFact;
            objAlbaranCliente.AlbaranClienteCliprovEnvio=objPartesAviso.ParteCodprov;
            objAlbaranCliente.AlbaranClienteCliprovinciaFact=objCliente.ClienteProvinciaFact;
            objAlbaranCliente.AlbaranClienteClirazonSocial=objCliente.ClienteRazonSocial;
            objAlbaranCliente.AlbaranClienteClitelefono=objCliente.ClienteTelefono1;
            objAlbaranCliente.AlbaranClienteClitipoCalleEnv=objPartesAviso.ParteTipoVia;
            objAlbaranCliente.AlbaranclientePrefijoEnv = objPartesAviso.PartePrefijo;
            objAlbaranCliente.AlbaranclientePrefijoFac = objCliente.ClientePrefijoFac;
            objAlbaranCliente.AlbaranClienteClitipoCalleFact=objCliente.ClienteTipoCalleFact;
            objAlbaranCliente.AlbaranClienteCodCliente=objCliente.ClienteCodigo;
            // Creation and modification timestamps both start at the current local time.
            objAlbaranCliente.AlbaranClienteFalta=DateTime.Now;
            objAlbaranCliente.AlbaranClienteFmodifica = DateTime.Now;
            // The header is created with zero totals. This covers the five tax bases with their
            // VAT and surcharge amounts and rates, the gross and guarantee buckets, withholding
            // and the amount due.
            objAlbaranCliente.AlbaranClienteImporte=0;
            objAlbaranCliente.AlbaranClientePendiente=0;
            objAlbaranCliente.AlbaranClientePorcRetencion = 0;
            objAlbaranCliente.AlbaranClienteOConceptoDesc = "";
            objAlbaranCliente.AlbaranClienteOConceptoImporte=0;
            objAlbaranCliente.AlbaranClienteImporteRetencion=0;
            objAlbaranCliente.AlbaranClienteTotalCobrar = 0;
            objAlbaranCliente.AlbaranClienteIVA = 0;
            objAlbaranCliente.AlbaranClienteNotaInterna="";
            objAlbaranCliente.AlbaranClienteBase1=0;
            objAlbaranCliente.AlbaranClienteBase2=0;
            objAlbaranCliente.AlbaranClienteBase3=0;
            objAlbaranCliente.AlbaranClienteImpIva1=0;
            objAlbaranCliente.AlbaranClienteImpIva2=0;
            objAlbaranCliente.AlbaranClienteImpIva3=0;
            objAlbaranCliente.AlbaranClientePorcIva1=0;
            objAlbaranCliente.AlbaranClientePorcIva2=0;
            objAlbaranCliente.AlbaranClientePorcIva3=0;
            objAlbaranCliente.AlbaranClienteImpRec1=0;
            objAlbaranCliente.AlbaranClienteImpRec2=0;
            objAlbaranCliente.AlbaranClienteImpRec3=0;
            objAlbaranCliente.AlbaranClientePorcRec1=0;
            objAlbaranCliente.AlbaranClientePorcRec2=0;
            objAlbaranCliente.AlbaranClientePorcRec3=0;
            objAlbaranCliente.AlbaranClienteExenta=0;
            objAlbaranCliente.AlbaranClienteTotgastos=0;
            objAlbaranCliente.AlbaranClienteTotmanoobra=0;
            objAlbaranCliente.AlbaranClienteTotmaterial=0;
            objAlbaranCliente.AlbaranClienteBase4=0;
            objAlbaranCliente.AlbaranClienteImpIva4=0;
            objAlbaranCliente.AlbaranClientePorcIva4=0;
            objAlbaranCliente.AlbaranClienteImpRec4=0;
            objAlbaranCliente.AlbaranClientePorcRec4=0;
            objAlbaranCliente.AlbaranclienteBase5=0;
            objAlbaranCliente.AlbaranClienteImpIva5=0;
            objAlbaranCliente.AlbaranClientePorcIva5=0;
            objAlbaranCliente.AlbaranClienteImpRec5=0;
            objAlbaranCliente.AlbaranClientePorcRec5=0;
            objAlbaranCliente.AlbaranclienteBruto1=0;
            objAlbaranCliente.AlbaranClienteBrutoExento=0;
            objAlbaranCliente.AlbaranclienteBruto2=0;
            objAlbaranCliente.AlbaranclienteBruto3=0;
            objAlbaranCliente.AlbaranclienteBruto4=0;
            objAlbaranCliente.AlbaranclienteBruto5=0;
            objAlbaranCliente.AlbaranclienteGaran0=0;
            objAlbaranCliente.AlbaranclienteGaran1=0;
            objAlbaranCliente.AlbaranclienteGaran2=0;
            objAlbaranCliente.AlbaranclienteGaran3=0;
            objAlbaranCliente.AlbaranclienteGaran4=0;
            objAlbaranCliente.AlbaranclienteGaran5 = 0;
            objAlbaranCliente.AlbaranClienteObservacion = "";
            objAlbaranCliente.AlbaranClienteRE = 0;
            // "Fecha" is parsed with Convert.ToDateTime under the current culture, so the caller's
            // string has to be in a format that culture accepts.
            objAlbaranCliente.AlbaranClienteFecha=Convert.ToDateTime(DatosFactura["Fecha"]);
            // Period and fiscal year are both derived from the parsed date, and the year is stored
            // as its four-digit text form.
            objAlbaranCliente.AlbaranClientePeriodo=TiendaComun.Funciones.CapturarPeriodo(objAlbaranCliente.AlbaranClienteFecha.Value);
            objAlbaranCliente.AlbaranClienteEjercicio=objAlbaranCliente.AlbaranClienteFecha.Value.Year.ToString();
            objAlbaranCliente.AlbaranClienteSerie= DatosFactura["Serie"];
            objAlbaranCliente.AlbaranClienteUserAlta=TiendaComun.EmpresaData.Usuario;
            objAlbaranCliente.AlbaranClienteUserMod=TiendaComun.EmpresaData.Usuario;
            // The sale type is stored as the integer value of the Albaran origin-movement enum
            // member.
            objAlbaranCliente.AlbaranClienteTipoVenta =Convert.ToInt32(TiendaNegocioAlmacen.AlmacenClass.enuOrigenMovimiento.Albaran);
            int id_empresa=TiendaComun.EmpresaData.Empresa ;
            // The next number depends on year, series, company and date, so these must already be
            // assigned when SiguienteNumAlbaran is called.
            objAlbaranCliente.AlbaranClienteNum =AlbaranClienteCN.SiguienteNumAlbaran(objAlbaranCliente.AlbaranClienteEjercicio, objAlbaranCliente.AlbaranClienteSerie,id_empresa,objAlbaranCliente.AlbaranClienteFecha.GetValueOrDefault());
            // Save writes the header in one call, after the number is assigned.
            objAlbaranCliente.Save();
            // The id is read after Save, where the persisted record's key is expected to be
            // available.
            return objAlbaranCliente.AlbaranClienteId.Value; 
         
        }

    }
}
