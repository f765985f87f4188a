// Stand-in for the XAdES signing library (es.mityc.*) and the PassStoreKS password helper
// (sviudes.blogspot.com) that the Facturae export calls through IKVM. Only the members the project
// calls: a PKCS#12 certificate store that hands out the signing certificates and their keys, and
// FirmaXML.signFile, which signs a whole XML document with an enveloped XML signature
// (System.Security.Cryptography.Xml.SignedXml, RSA-SHA256) carrying the XAdES-BES signed
// properties: signing time, signing certificate, the signature policy when asked for, and the
// signed object's description and MIME type.
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;

namespace sviudes.blogspot.com
{
    // Hands the store the password of the PKCS#12 file, the same for every entry.
    public class PassStoreKS : es.mityc.javasign.pkstore.IPassStoreKS
    {
        private readonly string password;

        public PassStoreKS(string password)
        {
            this.password = password;
        }

        public char[] getPassword(java.security.cert.X509Certificate certificate, string alias)
        {
            return password.ToCharArray();
        }
    }
}

namespace es.mityc.javasign.pkstore
{
    public interface IPassStoreKS
    {
        char[] getPassword(java.security.cert.X509Certificate certificate, string alias);
    }

    public interface IPKStoreManager
    {
        java.util.List getSignCertificates();
        java.security.PrivateKey getPrivateKey(java.security.cert.X509Certificate certificate);
        java.security.Provider getProvider(java.security.cert.X509Certificate certificate);
    }
}

namespace es.mityc.javasign.pkstore.keystore
{
    public class KSStore : es.mityc.javasign.pkstore.IPKStoreManager
    {
        private readonly java.security.KeyStore ks;
        private readonly es.mityc.javasign.pkstore.IPassStoreKS passStore;

        public KSStore(java.security.KeyStore ks, es.mityc.javasign.pkstore.IPassStoreKS passStore)
        {
            this.ks = ks;
            this.passStore = passStore;
        }

        // The certificates that carry a private key and may sign (no key usage given, or digital
        // signature or non-repudiation among its usages).
        public java.util.List getSignCertificates()
        {
            java.util.List lista = new java.util.List();
            foreach (X509Certificate2 cert in ks.certificados)
            {
                if (!cert.HasPrivateKey) continue;
                X509KeyUsageExtension uso = null;
                foreach (X509Extension ext in cert.Extensions)
                    if (ext is X509KeyUsageExtension) uso = (X509KeyUsageExtension)ext;
                if (uso == null || (uso.KeyUsages & (X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.NonRepudiation)) != 0)
                    lista.elementos.Add(new java.security.cert.X509Certificate(cert));
            }
            return lista;
        }

        // Opens the entry of that certificate with the password the pass store gives for it.
        public java.security.PrivateKey getPrivateKey(java.security.cert.X509Certificate certificate)
        {
            X509Certificate2Collection entradas = new X509Certificate2Collection();
            entradas.Import(ks.contenido, new string(passStore.getPassword(certificate, certificate.certificado.FriendlyName)), X509KeyStorageFlags.Exportable);
            foreach (X509Certificate2 cert in entradas)
                if (cert.HasPrivateKey && cert.Thumbprint == certificate.certificado.Thumbprint)
                    return new java.security.PrivateKey(cert.GetRSAPrivateKey());
            return null;
        }

        public java.security.Provider getProvider(java.security.cert.X509Certificate certificate)
        {
            return new java.security.Provider(typeof(RSA).Namespace);
        }
    }
}

namespace es.mityc.javasign.trust
{
    // Trust managers only take part in validating signatures, which the project does not do.
    public class TrustFactory
    {
        public static TrustFactory instance;
        public static PropsTruster truster;

        public static TrustFactory newInstance()
        {
            return new TrustFactory();
        }
    }

    public class PropsTruster
    {
        public static PropsTruster getInstance()
        {
            return new PropsTruster();
        }
    }
}

namespace es.mityc.javasign.xml.xades.policy
{
    // The policies used to sign and to validate.
    public class PoliciesManager
    {
        public static facturae.Facturae31Manager POLICY_SIGN;
        public static facturae.Facturae31Manager POLICY_VALIDATION;
    }
}

namespace es.mityc.javasign.xml.xades.policy.facturae
{
    // The Facturae 3.1 signature policy (key "facturae31"): its document and that document's hash.
    public class Facturae31Manager
    {
        internal const string Clave = "facturae31";
        internal const string Identificador = "http://www.facturae.es/politica_de_firma_formato_facturae/politica_de_firma_formato_facturae_v3_1.pdf";
        internal const string Descripcion = "Política de Firma FacturaE v3.1";
        internal const string MetodoResumen = "http://www.w3.org/2000/09/xmldsig#sha1";
        internal const string Resumen = "Ohixl6upD6av8N7pEvDABhEL6hM=";
    }
}

namespace es.mityc.firmaJava.libreria.xades.elementos.xades
{
    // Only passed as null (no object identifier for the signed object).
    public class ObjectIdentifier
    {
    }
}

namespace es.mityc.javasign.xml.refs
{
    // The whole XML document as the signed object.
    public class AllXMLToSign
    {
    }

    public class ObjectToSign
    {
        internal readonly AllXMLToSign objeto;
        internal readonly string descripcion;
        internal readonly string tipoMime;

        public ObjectToSign(AllXMLToSign objToSign, string desc, es.mityc.firmaJava.libreria.xades.elementos.xades.ObjectIdentifier id, string mimeType, java.net.URI encoding)
        {
            objeto = objToSign;
            descripcion = desc;
            tipoMime = mimeType;
        }
    }
}

namespace es.mityc.firmaJava.libreria.xades
{
    public enum EnumFormatoFirma
    {
        XAdES_BES,
    }

    public enum XAdESSchemas
    {
        XAdES_132,
    }

    public class DataToSign
    {
        internal EnumFormatoFirma formato;
        internal XAdESSchemas esquema;
        internal string politica;
        internal bool conPolitica;
        internal string codificacion = "UTF-8";
        internal bool envolvente;
        internal readonly System.Collections.Generic.List<es.mityc.javasign.xml.refs.ObjectToSign> objetos = new System.Collections.Generic.List<es.mityc.javasign.xml.refs.ObjectToSign>();
        internal org.w3c.dom.Document documento;

        public void setXadesFormat(EnumFormatoFirma format) { formato = format; }
        public void setEsquema(XAdESSchemas schema) { esquema = schema; }
        public void setPolicyKey(string key) { politica = key; }
        public void setAddPolicy(bool addPolicy) { conPolitica = addPolicy; }
        public void setXMLEncoding(string encoding) { codificacion = encoding; }
        public void setEnveloped(bool enveloped) { envolvente = enveloped; }
        public void addObject(es.mityc.javasign.xml.refs.ObjectToSign obj) { objetos.Add(obj); }
        public void setDocument(org.w3c.dom.Document doc) { documento = doc; }
    }

    public class FirmaXML
    {
        internal const string XadesNs = "http://uri.etsi.org/01903/v1.3.2#";
        private const string Sha256 = "http://www.w3.org/2001/04/xmlenc#sha256";
        private const string RsaSha256 = "http://www.w3.org/2001/04/xmldsig-more#rsa-sha256";

        // SignedXml that also finds the element of an Id inside the signature's own objects (the
        // signed properties), before the signature is placed in the document.
        private class FirmaXades : SignedXml
        {
            public FirmaXades(XmlDocument doc) : base(doc) { }

            public override XmlElement GetIdElement(XmlDocument document, string idValue)
            {
                XmlElement e = base.GetIdElement(document, idValue);
                if (e != null) return e;
                foreach (DataObject obj in Signature.ObjectList)
                    foreach (XmlNode n in obj.Data)
                    {
                        XmlElement hallado = n.SelectSingleNode("descendant-or-self::*[@Id='" + idValue + "']") as XmlElement;
                        if (hallado != null) return hallado;
                    }
                return null;
            }
        }

        // Signs the document of dataToSign with the certificate's key and places the signature as
        // the last child of its root element. Returns { the signed document }.
        public object[] signFile(java.security.cert.X509Certificate certificate, DataToSign dataToSign, java.security.PrivateKey privateKey, java.security.Provider provider)
        {
            if (dataToSign.formato != EnumFormatoFirma.XAdES_BES || dataToSign.esquema != XAdESSchemas.XAdES_132 || !dataToSign.envolvente)
                throw new NotSupportedException("Only enveloped XAdES-BES 1.3.2 signatures");
            XmlDocument doc = dataToSign.documento.xml;
            X509Certificate2 cert = certificate.certificado;
            if (doc.FirstChild is XmlDeclaration) ((XmlDeclaration)doc.FirstChild).Encoding = dataToSign.codificacion;

            string id = "Signature" + Guid.NewGuid().ToString("N").Substring(0, 12);
            FirmaXades firma = new FirmaXades(doc);
            firma.SigningKey = privateKey.clave;
            firma.Signature.Id = id;
            firma.SignedInfo.CanonicalizationMethod = SignedXml.XmlDsigExcC14NTransformUrl;
            firma.SignedInfo.SignatureMethod = RsaSha256;

            // The whole document, without the signature.
            Reference refDoc = new Reference("");
            refDoc.Id = id + "-Reference";
            refDoc.DigestMethod = Sha256;
            refDoc.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(refDoc);

            KeyInfo info = new KeyInfo();
            info.AddClause(new KeyInfoX509Data(cert));
            info.AddClause(new RSAKeyValue(cert.GetRSAPublicKey()));
            firma.KeyInfo = info;

            // The XAdES signed properties, in an object of the signature, signed by reference.
            XmlDocument props = new XmlDocument();
            props.PreserveWhitespace = true;
            props.LoadXml(PropiedadesFirmadas(id, cert, dataToSign));
            DataObject objeto = new DataObject();
            objeto.Data = props.ChildNodes;
            firma.AddObject(objeto);
            Reference refProps = new Reference("#" + id + "-SignedProperties");
            refProps.Type = "http://uri.etsi.org/01903#SignedProperties";
            refProps.DigestMethod = Sha256;
            refProps.AddTransform(new XmlDsigExcC14NTransform());
            firma.AddReference(refProps);

            firma.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(firma.GetXml(), true));
            return new object[] { dataToSign.documento };
        }

        private static string PropiedadesFirmadas(string id, X509Certificate2 cert, DataToSign datos)
        {
            string resumenCert;
            using (SHA256 sha = SHA256.Create()) resumenCert = Convert.ToBase64String(sha.ComputeHash(cert.RawData));
            string serie = new System.Numerics.BigInteger(SinSigno(cert.GetSerialNumber())).ToString(CultureInfo.InvariantCulture);
            StringBuilder s = new StringBuilder();
            s.Append("<xades:QualifyingProperties xmlns:xades=\"" + XadesNs + "\" xmlns:ds=\"" + SignedXml.XmlDsigNamespaceUrl + "\" Target=\"#" + id + "\">");
            s.Append("<xades:SignedProperties Id=\"" + id + "-SignedProperties\"><xades:SignedSignatureProperties>");
            s.Append("<xades:SigningTime>" + DateTime.UtcNow.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'", CultureInfo.InvariantCulture) + "</xades:SigningTime>");
            s.Append("<xades:SigningCertificate><xades:Cert><xades:CertDigest><ds:DigestMethod Algorithm=\"" + Sha256 + "\"/><ds:DigestValue>" + resumenCert + "</ds:DigestValue></xades:CertDigest>");
            s.Append("<xades:IssuerSerial><ds:X509IssuerName>" + Texto(cert.Issuer) + "</ds:X509IssuerName><ds:X509SerialNumber>" + serie + "</ds:X509SerialNumber></xades:IssuerSerial></xades:Cert></xades:SigningCertificate>");
            es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager politica = es.mityc.javasign.xml.xades.policy.PoliciesManager.POLICY_SIGN;
            if (datos.conPolitica && politica != null && datos.politica == es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager.Clave)
            {
                s.Append("<xades:SignaturePolicyIdentifier><xades:SignaturePolicyId><xades:SigPolicyId><xades:Identifier>" + es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager.Identificador + "</xades:Identifier>");
                s.Append("<xades:Description>" + Texto(es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager.Descripcion) + "</xades:Description></xades:SigPolicyId>");
                s.Append("<xades:SigPolicyHash><ds:DigestMethod Algorithm=\"" + es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager.MetodoResumen + "\"/><ds:DigestValue>" + es.mityc.javasign.xml.xades.policy.facturae.Facturae31Manager.Resumen + "</ds:DigestValue></xades:SigPolicyHash>");
                s.Append("</xades:SignaturePolicyId></xades:SignaturePolicyIdentifier>");
            }
            s.Append("</xades:SignedSignatureProperties>");
            if (datos.objetos.Count > 0)
            {
                s.Append("<xades:SignedDataObjectProperties>");
                foreach (es.mityc.javasign.xml.refs.ObjectToSign o in datos.objetos)
                {
                    s.Append("<xades:DataObjectFormat ObjectReference=\"#" + id + "-Reference\">");
                    if (o.descripcion != null) s.Append("<xades:Description>" + Texto(o.descripcion) + "</xades:Description>");
                    if (o.tipoMime != null) s.Append("<xades:MimeType>" + Texto(o.tipoMime) + "</xades:MimeType>");
                    s.Append("</xades:DataObjectFormat>");
                }
                s.Append("</xades:SignedDataObjectProperties>");
            }
            s.Append("</xades:SignedProperties></xades:QualifyingProperties>");
            return s.ToString();
        }

        // The serial number (GetSerialNumber gives it little-endian, as BigInteger reads it) with a
        // zero byte on top, so that it reads as the unsigned value it is.
        private static byte[] SinSigno(byte[] littleEndian)
        {
            byte[] b = new byte[littleEndian.Length + 1];
            Array.Copy(littleEndian, b, littleEndian.Length);
            return b;
        }

        private static string Texto(string valor)
        {
            return System.Security.SecurityElement.Escape(valor);
        }
    }
}

namespace es.mityc.firmaJava.libreria.utilidades
{
    public class UtilidadTratarNodo
    {
        // Writes the document as it is (its white space kept, so the signature still holds), in
        // the encoding of its declaration (UTF-8 when none), and closes the stream when asked.
        public static void saveDocumentToOutputStream(org.w3c.dom.Document document, java.io.OutputStream outputStream, bool close)
        {
            XmlDocument doc = document.xml;
            Encoding codificacion = new UTF8Encoding(false);
            if (doc.FirstChild is XmlDeclaration && !string.IsNullOrEmpty(((XmlDeclaration)doc.FirstChild).Encoding))
                codificacion = Encoding.GetEncoding(((XmlDeclaration)doc.FirstChild).Encoding);
            if (codificacion is UTF8Encoding) codificacion = new UTF8Encoding(false);
            XmlWriterSettings ajustes = new XmlWriterSettings();
            ajustes.Encoding = codificacion;
            XmlWriter w = XmlWriter.Create(outputStream.flujo, ajustes);
            doc.Save(w);
            w.Flush();
            outputStream.flujo.Flush();
            if (close) outputStream.flujo.Close();
        }
    }
}
