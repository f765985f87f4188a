namespace TiendaComun
{
    /// <summary>
    /// Builds EAN-13 bar codes for the shop's own products.
    /// </summary>
    public class Ean13
    {
        /// <summary>
        /// The prefix followed by the code, with the EAN-13 check digit added. An empty prefix
        /// gives the in-store prefix 2, so an 11-digit product code makes a 13-digit bar code.
        /// </summary>
        public string DameEan13(string prefijo, string codigo)
        {
            string digitos = (prefijo == "" ? "2" : prefijo) + codigo;
            int suma = 0;
            // From the left, digits in odd positions weigh 1 and those in even positions weigh 3.
            for (int i = 0; i < digitos.Length; i++)
                suma += (digitos[i] - '0') * (i % 2 == 0 ? 1 : 3);
            return digitos + ((10 - suma % 10) % 10).ToString();
        }
    }
}
