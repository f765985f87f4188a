/*
 * Builds a Facturae 3.2 electronic invoice for one issued invoice, identified by series, number
 * and fiscal year. It writes the invoice as XML and, when a certificate path is set, also writes a
 * signed copy. imprimir reads the stored invoice header, the customer and its delegations, the
 * issuing company, the invoice lines, and the receipts or due dates, and maps them into the
 * generated Facturae object graph. On any missing or unsupported data it shows a message box and
 * returns an empty string. Small helpers split "surname1 surname2, name" strings, cut fields to
 * their widths, quote SQL literals, classify tax IDs and compute IBANs. firmar then loads a
 * PKCS#12 certificate through LoadCertificate, reads the XML back with LoadXML and writes an
 * enveloped XAdES-BES signature.
 */
using System;
using System.Collections.Generic;
using BusinessObjects;
using es.mityc.firmaJava.libreria.xades;
using es.mityc.javasign.xml.xades.policy;
using es.mityc.javasign.trust;
using TiendaComun;
using TiendaNegocio;
using TiendaDatos;
using System.Windows.Forms;
using galriVik.Genericas;
using sviudes;

namespace FacturaElectronica32
{
    /// <summary>
    /// Holds the identity of one invoice plus its output and certificate settings, all fixed at
    /// construction. imprimir is the entry point. Repeated calls for the same invoice overwrite the
    /// same output files, because the file names depend only on these fields.
    /// </summary>
    public class FacturaXMLV32
    {
        /// <summary>
        /// Series, number and fiscal year together select the ErpFacturasEmitidas row in imprimir.
        /// Number and series also form the batch identifier, and together with the year they make
        /// the output file name.
        /// </summary>
        string serie;
        int numero;
        string ejercicio;
        /// <summary>
        /// Output directory. File names are appended after a backslash, so the value is used as
        /// given, without adding or removing separators.
        /// </summary>
        string dir_salida;
        /// <summary>
        /// Path to the PKCS#12 file. A blank value makes imprimir skip signing and return an empty
        /// string, even though the plain XML file has already been written.
        /// </summary>
        string ruta_cer;
        /// <summary>
        /// Password for the PKCS#12 store. It is passed both to the keystore load and to the store
        /// manager that hands out the private key.
        /// </summary>
        string pass_cer;
        /// <summary>
        /// Only stores the values. No database, user interface or file access happens until
        /// imprimir is called.
        /// </summary>
        public FacturaXMLV32(string _serie,int _numero,string _ejercicio,string _dir_salida,string _ruta_cer,string _pass_cer)
        {
            serie = _serie;
            numero = _numero;
            ejercicio = _ejercicio;
            dir_salida = _dir_salida;
            ruta_cer = _ruta_cer;
            pass_cer = _pass_cer;
        }

        /// <summary>
        /// Returns the given name from a "surname1 surname2, name" string: the trimmed text after
        /// the first comma. "perez deLuna, Ana" gives "Ana". Without a comma it returns an empty
        /// string, which both callers treat as a format error and abort on.
        /// </summary>
        private string ObtenerNombre(string nombre)
        {
            nombre = nombre.Trim();
            int indice = nombre.IndexOf(",");
            if (indice == -1) return "";
            else return nombre.Substring(indice + 1).Trim();
        }

        /// <summary>
        /// Returns the first surname: everything before the first space or, when there is no space,
        /// everything before the first comma. "perez deLuna, Ana" gives "perez", and "perez,Ana"
        /// also gives "perez". A string with neither a space nor a comma gives an empty string,
        /// which the callers reject.
        /// </summary>
        private string ObtenerPrimerApellido(string nombre)
        {
            nombre = nombre.Trim();
            int indice = nombre.IndexOf(" ");
            if (indice == -1)
            {
                indice = nombre.IndexOf(",");
                if (indice == -1) return "";
            }
            return nombre.Substring(0,indice);
        }

        /// <summary>
        /// Trims a value and cuts it to at most num characters, to fit the field widths used
        /// throughout imprimir. For example, formatear(" ABCDEFG ", 5) returns "ABCDE", and shorter
        /// values pass through trimmed. A null argument throws when Trim is called, so callers test
        /// for null first wherever the data may be missing.
        /// </summary>
        private string formatear(string s, int num)
        {
            s = s.Trim();
            if (s.Length > num) return s.Substring(0, num);
            else return s;
        }

        /// <summary>
        /// Turns a value into a quoted SQL string literal for the lookup filters. Null becomes '',
        /// surrounding spaces are trimmed and each single quote is doubled, so O'Neil becomes
        /// 'O''Neil'. Each locality and province lookup builds its filter text with this helper.
        /// </summary>
        private string literalSql(string valor)
        {
            return "'" + (valor ?? "").Trim().Replace("'", "''") + "'";
        }

        /// <summary>
        /// Returns the trimmed text between the first space and the last comma. For "perez deLuna,
        /// Ana" the first space is at index 5 and the last comma at index 12, so Substring(6, 6)
        /// yields "deLuna". If there is no space or no comma, the result is an empty string, which
        /// callers read as "no second surname" rather than as an error.
        /// </summary>
        private string ObtenerSegundoApellido(string nombre)
        {
            nombre = nombre.Trim();
            int indice = nombre.IndexOf(" ");
            int indice_coma = nombre.LastIndexOf(",");
            if (indice == -1 || indice_coma==-1) return "";
            else return nombre.Substring(indice + 1, indice_coma - indice-1).Trim(); ;
        }

        /// <summary>
        /// Classifies a tax ID by its first character. A digit, or one of M, L, K, X, Y or Z in
        /// either case, gives "F"; anything else gives "J". The callers map the result to
        /// PersonTypeCode F or J and then choose the individual or the legal-entity branch. Only
        /// cif[0] is read, so the value needs at least one character.
        /// </summary>
        private string procesarpersona(string cif)
        {
            int a = 0;
            if (Int32.TryParse(Convert.ToString(cif[0]), out a)) return "F";
            else
                if (Convert.ToString(cif[0]).ToUpper() == "M" || Convert.ToString(cif[0]).ToUpper() == "L" || Convert.ToString(cif[0]).ToUpper() == "K" || Convert.ToString(cif[0]).ToUpper() == "X" || Convert.ToString(cif[0]).ToUpper() == "Y" || Convert.ToString(cif[0]).ToUpper() == "Z")
                {
                    return "F";
                }
                else
                {
                    return "J";
                }
        }
        /// <summary>
        /// Counts a tax base as one tax entry when it is non-zero, negative bases included.
        /// imprimir adds these results to size TaxesOutputs. The filling loop uses the same
        /// non-zero tests, so every slot of that array is filled.
        /// </summary>
        private int basecomputable(double b)
        {
            if (b != 0) return 1;
            else return 0;
        }

        /// <summary>
        /// Builds an IBAN with the mod-97 check from a 20-character account code. Any other length
        /// after trimming sets correcto to false and returns an empty string, and non-digit
        /// characters make int.Parse throw. The 26 digits are processed in five chunks of 5, 5, 5,
        /// 5 and 6 digits. Each intermediate number is at most two remainder digits plus one chunk,
        /// which stays within int range.
        /// </summary>
        protected string calcularIban(string ccc, out bool correcto)
        {
            ccc = ccc.Trim();
            if (ccc.Length != 20)
            {
                correcto = false;
                return "";
            }
            else
            {
                string[] nCtaComp = new string[0];
                ccc += "142800";
                nCtaComp = new string[5];

                nCtaComp[0] = ccc.Substring(0, 5);
                nCtaComp[1] = ccc.Substring(5, 5);
                nCtaComp[2] = ccc.Substring(10, 5);
                nCtaComp[3] = ccc.Substring(15, 5);
                nCtaComp[4] = ccc.Substring(20, 6);
                // The remainder of the first chunk starts the chain. Each following chunk is
                // appended to the digits of the previous remainder and reduced mod 97 again. This
                // gives the same final remainder as reducing the whole 26-digit number at once.
                int modulo = int.Parse(nCtaComp[0]) % 97;
                string digitos = modulo.ToString();
                for (int i = 0; i < nCtaComp.Length - 1; i++)
                {
                    modulo = int.Parse(digitos + nCtaComp[i + 1]) % 97;
                    digitos = modulo.ToString();
                }
                // The check digits are 98 minus the final remainder, padded to two digits. For
                // example, a remainder of 91 gives 7, which is written as "07".
                int res = 98 - int.Parse(digitos);
                string digcon = res.ToString();
                if (digcon.Length == 1) digcon = "0" + digcon;
                
                correcto = true;
                // The IBAN is "ES", the check digits and the 20-digit CCC, without the "142800"
                // appended above for the calculation.
                return "ES" + digcon + ccc.Substring(0, 20);
            }
        }
        

        /// <summary>
        /// Generates the file for the invoice selected by the fields. It returns the signed file
        /// path, or an empty string when signing is skipped, when the user declines at the
        /// delegation prompt, or when any validation fails after a message box. The steps run in a
        /// fixed order: header and batch, seller, buyer with administrative centres, invoice
        /// header, tax summaries, withholding, totals, lines, payment details, serialization and
        /// optional signing. A validation failure before serialization leaves no file written.
        /// </summary>
        public String imprimir()
        {
            string nif;
            ErpFacturasEmitidas f = new ErpFacturasEmitidas();
            // Loads the header row for the series, number and year. Its CodCliente, IdFactura and
            // stored amounts drive every later query and total.
            f.Query.Where(f.Query.SerieFactura == serie && f.Query.NumeroFactura == numero && f.Query.EjercicioFactura==ejercicio);
            f.Query.Load();
            string facturaref = "";
            // The invoice reference, when present, is repeated on every invoice line as
            // ReceiverContractReference, cut to 20 characters.
            if (f.FacturaReferencia != null) facturaref = f.FacturaReferencia.Trim();

            ErpCliente c = new ErpCliente();
            c.Query.Where(c.Query.ClienteCodigo == f.CodCliente);
            c.Query.Load();
            // Comprobamos requisitos de centros administrativos si son erroneos preguntamos.
            bool form_error = false;
            ErpDelegacionesCollection del = new ErpDelegacionesCollection();
            // Selects the distinct centre roles among 01, 02 and 03 for the customer's delegations
            // that have the FacturaE flag set. Fewer than three distinct roles means at least one
            // of these three is missing.
            del.Query.es.Distinct = true;
            del.Query.Select(del.Query.RolCentro);
            del.Query.Where(del.Query.FacturaE == true && del.Query.ClienteFk == c.ClienteId && (del.Query.RolCentro == "01" || del.Query.RolCentro == "02" || del.Query.RolCentro == "03"));
            del.Query.Load();
            // When a role is missing, the user may still go on. form_error then replaces the whole
            // delegation list with a single centre built from the customer's billing address.
            // Answering No returns an empty string before any object is built.
            if (del.Count < 3)
            {
                form_error = true;

                if (mbox.msgbox("Imposible realizar la comprobación, Compruebe la gestión de delegaciones para el cliente: " + Convert.ToString(f.CodCliente) + ". Centros administrativos obligatorios incorrectos. Sí continua se generará sin los centros administrativos obligatorios. ¿ Deseas Continuar ?", "Factura Electrónica", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No) return "";
            }
            // Creamos nuevo documento xml.
            Facturae facturaE = new Facturae();
            facturaE.FileHeader = new FileHeaderType();
            facturaE.FileHeader.SchemaVersion = SchemaVersionType.Item32;
            facturaE.FileHeader.SchemaVersion = SchemaVersionType.Item32;
            facturaE.FileHeader.Modality = ModalityType.I;
            facturaE.FileHeader.Modality = ModalityType.I;
            facturaE.FileHeader.InvoiceIssuerType = InvoiceIssuerTypeType.EM;
            facturaE.FileHeader.InvoiceIssuerType = InvoiceIssuerTypeType.EM;
            facturaE.FileHeader.Batch = new BatchType();
            // The batch identifier is the number, a hyphen and the series. For example, number 7
            // and series "B" give "7-B".
            facturaE.FileHeader.Batch.BatchIdentifier = Convert.ToString(numero)+"-"+serie;
            facturaE.FileHeader.Batch.InvoicesCount = 1;
            facturaE.FileHeader.Batch.TotalInvoicesAmount = new AmountType();
            // Batch amounts come straight from the stored header: Total for the invoice amount,
            // and TotalCobrar for both the outstanding and the executable amount. Nothing here is
            // recomputed from the lines.
            facturaE.FileHeader.Batch.TotalInvoicesAmount.TotalAmount = Convert.ToDouble(f.Total);
            facturaE.FileHeader.Batch.TotalOutstandingAmount = new AmountType();
            facturaE.FileHeader.Batch.TotalOutstandingAmount.TotalAmount = Convert.ToDouble(f.TotalCobrar);
            facturaE.FileHeader.Batch.TotalExecutableAmount = new AmountType();
            facturaE.FileHeader.Batch.TotalExecutableAmount.TotalAmount = Convert.ToDouble(f.TotalCobrar);
            facturaE.FileHeader.Batch.InvoiceCurrencyCode = CurrencyCodeType.AFN;
            // The currency ends as EUR, the same value the invoice issue data uses.
            facturaE.FileHeader.Batch.InvoiceCurrencyCode = CurrencyCodeType.EUR;
            EmpresaDS dataE = new EmpresaDS();
            // Loads the current company, EmpresaData.Empresa, into dataE. Only the first
            // ERP_EMPRESAS row is used from here on.
            EmpresaCN.ObtenerEmpresa(dataE, EmpresaData.Empresa);
            // The company country and the customer billing country must both equal 6. Any other
            // value stops generation with the message shown.
            if (Convert.ToInt16(dataE.ERP_EMPRESAS[0].empresa_pais) != 6)
            {
                MessageBox.Show("Error Empresa: FacturaE no implementada para entidades ubicadas fuera de españa");
                return "";
            }
            if (Convert.ToInt16(c.ClientePaisFact) != 6)
            {
                MessageBox.Show("Error Cliente: FacturaE no implementada para entidades ubicadas fuera de españa");
                return "";
            }
            
            //Partes.
            facturaE.Parties = new PartiesType();
            //Vendedor.
            facturaE.Parties.SellerParty = new BusinessType();
            facturaE.Parties.SellerParty.TaxIdentification = new TaxIdentificationType();
            // A null or blank company tax ID stops here, which also ensures procesarpersona gets
            // at least one character for the seller.
            if (dataE.ERP_EMPRESAS[0].empresa_cif == null || dataE.ERP_EMPRESAS[0].empresa_cif.Trim() == "")
            {
                MessageBox.Show("Error Empresa: Cif nulo");
                return "";
            }
            // With "J", the seller is a LegalEntityType with corporate name, trade name, address
            // and contacts. Otherwise an IndividualType is built from the company name, parsed as
            // surnames and given name.
            string ts = procesarpersona(dataE.ERP_EMPRESAS[0].empresa_cif);
            if (ts == "J")
            {
                facturaE.Parties.SellerParty.TaxIdentification.PersonTypeCode = PersonTypeCodeType.J;
                facturaE.Parties.SellerParty.TaxIdentification.ResidenceTypeCode = ResidenceTypeCodeType.R;
                facturaE.Parties.SellerParty.TaxIdentification.TaxIdentificationNumber = dataE.ERP_EMPRESAS[0].empresa_cif;
                LegalEntityType entidadvendedor=new LegalEntityType();
                // The corporate name is required and cut to 80 characters. The trade name is
                // optional and cut to 40.
                if (dataE.ERP_EMPRESAS[0].empresa_razonSocial != "")
                {
                    entidadvendedor.CorporateName = formatear(dataE.ERP_EMPRESAS[0].empresa_razonSocial, 80);
                }
                else
                {
                    MessageBox.Show("Error Empresa: Razón social vacía, compruebe datos de empresa.");
                    return "";
                }

                if (dataE.ERP_EMPRESAS[0].empresa_nombre != "")
                {
                    entidadvendedor.TradeName = formatear(dataE.ERP_EMPRESAS[0].empresa_nombre, 40);
                }

                AddressType dirvendedor = new AddressType();
                dirvendedor.CountryCode = CountryType.ESP;
                // All four address parts are required. Street and postcode are copied directly,
                // cut to 80 and 5 characters, while the town and province codes are resolved to
                // names.
                if (dataE.ERP_EMPRESAS[0].empresa_calle == "" || dataE.ERP_EMPRESAS[0].empresa_provincia=="" || dataE.ERP_EMPRESAS[0].empresa_cp=="" || dataE.ERP_EMPRESAS[0].empresa_localidad=="")
                {
                    MessageBox.Show("Error Empresa: datos de ubicación, compruebe datos de empresa.");
                    return "";
                }
                dirvendedor.Address = formatear(dataE.ERP_EMPRESAS[0].empresa_calle,80);
                dirvendedor.PostCode = formatear(dataE.ERP_EMPRESAS[0].empresa_cp, 5);
                // Resolves the locality code to its name in ERP_LOCALIDAD, using a filter built
                // with literalSql. The result is cast to string and cut to 50 characters. The
                // province is resolved the same way in ERP_PROVINCIA and cut to 20.
                object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_LOCALIDAD", "localidad_nombre", "localidad_codigo=" + literalSql(dataE.ERP_EMPRESAS[0].empresa_localidad));
                dirvendedor.Town = formatear((string)o, 50);
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_PROVINCIA", "provincia_nombre", "provincia_codigo=" + literalSql(dataE.ERP_EMPRESAS[0].empresa_provincia));
                dirvendedor.Province = formatear((string)o, 20);
                entidadvendedor.Item = new AddressType();
                entidadvendedor.Item = dirvendedor;

                // ContactDetails is created only when at least one of fax, phone, email or web is
                // non-blank, so no empty contact block is added here. Each field is then set only
                // when present, with widths 15, 15, 60 and 60.
                if (dataE.ERP_EMPRESAS[0].empresa_fax1 != null && dataE.ERP_EMPRESAS[0].empresa_fax1.Trim() != "" || (dataE.ERP_EMPRESAS[0].empresa_telefono1 != null && dataE.ERP_EMPRESAS[0].empresa_telefono1.Trim() != "") || (dataE.ERP_EMPRESAS[0].empresa_email != null && dataE.ERP_EMPRESAS[0].empresa_email.Trim() != "") || (dataE.ERP_EMPRESAS[0].empresa_sitioWeb != null && dataE.ERP_EMPRESAS[0].empresa_sitioWeb.Trim() != ""))
                {
                    entidadvendedor.ContactDetails = new ContactDetailsType();
                    if (dataE.ERP_EMPRESAS[0].empresa_fax1 != null && dataE.ERP_EMPRESAS[0].empresa_fax1.Trim() != "")
                    {
                        entidadvendedor.ContactDetails.TeleFax = formatear(dataE.ERP_EMPRESAS[0].empresa_fax1.Trim(), 15);
                    }

                    if (dataE.ERP_EMPRESAS[0].empresa_telefono1 != null && dataE.ERP_EMPRESAS[0].empresa_telefono1.Trim() != "")
                    {
                        entidadvendedor.ContactDetails.Telephone = formatear(dataE.ERP_EMPRESAS[0].empresa_telefono1.Trim(),15);
                    }


                    if (dataE.ERP_EMPRESAS[0].empresa_email != null && dataE.ERP_EMPRESAS[0].empresa_email.Trim() != "")
                    {
                        entidadvendedor.ContactDetails.ElectronicMail = formatear(dataE.ERP_EMPRESAS[0].empresa_email.Trim(),60);
                    }

                    if (dataE.ERP_EMPRESAS[0].empresa_sitioWeb != null && dataE.ERP_EMPRESAS[0].empresa_sitioWeb.Trim() != "")
                    {
                        entidadvendedor.ContactDetails.WebAddress = formatear(dataE.ERP_EMPRESAS[0].empresa_sitioWeb.Trim(),60);
                    }
                }
                facturaE.Parties.SellerParty.Item = new LegalEntityType();
                facturaE.Parties.SellerParty.Item = entidadvendedor;
            }
            else
            {
                // Individual seller: the tax identification is filled as in the legal-entity
                // branch, but the name comes from empresa_nombre in "surname1 surname2, name"
                // form.
                facturaE.Parties.SellerParty.TaxIdentification.PersonTypeCode = PersonTypeCodeType.F;
                facturaE.Parties.SellerParty.TaxIdentification.ResidenceTypeCode = ResidenceTypeCodeType.R;
                facturaE.Parties.SellerParty.TaxIdentification.TaxIdentificationNumber = dataE.ERP_EMPRESAS[0].empresa_cif;
                IndividualType vendedorparticular = new IndividualType();
                
                // The given name, cut to 20 characters, and the first surname, cut to 40, are
                // required and abort with a format hint when missing. The second surname is
                // optional.
                if (ObtenerNombre(dataE.ERP_EMPRESAS[0].empresa_nombre) != "")
                {
                    vendedorparticular.Name = formatear(ObtenerNombre(dataE.ERP_EMPRESAS[0].empresa_nombre),20);
                }
                else
                {
                    MessageBox.Show("Error Empresa: Nombre erroneo, compruebe datos de empresa. Sigue el siguiente formato: perez deLuna, Ana");
                    return "";
                }
                if (ObtenerPrimerApellido(dataE.ERP_EMPRESAS[0].empresa_nombre) != "")
                {
                    vendedorparticular.FirstSurname = formatear(ObtenerPrimerApellido(dataE.ERP_EMPRESAS[0].empresa_nombre),40);
                }
                else
                {
                    MessageBox.Show("Error Empresa: Apellido 1 erroneo, compruebe datos de empresa. Sigue el siguiente formato: perez deLuna, Ana");
                    return "";
                }
                if (ObtenerSegundoApellido(dataE.ERP_EMPRESAS[0].empresa_nombre) != "")
                {
                    vendedorparticular.SecondSurname = formatear(ObtenerSegundoApellido(dataE.ERP_EMPRESAS[0].empresa_nombre), 40);
                }
                
                AddressType dirvendedor = new AddressType();
                dirvendedor.CountryCode = CountryType.ESP;
                // Address handling repeats the legal-entity branch: all four parts are required
                // and the codes are resolved to names.
                if (dataE.ERP_EMPRESAS[0].empresa_calle == "" || dataE.ERP_EMPRESAS[0].empresa_provincia == "" || dataE.ERP_EMPRESAS[0].empresa_cp == "" || dataE.ERP_EMPRESAS[0].empresa_localidad == "")
                {
                    MessageBox.Show("Error Empresa: datos de ubicación, compruebe datos de empresa.");
                    return "";
                }
                dirvendedor.Address = formatear(dataE.ERP_EMPRESAS[0].empresa_calle, 80);
                dirvendedor.PostCode = formatear(dataE.ERP_EMPRESAS[0].empresa_cp, 5);
                object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_LOCALIDAD", "localidad_nombre", "localidad_codigo=" + literalSql(dataE.ERP_EMPRESAS[0].empresa_localidad));
                dirvendedor.Town = formatear((string)o, 50);
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_PROVINCIA", "provincia_nombre", "provincia_codigo=" + literalSql(dataE.ERP_EMPRESAS[0].empresa_provincia));
                dirvendedor.Province = formatear((string)o, 20);
                vendedorparticular.Item = new AddressType();
                vendedorparticular.Item = dirvendedor;
                // The contact block follows the same rule as for a legal-entity seller: it is
                // created only if at least one of the four fields is non-blank.
                if (dataE.ERP_EMPRESAS[0].empresa_fax1 != null && dataE.ERP_EMPRESAS[0].empresa_fax1.Trim() != "" || (dataE.ERP_EMPRESAS[0].empresa_telefono1 != null && dataE.ERP_EMPRESAS[0].empresa_telefono1.Trim() != "") || (dataE.ERP_EMPRESAS[0].empresa_email != null && dataE.ERP_EMPRESAS[0].empresa_email.Trim() != "") || (dataE.ERP_EMPRESAS[0].empresa_sitioWeb != null && dataE.ERP_EMPRESAS[0].empresa_sitioWeb.Trim() != ""))
                {
                    vendedorparticular.ContactDetails = new ContactDetailsType();
                    if (dataE.ERP_EMPRESAS[0].empresa_fax1 != null && dataE.ERP_EMPRESAS[0].empresa_fax1.Trim() != "")
                    {
                        vendedorparticular.ContactDetails.TeleFax = formatear(dataE.ERP_EMPRESAS[0].empresa_fax1.Trim(),15);
                    }

                    if (dataE.ERP_EMPRESAS[0].empresa_telefono1 != null && dataE.ERP_EMPRESAS[0].empresa_telefono1.Trim() != "")
                    {
                        vendedorparticular.ContactDetails.Telephone = formatear(dataE.ERP_EMPRESAS[0].empresa_telefono1.Trim(),15);
                    }


                    if (dataE.ERP_EMPRESAS[0].empresa_email != null && dataE.ERP_EMPRESAS[0].empresa_email.Trim() != "")
                    {
                        vendedorparticular.ContactDetails.ElectronicMail = formatear(dataE.ERP_EMPRESAS[0].empresa_email.Trim(),60);
                    }

                    if (dataE.ERP_EMPRESAS[0].empresa_sitioWeb != null && dataE.ERP_EMPRESAS[0].empresa_sitioWeb.Trim() != "")
                    {
                        vendedorparticular.ContactDetails.WebAddress = formatear(dataE.ERP_EMPRESAS[0].empresa_sitioWeb.Trim(),60);
                    }
                }
                facturaE.Parties.SellerParty.Item = new LegalEntityType();
                facturaE.Parties.SellerParty.Item = vendedorparticular;
            }
            // Cliente.
            int ind = 0;
            facturaE.Parties.BuyerParty = new BusinessType();
            facturaE.Parties.BuyerParty.TaxIdentification = new TaxIdentificationType();
            // The customer tax ID is required unless Funciones_Estandar.existe_cfg reports that
            // SinCifFactura.cfg exists.
            if (!Funciones_Estandar.existe_cfg("SinCifFactura.cfg") && (c.ClienteIdentificacionFiscal == null || c.ClienteIdentificacionFiscal.Trim() == ""))
            {
                MessageBox.Show("Error Cliente: Cif nulo");
                return "";
            }
            // ts is reused for the buyer. "J" leads to a legal-entity customer, anything else to
            // an individual. Both branches build the administrative centres in the same way.
            ts = procesarpersona(c.ClienteIdentificacionFiscal);
            if (ts == "J")
            {
                facturaE.Parties.BuyerParty.TaxIdentification.PersonTypeCode = PersonTypeCodeType.J;
                facturaE.Parties.BuyerParty.TaxIdentification.ResidenceTypeCode = ResidenceTypeCodeType.R;
                facturaE.Parties.BuyerParty.TaxIdentification.TaxIdentificationNumber = c.ClienteIdentificacionFiscal;

                // cadminis and dadminis are single instances reused for every delegation. On each
                // pass they are passed to copia together with a new array slot.
                AdministrativeCentreType cadminis = new AdministrativeCentreType();
                AddressType dadminis = new AddressType();
                ErpDelegacionesCollection c_a = new ErpDelegacionesCollection();
                c_a.Query.Where(del.Query.FacturaE == true && del.Query.ClienteFk == c.ClienteId);
                c_a.Query.Load();
                // Without form_error, the centre array has one slot per delegation loaded into
                // c_a. With form_error, it has exactly one slot for the billing-address centre.
                // ind walks through the slots.
                if (!form_error) facturaE.Parties.BuyerParty.AdministrativeCentres = new AdministrativeCentreType[c_a.Count];
                else facturaE.Parties.BuyerParty.AdministrativeCentres = new AdministrativeCentreType[1];
                ind = 0;
                if (!form_error)
                {
                    foreach (ErpDelegaciones del_a in c_a)
                    {
                        cadminis.CentreCode = del_a.CodCentro;
                        cadminis.RoleTypeCodeSpecified = true;
                        // A delegation whose country is not 6 aborts the whole invoice, even after
                        // earlier centres have been filled.
                        if (del_a.Pais != 6)
                        {
                            MessageBox.Show("Error Delegaciones: FacturaE no implementada para delegaciones fuera de españa , Compruebe las delegaciones del cliente.");
                            return "";
                        }
                        // Maps the role text "01" through "09" onto the matching RoleTypeCode. Any
                        // other text, including null, falls to the default and becomes Item01.
                        switch (del_a.RolCentro)
                        {
                            case "01":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item01;
                                break;
                            case "02":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item02;
                                break;
                            case "03":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item03;
                                break;
                            case "04":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item04;
                                break;
                            case "05":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item05;
                                break;
                            case "06":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item06;
                                break;
                            case "07":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item07;
                                break;
                            case "08":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item08;
                                break;
                            case "09":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item09;
                                break;
                            default:
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item01;
                                break;
                        }

                        // The responsible person's name and surnames are each optional and cut to
                        // 40 characters.
                        if (del_a.NomRes != null && del_a.NomRes.Trim() != "")
                        {
                            cadminis.Name = formatear(del_a.NomRes.Trim(), 40);
                        }

                        if (del_a.Apellido1Res != null && del_a.Apellido1Res.Trim() != "")
                        {
                            cadminis.FirstSurname = formatear(del_a.Apellido1Res.Trim(),40);
                        }

                        if (del_a.Apellido2Res != null && del_a.Apellido2Res.Trim() != "")
                        {
                            cadminis.SecondSurname = formatear(del_a.Apellido2Res.Trim(),40);
                        }

                        cadminis.Item = new AddressType();
                        dadminis.CountryCode = CountryType.ESP;
                        // Delegation address fields are trimmed and cut to 80, 5, 50 and 20
                        // characters. Unlike the company and customer addresses, town and province
                        // are taken as stored, with no code lookup.
                        dadminis.Address = formatear(del_a.Direccion.Trim(), 80);
                        dadminis.PostCode = formatear(del_a.CodigoPostal.Trim(), 5);
                        dadminis.Town = formatear(del_a.Poblacion.Trim(), 50);
                        dadminis.Province = formatear(del_a.Provincia.Trim(), 20);
                        cadminis.Item = dadminis;
                        // A new AdministrativeCentreType goes into slot ind, and copia receives
                        // the shared cadminis and dadminis. The contact details, GLN, logical
                        // point and description are then set directly on the slot.
                        facturaE.Parties.BuyerParty.AdministrativeCentres[ind] = new AdministrativeCentreType();
                        facturaE.Parties.BuyerParty.AdministrativeCentres[ind].copia(cadminis, dadminis);

                        // ContactDetails is created only when at least one of the eight contact
                        // fields is non-blank. The CNO/CNAE and INE town code are copied trimmed
                        // but not cut. The other fields are cut to 15, 60, 60, 15, 40 and 60
                        // characters.
                        if (del_a.Telefono != null && del_a.Telefono.Trim() != "" || (del_a.Web != null && del_a.Web.Trim() != "") || (del_a.Email != null && del_a.Email.Trim() != "") || (del_a.Fax != null && del_a.Fax.Trim() != "") || (del_a.Contactos != null && del_a.Contactos.Trim() != "") || (del_a.CnoCnae != null && del_a.CnoCnae.Trim() != "") || (del_a.CodInePob != null && del_a.CodInePob.Trim() != "") || (del_a.ContacAdicionales != null && del_a.ContacAdicionales.Trim() != ""))
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails = new ContactDetailsType();
                            if (del_a.Telefono != null && del_a.Telefono.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.Telephone = formatear(del_a.Telefono.Trim(), 15);
                            }

                            if (del_a.Email != null && del_a.Email.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ElectronicMail = formatear(del_a.Email.Trim(),60);
                            }

                            if (del_a.Web != null && del_a.Web.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.WebAddress = formatear(del_a.Web.Trim(), 60);
                            }

                            if (del_a.Fax != null && del_a.Fax.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.TeleFax = formatear(del_a.Fax.Trim(), 15);
                            }

                            if (del_a.Contactos != null && del_a.Contactos.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ContactPersons = formatear(del_a.Contactos.Trim(),40);
                            }

                            if (del_a.CnoCnae != null && del_a.CnoCnae.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.CnoCnae = del_a.CnoCnae.Trim();
                            }

                            if (del_a.CodInePob != null && del_a.CodInePob.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.INETownCode = del_a.CodInePob.Trim();
                            }

                            if (del_a.ContacAdicionales != null && del_a.ContacAdicionales.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.AdditionalContactDetails = formatear(del_a.ContacAdicionales.Trim(), 60);
                            }
                        }
                        // The physical GLN and the logical operational point are copied trimmed
                        // but not cut. The description may be up to 2500 characters long.
                        if (del_a.GLNFisico != null && del_a.GLNFisico.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].PhysicalGLN = del_a.GLNFisico.Trim();
                        }
                        if (del_a.PuntoLogico != null && del_a.PuntoLogico.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].LogicalOperationalPoint = del_a.PuntoLogico.Trim();
                        }
                        if (del_a.Descripcion != null && del_a.Descripcion != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].CentreDescription = formatear(del_a.Descripcion.Trim(),2500);
                        }
                        // Moves to the next slot. Because the array was sized from c_a.Count,
                        // every slot is filled when the loop finishes without aborting.
                        ind++;
                    }
                }
                else
                {
                    // Single centre from the billing address. It has an empty centre code, and
                    // RoleTypeCodeSpecified set to false, so the serializer leaves RoleTypeCode
                    // out.
                    cadminis.CentreCode = "";
                    cadminis.RoleTypeCodeSpecified = false;
                    cadminis.Item = new AddressType();
                    dadminis.CountryCode = CountryType.ESP;
                    // All four billing address fields must be non-blank. The same check guards the
                    // customer's fiscal address further on.
                    if (c.ClienteCalleFact == null || c.ClienteCalleFact.Trim() == "" || c.ClienteLocalidadFact == null || c.ClienteLocalidadFact.Trim() == "" || c.ClienteCodPostalFact == null || c.ClienteCodPostalFact.Trim() == "" || c.ClienteProvinciaFact == null || c.ClienteProvinciaFact.Trim() == "")
                    {
                        MessageBox.Show("Error cliente: datos de ubicación, compruebe datos del cliente.");
                        return "";
                    }
                    dadminis.Address = formatear(c.ClienteCalleFact.Trim(), 80);
                    dadminis.PostCode = formatear(c.ClienteCodPostalFact.Trim(), 5);
                    object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_LOCALIDAD", "localidad_nombre", "localidad_codigo=" + literalSql(c.ClienteLocalidadFact));
                    dadminis.Town = formatear((string)o, 50);
                    o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_PROVINCIA", "provincia_nombre", "provincia_codigo=" + literalSql(c.ClienteProvinciaFact));
                    dadminis.Province = formatear((string)o, 20);
                    cadminis.Item = dadminis;
                    facturaE.Parties.BuyerParty.AdministrativeCentres[ind] = new AdministrativeCentreType();
                    facturaE.Parties.BuyerParty.AdministrativeCentres[ind].copia(cadminis, dadminis);
                     // This centre's contact block uses the customer's fax, phone, email and
                     // contact person. It is created only if at least one of them is non-blank,
                     // and formatear trims each value before cutting it.
                     if (c.ClienteFax != null && c.ClienteFax.Trim() != "" || (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "") || (c.ClienteEmail != null && c.ClienteEmail.Trim() != "") || (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != ""))
                    {
                        facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails = new ContactDetailsType();
                        if (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.Telephone = formatear(c.ClienteTelefono1, 15);
                        }

                        if (c.ClienteEmail != null && c.ClienteEmail.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ElectronicMail = formatear(c.ClienteEmail,60);
                        }

                        if (c.ClienteFax != null && c.ClienteFax.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.TeleFax = formatear(c.ClienteFax, 15);
                        }
                        if (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ContactPersons = formatear(c.ClientePersonacontacto.Trim(), 40);
                        }
                    }

                }

                // Recibe y direccion fiscal
                LegalEntityType entidadcliente = new LegalEntityType();
                // The customer's corporate name is required and cut to 80 characters. The trade
                // name from ClienteNombre is optional and cut to 40.
                if (c.ClienteRazonSocial != null && c.ClienteRazonSocial != "")
                {
                    entidadcliente.CorporateName = formatear(c.ClienteRazonSocial,80);
                }
                else
                {
                    MessageBox.Show("Error Cliente: Razón social vacía, compruebe datos de cliente.");
                    return "";
                }

                if (c.ClienteNombre != null && c.ClienteNombre != "")
                {
                    entidadcliente.TradeName = formatear(c.ClienteNombre,40);
                }

                AddressType dircliente = new AddressType();
                dircliente.CountryCode = CountryType.ESP;
                // The customer's fiscal address is the same billing address used for the
                // single-centre case, with the locality and province codes resolved to names
                // through literalSql filters.
                if (c.ClienteCalleFact == null || c.ClienteCalleFact.Trim() == "" || c.ClienteLocalidadFact == null || c.ClienteLocalidadFact.Trim() == "" || c.ClienteCodPostalFact == null || c.ClienteCodPostalFact.Trim() == "" || c.ClienteProvinciaFact == null || c.ClienteProvinciaFact.Trim() == "")
                {
                    MessageBox.Show("Error cliente: datos de ubicación, compruebe datos del cliente.");
                    return "";
                }
                dircliente.Address = formatear(c.ClienteCalleFact.Trim(),80);
                dircliente.PostCode = formatear(c.ClienteCodPostalFact.Trim(),5);
                object oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_LOCALIDAD", "localidad_nombre", "localidad_codigo=" + literalSql(c.ClienteLocalidadFact));
                dircliente.Town = formatear((string)oc,50);
                oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_PROVINCIA", "provincia_nombre", "provincia_codigo=" + literalSql(c.ClienteProvinciaFact));
                dircliente.Province = formatear((string)oc,20);
                entidadcliente.Item = new AddressType();
                entidadcliente.Item = dircliente;
                // Same contact rule as for the centre: the block is created only when at least one
                // of fax, phone, email or contact person is non-blank.
                if (c.ClienteFax != null && c.ClienteFax.Trim() != "" || (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "") || (c.ClienteEmail != null && c.ClienteEmail.Trim() != "") || (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != ""))
                {
                    entidadcliente.ContactDetails = new ContactDetailsType();
                    if (c.ClienteFax != null && c.ClienteFax.Trim() != "")
                    {
                        entidadcliente.ContactDetails.TeleFax = formatear(c.ClienteFax.Trim(),15);
                    }

                    if (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "")
                    {
                        entidadcliente.ContactDetails.Telephone = formatear(c.ClienteTelefono1.Trim(),15);
                    }


                    if (c.ClienteEmail != null && c.ClienteEmail.Trim() != "")
                    {
                        entidadcliente.ContactDetails.ElectronicMail = formatear(c.ClienteEmail.Trim(),60);
                    }


                    if (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != "")
                    {
                        entidadcliente.ContactDetails.ContactPersons = formatear(c.ClientePersonacontacto.Trim(),40);
                    }
                }
                facturaE.Parties.BuyerParty.Item = new LegalEntityType();
                facturaE.Parties.BuyerParty.Item = entidadcliente;
            }
            // SI ES PARTICULAR
            else
            {
                // Individual customer. The centres are built exactly as in the legal-entity
                // branch, then an IndividualType is filled from ClienteNombre.
                facturaE.Parties.BuyerParty.TaxIdentification.PersonTypeCode = PersonTypeCodeType.F;
                facturaE.Parties.BuyerParty.TaxIdentification.ResidenceTypeCode = ResidenceTypeCodeType.R;
                facturaE.Parties.BuyerParty.TaxIdentification.TaxIdentificationNumber = c.ClienteIdentificacionFiscal;

                AdministrativeCentreType cadminis = new AdministrativeCentreType();
                AddressType dadminis = new AddressType();
                ErpDelegacionesCollection c_a = new ErpDelegacionesCollection();
                c_a.Query.Where(del.Query.FacturaE == true && del.Query.ClienteFk == c.ClienteId);
                c_a.Query.Load();
                if (!form_error) facturaE.Parties.BuyerParty.AdministrativeCentres = new AdministrativeCentreType[c_a.Count];
                else facturaE.Parties.BuyerParty.AdministrativeCentres = new AdministrativeCentreType[1];
                ind = 0;
                if (!form_error)
                {
                    foreach (ErpDelegaciones del_a in c_a)
                    {
                        cadminis.CentreCode = del_a.CodCentro;
                        cadminis.RoleTypeCodeSpecified = true;
                        if (del_a.Pais != 6)
                        {
                            MessageBox.Show("Error Delegaciones: FacturaE no implementada para delegaciones fuera de españa , Compruebe las delegaciones del cliente.");
                            return "";
                        }
                        switch (del_a.RolCentro)
                        {
                            case "01":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item01;
                                break;
                            case "02":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item02;
                                break;
                            case "03":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item03;
                                break;
                            case "04":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item04;
                                break;
                            case "05":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item05;
                                break;
                            case "06":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item06;
                                break;
                            case "07":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item07;
                                break;
                            case "08":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item08;
                                break;
                            case "09":
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item09;
                                break;
                            default:
                                cadminis.RoleTypeCode = RoleTypeCodeType.Item01;
                                break;
                        }

                        if (del_a.NomRes != null && del_a.NomRes.Trim() != "")
                        {
                            cadminis.Name = formatear(del_a.NomRes.Trim(),40);
                        }


                        if (del_a.Apellido1Res != null && del_a.Apellido1Res.Trim() != "")
                        {
                            cadminis.FirstSurname = formatear(del_a.Apellido1Res.Trim(), 40);
                        }

                        if (del_a.Apellido2Res != null && del_a.Apellido2Res.Trim() != "")
                        {
                            cadminis.SecondSurname = formatear(del_a.Apellido2Res.Trim(), 40);
                        }
                        cadminis.Item = new AddressType();
                        dadminis.CountryCode = CountryType.ESP;
                        dadminis.Address = formatear(del_a.Direccion.Trim(), 80);
                        dadminis.PostCode = formatear(del_a.CodigoPostal, 5);
                        dadminis.Town = formatear(del_a.Poblacion.Trim(), 50);
                        dadminis.Province = formatear(del_a.Provincia.Trim(), 20);
                        cadminis.Item = dadminis;
                        facturaE.Parties.BuyerParty.AdministrativeCentres[ind] = new AdministrativeCentreType();
                        facturaE.Parties.BuyerParty.AdministrativeCentres[ind].copia(cadminis, dadminis);

                        if (del_a.Telefono != null && del_a.Telefono.Trim() != "" || (del_a.Web != null && del_a.Web.Trim() != "") || (del_a.Email != null && del_a.Email.Trim() != "") || (del_a.Fax != null && del_a.Fax.Trim() != "") || (del_a.Contactos != null && del_a.Contactos.Trim() != "") || (del_a.CnoCnae != null && del_a.CnoCnae.Trim() != "") || (del_a.CodInePob != null && del_a.CodInePob.Trim() != "") || (del_a.ContacAdicionales != null && del_a.ContacAdicionales.Trim() != ""))
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails = new ContactDetailsType();
                            if (del_a.Telefono != null && del_a.Telefono.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.Telephone = formatear(del_a.Telefono.Trim(),15);
                            }

                            if (del_a.Email != null && del_a.Email.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ElectronicMail = formatear(del_a.Email.Trim(),60);
                            }

                            if (del_a.Web != null && del_a.Web.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.WebAddress = formatear(del_a.Web.Trim(),60);
                            }

                            if (del_a.Fax != null && del_a.Fax.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.TeleFax = formatear(del_a.Fax.Trim(),15);
                            }

                            if (del_a.Contactos != null && del_a.Contactos.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ContactPersons = formatear(del_a.Contactos.Trim(),40);
                            }

                            if (del_a.CnoCnae != null && del_a.CnoCnae.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.CnoCnae = del_a.CnoCnae.Trim();
                            }

                            if (del_a.CodInePob != null && del_a.CodInePob.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.INETownCode = del_a.CodInePob.Trim();
                            }

                            if (del_a.ContacAdicionales != null && del_a.ContacAdicionales.Trim() != "")
                            {
                                facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.AdditionalContactDetails = formatear(del_a.ContacAdicionales.Trim(),60);
                            }
                        }
                        if (del_a.GLNFisico != null && del_a.GLNFisico.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].PhysicalGLN = del_a.GLNFisico.Trim();
                        }
                        if (del_a.PuntoLogico != null && del_a.PuntoLogico.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].LogicalOperationalPoint = del_a.PuntoLogico.Trim();
                        }
                        if (del_a.Descripcion != null && del_a.Descripcion != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].CentreDescription = formatear(del_a.Descripcion.Trim(),2500);
                        }
                        ind++;
                    }
                }
                else
                {
                    // Here the single centre's CentreCode and RoleTypeCodeSpecified are left at
                    // whatever the new cadminis holds, rather than being set explicitly as in the
                    // legal-entity branch.
                    cadminis.Item = new AddressType();
                    dadminis.CountryCode = CountryType.ESP;
                    if (c.ClienteCalleFact == null || c.ClienteCalleFact.Trim() == "" || c.ClienteLocalidadFact == null || c.ClienteLocalidadFact.Trim() == "" || c.ClienteCodPostalFact == null || c.ClienteCodPostalFact.Trim() == "" || c.ClienteProvinciaFact == null || c.ClienteProvinciaFact.Trim() == "")
                    {
                        MessageBox.Show("Error cliente: datos de ubicación, compruebe datos del cliente.");
                        return "";
                    }
                    dadminis.Address = formatear(c.ClienteCalleFact.Trim(),80);
                    dadminis.PostCode = formatear(c.ClienteCodPostalFact.Trim(),5);
                    object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_LOCALIDAD", "localidad_nombre", "localidad_codigo=" + literalSql(c.ClienteLocalidadFact));
                    dadminis.Town = formatear((string)o,50);
                    o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_PROVINCIA", "provincia_nombre", "provincia_codigo=" + literalSql(c.ClienteProvinciaFact));
                    dadminis.Province = formatear((string)o,20);
                    cadminis.Item = dadminis;
                    facturaE.Parties.BuyerParty.AdministrativeCentres[ind] = new AdministrativeCentreType();
                    facturaE.Parties.BuyerParty.AdministrativeCentres[ind].copia(cadminis, dadminis);
                    if (c.ClienteFax != null && c.ClienteFax.Trim() != "" || (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "") || (c.ClienteEmail != null && c.ClienteEmail.Trim() != "") || (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != ""))
                    {
                        facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails = new ContactDetailsType();
                        if (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.Telephone = formatear(c.ClienteTelefono1,15);
                        }

                        if (c.ClienteEmail != null && c.ClienteEmail.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ElectronicMail = formatear(c.ClienteEmail,60);
                        }

                        if (c.ClienteFax != null && c.ClienteFax.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.TeleFax = formatear(c.ClienteFax,15);
                        }


                        if (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != "")
                        {
                            facturaE.Parties.BuyerParty.AdministrativeCentres[ind].ContactDetails.ContactPersons = formatear(c.ClientePersonacontacto.Trim(),40);
                        }
                    }
                }

                // Recibe y direccion fiscal
                IndividualType recibiparticular=new IndividualType();
                // ClienteNombre must follow "surname1 surname2, name". A null value or a missing
                // comma fails the given-name check. A value with neither a space nor a comma fails
                // the first-surname check.
                if (c.ClienteNombre != null && ObtenerNombre(c.ClienteNombre) != "")
                {
                    recibiparticular.Name = formatear(ObtenerNombre(c.ClienteNombre),20);
                }
                else
                {
                    MessageBox.Show("Error Cliente: Nombre erroneo, compruebe datos de cliente. Sigue el siguiente formato: perez deLuna, Ana");
                    return "";
                }
                if (ObtenerPrimerApellido(c.ClienteNombre) != "")
                {
                    recibiparticular.FirstSurname = formatear(ObtenerPrimerApellido(c.ClienteNombre),40);
                }
                else
                {
                    MessageBox.Show("Error Cliente: Apellido 1 erroneo, compruebe datos de cliente. Sigue el siguiente formato: perez deLuna, Ana");
                    return "";
                }
                if (ObtenerSegundoApellido(c.ClienteNombre) != "")
                {
                    recibiparticular.SecondSurname = formatear(ObtenerSegundoApellido(c.ClienteNombre),40);
                }

                AddressType dircliente = new AddressType();
                dircliente.CountryCode = CountryType.ESP;
                if (c.ClienteCalleFact == null || c.ClienteCalleFact.Trim() == "" || c.ClienteLocalidadFact == null || c.ClienteLocalidadFact.Trim() == "" || c.ClienteCodPostalFact == null || c.ClienteCodPostalFact.Trim() == "" || c.ClienteProvinciaFact == null || c.ClienteProvinciaFact.Trim() == "")
                {
                    MessageBox.Show("Error cliente: datos de ubicación, compruebe datos del cliente.");
                    return "";
                }
                dircliente.Address = formatear(c.ClienteCalleFact.Trim(),80);
                dircliente.PostCode = formatear(c.ClienteCodPostalFact.Trim(),5);
                object oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_LOCALIDAD", "localidad_nombre", "localidad_codigo=" + literalSql(c.ClienteLocalidadFact));
                dircliente.Town = formatear((string)oc,50);
                oc = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_PROVINCIA", "provincia_nombre", "provincia_codigo=" + literalSql(c.ClienteProvinciaFact));
                dircliente.Province = formatear((string)oc,20);
                recibiparticular.Item = new AddressType();
                recibiparticular.Item = dircliente;
                if (c.ClienteFax != null && c.ClienteFax.Trim() != "" || (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "") || (c.ClienteEmail != null && c.ClienteEmail.Trim() != "") || (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != ""))
                {
                    recibiparticular.ContactDetails = new ContactDetailsType();
                    if (c.ClienteFax != null && c.ClienteFax.Trim() != "")
                    {
                        recibiparticular.ContactDetails.TeleFax = formatear(c.ClienteFax.Trim(), 15);
                    }

                    if (c.ClienteTelefono1 != null && c.ClienteTelefono1.Trim() != "")
                    {
                        recibiparticular.ContactDetails.Telephone = formatear(c.ClienteTelefono1.Trim(), 15);
                    }


                    if (c.ClienteEmail != null && c.ClienteEmail.Trim() != "")
                    {
                        recibiparticular.ContactDetails.ElectronicMail = formatear(c.ClienteEmail.Trim(),60);
                    }


                    if (c.ClientePersonacontacto != null && c.ClientePersonacontacto.Trim() != "")
                    {
                        recibiparticular.ContactDetails.ContactPersons = formatear(c.ClientePersonacontacto.Trim(), 40);
                    }
                }
                facturaE.Parties.BuyerParty.Item = new IndividualType();
                facturaE.Parties.BuyerParty.Item = recibiparticular;
            }

            // Creamos su raiz factura
            facturaE.Invoices = new InvoiceType[1];
            // One InvoiceType per file, matching InvoicesCount 1 in the batch. It is placed in the
            // Invoices array only after all its parts are filled.
            InvoiceType factura = new InvoiceType();
            // Cabecera.
            factura.InvoiceHeader = new InvoiceHeaderType();
            // Number and series come from the loaded header. The document type FC and the class OO
            // are fixed.
            factura.InvoiceHeader.InvoiceNumber = Convert.ToString(f.NumeroFactura);
            factura.InvoiceHeader.InvoiceSeriesCode = f.SerieFactura;
            factura.InvoiceHeader.InvoiceDocumentType = InvoiceDocumentTypeType.FC;
            factura.InvoiceHeader.InvoiceClass = InvoiceClassType.OO;
            // Emision de la factura.
            factura.InvoiceIssueData = new InvoiceIssueDataType();
            
            // IssueDate is the stored invoice date. The invoice and tax currencies are EUR and the
            // language is es.
            factura.InvoiceIssueData.IssueDate = Convert.ToDateTime(f.FechaFactura);
            factura.InvoiceIssueData.InvoiceCurrencyCode = CurrencyCodeType.EUR;
            factura.InvoiceIssueData.TaxCurrencyCode = CurrencyCodeType.EUR;
            factura.InvoiceIssueData.LanguageName = LanguageCodeType.es;
            // A non-blank RazonLegal becomes the only legal literal. Otherwise LegalLiterals stays
            // unset.
            if (f.RazonLegal != null && f.RazonLegal.Trim() != "")
            {
                nif = f.RazonLegal;

                factura.LegalLiterals = new String[] { nif };
            }

            // Bases e impuestos.
            int num_tax = basecomputable(Convert.ToDouble(f.Base1)) + basecomputable(Convert.ToDouble(f.Base2)) + basecomputable(Convert.ToDouble(f.Base3)) + basecomputable(Convert.ToDouble(f.Base4)) + basecomputable(Convert.ToDouble(f.Base5)) + basecomputable(Convert.ToDouble(f.BaseExenta));
            // num_tax counts the non-zero bases among Base1 to Base5 and BaseExenta. For example,
            // Base1 100, Base3 50 and BaseExenta 20 give three entries.
            factura.TaxesOutputs = new TaxOutputType[num_tax];
            int ind2 = 0;
            // Walks the six bases in a fixed order. ind2 advances only for bases that produced an
            // entry, so the entries stay contiguous. In the example, Base1 lands at slot 0, Base3
            // at slot 1 and BaseExenta at slot 2.
            for (int i = 1; i < 7; i++)
            {
                switch (i)
                {
                    case 1:
                        if (Convert.ToDouble(f.Base1) != 0)
                        {
                            factura.TaxesOutputs[ind2] = new TaxOutputType();
                            factura.TaxesOutputs[ind2].TaxTypeCode = TaxTypeCodeType.Item01;
                            factura.TaxesOutputs[ind2].TaxRate = Convert.ToDouble(f.Iva1);
                            factura.TaxesOutputs[ind2].TaxableBase = new AmountType();
                            factura.TaxesOutputs[ind2].TaxableBase.TotalAmount = Convert.ToDouble(f.Base1);
                            factura.TaxesOutputs[ind2].TaxAmount = new AmountType();
                            factura.TaxesOutputs[ind2].TaxAmount.TotalAmount = Convert.ToDouble(f.ImpIva1);
                            // The surcharge rate and amount are added only when the stored
                            // surcharge amount ImpRec1 is positive. Cases 2 to 5 repeat this with
                            // their own fields.
                            if (Convert.ToDouble(f.ImpRec1) > 0)
                            {
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeSpecified = true;
                                factura.TaxesOutputs[ind2].EquivalenceSurcharge = Convert.ToDouble(f.Rec1);
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount = new AmountType();
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount.TotalAmount = Convert.ToDouble(f.ImpRec1);
                            }
                            ind2++;
                        }
                        break;
                    case 2:
                        if (Convert.ToDouble(f.Base2) != 0)
                        {
                            factura.TaxesOutputs[ind2] = new TaxOutputType();
                            factura.TaxesOutputs[ind2].TaxTypeCode = TaxTypeCodeType.Item01;
                            factura.TaxesOutputs[ind2].TaxRate = Convert.ToDouble(f.Iva2);
                            factura.TaxesOutputs[ind2].TaxableBase = new AmountType();
                            factura.TaxesOutputs[ind2].TaxableBase.TotalAmount = Convert.ToDouble(f.Base2);
                            factura.TaxesOutputs[ind2].TaxAmount = new AmountType();
                            factura.TaxesOutputs[ind2].TaxAmount.TotalAmount = Convert.ToDouble(f.ImpIva2);
                            if (Convert.ToDouble(f.ImpRec2) > 0)
                            {
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeSpecified = true;
                                factura.TaxesOutputs[ind2].EquivalenceSurcharge = Convert.ToDouble(f.Rec2);
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount = new AmountType();
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount.TotalAmount = Convert.ToDouble(f.ImpRec2);
                            }
                            ind2++;
                        }
                        break;
                    case 3:
                        if (Convert.ToDouble(f.Base3) != 0)
                        {
                            factura.TaxesOutputs[ind2] = new TaxOutputType();
                            factura.TaxesOutputs[ind2].TaxTypeCode = TaxTypeCodeType.Item01;
                            factura.TaxesOutputs[ind2].TaxRate = Convert.ToDouble(f.Iva3);
                            factura.TaxesOutputs[ind2].TaxableBase = new AmountType();
                            factura.TaxesOutputs[ind2].TaxableBase.TotalAmount = Convert.ToDouble(f.Base3);
                            factura.TaxesOutputs[ind2].TaxAmount = new AmountType();
                            factura.TaxesOutputs[ind2].TaxAmount.TotalAmount = Convert.ToDouble(f.ImpIva3);
                            if (Convert.ToDouble(f.ImpRec3) > 0)
                            {
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeSpecified = true;
                                factura.TaxesOutputs[ind2].EquivalenceSurcharge = Convert.ToDouble(f.Rec3);
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount = new AmountType();
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount.TotalAmount = Convert.ToDouble(f.ImpRec3);
                            }
                            ind2++;
                        }
                        break;
                    case 4:
                        if (Convert.ToDouble(f.Base4) != 0)
                        {
                            factura.TaxesOutputs[ind2] = new TaxOutputType();
                            factura.TaxesOutputs[ind2].TaxTypeCode = TaxTypeCodeType.Item01;
                            factura.TaxesOutputs[ind2].TaxRate = Convert.ToDouble(f.Iva4);
                            factura.TaxesOutputs[ind2].TaxableBase = new AmountType();
                            factura.TaxesOutputs[ind2].TaxableBase.TotalAmount = Convert.ToDouble(f.Base4);
                            factura.TaxesOutputs[ind2].TaxAmount = new AmountType();
                            factura.TaxesOutputs[ind2].TaxAmount.TotalAmount = Convert.ToDouble(f.ImpIva4);
                            if (Convert.ToDouble(f.ImpRec4) > 0)
                            {
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeSpecified = true;
                                factura.TaxesOutputs[ind2].EquivalenceSurcharge = Convert.ToDouble(f.Rec4);
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount = new AmountType();
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount.TotalAmount = Convert.ToDouble(f.ImpRec4);
                            }
                            ind2++;
                        }
                        break;
                    case 5:
                        if (Convert.ToDouble(f.Base5) != 0)
                        {
                            factura.TaxesOutputs[ind2] = new TaxOutputType();
                            factura.TaxesOutputs[ind2].TaxTypeCode = TaxTypeCodeType.Item01;
                            factura.TaxesOutputs[ind2].TaxRate = Convert.ToDouble(f.Iva5);
                            factura.TaxesOutputs[ind2].TaxableBase = new AmountType();
                            factura.TaxesOutputs[ind2].TaxableBase.TotalAmount = Convert.ToDouble(f.Base5);
                            factura.TaxesOutputs[ind2].TaxAmount = new AmountType();
                            factura.TaxesOutputs[ind2].TaxAmount.TotalAmount = Convert.ToDouble(f.ImpIva5);
                            if (Convert.ToDouble(f.ImpRec5) > 0)
                            {
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeSpecified = true;
                                factura.TaxesOutputs[ind2].EquivalenceSurcharge = Convert.ToDouble(f.Rec5);
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount = new AmountType();
                                factura.TaxesOutputs[ind2].EquivalenceSurchargeAmount.TotalAmount = Convert.ToDouble(f.ImpRec5);
                            }
                            ind2++;
                        }
                        break;

                    case 6:
                        if (Convert.ToDouble(f.BaseExenta) != 0)
                        {
                            // The exempt base is reported with tax type Item01, rate 0 and tax
                            // amount 0, and never carries a surcharge.
                            double exen_cero = 0;
                            factura.TaxesOutputs[ind2] = new TaxOutputType();
                            factura.TaxesOutputs[ind2].TaxTypeCode = TaxTypeCodeType.Item01;
                            factura.TaxesOutputs[ind2].TaxRate = exen_cero;
                            factura.TaxesOutputs[ind2].TaxableBase = new AmountType();
                            factura.TaxesOutputs[ind2].TaxableBase.TotalAmount = Convert.ToDouble(f.BaseExenta);
                            factura.TaxesOutputs[ind2].TaxAmount = new AmountType();
                            factura.TaxesOutputs[ind2].TaxAmount.TotalAmount = exen_cero;
                            ind2++;
                        }
                        break;
                }
            }

            // Retenciones.

            double ImpretencionD = 0;
            // A null retention amount counts as zero. A non-zero amount adds a single withheld-tax
            // entry and sets ImpretencionD, which becomes TotalTaxesWithheld.
            if (f.ImporteRetencion.GetValueOrDefault() != 0)
            {
                factura.TaxesWithheld = new TaxType[1];
                factura.TaxesWithheld[0] = new TaxType();
                factura.TaxesWithheld[0].TaxableBase = new AmountType();
                factura.TaxesWithheld[0].TaxableBase.TotalAmount = Convert.ToDouble(f.BaseRetencion);
                factura.TaxesWithheld[0].TaxRate =Convert.ToDouble(f.PorcentRetencion);
                factura.TaxesWithheld[0].TaxTypeCode = TaxTypeCodeType.Item01;
                factura.TaxesWithheld[0].TaxAmount = new AmountType();
                factura.TaxesWithheld[0].TaxAmount.TotalAmount = Convert.ToDouble(f.ImporteRetencion);
                ImpretencionD = Convert.ToDouble(f.ImporteRetencion);
            }
            // Totales.
            double base_tot=Convert.ToDouble(f.Base1)+Convert.ToDouble(f.Base2)+Convert.ToDouble(f.Base3) + Convert.ToDouble(f.Base4) + Convert.ToDouble(f.Base5) + Convert.ToDouble(f.BaseExenta);
            // base_tot adds up all six bases. iva_tot adds the five VAT amounts and the five
            // surcharge amounts. For example, bases 100 and 50 with VAT amounts 21 and 5 and no
            // surcharge give base_tot 150 and iva_tot 26.
            double iva_tot = Convert.ToDouble(f.ImpIva1) + Convert.ToDouble(f.ImpIva2) + Convert.ToDouble(f.ImpIva3) + Convert.ToDouble(f.ImpIva4) + Convert.ToDouble(f.ImpIva5) + Convert.ToDouble(f.ImpRec1) + Convert.ToDouble(f.ImpRec2) + Convert.ToDouble(f.ImpRec3) + Convert.ToDouble(f.ImpRec4) + Convert.ToDouble(f.ImpRec5);
            factura.InvoiceTotals=new InvoiceTotalsType();
            // The gross amount equals the amount before taxes because general discounts and
            // surcharges are fixed at 0. The invoice total and the outstanding and executable
            // amounts come from Total and TotalCobrar, not from base_tot and iva_tot.
            factura.InvoiceTotals.TotalGrossAmount = base_tot;
            factura.InvoiceTotals.TotalGeneralDiscounts = 0;
            factura.InvoiceTotals.TotalGeneralSurcharges = 0;
            factura.InvoiceTotals.TotalGrossAmountBeforeTaxes = base_tot;
            factura.InvoiceTotals.TotalTaxOutputs = iva_tot;
            factura.InvoiceTotals.TotalTaxesWithheld = ImpretencionD;
            factura.InvoiceTotals.InvoiceTotal = Convert.ToDouble(f.Total);
            factura.InvoiceTotals.TotalOutstandingAmount = Convert.ToDouble(f.TotalCobrar);
            factura.InvoiceTotals.TotalExecutableAmount = Convert.ToDouble(f.TotalCobrar);
            
            // Creamos los items
            ErpFacturasEmitidasLineasCollection lineas = new ErpFacturasEmitidasLineasCollection();
            // Lines of this invoice, leaving out those with the chapter article code and those
            // with quantity 0. The Items array is then sized to exactly this count.
            lineas.Query.Where(lineas.Query.IdCabeceraFk == f.IdFactura && lineas.Query.CodArticulo!=EmpresaData.CODIGOCAPITULO && lineas.Query.Cantidad!=0);
            lineas.Query.Load();
            ind = 0;
            factura.Items = new InvoiceLineType[lineas.Count];
            foreach (ErpFacturasEmitidasLineas l in lineas)
            {
                // The quantity is Cantidad, or 0 when it is null, and is replaced by CantAlquiler
                // whenever that value is non-zero.
                double cantidad;
                if(l.Cantidad!=null)cantidad=Convert.ToDouble(l.Cantidad);
                else  cantidad=0;
                if(l.CantAlquiler.GetValueOrDefault()!=0)cantidad=Convert.ToDouble(l.CantAlquiler);
                
                factura.Items[ind] = new InvoiceLineType();
                factura.Items[ind].ItemDescription = formatear(l.Descripcion,2500);
                if (facturaref != "") factura.Items[ind].ReceiverContractReference = formatear(facturaref,20);
                factura.Items[ind].Quantity = cantidad;
                factura.Items[ind].UnitPriceWithoutTax = Convert.ToDouble(l.Precio);
                factura.Items[ind].ArticleCode = formatear(l.CodArticulo, 20);
                // Without any discount, TotalCost is the stored line Total rounded to 2 decimals.
                // With a discount, it is quantity times price, rounded half away from zero, and
                // the discount is subtracted later in GrossAmount.
                if (l.PorcDto == 0 && l.DtoCantidad == 0) factura.Items[ind].TotalCost = Math.Round(Convert.ToDouble(l.Total), 2, MidpointRounding.AwayFromZero);
                else factura.Items[ind].TotalCost = Math.Round(cantidad * Convert.ToDouble(l.Precio), 2, MidpointRounding.AwayFromZero);
                double tot_des = 0;
                // Only one discount entry is written. A percentage discount takes precedence, and
                // DtoCantidad is used only when PorcDto is 0.
                if (l.PorcDto != 0 || l.DtoCantidad != 0)
                {
                    factura.Items[ind].DiscountsAndRebates = new DiscountType[1];
                    if (l.PorcDto != 0)
                    {
                        factura.Items[ind].DiscountsAndRebates[0] = new DiscountType();
                        factura.Items[ind].DiscountsAndRebates[0].DiscountReason = "Descuento";
                        factura.Items[ind].DiscountsAndRebates[0].DiscountRateSpecified = true;
                        factura.Items[ind].DiscountsAndRebates[0].DiscountRate = Convert.ToDouble(l.PorcDto);
                        // The percentage discount is computed on the rounded quantity times price.
                        // For example, quantity 4, price 12.50 and 20 percent give 50.00, and then
                        // a discount of 10.00.
                        tot_des = Math.Round(Math.Round(cantidad * Convert.ToDouble(l.Precio), 2, MidpointRounding.AwayFromZero) * (Convert.ToDouble(l.PorcDto) / 100), 2, MidpointRounding.AwayFromZero);
                        factura.Items[ind].DiscountsAndRebates[0].DiscountAmount = tot_des;
                    }
                    else
                    {
                        factura.Items[ind].DiscountsAndRebates[0] = new DiscountType();
                        factura.Items[ind].DiscountsAndRebates[0].DiscountReason = "Descuento";
                        // An amount discount uses DtoCantidad rounded to 2 decimals and sets no
                        // discount rate.
                        tot_des = Math.Round(Convert.ToDouble(l.DtoCantidad), 2, MidpointRounding.AwayFromZero);
                        factura.Items[ind].DiscountsAndRebates[0].DiscountAmount = tot_des;
                    }
                }
                // Continuing the example, GrossAmount is 50.00 minus 10.00, which is 40.00.
                factura.Items[ind].GrossAmount = factura.Items[ind].TotalCost - tot_des;
                factura.Items[ind].TaxesOutputs = new InvoiceLineTypeTax[1];
                factura.Items[ind].TaxesOutputs[0] = new InvoiceLineTypeTax();
                factura.Items[ind].TaxesOutputs[0].TaxTypeCode = TaxTypeCodeType.Item01;
                factura.Items[ind].TaxesOutputs[0].TaxRate = Convert.ToDouble(l.PorcIva);
                factura.Items[ind].TaxesOutputs[0].TaxableBase = new AmountType();
                // The taxable base is recomputed as the rounded quantity times price minus the
                // discount: 40.00 in the example. With PorcIva 21, the tax amount rounds to 8.40.
                factura.Items[ind].TaxesOutputs[0].TaxableBase.TotalAmount = Math.Round(cantidad * Convert.ToDouble(l.Precio), 2, MidpointRounding.AwayFromZero) - tot_des;
                factura.Items[ind].TaxesOutputs[0].TaxAmount = new AmountType();
                factura.Items[ind].TaxesOutputs[0].TaxAmount.TotalAmount = Math.Round(factura.Items[ind].TaxesOutputs[0].TaxableBase.TotalAmount * (Convert.ToDouble(l.PorcIva) / 100), 2, MidpointRounding.AwayFromZero);
                // A zero VAT rate marks the line with special taxable event Item01 and repeats the
                // line description as the reason. Otherwise, a surcharge may be added.
                if (Convert.ToDouble(l.PorcIva) == 0)
                {
                    factura.Items[ind].SpecialTaxableEvent=new SpecialTaxableEventType();
                    factura.Items[ind].SpecialTaxableEvent.SpecialTaxableEventCode=SpecialTaxableEventCodeType.Item01;
                    factura.Items[ind].SpecialTaxableEvent.SpecialTaxableEventReason=formatear(l.Descripcion,2500);
                }
                else
                {
                    // For customers with ClienteAplicaRe, the surcharge rate is read from
                    // ERP_TIPO_IVA by VAT percent, written with a dot as decimal separator. The
                    // surcharge amount is that rate applied to the line Total, not to the taxable
                    // base.
                    if (Convert.ToBoolean(c.ClienteAplicaRe))
                    {
                        object pr = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_TIPO_IVA", "tipoIva_porcRe", "tipoIva_porcIva=" + Convert.ToString(l.PorcIva).Replace(",","."));
                        factura.Items[ind].TaxesOutputs[0].EquivalenceSurchargeSpecified = true;
                        factura.Items[ind].TaxesOutputs[0].EquivalenceSurcharge = Convert.ToDouble(pr);
                        factura.Items[ind].TaxesOutputs[0].EquivalenceSurchargeAmount = new AmountType();
                        factura.Items[ind].TaxesOutputs[0].EquivalenceSurchargeAmount.TotalAmount =Math.Round(Convert.ToDouble(l.Total) * (Convert.ToDouble(pr) / 100),2,MidpointRounding.AwayFromZero);
                    }
                }
				ind++;
            }
            // Datos del pago.
            ErpReciboCollection recibos = new ErpReciboCollection();
            // Receipts of this invoice with a non-empty bank check-digit field. When any exist,
            // they define the payment details and the due dates are not read.
            recibos.Query.Where(recibos.Query.ReciboFacturaNumero == f.NumeroFactura && recibos.Query.ReciboFacturaSerie == f.SerieFactura && recibos.Query.ReciboFacturaEjercicio == f.EjercicioFactura && recibos.Query.ReciboBancoDc != "");
            recibos.Query.Load();
            int numerec = recibos.Count;
            int ind_rec = 0;
            int cont_rec = 0;
            if (numerec > 0)
            {

                factura.PaymentDetails = new InstallmentType[numerec];
                foreach (ErpRecibo rec in recibos)
                {
                    factura.PaymentDetails[cont_rec] = new InstallmentType();
                    // Each receipt becomes one instalment with its issue date as the due date, its
                    // amount, PaymentMeans Item02, and the receipt's account as
                    // AccountToBeDebited.
                    factura.PaymentDetails[cont_rec].InstallmentDueDate = Convert.ToDateTime(rec.ReciboFemision);
                    factura.PaymentDetails[cont_rec].InstallmentAmount = Convert.ToDouble(rec.ReciboCantidad);
                    factura.PaymentDetails[cont_rec].PaymentMeans = PaymentMeansType.Item02;
                    factura.PaymentDetails[cont_rec].AccountToBeDebited = new AccountType();
                    bool correcto = false;
                    // The account is bank code, branch, check digits and account number joined
                    // after trimming. A total length other than 20 characters aborts with the
                    // receipt id.
                    string contc = calcularIban(rec.ReciboBancoCodigo.Trim() + rec.ReciboBancoOficina.Trim() + rec.ReciboBancoDc.Trim() + rec.ReciboBancoCuenta.Trim(), out correcto);
                    if (!correcto)
                    {
                        MessageBox.Show("Error en cuenta bancaria registrada en recibo: " + Convert.ToString(rec.ReciboId) + " ,no supera 20 digitos");
                        return "";
                    }
                    factura.PaymentDetails[cont_rec].AccountToBeDebited.Item = contc;
                    factura.PaymentDetails[cont_rec].AccountToBeDebited.ItemElementName=ItemChoiceType.IBAN;
                    factura.PaymentDetails[cont_rec].AccountToBeDebited.BranchCode = rec.ReciboBancoOficina.Trim();
                    factura.PaymentDetails[cont_rec].AccountToBeDebited.BankCode = rec.ReciboBancoCodigo.Trim();
                    // BIC lookup in ERP_BANCO by bank code. Any exception from the lookup or the
                    // cast is caught and leaves BIC unset.
                    try
                    {
                        object bic = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic","banco_codigo='"+rec.ReciboBancoCodigo.Trim().Replace("'", "''")+"'");
                        string bic2 = (string)bic;
                        // Only BICs of 8 or 11 characters are used. An 8-character BIC is padded
                        // with "XXX", so "AAAAESBB" becomes "AAAAESBBXXX".
                        if (bic2 != "" && (bic2.Length == 8 || bic2.Length == 11))
                        {
                            if (bic2.Length == 8) bic2 += "XXX";
                            factura.PaymentDetails[cont_rec].AccountToBeDebited.BIC = bic2;
                        }
                    }
                    catch { }
                    cont_rec++;
                }

            }
            else
            {
                // Without such receipts, the invoice's due dates define the instalments, and each
                // one is credited to the company's default bank account.
                VencimientoEmitidasCollection vcoll = new VencimientoEmitidasCollection();
                vcoll.Query.Where(vcoll.Query.FacturaNum == f.NumeroFactura && vcoll.Query.FacturaSerie == f.SerieFactura && vcoll.Query.FacturaEjercicio == f.EjercicioFactura);
                vcoll.Query.Load();
                int numerec2 = vcoll.Count;
                if (numerec2 > 0)
                {
                    factura.PaymentDetails = new InstallmentType[numerec2];
                    ErpBancos bD = new ErpBancos();
                    // Takes one bank marked BancoDefecto with TipoTabla 0. Its account, branch,
                    // bank code, address and SWIFT fill every instalment.
                    bD.Query.es.Top = 1;
                    bD.Query.Where(bD.Query.BancoDefecto == true && bD.Query.TipoTabla == 0);
                    bD.Query.Load();
                    bool correcto = false;
                    string contc;
                    // With no stored IBAN and country 6, the IBAN is computed from the four
                    // account parts. A country other than 6 aborts. With a stored IBAN and country
                    // 6, the stored value is put in front of the four parts.
                    if (bD.CodigoIban == null && bD.Pais == 6)
                    {
                        contc = calcularIban(bD.CodigoBanco + bD.CodigoOficina + bD.CodigoDc + bD.CodigoCuenta, out correcto);
                        if (!correcto)
                        {
                            MessageBox.Show("Error en cuenta bancaria de la empresa: " + Convert.ToString(bD.Nombre) + " ,no supera 20 digitos");
                            return "";
                        }
                    }
                    else
                    {
                        if (bD.Pais != 6)
                        {
                            MessageBox.Show("Aun no implementado facturae para bancos extranjeros: Datos del pago");
                            return "";
                        }
                        else contc = bD.CodigoIban + bD.CodigoBanco + bD.CodigoOficina + bD.CodigoDc + bD.CodigoCuenta;
                    }
                    foreach (VencimientoEmitidas vemit in vcoll)
                    {
                        factura.PaymentDetails[ind_rec] = new InstallmentType();
                        factura.PaymentDetails[ind_rec].InstallmentDueDate = Convert.ToDateTime(vemit.Fecha);
                        factura.PaymentDetails[ind_rec].InstallmentAmount = Convert.ToDouble(vemit.Importe);
                        // Each due date becomes an instalment with its date and amount,
                        // PaymentMeans Item04, and the company account as AccountToBeCredited.
                        factura.PaymentDetails[ind_rec].PaymentMeans = PaymentMeansType.Item04;
                        factura.PaymentDetails[ind_rec].AccountToBeCredited = new AccountType();
                        factura.PaymentDetails[ind_rec].AccountToBeCredited.Item = contc;
                        factura.PaymentDetails[ind_rec].AccountToBeCredited.ItemElementName = ItemChoiceType.IBAN;
                        factura.PaymentDetails[ind_rec].AccountToBeCredited.BranchCode = bD.CodigoOficina;
                        factura.PaymentDetails[ind_rec].AccountToBeCredited.BankCode = bD.CodigoBanco;
                        factura.PaymentDetails[ind_rec].AccountToBeCredited.Item1 = new AddressType();
                        AddressType d_bancocen = new AddressType();
                        // formatear throws on a null bank address field. The catch turns that into
                        // a message and an empty return.
                        try
                        {
                            d_bancocen.Address = formatear(bD.Direccion,80);
                            d_bancocen.CountryCode = CountryType.ESP;
                            d_bancocen.PostCode = formatear(bD.CodigoPostal,5);
                            d_bancocen.Province = formatear(bD.Provincia,20);
                            d_bancocen.Town = formatear(bD.Localidad,50);
                        }
                        catch
                        {
                            MessageBox.Show("Direccion del banco incorrecta, revise configuracion");
                            return "";
                        }
                        factura.PaymentDetails[ind_rec].AccountToBeCredited.Item1 = d_bancocen;
                        // SWIFT follows the same 8-or-11 rule as the receipt BIC, padding 8
                        // characters with "XXX". Other lengths leave BIC unset.
                        if (bD.Swift != null && bD.Swift.Trim() != "")
                        {
                            string bic = bD.Swift.Trim();
                            if (bic.Length == 8 || bic.Length == 11)
                            {
                                if (bic.Length == 8) bic += "XXX";
                                factura.PaymentDetails[ind_rec].AccountToBeCredited.BIC = bic;
                            }
                        }
                        ind_rec++;
                    }
                }
            }
            // Attaches the finished invoice as the only element of Invoices, just before
            // serialization.
            facturaE.Invoices[0] = factura;
            // Serializar el documento.
            string ruta = dir_salida + "\\" + Convert.ToString(numero) + "-" + serie + ejercicio + ".xml";
            // The file path is dir_salida, a backslash, then number, hyphen, series and year:
            // number 7, series "B" and year "E1" give "7-BE1.xml". FileMode.Create overwrites an
            // existing file. XmlSerializer leaves out members whose Specified flag is false.
            System.Xml.Serialization.XmlSerializer serializador = new System.Xml.Serialization.XmlSerializer(typeof(Facturae));
            System.IO.FileStream stream = new System.IO.FileStream(ruta, System.IO.FileMode.Create);
            serializador.Serialize(stream, facturaE);
            stream.Close();
            // Firmar si existe certificado
            if (ruta_cer.Trim() != "")
            {
                // The signed copy goes next to the XML, with the same name and the extension
                // .xsig. firmar returns that path, or an empty string when the store does not
                // yield exactly one signing certificate.
                string rutaf = firmar(dir_salida + "\\" + Convert.ToString(numero) + "-" + serie + ejercicio + ".xsig", dir_salida + "\\" + Convert.ToString(numero) + "-" + serie + ejercicio + ".xml", ruta_cer, pass_cer);
                return rutaf;
            }
            else return "";
        }

        /// <summary>
        /// Parses the file into a namespace-aware DOM for the signer. With the
        /// disallow-doctype-decl feature on, a document that contains a DOCTYPE declaration fails
        /// to parse.
        /// </summary>
        private org.w3c.dom.Document LoadXML(string path)
        {
            javax.xml.parsers.DocumentBuilderFactory builder = javax.xml.parsers.DocumentBuilderFactory.newInstance();
            builder.setNamespaceAware(true);
            builder.setFeature("http://apache.org/xml/features/disallow-doctype-decl", true);
            return builder.newDocumentBuilder().parse(new java.io.BufferedInputStream(new java.io.FileInputStream(path)));
           
        }
        /// <summary>
        /// Opens the PKCS#12 file with the password and asks the store manager for the signing
        /// certificates. Exactly one certificate is returned together with its private key and
        /// provider. Zero or several leave all three outputs null, and firmar then signs nothing.
        /// </summary>
        private java.security.cert.X509Certificate LoadCertificate(string path, string password, out java.security.PrivateKey privateKey, out java.security.Provider provider)
        {
                java.security.cert.X509Certificate certificate = null;
                provider = null;
                privateKey = null;
                // Se carga el almacén desde el archivo PKCS#12.
                java.security.KeyStore ks = java.security.KeyStore.getInstance("PKCS12");
                ks.load(new java.io.BufferedInputStream(new java.io.FileInputStream(path)), password.ToCharArray());
                // Se obtienen del almacén el certificado y la clave privada.
                es.mityc.javasign.pkstore.IPKStoreManager storeManager = new es.mityc.javasign.pkstore.keystore.KSStore(ks, new sviudes.blogspot.com.PassStoreKS(password));
                java.util.List listado=storeManager.getSignCertificates();
                // Only the single-certificate case fills the outputs. A store with two signing
                // certificates is handled the same way as an empty one.
                if (listado.size() == 1)
                {
                    certificate = (java.security.cert.X509Certificate)listado.get(0);
                    privateKey = storeManager.getPrivateKey(certificate);
                    provider = storeManager.getProvider(certificate);

                    return certificate;
                }
                else return certificate;
    }
        /// <summary>
        /// Signs rutaxml with the certificate from rutacert and writes the result to salida. It
        /// returns salida, or an empty string when LoadCertificate returns null. The trust factory
        /// and policy managers it sets are static members of the signing library, so each call
        /// replaces them for the whole process.
        /// </summary>
        public string firmar(string salida, string rutaxml, string rutacert, string clave)
        {
            // Se obtiene el certificado con el que se firmará
            java.security.PrivateKey privateKey;
            java.security.Provider provider;
            java.security.cert.X509Certificate certificate;

           
           
            certificate=LoadCertificate(rutacert, clave, out privateKey, out provider);
            if (certificate != null)
            {
                
                // En primer lugar se ponen algunos parámetros de la firma

                // Gestor de confianzas
                es.mityc.javasign.trust.TrustFactory.instance = es.mityc.javasign.trust.TrustFactory.newInstance();
                es.mityc.javasign.trust.TrustFactory.truster = es.mityc.javasign.trust.PropsTruster.getInstance();

                // Política del documento: 
                es.mityc.javasign.xml.xades.policy.PoliciesManager.POLICY_SIGN = new es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager();
                // Signing and validation both use the Facturae 3.1 manager, matching the policy
                // key "facturae31" set on dataToSign.
                es.mityc.javasign.xml.xades.policy.PoliciesManager.POLICY_VALIDATION = new es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager();
                // Clase con los datos de entrada para generar la firma.
                es.mityc.firmaJava.libreria.xades.DataToSign dataToSign = new es.mityc.firmaJava.libreria.xades.DataToSign();

                // Formato de la firma: XAdES-BES.
                dataToSign.setXadesFormat(es.mityc.firmaJava.libreria.xades.EnumFormatoFirma.XAdES_BES);

                // Esquema del documento: XAdES v 1.3.2 
                dataToSign.setEsquema(es.mityc.firmaJava.libreria.xades.XAdESSchemas.XAdES_132);

                // Identificador de la política: Facturae 3.1. 
                dataToSign.setPolicyKey("facturae31");

                // Incluir la política.
                dataToSign.setAddPolicy(true);

                // La codificación de Facturae V3.2 es UTF-8.
                dataToSign.setXMLEncoding("UTF-8");

                // La forma de la firma es envolvente, es decir, la firma es el elemento padre del documento firmado. 
                dataToSign.setEnveloped(true);

                // Formato de los datos para generar las referencias. El contenido del Objeto es todo el documento XML.
                dataToSign.addObject(new es.mityc.javasign.xml.refs.ObjectToSign(new es.mityc.javasign.xml.refs.AllXMLToSign(),
                                          "Descripcion del documento",
                                          (es.mityc.firmaJava.libreria.xades.elementos.xades.ObjectIdentifier)null, //ningún identificador
                                          "text/xml",
                                          (java.net.URI)null));
                // Asociar el documento a firmar a la clase gestora de la firma.
                dataToSign.setDocument(LoadXML(rutaxml));


                // Firmamos el documento.
                object[] res = new es.mityc.firmaJava.libreria.xades.FirmaXML().signFile(certificate, dataToSign, privateKey, provider);
                    
                // Almacenar el archivo firmado.
                es.mityc.firmaJava.libreria.utilidades.UtilidadTratarNodo.saveDocumentToOutputStream((org.w3c.dom.Document)res[0], new java.io.FileOutputStream(salida), true);
                // res[0] holds the signed DOM that was just written. The returned path tells
                // imprimir where the signed file is, and imprimir passes it on to its caller.
                return salida;
            }
            else return "";
        }
    }
}
