/*
 * Value type holding seven public decimal amounts; each copy is independent and every field starts
 * at zero.
 */
namespace TiendaNegocio
{
    public struct RegistroAlbaranes
    {
        public decimal Base;
        public decimal porc_iva;
        public decimal imp_iva;
        public decimal por_rec;
        public decimal imp_rec;
        public decimal base_ret;
        public decimal imp_ret;

    }
}
