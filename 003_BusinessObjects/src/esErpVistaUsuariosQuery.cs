/*
 * Supplies the query-side column handles for ERP_Vista_Usuarios. Each property returns a new
 * esQueryItem that ties this query to one column name and its esSystemType, for use when building
 * a query. Column metadata comes from the same ErpVistaUsuariosMetadata source the entity and
 * collection use, so all three share one description of the columns.
 */
using System;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaUsuariosQuery : esDynamicQuery
	{
		/// <summary>
		/// Shares the metadata with the entity and collection classes, so queries and entities
		/// describe the same columns.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaUsuariosMetadata.Meta();
			}
		}	
		
		/// <summary>
		/// A fresh esQueryItem is built on every access, bound to this query instance. Items taken
		/// from one query object therefore refer to that query and its join alias.
		/// </summary>
		public esQueryItem UsuarioId
		{
			get { return new esQueryItem(this, "usuario_id", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioNombre
		{
			get { return new esQueryItem(this, "usuario_nombre", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioLogin
		{
			get { return new esQueryItem(this, "usuario_login", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioPassword
		{
			get { return new esQueryItem(this, "usuario_password", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioRol
		{
			get { return new esQueryItem(this, "usuario_rol", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioCodCajero
		{
			// The column name keeps its mixed case, matching the entity property's accessor
			// exactly.
			get { return new esQueryItem(this, "usuario_codCajero", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioAlias
		{
			get { return new esQueryItem(this, "usuario_alias", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioAlmacen
		{
			get { return new esQueryItem(this, "usuario_almacen", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioEmpresaFk
		{
			get { return new esQueryItem(this, "usuario_empresa_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioCajaFk
		{
			get { return new esQueryItem(this, "usuario_caja_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioWindows
		{
			get { return new esQueryItem(this, "usuario_windows", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioMaquina
		{
			get { return new esQueryItem(this, "usuario_maquina", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioVeo
		{
			// Marked Boolean, so comparisons on this item are typed as Boolean values rather than
			// text.
			get { return new esQueryItem(this, "usuario_veo", esSystemType.Boolean); }
		} 
		
		public esQueryItem UsuarioVendedor
		{
			get { return new esQueryItem(this, "usuario_vendedor", esSystemType.Boolean); }
		} 
		
		public esQueryItem UsuarioFiltroFecha
		{
			get { return new esQueryItem(this, "usuario_filtro_fecha", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioEscaner
		{
			get { return new esQueryItem(this, "usuario_escaner", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioCarpertaPersonal
		{
			// Spelled usuario_carperta_personal to match the entity accessor and the table column.
			get { return new esQueryItem(this, "usuario_carperta_personal", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioIdPlantilla
		{
			get { return new esQueryItem(this, "usuario_id_plantilla", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioEjerini
		{
			get { return new esQueryItem(this, "usuario_ejerini", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioEjerfin
		{
			get { return new esQueryItem(this, "usuario_ejerfin", esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioTokenContabilidad
		{
			// Typed String like the entity property, so this item compares as text.
			get { return new esQueryItem(this, "usuario_token_contabilidad", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioPuertoVisor
		{
			get { return new esQueryItem(this, "usuario_puerto_visor", esSystemType.String); }
		} 
		
		public esQueryItem UsuarioCarpetaTemporal
		{
			get { return new esQueryItem(this, "usuario_carpeta_temporal", esSystemType.String); }
		} 
	}
}
