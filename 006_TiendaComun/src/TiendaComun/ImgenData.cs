/*
 * Configuration section exposing three integer attributes, CamaraDefecto, Ancho and Alto, each
 * stored in and read from the base ConfigurationSection property bag under its attribute name.
 */
using System.Configuration;

namespace TiendaComun
{
    public class ImgenData:ConfigurationSection
    {
        public ImgenData()
        {

        }

        /// <summary>
        /// The getter unboxes to int, so the configured value must be an integer when the section
        /// loads.
        /// </summary>
        [ConfigurationProperty("CamaraDefecto")]
        public int CamaraDefecto
        {
            get
            {
                return (int)this["CamaraDefecto"];
            }
            set
            {
                this["CamaraDefecto"] = value;
            }
        }

        [ConfigurationProperty("Ancho")]
        public int Ancho
        {
            get
            {
                return (int)this["Ancho"];
            }
            set
            {
                this["Ancho"] = value;
            }
        }

        [ConfigurationProperty("Alto")]
        public int Alto
        {
            get
            {
                return (int)this["Alto"];
            }
            set
            {
                this["Alto"] = value;
            }
        }
    }
}
