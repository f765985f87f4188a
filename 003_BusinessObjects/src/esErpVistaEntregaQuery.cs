/*
 * Defines the abstract query base for the ErpVistaEntrega view, with one esQueryItem property for
 * each view column. Each getter builds a new esQueryItem from this query, a column name string and
 * an esSystemType, so repeated reads return separate objects and hold no state between calls. The
 * column name strings are used exactly as written, including their mixed casing and underscores,
 * and the esSystemType on each item sets the type used for that column. Metadata for the query
 * comes from ErpVistaEntregaMetadata.Meta(), the same source the entity and collection use.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEntregaQuery : esDynamicQuery
	{
		/// <summary>
		/// Uses the same metadata source as ErpVistaEntrega and its collection.
		/// </summary>
		override protected IMetadata Meta 
		{ 
			get 
			{
				return ErpVistaEntregaMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Every property from here down follows one pattern: the column name string goes into a
		/// new esQueryItem, and changing that string changes which column the item refers to.
		/// </summary>
		public esQueryItem IdMov
		{
			get
			{
				return new esQueryItem(this, "id_mov", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdContrato
		{
			get
			{
				return new esQueryItem(this, "id_contrato", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Tipo
		{
			get
			{
				return new esQueryItem(this, "tipo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ParteFk
		{
			get
			{
				return new esQueryItem(this, "parte_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Estado
		{
			get
			{
				return new esQueryItem(this, "estado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem MovExtintor
		{
			get
			{
				return new esQueryItem(this, "mov_extintor", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Estadonombre maps to column "Estadonombre", which is a separate column from
		/// "estado_nombre" behind EstadoNombre further down.
		/// </summary>
		public esQueryItem Estadonombre
		{
			get
			{
				return new esQueryItem(this, "Estadonombre", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Typed as Double, unlike the Int32 items above.
		/// </summary>
		public esQueryItem Carga
		{
			get
			{
				return new esQueryItem(this, "Carga", esSystemType.Double);
			}
		} 
		
		public esQueryItem Fechaultretim
		{
			get
			{
				return new esQueryItem(this, "Fechaultretim", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Fechafabrica
		{
			get
			{
				return new esQueryItem(this, "Fechafabrica", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Nomfabrica
		{
			get
			{
				return new esQueryItem(this, "Nomfabrica", esSystemType.String);
			}
		} 
		
		public esQueryItem Modelo
		{
			get
			{
				return new esQueryItem(this, "Modelo", esSystemType.String);
			}
		} 
		
		public esQueryItem NumSerie
		{
			get
			{
				return new esQueryItem(this, "num_serie", esSystemType.String);
			}
		} 
		
		public esQueryItem FechaUltimaRevision
		{
			get
			{
				return new esQueryItem(this, "fecha_ultima_revision", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem EstadoServicio
		{
			get
			{
				return new esQueryItem(this, "estado_servicio", esSystemType.String);
			}
		} 
		
		public esQueryItem Agente
		{
			get
			{
				return new esQueryItem(this, "Agente", esSystemType.String);
			}
		} 
		
		public esQueryItem Eficacia
		{
			get
			{
				return new esQueryItem(this, "Eficacia", esSystemType.String);
			}
		} 
		
		public esQueryItem IdVencimiento
		{
			get
			{
				return new esQueryItem(this, "id_vencimiento", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Leyenda
		{
			get
			{
				return new esQueryItem(this, "leyenda", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Boolean typed item, so it takes boolean values.
		/// </summary>
		public esQueryItem Reparacion
		{
			get
			{
				return new esQueryItem(this, "reparacion", esSystemType.Boolean);
			}
		} 
		
		/// <summary>
		/// ParteId maps to "Parte_id" and ParteFk maps to "parte_fk"; they are two different
		/// columns.
		/// </summary>
		public esQueryItem ParteId
		{
			get
			{
				return new esQueryItem(this, "Parte_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Observacion
		{
			get
			{
				return new esQueryItem(this, "observacion", esSystemType.String);
			}
		} 
		
		public esQueryItem Tipoparte
		{
			get
			{
				return new esQueryItem(this, "tipoparte", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteCodigo
		{
			get
			{
				return new esQueryItem(this, "cliente_codigo", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteNombre
		{
			get
			{
				return new esQueryItem(this, "cliente_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteRazonSocial
		{
			get
			{
				return new esQueryItem(this, "cliente_razonSocial", esSystemType.String);
			}
		} 
		
		public esQueryItem Nif
		{
			get
			{
				return new esQueryItem(this, "Nif", esSystemType.String);
			}
		} 
		
		public esQueryItem ObraId
		{
			get
			{
				return new esQueryItem(this, "obra_id", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// ObraCodigo is Int32, while ObraEjercicio below is a String, so each takes values of a
		/// different type.
		/// </summary>
		public esQueryItem ObraCodigo
		{
			get
			{
				return new esQueryItem(this, "obra_Codigo", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ObraEjercicio
		{
			get
			{
				return new esQueryItem(this, "obra_ejercicio", esSystemType.String);
			}
		} 
		
		public esQueryItem ObraNombre
		{
			get
			{
				return new esQueryItem(this, "obra_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem ObraDescripcion
		{
			get
			{
				return new esQueryItem(this, "obra_descripcion", esSystemType.String);
			}
		} 
		
		public esQueryItem TipoCalle
		{
			get
			{
				return new esQueryItem(this, "tipo_calle", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Apartado
		{
			get
			{
				return new esQueryItem(this, "apartado", esSystemType.String);
			}
		} 
		
		public esQueryItem IdApartado
		{
			get
			{
				return new esQueryItem(this, "id_apartado", esSystemType.Int32);
			}
		} 
		
		/// <summary>
		/// Typed as String, not a number, so its values are text.
		/// </summary>
		public esQueryItem Cp
		{
			get
			{
				return new esQueryItem(this, "CP", esSystemType.String);
			}
		} 
		
		public esQueryItem LocalidadNombre
		{
			get
			{
				return new esQueryItem(this, "localidad_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem ProvinciaNombre
		{
			get
			{
				return new esQueryItem(this, "provincia_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem IdEmp
		{
			get
			{
				// The name is written "Id_emp" with a capital I; the string must keep that exact
				// form.
				return new esQueryItem(this, "Id_emp", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodigoEmp
		{
			get
			{
				return new esQueryItem(this, "codigo_emp", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NombreEmp
		{
			get
			{
				return new esQueryItem(this, "Nombre_emp", esSystemType.String);
			}
		} 
		
		public esQueryItem OtraLocalidad
		{
			get
			{
				return new esQueryItem(this, "otra_localidad", esSystemType.String);
			}
		} 
		
		public esQueryItem Calle
		{
			get
			{
				return new esQueryItem(this, "calle", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// Separate from Estadonombre above; the two differ only in casing and underscore.
		/// </summary>
		public esQueryItem EstadoNombre
		{
			get
			{
				return new esQueryItem(this, "estado_nombre", esSystemType.String);
			}
		} 
		
		/// <summary>
		/// ByteArray typed item, the only binary column in the view.
		/// </summary>
		public esQueryItem Firma
		{
			get
			{
				return new esQueryItem(this, "firma", esSystemType.ByteArray);
			}
		} 
		
	}
}
