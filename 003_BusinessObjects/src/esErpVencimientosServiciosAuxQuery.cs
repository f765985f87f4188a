/*
 * Supplies the typed column handles used to build dynamic queries for
 * esErpVencimientosServiciosAux. Each property returns a new esQueryItem naming one column and its
 * system type, so an expression such as query.Id == id in the entity's dynamic load becomes a
 * typed WHERE condition. Column metadata comes from ErpVencimientosServiciosAuxMetadata.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVencimientosServiciosAuxQuery : esDynamicQuery
	{
		/// <summary>
		/// Fetched from ErpVencimientosServiciosAuxMetadata.Meta() on every access rather than
		/// being cached in this query.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpVencimientosServiciosAuxMetadata.Meta();
			}	
		}	
		
		/// <summary>
		/// Each getter builds a new item on every call. The column names and types must match the
		/// entity's accessors; Id, for example, is "id" as Int32 in both.
		/// </summary>
		public esQueryItem Id
		{	
			get { return new esQueryItem(this, "id", esSystemType.Int32); }			
		}				
		
		public esQueryItem ServicioCltFk
		{	
			get { return new esQueryItem(this, "servicioClt_fk", esSystemType.Int32); }			
		}				
		
		public esQueryItem FechaLibramiento
		{	
			get { return new esQueryItem(this, "fecha_libramiento", esSystemType.DateTime); }			
		}				
		
		public esQueryItem FechaVencimiento
		{	
			get { return new esQueryItem(this, "fecha_vencimiento", esSystemType.DateTime); }			
		}				
		
		public esQueryItem PeriodoInicial
		{	
			get { return new esQueryItem(this, "periodo_inicial", esSystemType.DateTime); }			
		}				
		
		public esQueryItem PeriodoFinal
		{	
			get { return new esQueryItem(this, "periodo_final", esSystemType.DateTime); }			
		}				
		
		public esQueryItem Nuevo
		{	
			get { return new esQueryItem(this, "nuevo", esSystemType.Boolean); }			
		}				
		
		public esQueryItem Revision
		{	
			get { return new esQueryItem(this, "revision", esSystemType.Boolean); }			
		}				
		
		public esQueryItem Recarga
		{	
			get { return new esQueryItem(this, "recarga", esSystemType.Boolean); }			
		}				
		
		public esQueryItem Retimbrado
		{	
			get { return new esQueryItem(this, "retimbrado", esSystemType.Boolean); }			
		}				
		
		public esQueryItem MarcaFacturable
		{	
			get { return new esQueryItem(this, "marca_facturable", esSystemType.Boolean); }			
		}				
		
		public esQueryItem Observaciones
		{	
			get { return new esQueryItem(this, "Observaciones", esSystemType.String); }			
		}				
		
		public esQueryItem NumCuota
		{	
			get { return new esQueryItem(this, "Num_Cuota", esSystemType.Int32); }			
		}				
		
		public esQueryItem Defectuoso
		{	
			get { return new esQueryItem(this, "defectuoso", esSystemType.Boolean); }			
		}				
		
		public esQueryItem Caducado
		{	
			get { return new esQueryItem(this, "caducado", esSystemType.Boolean); }			
		}				
		
		public esQueryItem Descartado
		{	
			get { return new esQueryItem(this, "descartado", esSystemType.Boolean); }			
		}				
		
		public esQueryItem DescartadoTotal
		{	
			get { return new esQueryItem(this, "descartado_total", esSystemType.Boolean); }			
		}				
		
		public esQueryItem IdUsuario
		{	
			get { return new esQueryItem(this, "idUsuario", esSystemType.Int32); }			
		}				
		
		/// <summary>
		/// Typed as Decimal to match the entity's PrecioCuota accessor on column "precio_cuota".
		/// </summary>
		public esQueryItem PrecioCuota
		{	
			get { return new esQueryItem(this, "precio_cuota", esSystemType.Decimal); }			
		}

		/// <summary>
		/// Protected, and the class is abstract, so only a concrete subclass can create queries.
		/// </summary>
		protected esErpVencimientosServiciosAuxQuery()
		{
		}
		
	}
}
