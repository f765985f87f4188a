/*
 * Describes the columns of the same view for EntitySpaces dynamic queries: Meta returns the
 * metadata shared with the entity, and each property hands back an esQueryItem naming a database
 * column and its type for building query conditions. The class is abstract with a protected
 * constructor, so queries are built through the concrete ErpVistaHorasEmpleadoQuery.
 */
using System;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaHorasEmpleadoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaHorasEmpleadoMetadata.Meta();
			}
		}	
		
		public esQueryItem Id
		{
			get
			{
				// A new item is created on each access, bound to this query instance; the column
				// name is the database name, e.g. hora_ini for HoraIni.
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem HoraIni
		{
			get
			{
				return new esQueryItem(this, "hora_ini", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem HoraFin
		{
			get
			{
				return new esQueryItem(this, "hora_fin", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Ordinaria
		{
			get
			{
				return new esQueryItem(this, "ordinaria", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Extra
		{
			get
			{
				return new esQueryItem(this, "extra", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem TarifaFestivo
		{
			get
			{
				return new esQueryItem(this, "tarifa_festivo", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Dia
		{
			get
			{
				return new esQueryItem(this, "Dia", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Pnocturno
		{
			get
			{
				return new esQueryItem(this, "Pnocturno", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Pfestivo
		{
			get
			{
				return new esQueryItem(this, "Pfestivo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem EmpleadoFk
		{
			get
			{
				return new esQueryItem(this, "empleado_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Codigo
		{
			get
			{
				return new esQueryItem(this, "Codigo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Pcomida
		{
			get
			{
				return new esQueryItem(this, "Pcomida", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Diasemana
		{
			get
			{
				return new esQueryItem(this, "Diasemana", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Protected so only subclasses instantiate it.
		/// </summary>
		protected esErpVistaHorasEmpleadoQuery()
		{
		}
	}
}
