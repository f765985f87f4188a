/*
 * Declares one typed query column for each field of the table described by
 * ErpTransportistasMetadata. Each property maps to its database column name and system type. Every
 * read builds a new esQueryItem bound to this query, so expressions such as Query.IdTrans == value
 * can be passed to Where, as the entity's relationship getters do with their own query types.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransportistasQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata source as the entity and the collection, so all three agree on
		/// the table.
		/// </summary>
		protected override IMetadata Meta
		{
            get { return ErpTransportistasMetadata.Meta(); }
		}
		
        /// <summary>
        /// Every access returns a new item. Comparing it, as in IdTrans == 5, builds a condition on
        /// the id_trans column typed as Int32.
        /// </summary>
        public esQueryItem IdTrans
        { 
            get
            {
                return new esQueryItem(this, "id_trans", esSystemType.Int32);
            }
        } 

        public esQueryItem Codigo
        { 
            get
            {
                return new esQueryItem(this, "Codigo", esSystemType.Int32);
            }
        } 
			
        /// <summary>
        /// Here the column name matches the property name exactly, unlike the underscore-named
        /// columns further down.
        /// </summary>
        public esQueryItem Nombre
        { 
            get
            {
                return new esQueryItem(this, "Nombre", esSystemType.String);
            }
        } 
			
        public esQueryItem Direccion
        { 
            get
            {
                return new esQueryItem(this, "Direccion", esSystemType.String);
            }
        } 
			
        /// <summary>
        /// The property name differs in case from the column name; the string passed here, NIF, is
        /// the database name.
        /// </summary>
        public esQueryItem Nif
        { 
            get
            {
                return new esQueryItem(this, "NIF", esSystemType.String);
            }
        } 
			
        public esQueryItem Serie
        { 
            get
            {
                return new esQueryItem(this, "Serie", esSystemType.String);
            }
        } 
			
        /// <summary>
        /// The property name and the database column name differ; the string passed here,
        /// proveedor_fk, is the database name.
        /// </summary>
        public esQueryItem ProveedorFk
        { 
            get
            {
                return new esQueryItem(this, "proveedor_fk", esSystemType.Int32);
            }
        } 
			
        public esQueryItem LoginAgenda
        { 
            get
            {
                return new esQueryItem(this, "login_agenda", esSystemType.String);
            }
        } 
			
        /// <summary>
        /// The item carries only a column name and a type, never a value; a value is attached only
        /// when the item is used in a comparison.
        /// </summary>
        public esQueryItem PassAgenda
        { 
            get
            {
                return new esQueryItem(this, "pass_agenda", esSystemType.String);
            }
        } 
			
        public esQueryItem FormatoAlb
        { 
            get
            {
                return new esQueryItem(this, "formato_alb", esSystemType.Int32);
            }
        } 
			
        public esQueryItem PlantillaMail
        { 
            get
            {
                return new esQueryItem(this, "plantilla_mail", esSystemType.Int32);
            }
        } 
			
        public esQueryItem EmailEmpresa
        { 
            get
            {
                return new esQueryItem(this, "email_empresa", esSystemType.String);
            }
        } 
			
        public esQueryItem EmailCopia
        { 
            get
            {
                return new esQueryItem(this, "email_copia", esSystemType.String);
            }
        } 
			
        public esQueryItem PasswordCorreo
        { 
            get
            {
                return new esQueryItem(this, "password_correo", esSystemType.String);
            }
        } 
			
        public esQueryItem EmailOculto
        { 
            get
            {
                return new esQueryItem(this, "email_oculto", esSystemType.String);
            }
        } 
		
	}
}
