/*
 * Abstract dynamic query that exposes each column as an esQueryItem for building conditions such
 * as query.Id == id, and it uses the same metadata as the entity. Each getter creates a new item
 * that names the database column and its system type. Column names are snake_case, except Observa,
 * which keeps the property's casing.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
    [Serializable]
    abstract public class esErpTmpInformeControlHorarioQuery : esDynamicQuery
    {

        override protected IMetadata Meta
        {
            get
            {
                return ErpTmpInformeControlHorarioMetadata.Meta();
            }
        }
	
		
		public esQueryItem Id
		{
			get
			{
				// A new item bound to this query is created on each access, so comparisons such as
				// Id == 5 build conditions against this query.
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdUsuario
		{
			get
			{
				return new esQueryItem(this, "id_usuario", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Empleado
		{
			get
			{
				return new esQueryItem(this, "empleado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Dia
		{
			get
			{
				return new esQueryItem(this, "dia", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Mes
		{
			get
			{
				return new esQueryItem(this, "mes", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Ano
		{
			get
			{
				return new esQueryItem(this, "ano", esSystemType.Int32);
			}
		} 
		
		public esQueryItem HoraInicio1
		{
			get
			{
				return new esQueryItem(this, "hora_inicio_1", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem HoraFin1
		{
			get
			{
				return new esQueryItem(this, "hora_fin_1", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem HoraInicio2
		{
			get
			{
				return new esQueryItem(this, "hora_inicio_2", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem HoraFin2
		{
			get
			{
				return new esQueryItem(this, "hora_fin_2", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Observa
		{
			get
			{
				return new esQueryItem(this, "Observa", esSystemType.String);
			}
		} 
		
	}
}
