using System;
using System.Security.Cryptography;
using System.Text;

namespace TiendaNegocio
{
    /// <summary>
    /// Hashes the users' passwords (ERP_USUARIO.usuario_password, nvarchar(50)). The stored text
    /// is the Base64 of a random 3-byte salt, a '$', and the Base64 of SHA-256(salt + UTF-8
    /// password): 49 characters, so it fits the column.
    /// </summary>
    public static class HashHelper
    {
        public static string CalcularHash(string clave)
        {
            byte[] sal = new byte[3];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
                rng.GetBytes(sal);
            return Convert.ToBase64String(sal) + "$" + Convert.ToBase64String(Hash(sal, clave));
        }

        /// <summary>
        /// True when the typed password gives the stored hash with the stored salt. An empty or
        /// malformed stored value matches nothing.
        /// </summary>
        public static bool ValidarClave(string clave, string hashGuardado)
        {
            if (string.IsNullOrEmpty(hashGuardado)) return false;
            string[] partes = hashGuardado.Split('$');
            if (partes.Length != 2) return false;
            byte[] sal, esperado;
            try
            {
                sal = Convert.FromBase64String(partes[0]);
                esperado = Convert.FromBase64String(partes[1]);
            }
            catch (FormatException)
            {
                return false;
            }
            byte[] calculado = Hash(sal, clave);
            if (calculado.Length != esperado.Length) return false;
            int diferencia = 0;
            for (int i = 0; i < calculado.Length; i++)
                diferencia |= calculado[i] ^ esperado[i];
            return diferencia == 0;
        }

        private static byte[] Hash(byte[] sal, string clave)
        {
            byte[] texto = Encoding.UTF8.GetBytes(clave ?? "");
            byte[] datos = new byte[sal.Length + texto.Length];
            Buffer.BlockCopy(sal, 0, datos, 0, sal.Length);
            Buffer.BlockCopy(texto, 0, datos, sal.Length, texto.Length);
            using (SHA256 sha = SHA256.Create())
                return sha.ComputeHash(datos);
        }
    }
}
