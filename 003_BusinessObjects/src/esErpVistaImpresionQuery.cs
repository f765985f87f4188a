/*
 * Base dynamic query for ERP_VISTA_IMPRESION that reads column information from the shared
 * ErpVistaImpresionMetadata. It exposes one esQueryItem per column for building query expressions.
 * Each property getter creates a new item bound to this query, passing the database column name
 * and its esSystemType.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaImpresionQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaImpresionMetadata.Meta();
			}
		}	
		
		#region Tipooperacion
		
		public esQueryItem Tipooperacion
		{
			get
			{
				// Property and column names coincide only for Tipooperacion; the other items, such
				// as ImpresionNumAlb, pass the snake-case column name impresion_num_alb.
				return new esQueryItem(this, "Tipooperacion", esSystemType.String);
			}
		} 
		
		#endregion
		
		#region ImpresionId
		
		public esQueryItem ImpresionId
		{
			get
			{
				// Returns a new esQueryItem on every access, so repeated reads of ImpresionId give
				// distinct objects that refer to the same column.
				return new esQueryItem(this, "impresion_id", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region ImpresionTipoOpera
		
		public esQueryItem ImpresionTipoOpera
		{
			get
			{
				return new esQueryItem(this, "impresion_tipo_opera", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region ImpresionNumAlb
		
		public esQueryItem ImpresionNumAlb
		{
			get
			{
				return new esQueryItem(this, "impresion_num_alb", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region ImpresionNumFac
		
		public esQueryItem ImpresionNumFac
		{
			get
			{
				return new esQueryItem(this, "impresion_num_fac", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region ImpresionNumSim
		
		public esQueryItem ImpresionNumSim
		{
			get
			{
				return new esQueryItem(this, "impresion_num_sim", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region ImpresionJust
		
		public esQueryItem ImpresionJust
		{
			get
			{
				return new esQueryItem(this, "impresion_just", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		#region ImpresionEmpresaFk
		
		public esQueryItem ImpresionEmpresaFk
		{
			get
			{
				return new esQueryItem(this, "impresion_empresa_fk", esSystemType.Int32);
			}
		} 
		
		#endregion
		
		
	}
}
