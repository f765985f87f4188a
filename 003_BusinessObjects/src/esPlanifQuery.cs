/*
 * Describes the same record's columns for building dynamic queries. Each property returns a new
 * esQueryItem tied to this query, carrying the database column name and its system type. Meta
 * supplies the table metadata from PlanifMetadata. The entity's dynamic load filters with PlanifId
 * this way, and other conditions can be built the same way.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esPlanifQuery : esDynamicQuery
	{
		/// <summary>
		/// The metadata comes from PlanifMetadata.Meta() on each read; the query uses it to resolve
		/// columns.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return PlanifMetadata.Meta();}
		}	
		
		/// <summary>
		/// A new item is built on every read, so each comparison such as query.PlanifId == planifId
		/// yields its own condition. The column name and type must match the entity's PlanifId.
		/// </summary>
		public esQueryItem PlanifId
		{
			get { return new esQueryItem(this, "planif_id", esSystemType.Int32); }
		} 
			
		public esQueryItem PlanifEjercicioventa
		{
			get { return new esQueryItem(this, "planif_ejercicioventa", esSystemType.String); }
		} 
			
		public esQueryItem PlanifSemanaventa
		{
			get { return new esQueryItem(this, "planif_semanaventa", esSystemType.Int32); }
		} 
			
		public esQueryItem PlanifEjercicioproduccion
		{
			get { return new esQueryItem(this, "planif_ejercicioproduccion", esSystemType.String); }
		} 
			
		public esQueryItem PlanifSemanaproduccion
		{
			get { return new esQueryItem(this, "planif_semanaproduccion", esSystemType.Int32); }
		} 
			
		public esQueryItem PlanifCodigoproducto
		{
			get { return new esQueryItem(this, "planif_codigoproducto", esSystemType.String); }
		} 
			
		public esQueryItem PlanifDescripcionproducto
		{
			get { return new esQueryItem(this, "planif_descripcionproducto", esSystemType.String); }
		} 
			
		/// <summary>
		/// The mixed-case column names here must stay identical to the strings used in the entity's
		/// properties, or queries and entity no longer refer to the same column.
		/// </summary>
		public esQueryItem PlanifVentasAnt
		{
			get { return new esQueryItem(this, "planif_Ventas_ant", esSystemType.Decimal); }
		} 
			
		public esQueryItem PlanifIncrementoPorc
		{
			get { return new esQueryItem(this, "planif_Incremento_porc", esSystemType.Decimal); }
		} 
			
		public esQueryItem PlanifPrevisionVentas
		{
			get { return new esQueryItem(this, "planif_Prevision_ventas", esSystemType.Decimal); }
		} 
			
		public esQueryItem PlanifProduccionReal
		{
			get { return new esQueryItem(this, "planif_Produccion_real", esSystemType.Decimal); }
		} 
			
		public esQueryItem PlanifVentasReales
		{
			get { return new esQueryItem(this, "planif_Ventas_reales", esSystemType.Decimal); }
		} 
			
		public esQueryItem PlanifCodigofamilia
		{
			get { return new esQueryItem(this, "planif_codigofamilia", esSystemType.String); }
		} 
			
		public esQueryItem PlanifDescripcionFamilia
		{
			get { return new esQueryItem(this, "planif_descripcion_familia", esSystemType.String); }
		} 
			
		/// <summary>
		/// Typed as Boolean, so conditions on this column compare against true or false values.
		/// </summary>
		public esQueryItem PlanifBloqueadoporfecha
		{
			get { return new esQueryItem(this, "planif_bloqueadoporfecha", esSystemType.Boolean); }
		} 
			
		public esQueryItem PlanifGeneradaOrdenProd
		{
			get { return new esQueryItem(this, "planif_generadaOrdenProd", esSystemType.Boolean); }
		} 
			
		public esQueryItem PlanifHorashombrePrevistas
		{
			get { return new esQueryItem(this, "planif_horashombrePrevistas", esSystemType.Decimal); }
		} 
			
		public esQueryItem PlanifHorashombreReales
		{
			get { return new esQueryItem(this, "planif_horashombreReales", esSystemType.Decimal); }
		} 
		
	}
}
