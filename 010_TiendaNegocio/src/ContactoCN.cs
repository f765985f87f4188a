using System;
using System.Data;
using TiendaComun;
using TiendaDatos;

namespace TiendaNegocio
{
    /// <summary>
    /// Contacts (ERP_CONTACTO) of customers, suppliers and the company: a customer's contacts carry
    /// its code in contacto_cliente_fk (as the contact form stamps it), a supplier's its id in
    /// contacto_proveedor_fk; an internal contact has neither.
    /// </summary>
    public static class ContactoCN
    {
        /// <summary>The contacts of the customer with that code.</summary>
        public static void ObtenerContactosCliente(ContactoDS contactos, int iCodCliente)
        {
            contactos.ERP_CONTACTO.Clear();
            ConsultaCN.Rellenar(contactos.ERP_CONTACTO, ConfigSQL.Empresa, "SELECT * FROM ERP_CONTACTO WHERE contacto_cliente_fk = @p0 ORDER BY contacto_nombre", iCodCliente);
        }

        /// <summary>Saves the contacts' additions, changes and deletions.</summary>
        public static void ActualizaContactos(ContactoDS contactos)
        {
            ConsultaCN.GuardarTabla(contactos.ERP_CONTACTO, ConfigSQL.Empresa, "ERP_CONTACTO", "contacto_id");
        }

        /// <summary>
        /// Saves one contact as the owner's: a supplier's contact points at the supplier id, a
        /// customer's keeps the code its form gave it; who and when it was created or changed.
        /// </summary>
        public static void ActualizarContacto(ContactoDS.ERP_CONTACTORow contacto, Enumerados.TipoContacto tipo, int? iIdPropietario)
        {
            if (tipo == Enumerados.TipoContacto.Proveedor && iIdPropietario.HasValue)
                contacto["contacto_proveedor_fk"] = iIdPropietario.Value;
            else if (tipo == Enumerados.TipoContacto.Cliente && contacto.IsNull("contacto_cliente_fk") && iIdPropietario.HasValue)
                contacto.contacto_cliente_fk = iIdPropietario.Value;
            if (contacto.RowState == DataRowState.Added || contacto.RowState == DataRowState.Detached)
            {
                contacto["contacto_userAlta"] = EmpresaData.Usuario;
                contacto["contacto_fechaAlta"] = DateTime.Now;
            }
            contacto["contacto_userMod"] = EmpresaData.Usuario;
            contacto["contacto_fechaMod"] = DateTime.Now;
            if (contacto.RowState == DataRowState.Detached)
                contacto.Table.Rows.Add(contacto);
            ConsultaCN.GuardarTabla(contacto.Table, ConfigSQL.Empresa, "ERP_CONTACTO", "contacto_id");
        }
    }
}
