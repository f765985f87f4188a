using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using Ionic.Zip;
using iTextSharp.text;
using iTextSharp.text.pdf;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Windows.Forms;
using TiendaDatos;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.33440")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:pain.001.001.03")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="urn:iso:std:iso:20022:tech:xsd:pain.001.001.03", IsNullable=false)]
public class Document {
    
    private CustomerCreditTransferInitiationV03 cstmrCdtTrfInitnField;
    private iTextSharp.text.Rectangle rectangle;

    private static string textoSql(object valor)
    {
        return Convert.ToString(valor).Replace("'", "''");
    }

    public string procesarpersona(string cif)
    {
        int calcu = 0;
        if (int.TryParse(Convert.ToString(cif[0]), out calcu))//es numerico??
            return "F";
        else
        {
            if (  Convert.ToString(cif[0]).ToUpper() == "M" ||
                Convert.ToString(cif[0]).ToUpper() == "L" ||
                Convert.ToString(cif[0]).ToUpper() == "K" ||
                Convert.ToString(cif[0]).ToUpper() == "X" ||
                Convert.ToString(cif[0]).ToUpper() == "Y" ||
                Convert.ToString(cif[0]).ToUpper() == "Z")
            {
                return "F";
            }
            else {
                return "J";
            }
        }
    }
    public bool genera_remesa_nomina(int id_remesa, string ruta, out string errores)
    {
        bool correcto = true;
        errores = "";

        object resultado;
        ErpRemesaNomina rem = new ErpRemesaNomina();
        rem.LoadByPrimaryKey(id_remesa);

        ErpVencimientosNominaCollection vnc = new ErpVencimientosNominaCollection();
        vnc.Query.Where(vnc.Query.RemesaFk == id_remesa);
        if (!vnc.Query.Load())
        {
            errores = "";
            correcto = false;
            return correcto;
        }


        ErpBancos banEmpresa = new ErpBancos();
        banEmpresa.LoadByPrimaryKey(rem.BancoEmpresaFk.GetValueOrDefault());

        string swiftEmpresaOrdenante = "";
        if (banEmpresa.Swift != null && banEmpresa.Swift.Trim() != "")
        {
            swiftEmpresaOrdenante = banEmpresa.Swift.Trim();
        }
        else
        {
            resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + textoSql(banEmpresa.CodigoBanco) + "'");
            if (resultado is string)
            {
                if (((string)resultado).Trim() != "")
                    swiftEmpresaOrdenante = (string)resultado;
                else
                {
                    errores = "Bic Banco Empresa No disponible, rellene el Bic antes de continuar";
                    correcto = false;
                    return correcto;
                }
            }
            else
            {
                errores = "Bic Banco Empresa No disponible, rellene el Bic antes de continuar";
                correcto = false;
                return correcto;
            }
        }

        foreach (ErpVencimientosNomina item in vnc)
        {
            ErpNomina nom = new ErpNomina();
            nom.LoadByPrimaryKey(item.NominaFk.GetValueOrDefault());

            ErpBancos banEmpleadp = new ErpBancos();
            banEmpleadp.LoadByPrimaryKey(nom.BancoEmpFk.GetValueOrDefault());

            string swiftEmpleadoBeneficiario = "";
            if (banEmpleadp.Swift != null && banEmpleadp.Swift.Trim() != "")
            {
                swiftEmpleadoBeneficiario = banEmpleadp.Swift.Trim();
            }
            else
            {
                resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + textoSql(banEmpleadp.CodigoBanco) + "'");
                if (resultado is string)
                {
                    if (((string)resultado).Trim() != "")
                        swiftEmpleadoBeneficiario = (string)resultado;
                    else
                    {
                        errores = "Bic Banco Empleado No disponible, rellene el Bic antes de continuar";
                        correcto = false;
                        return correcto;
                    }
                }
                else
                {
                    errores = "Bic Banco Empleado No disponible, rellene el Bic antes de continuar";
                    correcto = false;
                    return correcto;
                }
            }
        }

        Document document = new Document();
        CustomerCreditTransferInitiationV03 CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV03();
        document.CstmrCdtTrfInitn = CstmrCdtTrfInitn;

        CstmrCdtTrfInitn.GrpHdr = new GroupHeader32();
        CstmrCdtTrfInitn.GrpHdr.MsgId = "RE-" + rem.IdRemesaNomina.GetValueOrDefault().ToString();
        CstmrCdtTrfInitn.GrpHdr.NbOfTxs = vnc.Count.ToString();
        CstmrCdtTrfInitn.GrpHdr.CreDtTm = rem.FechaRemesa.GetValueOrDefault();
        decimal ctlSum = Math.Round(rem.TotalPago.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
        CstmrCdtTrfInitn.GrpHdr.CtrlSum = ctlSum;
        CstmrCdtTrfInitn.GrpHdr.CtrlSumSpecified = true;
        CstmrCdtTrfInitn.GrpHdr.InitgPty = new PartyIdentification32();
        CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = TiendaComun.EmpresaData.NOMBREEMPRESA;
        resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
        if (resultado is string)
        {
            Party6Choice empresaNif = new Party6Choice();
            CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Party6Choice();

            if (document.procesarpersona((string)resultado) == "F")
            {
                PersonIdentification5 personID = new PersonIdentification5();
                personID.Othr = new GenericPersonIdentification1[1];
                personID.Othr[0] = new GenericPersonIdentification1();
                personID.Othr[0].Id = (string)resultado;
                CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = personID;

            }
            else
            {
                OrganisationIdentification4 organizacionID = new OrganisationIdentification4();
                organizacionID.Othr = new GenericOrganisationIdentification1[1];
                organizacionID.Othr[0] = new GenericOrganisationIdentification1();
                organizacionID.Othr[0].Id = (string)resultado;
                CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = organizacionID;
            }


        }

        CstmrCdtTrfInitn.PmtInf = new PaymentInstructionInformation3[1];
        CstmrCdtTrfInitn.PmtInf[0] = new PaymentInstructionInformation3();
        CstmrCdtTrfInitn.PmtInf[0].PmtInfId = "RE-" + rem.IdRemesaNomina.GetValueOrDefault().ToString();
        CstmrCdtTrfInitn.PmtInf[0].PmtMtd = PaymentMethod3Code.TRF;
        CstmrCdtTrfInitn.PmtInf[0].BtchBookg = false;
        CstmrCdtTrfInitn.PmtInf[0].NbOfTxs = vnc.Count.ToString();
        CstmrCdtTrfInitn.PmtInf[0].CtrlSum = Math.Round(rem.TotalPago.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
        CstmrCdtTrfInitn.PmtInf[0].CtrlSumSpecified = true;

        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf = new PaymentTypeInformation19();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.CtgyPurp = new CategoryPurpose1Choice();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.InstrPrty = Priority2Code.HIGH;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.SvcLvl = new ServiceLevel8Choice();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.SvcLvl.ItemElementName = ItemChoiceType4.Cd;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.SvcLvl.Item = "SEPA";
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.LclInstrm = new LocalInstrument2Choice();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.LclInstrm.ItemElementName = ItemChoiceType5.Cd;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.LclInstrm.Item = "TRF";
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.CtgyPurp.ItemElementName = ItemChoiceType6.Cd;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.CtgyPurp.Item = "SALA";
        
            CstmrCdtTrfInitn.PmtInf[0].ReqdExctnDt = rem.FechaRemesa.GetValueOrDefault();
        
        
        CstmrCdtTrfInitn.PmtInf[0].Dbtr = new PartyIdentification32();
        CstmrCdtTrfInitn.PmtInf[0].Dbtr.Nm = TiendaComun.EmpresaData.NOMBREEMPRESA;
        resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
        if (resultado is string)
        {
            CstmrCdtTrfInitn.PmtInf[0].Dbtr.Id = new Party6Choice();
            if (document.procesarpersona((string)resultado) == "F")
            {
                PersonIdentification5 personID = new PersonIdentification5();
                personID.Othr = new GenericPersonIdentification1[1];
                personID.Othr[0] = new GenericPersonIdentification1();
                personID.Othr[0].Id = (string)resultado;
                CstmrCdtTrfInitn.PmtInf[0].Dbtr.Id.Item = personID;

            }
            else
            {
                OrganisationIdentification4 organizacionID = new OrganisationIdentification4();
                organizacionID.Othr = new GenericOrganisationIdentification1[1];
                organizacionID.Othr[0] = new GenericOrganisationIdentification1();
                organizacionID.Othr[0].Id = (string)resultado;
                CstmrCdtTrfInitn.PmtInf[0].Dbtr.Id.Item = organizacionID;
            }
        }

        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct = new CashAccount16();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct.Id = new AccountIdentification4Choice();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct.Id.Item = banEmpresa.CodigoIban + banEmpresa.CodigoBanco + banEmpresa.CodigoOficina + banEmpresa.CodigoDc + banEmpresa.CodigoCuenta;
        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct.Ccy = "EUR";

        CstmrCdtTrfInitn.PmtInf[0].DbtrAgt = new BranchAndFinancialInstitutionIdentification4();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAgt.FinInstnId = new FinancialInstitutionIdentification7();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAgt.FinInstnId.BIC = swiftEmpresaOrdenante;
        CstmrCdtTrfInitn.PmtInf[0].ChrgBr = ChargeBearerType1Code.SLEV;
        CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf = new CreditTransferTransactionInformation10[vnc.Count];
        for (Int32 con = 0; con <= vnc.Count - 1; con++)
        {
            ErpVencimientosNomina item = vnc[con];

            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con] = new CreditTransferTransactionInformation10();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].PmtId = new PaymentIdentification1();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].PmtId.EndToEndId = "RE-" + rem.IdRemesaNomina.GetValueOrDefault().ToString()+"-"+ con.ToString() ;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Amt = new AmountType3Choice();
            ActiveOrHistoricCurrencyAndAmount activeOrHist = new ActiveOrHistoricCurrencyAndAmount();
            activeOrHist.Ccy = "EUR";
            activeOrHist.Value =Math.Round(item.Importe.GetValueOrDefault(),2,MidpointRounding.AwayFromZero);
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Amt.Item = activeOrHist;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAgt = new BranchAndFinancialInstitutionIdentification4();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAgt.FinInstnId = new FinancialInstitutionIdentification7();

            ErpNomina nom = new ErpNomina();
            nom.LoadByPrimaryKey(item.NominaFk.GetValueOrDefault());

            ErpBancos banEmpleadp = new ErpBancos();
            banEmpleadp.LoadByPrimaryKey(nom.BancoEmpFk.GetValueOrDefault());

            string swiftEmpleadoBeneficiario = "";
            if (banEmpleadp.Swift != null && banEmpleadp.Swift.Trim() != "")
            {
                swiftEmpleadoBeneficiario = banEmpleadp.Swift.Trim();
            }
            else
            {
                resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + textoSql(banEmpleadp.CodigoBanco) + "'");
                if (resultado is string)
                {
                    if (((string)resultado).Trim() != "")
                        swiftEmpleadoBeneficiario = (string)resultado;
                }
            }

            ErpObrMaestroEmpleados emp = new ErpObrMaestroEmpleados();
            emp.LoadByPrimaryKey(nom.EmpleadoNominaFk.GetValueOrDefault());
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAgt.FinInstnId.BIC = swiftEmpleadoBeneficiario;

            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr = new PartyIdentification32();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Nm = emp.Nombre;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Id = new Party6Choice();

            string cifemp = "";
            if (emp.Dni != null && emp.Dni.Trim() != "")
                cifemp = emp.Dni.Trim();
            else
            {
                errores = "DNI Empleado No disponible, rellene el CIF antes de continuar, Empleado : " + emp.Codigo.ToString();
                correcto = false;
                return correcto;
            }

            if (document.procesarpersona(cifemp) == "F")
            {
                PersonIdentification5 personID = new PersonIdentification5();
                personID.Othr = new GenericPersonIdentification1[1];
                personID.Othr[0] = new GenericPersonIdentification1();
                personID.Othr[0].Id = cifemp;
                CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Id.Item = personID;

            }
            else
            {
                OrganisationIdentification4 organizacionID = new OrganisationIdentification4();
                organizacionID.Othr = new GenericOrganisationIdentification1[1];
                organizacionID.Othr[0] = new GenericOrganisationIdentification1();
                organizacionID.Othr[0].Id = cifemp;
                CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Id.Item = organizacionID;
            }



            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAcct = new CashAccount16();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAcct.Id = new AccountIdentification4Choice();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAcct.Id.Item = banEmpleadp.CodigoIban + banEmpleadp.CodigoBanco + banEmpleadp.CodigoOficina + banEmpleadp.CodigoDc + banEmpleadp.CodigoCuenta;

            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].RmtInf = new RemittanceInformation5();

            string[] acomp = new string[1];
            string acompRemesa = "PAGO NÓMINA " + emp.Nombre;

            if (item.Observaciones != null && item.Observaciones.Trim() != "")
            {
                acompRemesa =item.Observaciones;
            }

            acomp[0] = acompRemesa;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].RmtInf.Ustrd = acomp;

        }

        String ruta2 = ruta;
        XmlSerializer serializer = new XmlSerializer(typeof(Document));
        using (FileStream fs = new FileStream(ruta2, FileMode.Create))
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(fs, settings))
            {
                serializer.Serialize(writer, document);
            }
            fs.Close();
        }
        return correcto;

    }
    public bool genera_remesa_Proveedor(int id_remesa, string ruta, out string errores,bool agrupa=false)
    {
        bool correcto = true;
        errores = "";

        object resultado;
        ErpRemesaProveedor rem = new ErpRemesaProveedor();
        rem.LoadByPrimaryKey(id_remesa);

        VencimientoRecibidasCollection vrc = new VencimientoRecibidasCollection();
        if (agrupa)
        {
            if (!vrc.Custom_Vencimientos_agrupados_x_proveedor_remesa(id_remesa))
            {
                errores = "";
                correcto = false;
                return correcto;
            }
        }
        else
        {
            vrc.Query.Where(vrc.Query.RemesaProveedorFk == id_remesa);
            if (!vrc.Query.Load())
            {
                errores = "";
                correcto = false;
                return correcto;
            }
        }

        ErpBancos banEmpresa = new ErpBancos();
        banEmpresa.LoadByPrimaryKey(rem.BancoEmpresaFk.GetValueOrDefault());

        string swiftEmpresaOrdenante = "";
        string nombreOrdenante = banEmpresa.Ordenante;
        if (banEmpresa.Swift != null && banEmpresa.Swift.Trim() != "")
        {
            swiftEmpresaOrdenante = banEmpresa.Swift.Trim();
        }
        else
        {
            resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + textoSql(banEmpresa.CodigoBanco) + "'");
            if (resultado is string)
            {
                if (((string)resultado).Trim() != "")
                    swiftEmpresaOrdenante = (string)resultado;
                else
                {
                    errores = "Bic Banco Empresa No disponible, rellene el Bic antes de continuar";
                    correcto = false;
                    return correcto;
                }
            }
            else
            {
                errores = "Bic Banco Empresa No disponible, rellene el Bic antes de continuar";
                correcto = false;
                return correcto;
            }
        }

        foreach (VencimientoRecibidas item in vrc)
        {
            ErpProveedorBanco provBanco = new ErpProveedorBanco();
            provBanco.LoadByPrimaryKey(item.BancoProveedorFk.GetValueOrDefault());

            resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + textoSql(provBanco.ProvBancoBanco) + "'");
            if (resultado is string)
            {
                if (((string)resultado).Trim() == "")
                {
                    errores = "Bic Banco Proveedor No disponible, rellene el Bic antes de continuar, Proveedor : " + item.Proveedor;
                    correcto = false;
                    return correcto;
                }
            }
            else
            {
                errores = "Bic Banco Proveedor No disponible, rellene el Bic antes de continuar";
                correcto = false;
                return correcto;
            }

            if (item.Importe < 0)
            {
                errores = "El importe del recibo del proveedor:" + item.Proveedor.ToString() + " tiene un importe negativo, no se puede generar el cuaderno 34";
                correcto = false;
                return correcto;
            }

        }

        Document document = new Document();
        CustomerCreditTransferInitiationV03 CstmrCdtTrfInitn = new CustomerCreditTransferInitiationV03();
        document.CstmrCdtTrfInitn = CstmrCdtTrfInitn;

        CstmrCdtTrfInitn.GrpHdr = new GroupHeader32();
        CstmrCdtTrfInitn.GrpHdr.MsgId = rem.IdRemesaProveedor.GetValueOrDefault().ToString();
        CstmrCdtTrfInitn.GrpHdr.NbOfTxs = vrc.Count.ToString();
        CstmrCdtTrfInitn.GrpHdr.CreDtTm = rem.FechaRemesa.GetValueOrDefault();
        decimal ctlSum = Math.Round(rem.TotalPago.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
        CstmrCdtTrfInitn.GrpHdr.CtrlSum = ctlSum;
        CstmrCdtTrfInitn.GrpHdr.CtrlSumSpecified = true;
        CstmrCdtTrfInitn.GrpHdr.InitgPty = new PartyIdentification32();
        CstmrCdtTrfInitn.GrpHdr.InitgPty.Nm = TiendaComun.EmpresaData.NOMBREEMPRESA;

        resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
        if (resultado is string)
        {
            CstmrCdtTrfInitn.GrpHdr.InitgPty.Id = new Party6Choice();
            if (document.procesarpersona((string)resultado) == "F")
            {
                PersonIdentification5 personID = new PersonIdentification5();
                personID.Othr = new GenericPersonIdentification1[1];
                personID.Othr[0] = new GenericPersonIdentification1();
                personID.Othr[0].Id = (string)resultado + nombreOrdenante;//cif entidad + refInternaBanco
                CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = personID;

            }
            else
            {
                OrganisationIdentification4 organizacionID = new OrganisationIdentification4();
                organizacionID.Othr = new GenericOrganisationIdentification1[1];
                organizacionID.Othr[0] = new GenericOrganisationIdentification1();
                organizacionID.Othr[0].Id = (string)resultado + nombreOrdenante;//cif entidad + refInternaBanco
                CstmrCdtTrfInitn.GrpHdr.InitgPty.Id.Item = organizacionID;
            }
        }

        CstmrCdtTrfInitn.PmtInf = new PaymentInstructionInformation3[1];
        CstmrCdtTrfInitn.PmtInf[0] = new PaymentInstructionInformation3();
        CstmrCdtTrfInitn.PmtInf[0].PmtInfId =rem.IdRemesaProveedor.GetValueOrDefault().ToString();
        CstmrCdtTrfInitn.PmtInf[0].PmtMtd = PaymentMethod3Code.TRF;
        CstmrCdtTrfInitn.PmtInf[0].BtchBookg = false;
        CstmrCdtTrfInitn.PmtInf[0].NbOfTxs = vrc.Count.ToString();
        CstmrCdtTrfInitn.PmtInf[0].CtrlSum = Math.Round(rem.TotalPago.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
        CstmrCdtTrfInitn.PmtInf[0].CtrlSumSpecified = true;

        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf = new PaymentTypeInformation19();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.CtgyPurp = new CategoryPurpose1Choice();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.InstrPrty = Priority2Code.HIGH;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.SvcLvl = new ServiceLevel8Choice();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.SvcLvl.ItemElementName = ItemChoiceType4.Cd;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.SvcLvl.Item = "SEPA";
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.LclInstrm = new LocalInstrument2Choice();
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.LclInstrm.ItemElementName = ItemChoiceType5.Cd;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.LclInstrm.Item = "TRF";
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.CtgyPurp.ItemElementName = ItemChoiceType6.Cd;
        CstmrCdtTrfInitn.PmtInf[0].PmtTpInf.CtgyPurp.Item = "SUPP";

        
            CstmrCdtTrfInitn.PmtInf[0].ReqdExctnDt = rem.FechaRemesa.GetValueOrDefault();
        

        CstmrCdtTrfInitn.PmtInf[0].Dbtr = new PartyIdentification32();
        CstmrCdtTrfInitn.PmtInf[0].Dbtr.Nm = TiendaComun.EmpresaData.NOMBREEMPRESA;
        resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
        if (resultado is string)
        {
            CstmrCdtTrfInitn.PmtInf[0].Dbtr.Id = new Party6Choice();
            if (document.procesarpersona((string)resultado) == "F")
            {
                PersonIdentification5 personID = new PersonIdentification5();
                personID.Othr = new GenericPersonIdentification1[1];
                personID.Othr[0] = new GenericPersonIdentification1();
                personID.Othr[0].Id = (string)resultado + nombreOrdenante;//cif entidad + refInternaBanco
                CstmrCdtTrfInitn.PmtInf[0].Dbtr.Id.Item = personID;

            }
            else
            {
                OrganisationIdentification4 organizacionID = new OrganisationIdentification4();
                organizacionID.Othr = new GenericOrganisationIdentification1[1];
                organizacionID.Othr[0] = new GenericOrganisationIdentification1();
                organizacionID.Othr[0].Id = (string)resultado + nombreOrdenante;//cif entidad + refInternaBanco
                CstmrCdtTrfInitn.PmtInf[0].Dbtr.Id.Item = organizacionID;
            }
        }

        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct = new CashAccount16();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct.Id = new AccountIdentification4Choice();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct.Id.Item = banEmpresa.CodigoIban + banEmpresa.CodigoBanco + banEmpresa.CodigoOficina + banEmpresa.CodigoDc + banEmpresa.CodigoCuenta;
        CstmrCdtTrfInitn.PmtInf[0].DbtrAcct.Ccy = "EUR";

        CstmrCdtTrfInitn.PmtInf[0].DbtrAgt = new BranchAndFinancialInstitutionIdentification4();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAgt.FinInstnId = new FinancialInstitutionIdentification7();
        CstmrCdtTrfInitn.PmtInf[0].DbtrAgt.FinInstnId.BIC = swiftEmpresaOrdenante;
        CstmrCdtTrfInitn.PmtInf[0].ChrgBr = ChargeBearerType1Code.SLEV;
        CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf = new CreditTransferTransactionInformation10[vrc.Count];
        for (Int32 con =0; con <= vrc.Count - 1; con++)
        {
            VencimientoRecibidas item = vrc[con];

            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con] = new CreditTransferTransactionInformation10();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].PmtId = new PaymentIdentification1();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].PmtId.EndToEndId = rem.IdRemesaProveedor.GetValueOrDefault().ToString() + "-" + con.ToString() ;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Amt = new AmountType3Choice();
            ActiveOrHistoricCurrencyAndAmount activeOrHist = new ActiveOrHistoricCurrencyAndAmount();
            activeOrHist.Ccy = "EUR";
            activeOrHist.Value = Math.Round(item.Importe.GetValueOrDefault(), 2, MidpointRounding.AwayFromZero);
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Amt.Item = activeOrHist;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAgt = new BranchAndFinancialInstitutionIdentification4();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAgt.FinInstnId = new FinancialInstitutionIdentification7();

            ErpProveedorBanco prBanco = new ErpProveedorBanco();
            prBanco.LoadByPrimaryKey(item.BancoProveedorFk.GetValueOrDefault());

            resultado = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + textoSql(prBanco.ProvBancoBanco) + "'");
            string bicProv = "";
            if (resultado is string)
                bicProv = (string)resultado;
            ErpProveedor proveedor = new ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo == item.Proveedor);
            proveedor.Query.Load();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAgt.FinInstnId.BIC = bicProv;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr = new PartyIdentification32();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Nm = proveedor.ProveedorRazonSocial;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Id = new Party6Choice();

            string provCif = "";
            if (proveedor.ProveedorIdentificacionFiscal != null && proveedor.ProveedorIdentificacionFiscal.Trim() != "")
                provCif = proveedor.ProveedorIdentificacionFiscal.Trim();
            else
            {
                errores = "CIF Proveedor No disponible, rellene el CIF antes de continuar, Proveedor : " + item.Proveedor;
                correcto = false;
                return correcto;
            }

            if (document.procesarpersona(provCif) == "F")
            {
                PersonIdentification5 personID = new PersonIdentification5();
                personID.Othr = new GenericPersonIdentification1[1];
                personID.Othr[0] = new GenericPersonIdentification1();
                personID.Othr[0].Id = provCif;
                CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Id.Item = personID;

            }
            else
            {
                OrganisationIdentification4 organizacionID = new OrganisationIdentification4();
                organizacionID.Othr = new GenericOrganisationIdentification1[1];
                organizacionID.Othr[0] = new GenericOrganisationIdentification1();
                organizacionID.Othr[0].Id = provCif;
                CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].Cdtr.Id.Item = organizacionID;
            }



            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAcct = new CashAccount16();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAcct.Id = new AccountIdentification4Choice();
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].CdtrAcct.Id.Item = prBanco.ProvBancoIban + prBanco.ProvBancoBanco + prBanco.ProvBancoOficina + prBanco.ProvBancoDC + prBanco.ProvBancoCuenta;

            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].RmtInf = new RemittanceInformation5();

            string[] acomp = new string[1];
            string acompRemesa = "PAGO PROVEEDOR " + proveedor.ProveedorRazonSocial;
            if (item.FacturaRegistro.HasValue && item.FacturaRegistro.GetValueOrDefault() != 0)
            {
                if (item.FormaPagoDesc != null && item.FormaPagoDesc.Trim().Length>0)//contiene el concepto en la descrpcion
                {
                    string[] listafacturas = item.FormaPagoDesc.Trim().Split('|');
                    if (listafacturas.Length > 1)
                    {
                        //desde trece el concepto tendra una relacion de identificaores de las facturas y se buscaran de esta forma
                        acompRemesa = "PAGO FACTURAS ";
                        foreach (string faciden in listafacturas)
                        {
                            ErpFacturasProveedor facprov = new ErpFacturasProveedor();
                            facprov.QueryReset();
                            if (facprov.LoadByPrimaryKey(int.Parse(faciden)))
                            {
                                acompRemesa += facprov.Concepto + " ";
                            }
                        }
                    }
                    else
                    {
                        ErpFacturasProveedor facprov = new ErpFacturasProveedor();
                        facprov.Query.Where(facprov.Query.Registro == item.FacturaRegistro.GetValueOrDefault() & facprov.Query.Centro == item.FacturaSerie & facprov.Query.Ejercicio == item.FacturaEjercicio);
                        if (facprov.Query.Load())
                        {
                            if (facprov.Concepto != null && facprov.Concepto.Trim() != "")
                                acompRemesa = "PAGO FACTURA " + facprov.Concepto;
                        }
                    }
                }
                else//comportamiento antiguo seguiremos guardando el concepto en la factura. Posiblemente solo haya una
                {
                    ErpFacturasProveedor facprov = new ErpFacturasProveedor();
                    facprov.Query.Where(facprov.Query.Registro == item.FacturaRegistro.GetValueOrDefault() & facprov.Query.Centro == item.FacturaSerie & facprov.Query.Ejercicio == item.FacturaEjercicio);
                    if (facprov.Query.Load())
                    {
                        if (facprov.Concepto != null && facprov.Concepto.Trim() != "")
                            acompRemesa = "PAGO FACTURA " + facprov.Concepto;
                    }
                }
            }
            acomp[0] = acompRemesa;
            CstmrCdtTrfInitn.PmtInf[0].CdtTrfTxInf[con].RmtInf.Ustrd = acomp;

        }

        String ruta2 = ruta;
        XmlSerializer serializer = new XmlSerializer(typeof(Document));
        using (FileStream fs = new FileStream(ruta2, FileMode.Create))
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Encoding = System.Text.Encoding.UTF8;
            settings.Indent = true;
            using (XmlWriter writer = XmlWriter.Create(fs, settings))
            {
                serializer.Serialize(writer, document);
            }
            fs.Close();
        }
        return correcto;

    }
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CstmrCdtTrfInitn")]
    public CustomerCreditTransferInitiationV03 CstmrCdtTrfInitn {
        get {
            return this.cstmrCdtTrfInitnField;
        }
        set {
            this.cstmrCdtTrfInitnField = value;
        }
    }
}
