/*
 * Holds one checked list entry and builds its display text.
 */
namespace TiendaNegocio
{
    public class ItemsChecked
    {
        public string Nombre { get; set; }
        public bool Suplente { get; set; }
        public string codigo { get; set; }
        public int orden { get; set; }
        /// <summary>
        /// The text is Nombre - (codigo), followed by | Suplente when set and the order when it is
        /// non-zero. For example, Nombre "A", codigo "12", a substitute with order 2 gives A - (12)
        /// | Suplente 2.
        /// </summary>
        public override string ToString()
        {
            string ret = Nombre + " - (" + codigo + ")";
            if (Suplente)
            {
                ret += " | Suplente";
            }
            if (orden != 0)
            {
                ret += " " + orden;
            }
            return ret;
        }
    }
}
