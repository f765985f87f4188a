/*
 * Holds process-wide settings in static fields: the document series codes and the ticket and label
 * layout. TickectData can load its layout from maquina.xml in a given folder and write back only
 * the four label margins. Values set anywhere stay for the rest of the run.
 */
using System;
using System.Data;

namespace TiendaComun
{
    /// <summary>
    /// Holds one series code per document type. Each starts as "" until some caller sets it, and
    /// this class never loads or saves them itself.
    /// </summary>
    public class SeriesData
    {
        private static string _SERIEPRESUPCLI="";
        private static string _SERIEPEDIDOCLI="";
        private static string _SERIEALBCLI="";
        private static string _SERIEFACTCLI="";
        private static string _SERIEPEDIDOPROV="";
        private static string _SERIEALBPROV="";
        private static string _SERIEOBRACLI="";
        private static string _SERIEALBCREDITO = "";
        public static string SERIEALBCREDITO
        {
            get { return SeriesData._SERIEALBCREDITO; }
            set { SeriesData._SERIEALBCREDITO = value; }
        }
        public static string SERIEOBRACLI
        {
            get { return SeriesData._SERIEOBRACLI; }
            set { SeriesData._SERIEOBRACLI = value; }
        }
        
        public static string SERIEPRESUPCLI
        {
            get { return SeriesData._SERIEPRESUPCLI; }
            set { SeriesData._SERIEPRESUPCLI = value; }
        }
        
        public static string SERIEPEDIDOCLI
        {
            get { return SeriesData._SERIEPEDIDOCLI; }
            set { SeriesData._SERIEPEDIDOCLI = value; }
        }
        public static string SERIEALBCLI
        {
            get { return SeriesData._SERIEALBCLI; }
            set { SeriesData._SERIEALBCLI = value; }
        }
        public static string SERIEFACTCLI
        {
            get { return SeriesData._SERIEFACTCLI; }
            set { SeriesData._SERIEFACTCLI = value; }
        }

        public static string SERIEPEDIDOPROV
        {
            get { return SeriesData._SERIEPEDIDOPROV; }
            set { SeriesData._SERIEPEDIDOPROV = value; }
        }
        public static string SERIEALBPROV
        {
            get { return SeriesData._SERIEALBPROV; }
            set { SeriesData._SERIEALBPROV = value; }
        }
        
    }

    /// <summary>
    /// Holds the ticket layout: footer text, font, line and product widths, image size and label
    /// margins. CargarDatos reads them, and GuardarDatos writes back the margins only.
    /// </summary>
    public class TickectData
    {
        
        static string _PieTicket = "";
        static float _TamFuenteTicket=0;
        static string _tipoletramonospace="";
        static int _AnchoTicketNormal = 37;
        static int _AnchoPrdNormal = 20;
        static int _AnchoTicketDesc = 37;
        static int _AnchoPrdDesc = 20;
        static int _AnchoIMGticket = 250;
        static int _AltoIMGticket = 200;
        /// <summary>
        /// All four label margins default to 567 and are replaced only by CargarDatos or by a
        /// setter.
        /// </summary>
        static int _etiq_sup = 567;
        static int _etiq_inf = 567;
        static int _etiq_izq = 567;
        static int _etiq_dcha = 567;
        /// <summary>
        /// Does nothing if maquina.xml is absent. Otherwise it reads the first row of the first
        /// table, and every column used here must exist, or the row indexer throws
        /// ArgumentException. AnchoPrdNormal and AnchoTicketDesc are not read here, so they keep
        /// their current values.
        /// </summary>
        public static void CargarDatos(string ruta)
        {
            if (System.IO.File.Exists(ruta + "\\maquina.xml"))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(ruta + "\\maquina.xml");
                DataRow dr = ds.Tables[0].Rows[0];

                PieTicket = dr["PieTicket"].ToString();
                AltoIMGticket = Int32.Parse(dr["AltoIMGticket"].ToString());
                AnchoPrdDesc = Int32.Parse(dr["AnchoPrdDesc"].ToString());
                AnchoIMGticket = Int32.Parse(dr["AnchoIMGticket"].ToString());
                AnchoTicketNormal = Int32.Parse(dr["AnchoTicketNormal"].ToString());
                // float.Parse follows the current culture, so under a comma-decimal culture "10,5"
                // parses and "10.5" does not parse as 10.5.
                TamFuenteTicket = float.Parse(dr["TamFuenteTicket"].ToString());
                tipoletramonospace = dr["tipoletramonospace"].ToString();
                // Only the margins treat an empty value as 0. The image and width fields above
                // throw FormatException on empty text.
                Etiq_Sup = Int32.Parse(dr["etiq_sup"].ToString() == "" ? "0" : dr["etiq_sup"].ToString());
                Etiq_Inf = Int32.Parse(dr["etiq_inf"].ToString()== "" ? "0":dr["etiq_inf"].ToString());
                Etiq_Izq = Int32.Parse(dr["etiq_izq"].ToString()== "" ? "0":dr["etiq_izq"].ToString());
                Etiq_Dcha = Int32.Parse(dr["etiq_dcha"].ToString()== "" ?"0":dr["etiq_dcha"].ToString());
            }
        }
        /// <summary>
        /// Writes only when maquina.xml already exists. The row must already have the four margin
        /// columns, and every other column is written back as it was read.
        /// </summary>
        public static void GuardarDatos(string ruta)
        {
            DataSet ds = new DataSet();
            if (System.IO.File.Exists(ruta + "\\maquina.xml"))
            {
                ds.ReadXml(ruta + "\\maquina.xml");
                DataRow dr = ds.Tables[0].Rows[0];
                //Establecemos los valores
                dr["etiq_sup"] = Etiq_Sup;
                dr["etiq_inf"] = Etiq_Inf;
                dr["etiq_izq"] = Etiq_Izq;
                dr["etiq_dcha"] = Etiq_Dcha;


                // WriteXml rewrites the whole file from the DataSet. Values written as numbers
                // come back through CargarDatos unchanged.
                dr.AcceptChanges();
                ds.Tables[0].AcceptChanges();
                ds.WriteXml(ruta + "\\maquina.xml");
            }
        }
        public static int Etiq_Sup
        {
            get { return TickectData._etiq_sup; }
            set { TickectData._etiq_sup = value; }
        }

        public static int Etiq_Inf
        {
            get { return TickectData._etiq_inf; }
            set { TickectData._etiq_inf = value; }
        }

        public static int Etiq_Izq
        {
            get { return TickectData._etiq_izq; }
            set { TickectData._etiq_izq = value; }
        }

        public static int Etiq_Dcha
        {
            get { return TickectData._etiq_dcha; }
            set { TickectData._etiq_dcha = value; }
        }
        public static string PieTicket
        {
            get { return TickectData._PieTicket; }
            set { TickectData._PieTicket = value; }
        }
        public static float TamFuenteTicket
        {
            get { return TickectData._TamFuenteTicket; }
            set { TickectData._TamFuenteTicket = value; }
        }
        public static string tipoletramonospace
        {
            get { return TickectData._tipoletramonospace; }
            set { TickectData._tipoletramonospace = value; }
        }
        /// <summary>
        /// Ancho de linea que tendrá el ticket en su linea general
        /// </summary>
        public static int AnchoTicketNormal
        {
            get { return TickectData._AnchoTicketNormal; }
            set { TickectData._AnchoTicketNormal = value; }
        }
        /// <summary>
        /// Ancho que tendrá el Producto en el ticket normal
        /// </summary>
        public static int AnchoPrdNormal
        {
            get { return TickectData._AnchoPrdNormal; }
            set { TickectData._AnchoPrdNormal = value; }
        }
        /// <summary>
        /// Ancho de linea que tendrá el ticket en su linea general
        /// </summary>
        public static int AnchoTicketDesc
        {
            get { return TickectData._AnchoTicketDesc; }
            set { TickectData._AnchoTicketDesc = value; }
        }
        /// <summary>
        /// Ancho que tendrá el Producto en el ticket normal
        /// </summary>
        public static int AnchoPrdDesc
        {
            get { return TickectData._AnchoPrdDesc; }
            set { TickectData._AnchoPrdDesc = value; }
        }
        /// <summary>
        /// Ancho que tendrá la imagen en el ticket
        /// </summary>
        public static int AnchoIMGticket
        {
            get { return _AnchoIMGticket; }
            set { _AnchoIMGticket = value; }
        }
        /// <summary>
        /// Alto que tendra la imagen en el ticket
        /// </summary>
        public static int AltoIMGticket
        {
            get { return _AltoIMGticket; }
            set { _AltoIMGticket = value; }
        }
    }
}
