/*
 * Holds program-wide settings as static state: a function-key binding and display label for each
 * of eleven form actions, six shared form fonts, a font family name and two flags. The keys
 * default to F2 through F12, each with a matching label. Carga_valores_Teclas can replace any key
 * or label with values from a teclas.xml file in a given folder. It reads only the first row of
 * the first table, and it leaves a setting unchanged when its column is absent or empty. Every
 * value is static, so all callers share a single copy, and a change made through any property is
 * seen everywhere at once.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ControlFormulario
{
    /// <summary>
    /// Every member is static, so the class is used through its type name; an instance would carry
    /// no state of its own.
    /// </summary>
    public class KeyData
    {

        /// <summary>
        /// Each action has a Keys field and a separate label string. The label is not derived from
        /// the key, so changing one (in code or from XML) leaves the other as it was.
        /// </summary>
        private static System.Windows.Forms.Keys _tinserta = System.Windows.Forms.Keys.F2;
        private static string _textoinserta = "F2";
        private static System.Windows.Forms.Keys _tguarda = System.Windows.Forms.Keys.F3;
        private static string _textoguarda = "F3";
        private static System.Windows.Forms.Keys _tedita = System.Windows.Forms.Keys.F4;
        private static string _textoedita = "F4";
        private static System.Windows.Forms.Keys _trefrescar = System.Windows.Forms.Keys.F5;
        private static string _textorefresca = "F5";
        private static System.Windows.Forms.Keys _timporta = System.Windows.Forms.Keys.F6;
        private static string _textoimporta = "F6";
        private static System.Windows.Forms.Keys _texporta = System.Windows.Forms.Keys.F7;
        private static string _textoexporta = "F7";
        private static System.Windows.Forms.Keys _timprime = System.Windows.Forms.Keys.F8;
        private static string _textoimprime = "F8";
        private static System.Windows.Forms.Keys _telimina = System.Windows.Forms.Keys.F9;
        private static string _textoelimina = "F9";
        private static System.Windows.Forms.Keys _tnuevo = System.Windows.Forms.Keys.F10;
        private static string _textonuevo = "F10";
        private static System.Windows.Forms.Keys _ttarifa = System.Windows.Forms.Keys.F11;
        private static string _textotarifa = "F11";
        private static System.Windows.Forms.Keys _tbusca = System.Windows.Forms.Keys.F12;
        private static string _textobusca = "F12";
        /// <summary>
        /// Holds only a family name; nothing in this class builds a font from it.
        /// </summary>
        private static string _Nombre_Fuente = "Tahoma";
        /// <summary>
        /// The font fields are public and also wrapped by same-named properties, so both routes
        /// read and write the same storage. Nothing here creates the fonts, so they are null until
        /// some caller assigns them.
        /// </summary>
        public static System.Drawing.Font _Fuente_Formulario;
        public static System.Drawing.Font _Fuente_Formulario_bold;
        public static System.Drawing.Font _Fuente_Formulario_bold_8;
        public static System.Drawing.Font _Fuente_Formulario_10;
        public static System.Drawing.Font _Fuente_Formulario_10_bold;
        public static System.Drawing.Font _Fuente_Formulario_12;

        /// <summary>
        /// Defaults to false and is not read anywhere in this class.
        /// </summary>
        public static bool Trinfinity = false;

        /// <summary>
        /// A static bool starts as false; it is also exposed through the cerrando_programa
        /// property.
        /// </summary>
        public static bool _cerrando_programa;




        /// <summary>
        /// Builds the path as Application.StartupPath, a backslash and the given name. For example,
        /// "teclas.xml" becomes StartupPath\teclas.xml. File.Exists returns false for a directory,
        /// a null or empty name, or a path it cannot check, instead of throwing.
        /// </summary>
        public static bool existe_Archivo_sin_ruta(string archivo)
        {
            return System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + @"\" + archivo);
        }

        /// <summary>
        /// Overrides the key and label defaults from teclas.xml in the folder ruta. Each setting is
        /// read on its own, so the file may list any subset of columns and the rest keep their
        /// current values.
        /// </summary>
        public static void Carga_valores_Teclas(string ruta)
        {

            string archivo;
            archivo = ruta + @"\teclas.xml";
            // When the file is missing, the method returns without changing anything and without
            // signalling the caller.
            if (System.IO.File.Exists(archivo) == true)
            {
                DataSet MiXml = new DataSet();
                // ReadXml infers the schema from the file, so each child element becomes a string
                // column. A file that yields no table or no row makes Tables[0] or Rows[0] throw,
                // and that exception reaches the caller.
                MiXml.ReadXml(archivo);
                DataRow row0 = MiXml.Tables[0].Rows[0];
                // Columns.Contains must be checked first because indexing a row by a column name
                // that does not exist throws; the && short-circuits before the lookup. An element
                // missing from this row reads as DBNull, whose ToString() is "", so it is skipped
                // as well.
                if ((MiXml.Tables[0].Columns.Contains("Inserta") == true) && row0["Inserta"].ToString() != "")
                {
                    // The text must be a decimal integer that fits in Int16. For example, "116"
                    // becomes 116, which casts to Keys.F5. Non-numeric text throws
                    // FormatException. Numbers above 32767, such as any value combined with a
                    // modifier flag like Keys.Control (131072), throw OverflowException. The cast
                    // accepts any number that parses, whether or not it names a defined key.
                    tinserta = (Keys)Convert.ToInt16(row0["Inserta"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoInserta") == true) && row0["TextoInserta"].ToString() != "")
                {
                    // Labels are copied verbatim, so the file can show any caption for a key.
                    textoinserta = row0["TextoInserta"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Guarda") == true) && row0["Guarda"].ToString() != "")
                {
                    tguarda = (Keys)Convert.ToInt16(row0["Guarda"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoGuarda") == true) && row0["TextoGuarda"].ToString() != "")
                {
                    textoguarda = row0["TextoGuarda"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Edita") == true) && row0["Edita"].ToString() != "")
                {
                    tedita = (Keys)Convert.ToInt16(row0["Edita"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoEdita") == true) && row0["TextoEdita"].ToString() != "")
                {
                    textoedita = row0["TextoEdita"].ToString();
                }

                // The XML column is "Refresca" but the value is stored in trefrescar.
                if ((MiXml.Tables[0].Columns.Contains("Refresca") == true) && row0["Refresca"].ToString() != "")
                {
                    trefrescar = (Keys)Convert.ToInt16(row0["Refresca"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoRefresca") == true) && row0["TextoRefresca"].ToString() != "")
                {
                    textorefresca = row0["TextoRefresca"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Importa") == true) && row0["Importa"].ToString() != "")
                {
                    timporta = (Keys)Convert.ToInt16(row0["Importa"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoImporta") == true) && row0["TextoImporta"].ToString() != "")
                {
                    textoimporta = row0["TextoImporta"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Exporta") == true) && row0["Exporta"].ToString() != "")
                {
                    texporta = (Keys)Convert.ToInt16(row0["Exporta"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoExporta") == true) && row0["TextoExporta"].ToString() != "")
                {
                    textoexporta = row0["TextoExporta"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Imprime") == true) && row0["Imprime"].ToString() != "")
                {
                    timprime = (Keys)Convert.ToInt16(row0["Imprime"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoImprime") == true) && row0["TextoImprime"].ToString() != "")
                {
                    textoimprime = row0["TextoImprime"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Elimina") == true) && row0["Elimina"].ToString() != "")
                {
                    telimina = (Keys)Convert.ToInt16(row0["Elimina"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoElimina") == true) && row0["TextoElimina"].ToString() != "")
                {
                    textoelimina = row0["TextoElimina"].ToString();
                }
                // Nuevo and TextoNuevo are read the same way as the other actions and default to
                // F10.
                if ((MiXml.Tables[0].Columns.Contains("Nuevo") == true) && row0["Nuevo"].ToString() != "")
                {
                    tnuevo = (Keys)Convert.ToInt16(row0["Nuevo"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoNuevo") == true) && row0["TextoNuevo"].ToString() != "")
                {
                    textonuevo = row0["TextoNuevo"].ToString();
                }

                if ((MiXml.Tables[0].Columns.Contains("Tarifa") == true) && row0["Tarifa"].ToString() != "")
                {
                    ttarifa = (Keys)Convert.ToInt16(row0["Tarifa"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoTarifa") == true) && row0["TextoTarifa"].ToString() != "")
                {
                    textotarifa = row0["TextoTarifa"].ToString();
                }

                // The XML columns are "Busqueda" and "TextoBusqueda", while the values are stored
                // in tbusca and textobusca.
                if ((MiXml.Tables[0].Columns.Contains("Busqueda") == true) && row0["Busqueda"].ToString() != "")
                {
                    tbusca = (Keys)Convert.ToInt16(row0["Busqueda"].ToString());
                }
                if ((MiXml.Tables[0].Columns.Contains("TextoBusqueda") == true) && row0["TextoBusqueda"].ToString() != "")
                {
                    textobusca = row0["TextoBusqueda"].ToString();
                }

            }

        }

        /// <summary>
        /// These key and label properties are plain pass-throughs with no checks. Assigning one at
        /// run time changes the binding or caption for every part of the program that reads it
        /// afterwards.
        /// </summary>
        public static System.Windows.Forms.Keys tinserta
        {
            get { return _tinserta; }
            set { _tinserta = value; }
        }
        public static string textoinserta
        {
            get { return _textoinserta; }
            set { _textoinserta = value; }
        }
        public static System.Windows.Forms.Keys tguarda
        {
            get { return _tguarda; }
            set { _tguarda = value; }
        }
        public static string textoguarda
        {
            get { return _textoguarda; }
            set { _textoguarda = value; }
        }
        public static System.Windows.Forms.Keys tedita
        {
            get { return _tedita; }
            set { _tedita = value; }
        }
        public static string textoedita
        {
            get { return _textoedita; }
            set { _textoedita = value; }
        }
        public static System.Windows.Forms.Keys trefrescar
        {
            get { return _trefrescar; }
            set { _trefrescar = value; }
        }
        public static string textorefresca
        {
            get { return _textorefresca; }
            set { _textorefresca = value; }
        }
        public static System.Windows.Forms.Keys timporta
        {
            get { return _timporta; }
            set { _timporta = value; }
        }
        public static string textoimporta
        {
            get { return _textoimporta; }
            set { _textoimporta = value; }
        }
        public static System.Windows.Forms.Keys texporta
        {
            get { return _texporta; }
            set { _texporta = value; }
        }
        public static string textoexporta
        {
            get { return _textoexporta; }
            set { _textoexporta = value; }
        }
        public static System.Windows.Forms.Keys timprime
        {
            get { return _timprime; }
            set { _timprime = value; }
        }
        public static string textoimprime
        {
            get { return _textoimprime; }
            set { _textoimprime = value; }
        }
        public static System.Windows.Forms.Keys telimina
        {
            get { return _telimina; }
            set { _telimina = value; }
        }
        public static string textoelimina
        {
            get { return _textoelimina; }
            set { _textoelimina = value; }
        }
        public static System.Windows.Forms.Keys tnuevo
        {
            get { return _tnuevo; }
            set { _tnuevo = value; }
        }
        public static string textonuevo
        {
            get { return _textonuevo; }
            set { _textonuevo = value; }
        }
        public static System.Windows.Forms.Keys ttarifa
        {
            get { return _ttarifa; }
            set { _ttarifa = value; }
        }
        public static string textotarifa
        {
            get { return _textotarifa; }
            set { _textotarifa = value; }
        }
        public static System.Windows.Forms.Keys tbusca
        {
            get { return _tbusca; }
            set { _tbusca = value; }
        }
        public static string textobusca
        {
            get { return _textobusca; }
            set { _textobusca = value; }
        }

        /// <summary>
        /// Only stores the name; callers that build the shared fonts would have to read it
        /// themselves.
        /// </summary>
        public static string Nombre_Fuente
        {
            get { return _Nombre_Fuente; }
            set { _Nombre_Fuente = value; }
        }



        /// <summary>
        /// These properties return whatever the public fields hold, which is null until something
        /// assigns a font.
        /// </summary>
        public static System.Drawing.Font Fuente_Formulario
        {
            get { return _Fuente_Formulario; }
            set { _Fuente_Formulario = value; }
        }
        public static System.Drawing.Font Fuente_Formulario_bold_8
        {
            get { return _Fuente_Formulario_bold_8; }
            set { _Fuente_Formulario_bold_8 = value; }
        }
        public static System.Drawing.Font Fuente_Formulario_bold
        {
            get { return _Fuente_Formulario_bold; }
            set { _Fuente_Formulario_bold = value; }
        }
        public static System.Drawing.Font Fuente_Formulario_10
        {
            get { return _Fuente_Formulario_10; }
            set { _Fuente_Formulario_10 = value; }
        }
        public static System.Drawing.Font Fuente_Formulario_10_bold
        {
            get { return _Fuente_Formulario_10_bold; }
            set { _Fuente_Formulario_10_bold = value; }
        }
        public static System.Drawing.Font Fuente_Formulario_12
        {
            get { return _Fuente_Formulario_12; }
            set { _Fuente_Formulario_12 = value; }
        }
        /// <summary>
        /// Same storage as the public _cerrando_programa field, so writes through either are seen
        /// by both.
        /// </summary>
        public static bool cerrando_programa
        {
            get { return _cerrando_programa; }
            set { _cerrando_programa = value; }
        }

       
    }
}
