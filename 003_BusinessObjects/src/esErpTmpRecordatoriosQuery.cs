/*
 * The abstract query base that exposes each Erp_Tmp_Recordatorios column as an esQueryItem for
 * building filters such as query.Id == id. Metadata comes from ErpTmpRecordatoriosMetadata.Meta().
 * Each property builds a new item on every read. That item is tied to this query and carries the
 * database column name and its esSystemType, so filters built from it apply to this query
 * instance.
 */
using System;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTmpRecordatoriosQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpTmpRecordatoriosMetadata.Meta();
			}
		}
		

		#region QueryItem Properties
		
		public esQueryItem Id
		{
			get
			{
				// LoadByPrimaryKeyDynamic compares this item with the requested key.
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdUsuario
		{
			get
			{
				return new esQueryItem(this, "IdUsuario", esSystemType.Int32);
			}
		} 
		
		public esQueryItem NumRec
		{
			get
			{
				// Uses the column name Num_rec, not the property name, matching the entity's
				// NumRec mapping.
				return new esQueryItem(this, "Num_rec", esSystemType.Int32);
			}
		} 
		
		public esQueryItem FechaInicio
		{
			get
			{
				return new esQueryItem(this, "Fecha_Inicio", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem FechaFin
		{
			get
			{
				return new esQueryItem(this, "Fecha_Fin", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Texto
		{
			get
			{
				return new esQueryItem(this, "Texto", esSystemType.String);
			}
		} 
		
		public esQueryItem Idcontrato
		{
			get
			{
				return new esQueryItem(this, "Idcontrato", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Empleado
		{
			get
			{
				// The column name is the lower-case empleado, as in the entity's Empleado
				// property.
				return new esQueryItem(this, "empleado", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CreaParte
		{
			get
			{
				// A Boolean-typed item, so comparisons against Crea_Parte use boolean values.
				return new esQueryItem(this, "Crea_Parte", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem TipoParte
		{
			get
			{
				return new esQueryItem(this, "Tipo_Parte", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Asunto
		{
			get
			{
				return new esQueryItem(this, "Asunto", esSystemType.String);
			}
		} 
		
		public esQueryItem IDEvento
		{
			get
			{
				return new esQueryItem(this, "ID_Evento", esSystemType.Int32);
			}
		} 
		
		public esQueryItem ClienteCodigo
		{
			get
			{
				return new esQueryItem(this, "Cliente_codigo", esSystemType.String);
			}
		} 
		
		public esQueryItem ClienteNombre
		{
			get
			{
				return new esQueryItem(this, "cliente_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem TipoParteNombre
		{
			get
			{
				return new esQueryItem(this, "tipo_parte_nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem DiaSemana
		{
			get
			{
				return new esQueryItem(this, "dia_semana", esSystemType.String);
			}
		} 
		
		public esQueryItem Lugar
		{
			get
			{
				// The column name is the lower-case lugar with an Int32 type, matching the
				// entity's Lugar property.
				return new esQueryItem(this, "lugar", esSystemType.Int32);
			}
		} 
		
		#endregion
		
	}
}
