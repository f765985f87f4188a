/*
 * Builds typed column references for queries on the opportunity table, for example
 * query.Where(query.OportunidadId == id) in the entity's dynamic load. Each property creates a new
 * esQueryItem bound to this query, with a hard-coded column name and a system type. The column
 * name must match exactly the string the entity's accessors use. The system type must match the
 * property's type: Int32 for the ID and the Etapa and Marketing keys, DateTime for the two dates,
 * and String for the rest.
 */
namespace BusinessObjects
{
	using System;        
	using EntitySpaces.Interfaces;
					
	[Serializable]
	abstract public class esErpOportunidadQuery : esDynamicQuery
	{	
		override protected IMetadata Meta
		{
			get { return ErpOportunidadMetadata.Meta(); }	
		}
		
		/// <summary>
		/// A new item is created on every access, so each use in an expression is independent of
		/// the others.
		/// </summary>
		public esQueryItem OportunidadId
		{
			get { return new esQueryItem(this, "oportunidad_id", esSystemType.Int32); }
		}
		
		public esQueryItem OportunidadNombre
		{
			get { return new esQueryItem(this, "oportunidad_nombre", esSystemType.String); }
		}
		
		public esQueryItem OportunidadFecha
		{
			get { return new esQueryItem(this, "Oportunidad_fecha", esSystemType.DateTime); }
		}
		
		public esQueryItem OportunidadImporte
		{
			get { return new esQueryItem(this, "Oportunidad_importe", esSystemType.String); }
		}
		
		public esQueryItem OportunidadProbabilidad
		{
			get { return new esQueryItem(this, "Oportunidad_Probabilidad", esSystemType.String); }
		}
		
		public esQueryItem OportunidadOrigen
		{
			get { return new esQueryItem(this, "Oportunidad_Origen", esSystemType.String); }
		}
		
		public esQueryItem OportunidadEtapaFk
		{
			get { return new esQueryItem(this, "Oportunidad_Etapa_fk", esSystemType.Int32); }
		}
		
		public esQueryItem OportunidadDetalle
		{
			get { return new esQueryItem(this, "Oportunidad_detalle", esSystemType.String); }
		}
		
		public esQueryItem OportunidadFmodificacion
		{
			get { return new esQueryItem(this, "Oportunidad_fmodificacion", esSystemType.DateTime); }
		}
		
		public esQueryItem OportunidadMarketingFk
		{
			get { return new esQueryItem(this, "Oportunidad_marketing_fk", esSystemType.Int32); }
		}
		
		/// <summary>
		/// Typed as String to match the entity's OportunidadClienteFk property, even though the
		/// other foreign-key items are Int32.
		/// </summary>
		public esQueryItem OportunidadClienteFk
		{
			get { return new esQueryItem(this, "Oportunidad_cliente_fk", esSystemType.String); }
		}
		
		public esQueryItem OportunidadUserAlta
		{
			get { return new esQueryItem(this, "Oportunidad_userAlta", esSystemType.String); }
		}
		
		public esQueryItem OportunidadUserMod
		{
			get { return new esQueryItem(this, "Oportunidad_userMod", esSystemType.String); }
		}
		
	}
}
