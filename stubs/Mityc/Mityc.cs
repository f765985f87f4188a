// Stand-in for the MITyC signing library (es.mityc.*) as FacturaElectronica32.FacturaXMLV32 calls
// it, with the Java types it passes through (java.io, java.security, java.util, java.net,
// javax.xml.parsers, org.w3c.dom) and the PKCS#12 password callback (sviudes.blogspot.com). Only
// the members the project calls. The signature is a real enveloped XML signature (XMLDSig, RSA-SHA1,
// the signing certificate in KeyInfo) made with System.Security.Cryptography.Xml; the XAdES
// qualifying properties and the Facturae policy element are not added.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Xml;

namespace java.io
{
    public class InputStream
    {
        internal System.IO.Stream stream;
        protected InputStream() { }
        public void close() { stream?.Dispose(); }
    }

    public class FileInputStream : InputStream
    {
        public FileInputStream(string path) { stream = System.IO.File.OpenRead(path); }
    }

    public class BufferedInputStream : InputStream
    {
        public BufferedInputStream(InputStream inner) { stream = new System.IO.BufferedStream(inner.stream); }
    }

    public class OutputStream
    {
        internal System.IO.Stream stream;
        protected OutputStream() { }
        public void close() { stream?.Dispose(); }
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(string path) { stream = System.IO.File.Create(path); }
    }
}

namespace java.net
{
    public class URI
    {
        private readonly string uri;
        public URI(string s) { uri = s; }
        public override string ToString() { return uri; }
    }
}

namespace java.util
{
    public interface List
    {
        int size();
        object get(int index);
    }

    public class ArrayList : List
    {
        private readonly System.Collections.Generic.List<object> items = new System.Collections.Generic.List<object>();
        public int size() { return items.Count; }
        public object get(int index) { return items[index]; }
        public bool add(object o) { items.Add(o); return true; }
    }
}

namespace java.security
{
    /// <summary>A private key: the .NET key of the certificate it came with.</summary>
    public class PrivateKey
    {
        internal readonly AsymmetricAlgorithm key;
        internal PrivateKey(AsymmetricAlgorithm k) { key = k; }
    }

    /// <summary>The crypto provider: the .NET one.</summary>
    public class Provider
    {
    }

    /// <summary>A key store; "PKCS12" is the kind the code opens.</summary>
    public class KeyStore
    {
        internal X509Certificate2Collection certificados = new X509Certificate2Collection();
        private KeyStore() { }

        public static KeyStore getInstance(string type)
        {
            if (type != "PKCS12") throw new ArgumentException("Tipo de almacén no soportado: " + type);
            return new KeyStore();
        }

        public void load(java.io.InputStream input, char[] password)
        {
            System.IO.MemoryStream m = new System.IO.MemoryStream();
            input.stream.CopyTo(m);
            input.close();
            certificados.Import(m.ToArray(), password == null ? null : new string(password), X509KeyStorageFlags.Exportable);
        }
    }
}

namespace java.security.cert
{
    public class X509Certificate
    {
        internal readonly X509Certificate2 cert;
        internal X509Certificate(X509Certificate2 c) { cert = c; }
    }
}

namespace javax.xml.parsers
{
    public class DocumentBuilderFactory
    {
        internal bool namespaceAware;
        internal bool sinDoctype;
        public static DocumentBuilderFactory newInstance() { return new DocumentBuilderFactory(); }
        public void setNamespaceAware(bool b) { namespaceAware = b; }
        public void setFeature(string name, bool value)
        {
            if (name == "http://apache.org/xml/features/disallow-doctype-decl") sinDoctype = value;
        }
        public DocumentBuilder newDocumentBuilder() { return new DocumentBuilder(this); }
    }

    public class DocumentBuilder
    {
        private readonly DocumentBuilderFactory factory;
        internal DocumentBuilder(DocumentBuilderFactory f) { factory = f; }

        public org.w3c.dom.Document parse(java.io.InputStream input)
        {
            XmlReaderSettings s = new XmlReaderSettings { DtdProcessing = factory.sinDoctype ? DtdProcessing.Prohibit : DtdProcessing.Ignore };
            XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
            using (XmlReader r = XmlReader.Create(input.stream, s)) doc.Load(r);
            input.close();
            return new org.w3c.dom.Document(doc);
        }
    }
}

namespace org.w3c.dom
{
    public class Document
    {
        internal readonly XmlDocument xml;
        internal Document(XmlDocument d) { xml = d; }
    }
}

namespace sviudes.blogspot.com
{
    /// <summary>The password of a PKCS#12 store, given to the store manager.</summary>
    public class PassStoreKS : es.mityc.javasign.pkstore.IPassStoreKS
    {
        private readonly string password;
        public PassStoreKS(string pass) { password = pass; }
        public char[] getPassword(java.security.cert.X509Certificate certificate, string alias) { return password.ToCharArray(); }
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
    /// <summary>The certificates of a key store; those with a private key can sign.</summary>
    public class KSStore : IPKStoreManager
    {
        private readonly java.security.KeyStore store;
        public KSStore(java.security.KeyStore ks, IPassStoreKS pass) { store = ks; }

        public java.util.List getSignCertificates()
        {
            java.util.ArrayList l = new java.util.ArrayList();
            foreach (X509Certificate2 c in store.certificados)
                if (c.HasPrivateKey) l.add(new java.security.cert.X509Certificate(c));
            return l;
        }

        public java.security.PrivateKey getPrivateKey(java.security.cert.X509Certificate certificate)
        {
            AsymmetricAlgorithm k = (AsymmetricAlgorithm)certificate.cert.GetRSAPrivateKey() ?? certificate.cert.PrivateKey;
            return k == null ? null : new java.security.PrivateKey(k);
        }

        public java.security.Provider getProvider(java.security.cert.X509Certificate certificate) { return new java.security.Provider(); }
    }
}

namespace es.mityc.javasign.trust
{
    public abstract class TrustAbstract { }

    /// <summary>Trust in certificates from the library's settings: nothing more is checked here.</summary>
    public class PropsTruster : TrustAbstract
    {
        public static PropsTruster getInstance() { return new PropsTruster(); }
    }

    public class TrustFactory
    {
        public static TrustFactory instance;
        public static TrustAbstract truster;
        public static TrustFactory newInstance() { return new TrustFactory(); }
    }
}

namespace es.mityc.javasign.xml.xades.policy
{
    public interface IPolicyManager { }

    public class PoliciesManager
    {
        public static IPolicyManager POLICY_SIGN;
        public static IPolicyManager POLICY_VALIDATION;
    }
}

namespace es.mityc.javasign.xml.xades.policy.facturae
{
    public class Facturae31Manager : IPolicyManager { }
}

namespace es.mityc.javasign.xml.refs
{
    public abstract class AbstractObjectToSign { }

    /// <summary>The whole XML document is what is signed.</summary>
    public class AllXMLToSign : AbstractObjectToSign { }

    public class ObjectToSign
    {
        internal readonly AbstractObjectToSign objeto;
        internal readonly string descripcion, mimeType;
        public ObjectToSign(AbstractObjectToSign obj, string description, es.mityc.firmaJava.libreria.xades.elementos.xades.ObjectIdentifier id, string mime, java.net.URI encoding)
        {
            objeto = obj; descripcion = description; mimeType = mime;
        }
    }
}

namespace es.mityc.firmaJava.libreria.xades.elementos.xades
{
    public class ObjectIdentifier { }
}

namespace es.mityc.firmaJava.libreria.xades
{
    public enum EnumFormatoFirma { XAdES_BES }

    public class XAdESSchemas
    {
        private readonly string uri;
        private XAdESSchemas(string u) { uri = u; }
        public static readonly XAdESSchemas XAdES_132 = new XAdESSchemas("http://uri.etsi.org/01903/v1.3.2#");
        public override string ToString() { return uri; }
    }

    /// <summary>What is signed and how, as the code sets it.</summary>
    public class DataToSign
    {
        internal EnumFormatoFirma formato;
        internal XAdESSchemas esquema;
        internal string politica, codificacion = "UTF-8";
        internal bool addPolicy, enveloped;
        internal readonly List<es.mityc.javasign.xml.refs.ObjectToSign> objetos = new List<es.mityc.javasign.xml.refs.ObjectToSign>();
        internal org.w3c.dom.Document documento;

        public void setXadesFormat(EnumFormatoFirma f) { formato = f; }
        public void setEsquema(XAdESSchemas e) { esquema = e; }
        public void setPolicyKey(string key) { politica = key; }
        public void setAddPolicy(bool b) { addPolicy = b; }
        public void setXMLEncoding(string enc) { codificacion = enc; }
        public void setEnveloped(bool b) { enveloped = b; }
        public void addObject(es.mityc.javasign.xml.refs.ObjectToSign o) { objetos.Add(o); }
        public void setDocument(org.w3c.dom.Document d) { documento = d; }
    }

    public class FirmaXML
    {
        /// <summary>
        /// Signs the data's document with the certificate's key: an enveloped signature over the
        /// whole document, appended to its root. Returns { the signed document }.
        /// </summary>
        public object[] signFile(java.security.cert.X509Certificate certificate, DataToSign data, java.security.PrivateKey privateKey, java.security.Provider provider)
        {
            if (data.documento == null) throw new InvalidOperationException("No hay documento que firmar");
            XmlDocument doc = data.documento.xml;
            SignedXml firma = new SignedXml(doc) { SigningKey = privateKey.key };
            Reference referencia = new Reference("");
            if (data.enveloped) referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            firma.AddReference(referencia);
            KeyInfo info = new KeyInfo();
            info.AddClause(new KeyInfoX509Data(certificate.cert));
            firma.KeyInfo = info;
            firma.ComputeSignature();
            doc.DocumentElement.AppendChild(doc.ImportNode(firma.GetXml(), true));
            return new object[] { data.documento };
        }
    }
}

namespace es.mityc.firmaJava.libreria.utilidades
{
    public class UtilidadTratarNodo
    {
        /// <summary>Writes the document to the stream (closing it when close).</summary>
        public static void saveDocumentToOutputStream(org.w3c.dom.Document document, java.io.OutputStream output, bool close)
        {
            document.xml.Save(output.stream);
            if (close) output.close();
        }
    }
}
