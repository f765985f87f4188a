// Stand-in for the few Java classes (as IKVM exposes them to .NET) that the Facturae export calls:
// java.io streams over System.IO streams, a PKCS#12 java.security.KeyStore over X509Certificate2,
// javax.xml.parsers.DocumentBuilder over XmlDocument, org.w3c.dom.Document holding that XmlDocument.
// Only the members the project calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Xml;

namespace java.io
{
    public abstract class InputStream
    {
        internal Stream flujo;
    }

    public class FileInputStream : InputStream
    {
        public FileInputStream(string name)
        {
            flujo = new FileStream(name, FileMode.Open, FileAccess.Read, FileShare.Read);
        }
    }

    public class BufferedInputStream : InputStream
    {
        public BufferedInputStream(InputStream @in)
        {
            flujo = new BufferedStream(@in.flujo);
        }
    }

    public abstract class OutputStream
    {
        internal Stream flujo;
    }

    public class FileOutputStream : OutputStream
    {
        public FileOutputStream(string name)
        {
            flujo = new FileStream(name, FileMode.Create, FileAccess.Write);
        }
    }
}

namespace java.util
{
    // The list the certificate store hands back.
    public class List
    {
        internal readonly List<object> elementos = new List<object>();

        public int size()
        {
            return elementos.Count;
        }

        public object get(int index)
        {
            return elementos[index];
        }
    }
}

namespace java.net
{
    // Only passed as null (no encoding URI for the signed object).
    public class URI
    {
    }
}

namespace java.security
{
    public class PrivateKey
    {
        internal readonly AsymmetricAlgorithm clave;

        internal PrivateKey(AsymmetricAlgorithm clave)
        {
            this.clave = clave;
        }
    }

    public class Provider
    {
        internal readonly string nombre;

        internal Provider(string nombre)
        {
            this.nombre = nombre;
        }

        public override string ToString()
        {
            return nombre;
        }
    }

    public class KeyStore
    {
        internal readonly string tipo;
        internal byte[] contenido;
        internal X509Certificate2Collection certificados;

        private KeyStore(string tipo)
        {
            this.tipo = tipo;
        }

        public static KeyStore getInstance(string type)
        {
            // Any type but PKCS12 throws NotSupportedException here, while Java's getInstance also
            // serves other installed types such as JKS and throws KeyStoreException for unknown
            // ones.
            if (!string.Equals(type, "PKCS12", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("KeyStore " + type + ": only PKCS12 is supported");
            return new KeyStore(type);
        }

        // Reads the whole PKCS#12 file (closing the stream) and opens it with the password.
        public void load(java.io.InputStream stream, char[] password)
        {
            // Unlike Java's load, which leaves the stream open and builds an empty store from a
            // null stream, this closes the stream, and a null stream fails.
            using (MemoryStream ms = new MemoryStream())
            {
                stream.flujo.CopyTo(ms);
                stream.flujo.Close();
                contenido = ms.ToArray();
            }
            certificados = new X509Certificate2Collection();
            certificados.Import(contenido, new string(password), X509KeyStorageFlags.Exportable);
        }
    }
}

namespace java.security.cert
{
    public class X509Certificate
    {
        internal readonly X509Certificate2 certificado;

        internal X509Certificate(X509Certificate2 certificado)
        {
            this.certificado = certificado;
        }

        public override string ToString()
        {
            // Gives only the subject, whereas Java's toString prints a full description of the
            // certificate.
            return certificado.Subject;
        }
    }
}

namespace javax.xml.parsers
{
    public class DocumentBuilderFactory
    {
        internal const string SinDoctype = "http://apache.org/xml/features/disallow-doctype-decl";
        private bool conEspaciosNombres;
        private bool prohibirDoctype;

        public static DocumentBuilderFactory newInstance()
        {
            return new DocumentBuilderFactory();
        }

        public void setNamespaceAware(bool awareness)
        {
            conEspaciosNombres = awareness;
        }

        public void setFeature(string name, bool value)
        {
            // Only the disallow-doctype feature is accepted; Java throws
            // ParserConfigurationException, not NotSupportedException, for a feature it lacks.
            if (name != SinDoctype) throw new NotSupportedException("Feature not supported: " + name);
            prohibirDoctype = value;
        }

        public DocumentBuilder newDocumentBuilder()
        {
            return new DocumentBuilder(conEspaciosNombres, prohibirDoctype);
        }
    }

    public class DocumentBuilder
    {
        private readonly bool conEspaciosNombres;
        private readonly bool prohibirDoctype;

        internal DocumentBuilder(bool conEspaciosNombres, bool prohibirDoctype)
        {
            this.conEspaciosNombres = conEspaciosNombres;
            this.prohibirDoctype = prohibirDoctype;
        }

        // Parses the stream into a document, keeping white space as it is (a signature covers it),
        // and closes the stream.
        public org.w3c.dom.Document parse(java.io.InputStream @is)
        {
            XmlDocument doc = new XmlDocument();
            doc.PreserveWhitespace = true;
            using (XmlTextReader lector = new XmlTextReader(@is.flujo))
            {
                lector.Namespaces = conEspaciosNombres;
                lector.DtdProcessing = prohibirDoctype ? DtdProcessing.Prohibit : DtdProcessing.Parse;
                doc.Load(lector);
            }
            return new org.w3c.dom.Document(doc);
        }
    }
}

namespace org.w3c.dom
{
    public class Document
    {
        internal readonly XmlDocument xml;

        internal Document(XmlDocument xml)
        {
            this.xml = xml;
        }
    }
}
