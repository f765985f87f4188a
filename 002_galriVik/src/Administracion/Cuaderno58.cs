/*
 * Builds a SEPA direct-debit XML message for one collection remittance and saves it to a file the
 * user chooses. The remittance and its receipts are loaded first, with receipts ordered by issue
 * date. Receipts that share an issue date are gathered into one payment block, and each receipt
 * becomes a transaction whose IBAN comes from CalculateIBAN. The company BIC and tax id are then
 * looked up, and the group header and blocks are filled. The nested classes carry XmlSerializer
 * attributes that map each property to its short ISO 20022 element name. A missing remittance,
 * missing receipts or a missing company BIC stops the run with a message box before anything is
 * written.
 */
using System.Collections.Generic;
using System;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System.Xml;
using System.ComponentModel.Design.Serialization;
using static galriVik.Administracion.Cuaderno58;
using galriVik.Genericas;

namespace galriVik.Administracion
{
    public class Cuaderno58
    {
        /// <summary>
        /// Runs the whole export for the remittance whose key is idremesa. Each early exit shows a
        /// message and returns without writing a file. If the user cancels the save dialog, the XML
        /// is built but discarded.
        /// </summary>
        public static void genera_cuaderno_58(int idremesa)
        {
            // Holds the results of the generic field lookups. They come back as object, so each
            // use checks `is string` first. Any non-string result, such as null, leaves the target
            // string at its default.
            var objeto_constante = new Object();

            var remesas = new BusinessObjects.ErpRemesasCobros();
            // If no remittance row matches the key, nothing else is loaded.
            if (remesas.LoadByPrimaryKey(idremesa) == false)
            {
                System.Windows.Forms.MessageBox.Show("La remesa no se encuentra"); return;
            }

            var recibos = new BusinessObjects.ErpReciboCollection();
            // Only receipts of this remittance are selected. The ascending issue-date order is
            // what lets the loop below close a group whenever the date changes.
            recibos.Query.Where(recibos.Query.ReciboIdRemesa == idremesa);
            recibos.Query.OrderBy(recibos.Query.ReciboFemision.Ascending);
            // If Load reports no rows, the method returns here. Past this point, the loop runs at
            // least once.
            if (recibos.Query.Load() == false)
            {
                System.Windows.Forms.MessageBox.Show("No existen los recibos"); return;
            }


            // calculo la suma total
            int cuenta_total = 0;
            // suma_total and cuenta_total cover the whole file and feed the group header.
            // total_grupo and suma_grupo are reset for each date group.
            decimal suma_total = 0;
            int total_grupo = 0; decimal suma_grupo = 0;
            // These four lists are parallel: index i in each one describes the same date group.
            // The emitting loop reads all four with the same counter.
            List<int> lsCuentas = new List<int>();
            List<decimal> lsImporte = new List<decimal>();
            List<DateTime> lsFecha = new List<DateTime>();
            List<List<DirectDebitTransactionInformation>> lsListas = new List<List<DirectDebitTransactionInformation>>();
            List<DirectDebitTransactionInformation> lista_datos_actual = null;
            // A sentinel date that starts the comparison. The first receipt normally differs from
            // it, which opens the first group.
            DateTime fecha_seeker = new DateTime(1999, 1, 1);
            foreach (BusinessObjects.ErpRecibo cargo in recibos)
            {
                // controlo grupos
                if (fecha_seeker != cargo.ReciboFemision.GetValueOrDefault())
                {
                    // When the date changes, the group that just ended is stored. The check skips
                    // the null list that exists before the first group is opened.
                    if (lista_datos_actual != null)
                    {
                        lsCuentas.Add(total_grupo);
                        lsImporte.Add(suma_grupo);
                        lsFecha.Add(fecha_seeker);
                        lsListas.Add(lista_datos_actual);
                    }

                    // Starts a fresh group keyed by the new issue date. With dates 03-01, 03-01,
                    // 05-01, this yields two groups: one with 2 receipts and one with 1.
                    total_grupo = 0; suma_grupo = 0;
                    lista_datos_actual = new List<DirectDebitTransactionInformation>();
                    fecha_seeker = cargo.ReciboFemision.GetValueOrDefault();
                }

                // incremento contador tatal
                string cadena_bic = "";
                // A null amount counts as 0 but still adds one transaction, so the counts and sums
                // stay in step with the emitted transactions.
                suma_total += cargo.ReciboCantidad.GetValueOrDefault(); cuenta_total ++;
                total_grupo++;
                suma_grupo += cargo.ReciboCantidad.GetValueOrDefault();
                // Looks up the debtor bank's BIC by its bank code. Single quotes are doubled so
                // that a code containing a quote stays inside the SQL literal. If no string is
                // returned, the BIC stays empty.
                objeto_constante = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + (cargo.ReciboBancoCodigo ?? "").Replace("'", "''") + "'");
                if (objeto_constante is string)
                {
                   
                    cadena_bic = (string)objeto_constante;
                }
                // Joins bank, branch, control digits and account number into the domestic account
                // string. CalculateIBAN then turns it into an ES IBAN by adding the two check
                // digits.
                String cuenta_bancaria = cargo.ReciboBancoCodigo.Trim() + cargo.ReciboBancoOficina.Trim() + cargo.ReciboBancoDc.Trim() + cargo.ReciboBancoCuenta;
                cuenta_bancaria = Cuaderno58.CalculateIBAN("ES", cuenta_bancaria);
                // INTENTO CREAR  ESTO
                lista_datos_actual.Add(new DirectDebitTransactionInformation
                {
                    PaymentId = new PaymentId
                    {
                        EndToEndId = "REC-" + cargo.ReciboId.GetValueOrDefault().ToString()
                    },
                    InstructedAmount = new InstructedAmount
                    {
                        Value = cargo.ReciboCantidad.GetValueOrDefault(),
                        Currency = "EUR"
                    },
                    DirectDebitTransaction = new DirectDebitTransaction
                    {
                        MandateRelatedInformation = new MandateRelatedInformation
                        {
                            MandateId = "REC-" + cargo.ReciboId.GetValueOrDefault().ToString(),
                            DateOfSignature = cargo.ReciboFemision.GetValueOrDefault()
                        }
                    },
                    DebtorAgent = new CreditorAgent
                    {
                        FinancialInstitutionId = new FinancialInstitutionId
                        {
                            BIC = cadena_bic
                        }
                    },
                    Debtor = new Creditor
                    {
                        Name = TiendaNegocio.ClienteCN.ClienteToString(cargo.ReciboCodcli.GetValueOrDefault().ToString())
                    },
                    DebtorAccount = new CreditorAccount
                    {
                        AccountId = new AccountId
                        {
                            IBAN = cuenta_bancaria
                        }
                    },
                    RemittanceInformation = new RemittanceInformation
                    {
                        Unstructured = "PAGO REC-" + cargo.ReciboId.GetValueOrDefault().ToString()
                    }
                });

            }
            // Flushes the last open group, because the loop only stores a group when a later date
            // replaces it. At least one receipt was loaded, so the list exists here.
            if (lista_datos_actual.Count>0)
            {
                lsCuentas.Add(total_grupo);
                lsImporte.Add(suma_grupo);
                lsFecha.Add(fecha_seeker);
                lsListas.Add(lista_datos_actual);
            }
             // CALCULO EL BIC DE LA EMPRESA

            var banco_remesa = new BusinessObjects.ErpBancos();
            // The return value is not checked. If no bank row matches, Swift is null and the code
            // falls back to the common-table lookup.
            banco_remesa.LoadByPrimaryKey(remesas.IdBanco.GetValueOrDefault());
            string bic_presentado = "";
            // The Swift code stored on the remittance's bank is used first. Otherwise the BIC is
            // looked up by bank code, and an empty or missing result aborts with a message.
            if (banco_remesa.Swift!= null && banco_remesa.Swift.Trim() != "")
            {
                bic_presentado = banco_remesa.Swift.Trim();
            }
            else
            {
                objeto_constante = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_BANCO", "banco_bic", "banco_codigo='" + (banco_remesa.CodigoBanco ?? "").Replace("'", "''") + "'");
                if (objeto_constante is string)
                    if (((string)objeto_constante).Trim() != "")
                        bic_presentado = (string)objeto_constante;
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Bic Banco Empresa No disponible, rellene el Bic antes de continuar");
                        return;
                    }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Bic Banco Empresa No disponible, rellene el Bic antes de continuar");
                    return;
                }
            }
            string cif_empresa = "";
            // Reads the tax id of the current company. If the result is not a string, cif_empresa
            // stays empty, and the identifiers built from it are shorter.
            objeto_constante = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_cif", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (objeto_constante is string)
            {
                cif_empresa = (string)objeto_constante;
            }


            // PASAMOS A CREAR EL INICIO DEL DOCUMENTO
            var groupHeader = new GroupHeader
            {
                MessageId = "PAGOREM-" +  remesas.IdRemesa.ToString() ,
                CreationDateTime = remesas.FechaRemesa.GetValueOrDefault(),
                NumberOfTransactions = cuenta_total.ToString(),
                ControlSum = suma_total,
                InitiatingParty = new InitiatingParty
                {
                    Name = TiendaComun.EmpresaData.NOMBREEMPRESA,
                    Id = new OrganizationId
                    {
                        OrgId = new OtherId
                        {
                            OtherDetails = new OtherDetails
                            {
                                Id = "ES" + Funciones_Estandar.AlgoritmoMod97(cif_empresa) + banco_remesa.Presentador + cif_empresa
                            }
                        }
                    }
                }
            };

            // Emits one PaymentInformation block per date group, using the parallel lists at the
            // same index. Each block is a recurring CORE SEPA debit with the group's issue date as
            // collection date. The company account is taken as stored on the remittance, and the
            // creditor id is built the same way as the initiating party id.
            List<PaymentInformation> paymentInformations = new List<PaymentInformation>();
            for (int contador_ok=0;contador_ok<lsImporte.Count;contador_ok++)
            {
                paymentInformations.Add(new PaymentInformation
                {
                    PaymentInformationId = "PAGOREM-" + remesas.IdRemesa.ToString(),
                    PaymentMethod = "DD",
                    NumberOfTransactions = lsCuentas[contador_ok].ToString(),
                    ControlSum = lsImporte[contador_ok],
                    PaymentTypeInformation = new PaymentTypeInformation
                    {
                        ServiceLevel = new ServiceLevel
                        {
                            Code = "SEPA"
                        },
                        LocalInstrument = new LocalInstrument
                        {
                            Code = "CORE"
                        },
                        SequenceType = "RCUR"
                    },
                    RequestedCollectionDate = lsFecha[contador_ok],
                    Creditor = new Creditor
                    {
                        Name = TiendaComun.EmpresaData.NOMBREEMPRESA
                    },
                    CreditorAccount = new CreditorAccount
                    {
                        AccountId = new AccountId
                        {
                            IBAN = remesas.CCBanco
                        }
                    },
                    CreditorAgent = new CreditorAgent
                    {
                        FinancialInstitutionId = new FinancialInstitutionId
                        {
                            BIC = bic_presentado
                        }
                    },
                    ChargeBearer = "SLEV",
                    CreditorSchemeId = new CreditorSchemeId
                    {
                        Id = new Id
                        {
                            PrivateId = new PrivateId
                            {
                                CreditorOtherId = new CreditorOtherId
                                {
                                    Id = "ES" + Funciones_Estandar.AlgoritmoMod97(cif_empresa) + banco_remesa.Presentador + cif_empresa,
                                    SchemeName = new SchemeName
                                    {
                                        Proprietary = "SEPA"
                                    }
                                }
                            }
                        }
                    },
                    DirectDebitTransactionInformation = lsListas[contador_ok]
                });

            }

            // ---------- SE CREA EL DOCUMENTO ---------------

            var document = new Document
            {
                CustomerDirectDebitInitiation = new CustomerDirectDebitInitiation
                {
                    GroupHeader = groupHeader,
                    PaymentInformation = paymentInformations
                    
                }
                
            };


            //-----CALCULADO, PASAMOS A GRABAR

            XmlSerializer serializer = new XmlSerializer(typeof(Document));
            // Indentation only affects layout. The encoding set here is overridden, because
            // XmlWriter.Create over a TextWriter uses the writer's own encoding, which is UTF-8
            // here as well.
            var settings = new XmlWriterSettings
            {
                Encoding = System.Text.Encoding.UTF8,
                Indent = true
            };

            // The XML is first built in memory and only written to disk after the user confirms a
            // file name. MemoryStream.ToArray still works after the StreamWriter has closed the
            // stream.
            using (var stream = new MemoryStream())
            {
                using (var writer = new StreamWriter(stream, System.Text.Encoding.UTF8))
                {
                    using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                    {
                        // Disposing the XmlWriter and then the StreamWriter at the end of their
                        // using blocks pushes any remaining buffered output into the memory stream
                        // before it is read below.
                        serializer.Serialize(xmlWriter, document);
                        writer.Flush();
                    }
                }
                // -- PREGUNTO POR ARCHIVO??????

                System.Windows.Forms.SaveFileDialog ofdlg = new System.Windows.Forms.SaveFileDialog();
                // Only the filter and default name use the Q58 extension. The content is the XML
                // built above.
                ofdlg.Filter = "Archivo C58 AEB|*.Q58";
                ofdlg.FileName = "SEPA58.Q58";
                ofdlg.InitialDirectory = System.Windows.Forms.Application.StartupPath;
                ofdlg.Title = "Guardar Archivo";
                System.Windows.Forms.DialogResult r = ofdlg.ShowDialog();
                // The dialog is disposed right after it closes. Its result and file name are then
                // read from the properties it still holds.
                ofdlg.Dispose();
                if (r != System.Windows.Forms.DialogResult.OK)
                {
                    System.Windows.Forms.MessageBox.Show("Generación de archivo cancelado"); return;
                }
                if (ofdlg.FileName == "")
                {
                    System.Windows.Forms.MessageBox.Show("Debe seleccionar un nombre para el archivo"); return;
                }
                // Borrar archivo
                if (System.IO.File.Exists(ofdlg.FileName)) { System.IO.File.Delete(ofdlg.FileName); }

                // Obtener cadena convertida en UTF-8 segun el Array de Bytes
                String resultadoXml = System.Text.Encoding.UTF8.GetString(stream.ToArray());
                // Any existing file was deleted just before this. The bytes are decoded to a
                // string and written back out as text, not copied raw.
                System.IO.File.WriteAllText(ofdlg.FileName, resultadoXml);



                System.Windows.Forms.MessageBox.Show("Proceso Finalizado");
            }
        }

        /// <summary>
        /// Computes ISO 13616 check digits for a domestic account number and returns countryCode +
        /// check digits + bban. The country code and "00" are moved to the end, and letters become
        /// two-digit numbers. For "ES", E gives 14 and S gives 28. The remainder modulo 97 of the
        /// whole digit string is then taken. Letters are assumed to be uppercase A to Z.
        /// </summary>
        public static string CalculateIBAN(string countryCode, string bban)
        {
            // Concatenar el código de país, BBAN, y los dígitos de control (00 inicialmente)
            string ibanTemp = bban + countryCode + "00";

            // Convertir letras en números (A=10, B=11, ..., Z=35)
            StringBuilder ibanNumeric = new StringBuilder();
            // Each letter is replaced by its value from c - 'A' + 10. Digits are copied unchanged,
            // so the numeric string grows by one digit for each letter.
            foreach (char c in ibanTemp)
            {
                if (char.IsLetter(c))
                {
                    ibanNumeric.Append((c - 'A' + 10).ToString());
                }
                else
                {
                    ibanNumeric.Append(c);
                }
            }

            // Calcular el módulo 97
            string numericString = ibanNumeric.ToString();
            int remainder = 0;

            // The number is too long for an integer type, so it is reduced in chunks of up to 7
            // digits, with the previous remainder placed in front of each chunk. The largest value
            // parsed is 96 followed by 7 digits, or 969999999, which still fits in an int.
            for (int i = 0; i < numericString.Length; i += 7)
            {
                string block = numericString.Substring(i, Math.Min(7, numericString.Length - i));
                // The last chunk may be shorter than 7 digits. Math.Min trims the Substring length
                // so it does not run past the end.
                remainder = int.Parse(remainder + block) % 97;
            }

            // Calcular los dígitos de control
            int checkDigits = 98 - remainder;

            // Formatear los dígitos de control a 2 posiciones
            string checkDigitsStr = checkDigits.ToString("D2");

            // Construir el IBAN final
            string iban = countryCode + checkDigitsStr + bban;

            // The check digits are 98 minus the remainder. A remainder of 95 gives 3, which the D2
            // format pads to "03". A remainder of 27 gives "71".
            return iban;
        }

        #region Definiciones
        // https://www.aeb.org/images/CuadernosAEB/230_Cuaderno_58_R19_2.pdf
        // VALIDADOR https://www.codigosiban.com/web/validar-pago-por-remesa/

        
        [XmlRoot(ElementName = "Document", Namespace = "urn:iso:std:iso:20022:tech:xsd:pain.008.001.02")]
        public class Document
        {
            /// <summary>
            /// The class is the XML root. The XmlRoot namespace is applied to the root element, and
            /// the child elements it serializes inherit that default namespace.
            /// </summary>
            [XmlElement(ElementName = "CstmrDrctDbtInitn")]
            public CustomerDirectDebitInitiation CustomerDirectDebitInitiation { get; set; }
        }

        /// <summary>
        /// PaymentInformation is a list with XmlElement and no wrapper, so each block is written as
        /// a repeated PmtInf sibling.
        /// </summary>
        public class CustomerDirectDebitInitiation
        {
            [XmlElement(ElementName = "GrpHdr")]
            public GroupHeader GroupHeader { get; set; }

            [XmlElement(ElementName = "PmtInf")]
            public List<PaymentInformation> PaymentInformation { get; set; }
        }

        public class GroupHeader
        {
            [XmlElement(ElementName = "MsgId")]
            public string MessageId { get; set; }

            /// <summary>
            /// This is a plain DateTime, so XmlSerializer writes it in full xs:dateTime form,
            /// unlike the date-only fields below.
            /// </summary>
            [XmlElement(ElementName = "CreDtTm")]
            public DateTime CreationDateTime { get; set; }

            /// <summary>
            /// Counts are kept as strings and filled with ToString() by the caller.
            /// </summary>
            [XmlElement(ElementName = "NbOfTxs")]
            public string NumberOfTransactions { get; set; }

            [XmlElement(ElementName = "CtrlSum")]
            public decimal ControlSum { get; set; }

            [XmlElement(ElementName = "InitgPty")]
            public InitiatingParty InitiatingParty { get; set; }
        }

        /// <summary>
        /// Name and a nested organisation id chain that ends in OtherDetails.Id. The caller fills
        /// that id with "ES", the AlgoritmoMod97 result, the bank's Presentador and the company tax
        /// id.
        /// </summary>
        public class InitiatingParty
        {
            [XmlElement(ElementName = "Nm")]
            public string Name { get; set; }


            [XmlElement(ElementName = "Id")]
            public OrganizationId Id { get; set; }
        }


        public class OrganizationId
        {
            [XmlElement(ElementName = "OrgId")]
            public OtherId OrgId { get; set; }
        }

        public class OtherId
        {
            [XmlElement(ElementName = "Othr")]
            public OtherDetails OtherDetails { get; set; }
        }

        public class OtherDetails
        {
            [XmlElement(ElementName = "Id")]
            public string Id { get; set; }
        }

        /// <summary>
        /// Serializes one payment block. Together with the transactions it contains, it describes
        /// all debits collected on one date.
        /// </summary>
        public class PaymentInformation
        {
            [XmlElement(ElementName = "PmtInfId")]
            public string PaymentInformationId { get; set; }

            [XmlElement(ElementName = "PmtMtd")]
            public string PaymentMethod { get; set; }

            [XmlElement(ElementName = "NbOfTxs")]
            public string NumberOfTransactions { get; set; }

            [XmlElement(ElementName = "CtrlSum")]
            public decimal ControlSum { get; set; }

            [XmlElement(ElementName = "PmtTpInf")]
            public PaymentTypeInformation PaymentTypeInformation { get; set; }

            /// <summary>
            /// Hidden from XML so that the string property below controls the format.
            /// </summary>
            [XmlIgnore]
            public DateTime RequestedCollectionDate { get; set; }

            /// <summary>
            /// Written as yyyy-MM-dd because the element holds a date without a time. On reading,
            /// DateTime.Parse uses the current culture.
            /// </summary>
            [XmlElement(ElementName = "ReqdColltnDt")]
            public string RequestedCollectionDateString
            {
                get => RequestedCollectionDate.ToString("yyyy-MM-dd");
                set => RequestedCollectionDate = DateTime.Parse(value);
            }

            [XmlElement(ElementName = "Cdtr")]
            public Creditor Creditor { get; set; }

            [XmlElement(ElementName = "CdtrAcct")]
            public CreditorAccount CreditorAccount { get; set; }

            [XmlElement(ElementName = "CdtrAgt")]
            public CreditorAgent CreditorAgent { get; set; }

            [XmlElement(ElementName = "ChrgBr")]
            public string ChargeBearer { get; set; }

            [XmlElement(ElementName = "CdtrSchmeId")]
            public CreditorSchemeId CreditorSchemeId { get; set; }

            [XmlElement(ElementName = "DrctDbtTxInf")]
            public List<DirectDebitTransactionInformation> DirectDebitTransactionInformation { get; set; }
        }

        public class PaymentTypeInformation
        {
            [XmlElement(ElementName = "SvcLvl")]
            public ServiceLevel ServiceLevel { get; set; }

            [XmlElement(ElementName = "LclInstrm")]
            public LocalInstrument LocalInstrument { get; set; }

            [XmlElement(ElementName = "SeqTp")]
            public string SequenceType { get; set; }

            /// <summary>
            /// Never set by the caller. XmlSerializer omits null reference properties, so no
            /// CtgyPurp element appears.
            /// </summary>
            [XmlElement(ElementName = "CtgyPurp")]
            public CategoryPurpose CategoryPurpose { get; set; }
        }

        public class ServiceLevel
        {
            [XmlElement(ElementName = "Cd")]
            public string Code { get; set; }
        }

        public class LocalInstrument
        {
            [XmlElement(ElementName = "Cd")]
            public string Code { get; set; }
        }

        public class CategoryPurpose
        {
            [XmlElement(ElementName = "Cd")]
            public string Code { get; set; }
        }

        /// <summary>
        /// Also used as the Debtor type in transactions. The element name comes from the property's
        /// attribute, so the same class serializes as Cdtr or Dbtr.
        /// </summary>
        public class Creditor
        {
            [XmlElement(ElementName = "Nm")]
            public string Name { get; set; }

            /// <summary>
            /// Left null by the caller, so PstlAdr is omitted. If AddressLine is set, it would be
            /// written as repeated AdrLine elements.
            /// </summary>
            [XmlElement(ElementName = "PstlAdr")]
            public PostalAddress PostalAddress { get; set; }
        }

        public class PostalAddress
        {
            [XmlElement(ElementName = "Ctry")]
            public string Country { get; set; }

            [XmlElement(ElementName = "AdrLine")]
            public List<string> AddressLine { get; set; }
        }

        /// <summary>
        /// Reused for DebtorAccount. AccountId nests the IBAN one level down as Id/IBAN.
        /// </summary>
        public class CreditorAccount
        {
            [XmlElement(ElementName = "Id")]
            public AccountId AccountId { get; set; }
        }

        public class AccountId
        {
            [XmlElement(ElementName = "IBAN")]
            public string IBAN { get; set; }
        }

        /// <summary>
        /// Reused for DebtorAgent. It carries only a BIC, which may be an empty string when the
        /// debtor bank lookup found nothing.
        /// </summary>
        public class CreditorAgent
        {
            [XmlElement(ElementName = "FinInstnId")]
            public FinancialInstitutionId FinancialInstitutionId { get; set; }
        }

        public class FinancialInstitutionId
        {
            [XmlElement(ElementName = "BIC")]
            public string BIC { get; set; }
        }

        public class CreditorSchemeId
        {
            [XmlElement(ElementName = "Id")]
            public Id Id { get; set; }
        }

        /// <summary>
        /// This class named Id is the type of CreditorSchemeId.Id. It wraps PrvtId/Othr, where the
        /// creditor identifier and scheme name sit.
        /// </summary>
        public class Id
        {
            [XmlElement(ElementName = "PrvtId")]
            public PrivateId PrivateId { get; set; }
        }

        public class PrivateId
        {
            [XmlElement(ElementName = "Othr")]
            public CreditorOtherId CreditorOtherId { get; set; }
        }

        public class CreditorOtherId
        {
            [XmlElement(ElementName = "Id")]
            public string Id { get; set; }

            [XmlElement(ElementName = "SchmeNm")]
            public SchemeName SchemeName { get; set; }
        }

        /// <summary>
        /// Defaults to "SEPA", so Prtry is written even when the caller does not set it.
        /// </summary>
        public class SchemeName
        {
            [XmlElement(ElementName = "Prtry")]
            public string Proprietary { get; set; } = "SEPA";
        }

        /// <summary>
        /// One debit per receipt. The caller fills EndToEndId and MandateId with the same "REC-"
        /// plus receipt id, and uses the receipt's issue date as the mandate signature date.
        /// </summary>
        public class DirectDebitTransactionInformation
        {
            [XmlElement(ElementName = "PmtId")]
            public PaymentId PaymentId { get; set; }

            [XmlElement(ElementName = "InstdAmt")]
            public InstructedAmount InstructedAmount { get; set; }

            [XmlElement(ElementName = "DrctDbtTx")]
            public DirectDebitTransaction DirectDebitTransaction { get; set; }

            [XmlElement(ElementName = "DbtrAgt")]
            public CreditorAgent DebtorAgent { get; set; }

            [XmlElement(ElementName = "Dbtr")]
            public Creditor Debtor { get; set; }

            [XmlElement(ElementName = "DbtrAcct")]
            public CreditorAccount DebtorAccount { get; set; }

            [XmlElement(ElementName = "RmtInf")]
            public RemittanceInformation RemittanceInformation { get; set; }
        }

        public class PaymentId
        {
            [XmlElement(ElementName = "EndToEndId")]
            public string EndToEndId { get; set; }
        }

        /// <summary>
        /// Serialized as an element with a Ccy attribute and the amount as its text, for example
        /// Ccy="EUR" with text 12.50. XmlSerializer writes decimals with a dot regardless of
        /// culture.
        /// </summary>
        public class InstructedAmount
        {
            [XmlAttribute(AttributeName = "Ccy")]
            public string Currency { get; set; }  // Aquí va el atributo
            [XmlText]  // Esto es lo que queremos guardar como el valor del elemento
            public decimal Value { get; set; }

        }

        public class DirectDebitTransaction
        {
            [XmlElement(ElementName = "MndtRltdInf")]
            public MandateRelatedInformation MandateRelatedInformation { get; set; }
        }

        public class MandateRelatedInformation
        {
            [XmlElement(ElementName = "MndtId")]
            public string MandateId { get; set; }

            /// <summary>
            /// Hidden so that the string property below writes the signature date as yyyy-MM-dd
            /// under DtOfSgntr.
            /// </summary>
            [XmlIgnore]
            public DateTime DateOfSignature { get; set; }

            /// <summary>
            /// The property name does not match its content. It maps DateOfSignature to DtOfSgntr,
            /// and changing the name does not change the XML because the element name is fixed by
            /// the attribute.
            /// </summary>
            [XmlElement(ElementName = "DtOfSgntr")]
            public string RequestedCollectionDateString
            {
                get => DateOfSignature.ToString("yyyy-MM-dd");
                set => DateOfSignature = DateTime.Parse(value);
            }

        }

        /// <summary>
        /// A free-text line for the debtor. The caller sets it to "PAGO REC-" followed by the
        /// receipt id.
        /// </summary>
        public class RemittanceInformation
        {
            [XmlElement(ElementName = "Ustrd")]
            public string Unstructured { get; set; }
        }
        #endregion

    }
}
