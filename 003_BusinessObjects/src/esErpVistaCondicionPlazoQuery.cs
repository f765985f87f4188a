/*
 * Abstract query base for ErpVistaCondicionPlazo. Each property hands out a new esQueryItem tied
 * to this query, one database column name and its system type, for building query expressions. The
 * names and types match those the entity's typed properties read and write. The metadata comes
 * from the same ErpVistaCondicionPlazoMetadata.Meta() that the entity and collection use.
 */
using System;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaCondicionPlazoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpVistaCondicionPlazoMetadata.Meta(); }
		}	
		
		public esQueryItem CondicionId
		{
			// A fresh item is built on every access, so two reads give separate objects bound to
			// the same query and column.
			get { return new esQueryItem(this, "condicion_id", esSystemType.Int32); }
		} 
		
		public esQueryItem CondicionNombre
		{
			get { return new esQueryItem(this, "condicion_nombre", esSystemType.String); }
		} 
		
		public esQueryItem CondicionNumeroplazos
		{
			get { return new esQueryItem(this, "condicion_numeroplazos", esSystemType.Int32); }
		} 
		
		public esQueryItem CondicionDiasPrimerPlazo
		{
			get { return new esQueryItem(this, "condicion_diasPrimerPlazo", esSystemType.Int32); }
		} 
		
		public esQueryItem CondicionDiasEntrePlazo
		{
			get { return new esQueryItem(this, "condicion_diasEntrePlazo", esSystemType.Int32); }
		} 
		
		public esQueryItem CondicionFormaPago
		{
			get { return new esQueryItem(this, "condicion_formaPago", esSystemType.String); }
		} 
		
		public esQueryItem CondicionCodigo
		{
			get { return new esQueryItem(this, "condicion_codigo", esSystemType.String); }
		} 
		
		public esQueryItem CondicionNecesitabanco
		{
			// Boolean columns are typed esSystemType.Boolean, while
			// CondicionNecesitaDocumentoCobro and CondicionTipoDocumentoCobro are String, matching
			// the entity property types.
			get { return new esQueryItem(this, "condicion_necesitabanco", esSystemType.Boolean); }
		} 
		
		public esQueryItem CondicionCuentasbanco
		{
			get { return new esQueryItem(this, "condicion_cuentasbanco", esSystemType.String); }
		} 
		
		public esQueryItem CondicionBacno
		{
			get { return new esQueryItem(this, "condicion_bacno", esSystemType.String); }
		} 
		
		public esQueryItem CondicionNecesitaDocumentoCobro
		{
			get { return new esQueryItem(this, "condicion_necesitaDocumentoCobro", esSystemType.String); }
		} 
		
		public esQueryItem CondicionTipoDocumentoCobro
		{
			get { return new esQueryItem(this, "condicion_tipoDocumentoCobro", esSystemType.String); }
		} 
		
		public esQueryItem CondicionDiafijo
		{
			get { return new esQueryItem(this, "condicion_diafijo", esSystemType.Int32); }
		} 
		
		public esQueryItem CondicionServicio
		{
			get { return new esQueryItem(this, "condicion_servicio", esSystemType.Boolean); }
		} 
		
		public esQueryItem CondicionAFechaRegistroProv
		{
			get { return new esQueryItem(this, "condicion_a_fecha_registro_prov", esSystemType.Boolean); }
		} 
		
		public esQueryItem CondicionIdCeges
		{
			get { return new esQueryItem(this, "condicion_id_ceges", esSystemType.Int32); }
		} 
		
		public esQueryItem CodicionTipoMovFk
		{
			get { return new esQueryItem(this, "codicion_tipo_mov_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem CondicionDita
		{
			get { return new esQueryItem(this, "condicion_dita", esSystemType.Boolean); }
		} 
		
		public esQueryItem CodicionEmpresaFk
		{
			get { return new esQueryItem(this, "codicion_empresa_fk", esSystemType.Int32); }
		} 
		
		public esQueryItem Desactivada
		{
			// The column string keeps the capital D, exactly as the entity property uses it.
			get { return new esQueryItem(this, "Desactivada", esSystemType.Boolean); }
		} 
		
	}
}
